using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;

namespace App
{
    // The advanced style editor of a gauge: every control edits the gauge's ColorStyle, which is written to the
    // object at once (ApplyOptions). The caller (ColorOptionsForm) commits the project before the editor opens
    // and reverts it when the editor is not closed with OK.
    public sealed partial class OptionsForm6 : Form
    {
        // Marks a style file written by "Save Style...".
        private static readonly byte[] StyleFileMagic = Encoding.ASCII.GetBytes("GAUGESTYLE1");

        private uint styleKey;
        private ColorOptionsForm.ColorStyle originalStyle;
        private bool loadingStyle;

        // Shows the style of the display object with this id.
        public void ApplyDeviceState(uint objectId)
        {
            styleKey = objectId;
            ColorOptionsForm.ColorStyle style;
            if (!ColorOptionsForm.ReadStyle(objectId, out style))
            {
                statusLabel.Text = "No display object is selected.";
                styleKey = 0;
                return;
            }
            settings = style;
            originalStyle = ColorOptionsForm.CopyStyle(style);
            IntPtr scheme = NativeMethods.Appearance.GetScheme(objectId);
            if (scheme != IntPtr.Zero)
            {
                formState = (NativeMethods.Appearance.ColorScheme)Marshal.PtrToStructure(scheme, typeof(NativeMethods.Appearance.ColorScheme));
                statusLabel.Text = "Gauge: " + NativeMethods.BufferToString(formState.Name);
            }
            ShowSettings();
        }

        // Writes the edited style to the object, marks the project modified and redraws the main window shortly.
        private void ApplyOptions()
        {
            if (loadingStyle || styleKey == 0)
            {
                return;
            }
            ReadInputs();
            NativeMethods.FileStore.MarkModified();
            settingsStore.IsLocked = true;
            ColorOptionsForm.WriteStyle(styleKey, settings);
            footerPicture.Invalidate();
            refreshTimer.Stop();
            refreshTimer.Start();
        }

        // The inputs whose own handlers do not store them (the handlers call ApplyOptions, which does).
        private void ReadInputs()
        {
            NativeMethods.CopyToBuffer(ColorOptionsForm.SelectedChannel(pathComboBox), ref settings.TextBufferA);
            NativeMethods.CopyToBuffer(pathTextBox.Text, ref settings.TextBufferB);
            settings.ValueA = enableCheckBox.Checked ? (double)widthNumeric.Value : ColorOptionsForm.AutoMinimum;
            settings.ValueB = flagCheckBox.Checked ? (double)heightNumeric.Value : ColorOptionsForm.AutoMaximum;
            settings.ShortB = compressCheck.Checked ? (ushort)historyNumeric.Value : ColorOptionsForm.AutoCount;
            widthNumeric.Visible = enableCheckBox.Checked;
            heightNumeric.Visible = flagCheckBox.Checked;
            historyNumeric.Visible = compressCheck.Checked;
            settings.ShortA = (ushort)cacheNumeric.Value;
            settings.ShortC = (ushort)sizeUpDown.Value;
            settings.ShortD = (ushort)backupCountNumeric.Value;
            settings.ByteY = (byte)badgeCountNumeric.Value;
            settings.ByteC = (byte)Math.Max(0, formatComboBox.SelectedIndex);
            settings.ByteE = (byte)Math.Max(0, fontCombo2.SelectedIndex);
            settings.ByteZ = (byte)((autoSaveCheck.Checked ? 1 : 0) | (backupCheck.Checked ? 2 : 0));

            settings.WordA = ColorOptionsForm.WithAutoFlag(settings.WordA, !optionCheckBoxThree.Checked);
            if (previewCheckBox.Checked)
            {
                settings.WordL &= ~ColorOptionsForm.AutoColorFlag;
            }
            else
            {
                settings.WordL = NativeMethods.AdjustColor(settings.WordA & ColorOptionsForm.RgbMask, 0, 100, 70) | ColorOptionsForm.AutoColorFlag;
                colorPicture.BackColor = ColorOptionsForm.SwatchColor(settings.WordL);
            }
            if (badgeCheck.Checked)
            {
                settings.WordR &= ~ColorOptionsForm.AutoColorFlag;
            }
            else
            {
                settings.WordR = NativeMethods.ScaleColor(settings.WordD & ColorOptionsForm.RgbMask, 60, 60, 60) | ColorOptionsForm.AutoColorFlag;
                badgePicture.BackColor = ColorOptionsForm.SwatchColor(settings.WordR);
            }
            settings.WordE = ColorOptionsForm.WithAutoFlag(settings.WordE, !confirmExitCheck.Checked);
            settings.WordG = ColorOptionsForm.WithAutoFlag(settings.WordG, !extraFlagCheck.Checked);
            settings.WordN = ColorOptionsForm.WithAutoFlag(settings.WordN, !autoApplyCheck.Checked);
            settings.WordI = ColorOptionsForm.WithAutoFlag(settings.WordI, !enableCheckBox2.Checked);
            settings.WordJ = ColorOptionsForm.WithAutoFlag(settings.WordJ, !animateCheck.Checked);
            settings.WordK = ColorOptionsForm.WithAutoFlag(settings.WordK, !advancedCheckBox.Checked);
        }

        // Fills every control from the style; no handler writes while this runs.
        private void ShowSettings()
        {
            loadingStyle = true;
            suppressEvents = true;
            try
            {
                FillLists();
                ColorOptionsForm.SelectStyle(sourceCombo, (settings.ByteD >> 4) & 7);
                ColorOptionsForm.FillChannelList(pathComboBox, NativeMethods.BufferToString(settings.TextBufferA));
                ShowOptional(enableCheckBox, widthNumeric, ColorOptionsForm.InRange(widthNumeric, settings.ValueA), settings.ValueA);
                ShowOptional(flagCheckBox, heightNumeric, ColorOptionsForm.InRange(heightNumeric, settings.ValueB), settings.ValueB);
                ShowOptional(compressCheck, historyNumeric, settings.ShortB <= historyNumeric.Maximum, settings.ShortB);
                previewCheck.Checked = (settings.ByteD & 1) != 0;
                lastFlagCheckBox.Checked = (settings.ByteD & 2) != 0;
                pictureFlagCheckBox.Checked = (settings.ByteD & 4) != 0;
                invertCheckBox.Checked = (settings.ByteD & 8) == 0;
                ColorOptionsForm.SetNumber(eighthUpDown, settings.ByteS);
                ColorOptionsForm.SetNumber(sizeUpDown, settings.ShortC);
                ColorOptionsForm.SetNumber(backupCountNumeric, settings.ShortD);
                ColorOptionsForm.SetNumber(batchNumeric, settings.ByteH);
                ColorOptionsForm.SetNumber(badgeCountNumeric, settings.ByteY);
                ColorOptionsForm.SetNumber(cacheNumeric, settings.ShortA);
                ColorOptionsForm.SetNumber(firstUpDown, settings.ByteJ);
                formatComboBox.SelectedIndex = Math.Min(settings.ByteC, formatComboBox.Items.Count - 1);
                autoSaveCheck.Checked = (settings.ByteZ & 1) != 0;
                backupCheck.Checked = (settings.ByteZ & 2) != 0;
                compactModeCheck.Checked = (settings.ByteR & 1) != 0;
                flagThreeCheck.Checked = (settings.ByteR & 2) != 0;
                enableCacheCheck.Checked = (settings.ByteR & 4) != 0;
                enableLoggingCheck.Checked = (settings.ByteR & 8) != 0;
                flagFiveCheck.Checked = (settings.ByteR & 16) != 0;
                flagSixCheck.Checked = (settings.ByteR & 32) != 0;
                flagSevenCheck.Checked = (settings.ByteR & 64) != 0;
                ColorOptionsForm.SetNumber(limitNumeric, settings.ByteI);
                ColorOptionsForm.SetNumber(secondUpDown, settings.SByteA);

                // Label
                ColorOptionsForm.ShowColor(foreColorBox, settings.WordI, enableCheckBox2);
                pathTextBox.Text = NativeMethods.BufferToString(settings.TextBufferB);
                SelectFont(formatCombo, NativeMethods.BufferToString(settings.TextBufferC));
                ColorOptionsForm.SetNumber(fileLimitNumeric, (decimal)settings.SingleA);
                boldCheck.Checked = (settings.ByteA & 1) != 0;
                alphaFlagCheckBox.Checked = (settings.ByteA & 2) != 0;
                betaFlagCheckBox.Checked = (settings.ByteA & 4) != 0;
                ShowPosition(firstFlagCheckBox, firstNumeric, columnCountNumeric, settings.ShortE, settings.ShortF);

                // Colours
                ColorOptionsForm.ShowColor(shadowPicture, settings.WordA, optionCheckBoxThree);
                ColorOptionsForm.ShowColor(colorPicture, settings.WordL, previewCheckBox);
                ColorOptionsForm.ShowColor(statusPicture, settings.WordE, confirmExitCheck);
                ColorOptionsForm.SetNumber(qualityNumeric, settings.ByteG);
                ColorOptionsForm.ShowColor(iconPicture, settings.WordF, null);
                ColorOptionsForm.ShowColor(thumbnailPicture, settings.WordC, null);
                ColorOptionsForm.ShowColor(separatorPicture, settings.WordP, cursorVisibleCheck);
                ColorOptionsForm.ShowColor(fourthColorBox, settings.WordG, extraFlagCheck);
                ColorOptionsForm.SetNumber(depthNumeric, settings.ByteL);
                ColorOptionsForm.ShowColor(dividerPicture, settings.WordN, autoApplyCheck);
                ColorOptionsForm.ShowColor(previewPicture, settings.WordD, null);
                ColorOptionsForm.ShowColor(badgePicture, settings.WordR, badgeCheck);
                gradientCheckBox.Checked = settings.ValueH != 0;
                ColorOptionsForm.SetNumber(doubleUpDown, (decimal)settings.ValueH);

                // Needle
                ColorOptionsForm.SetNumber(rowCountNumeric, settings.ByteU);
                ColorOptionsForm.SetNumber(offsetNumeric, settings.ByteV);
                ColorOptionsForm.SetNumber(fifthUpDown, settings.SByteD);
                ColorOptionsForm.ShowColor(gradientPicture, settings.WordM, null);
                ColorOptionsForm.ShowColor(cursorPicture, settings.WordQ, accentCheck);
                languageCombo.SelectedIndex = Math.Min(settings.ByteK & 7, languageCombo.Items.Count - 1);
                channelComboBox.SelectedIndex = Math.Min((settings.ByteK >> 3) & 7, channelComboBox.Items.Count - 1);
                ColorOptionsForm.SetNumber(blinkRateNumeric, settings.SByteF);

                // Thresholds and the highlighted zone
                ColorOptionsForm.SetNumber(firstValueInput, (decimal)settings.ValueE);
                ColorOptionsForm.ShowColor(bannerPicture, settings.WordH, null);
                ColorOptionsForm.ShowColor(firstColorBox, settings.WordK, advancedCheckBox);
                checksumLabel.Visible = advancedCheckBox.Checked;
                precisionNumeric.Visible = advancedCheckBox.Checked;
                ColorOptionsForm.SetNumber(precisionNumeric, (decimal)settings.ValueF);
                bool byValue = (settings.ByteK & 64) != 0;
                partialModeRadio.Checked = byValue;
                largeSizeRadio.Checked = byValue;
                fullModeRadio.Checked = (settings.ByteK & 128) == 0;
                lowGainRadio.Checked = (settings.ByteK & 128) == 0;
                ColorOptionsForm.SetNumber(marginNumeric, (decimal)settings.ValueC);
                ColorOptionsForm.SetNumber(ratioInput, (decimal)settings.ValueD);
                ColorOptionsForm.SetNumber(retryNumeric, settings.ByteO + 1);
                ColorOptionsForm.SetNumber(heightUpDown, settings.ByteP + 1);

                // Scale numbers
                ColorOptionsForm.ShowColor(previewPictureBox, settings.WordJ, animateCheck);
                SelectFont(nameComboBox, NativeMethods.BufferToString(settings.TextBufferD));
                ColorOptionsForm.SetNumber(scaleNumeric, (decimal)settings.SingleB);
                fifthFlagCheckBox.Checked = (settings.ByteB & 1) != 0;
                flashCheck.Checked = (settings.ByteB & 2) != 0;
                soundCheck.Checked = (settings.ByteB & 4) != 0;
                ShowPosition(notifyCheck, durationNumeric, retentionNumeric, settings.ShortG, settings.ShortH);

                // Ticks
                ColorOptionsForm.SetNumber(tabCountNumeric, settings.ByteT);
                ColorOptionsForm.SetNumber(fourthValueInput, settings.SByteB);
                ColorOptionsForm.SetNumber(opacityNumeric, settings.ByteM);
                ColorOptionsForm.SetNumber(paddingNumeric, settings.ByteN);
                delayEnabledCheckBox.Checked = settings.ByteW != 0;
                delayInput.Visible = settings.ByteW != 0;
                ColorOptionsForm.SetNumber(delayInput, settings.ByteW);
                countEnabledCheckBox.Checked = settings.ByteX != 0;
                countInput.Visible = settings.ByteX != 0;
                ColorOptionsForm.SetNumber(countInput, settings.ByteX);
                fontCombo2.SelectedIndex = Math.Min(settings.ByteE, fontCombo2.Items.Count - 1);

                // Value readout
                traceCheck.Checked = (settings.ByteQ & 4) != 0;
                fontCombo.SelectedIndex = settings.ByteQ & 3;
                ColorOptionsForm.ShowColor(accentPicture, settings.WordO, null);
                ColorOptionsForm.SetNumber(alphaNumeric, (decimal)settings.SingleC);
                ColorOptionsForm.SetNumber(opacityUpDown, settings.SByteC);
                ColorOptionsForm.SetNumber(maxInput, settings.SByteE);
                debugCheck.Checked = (settings.ByteQ & 8) != 0;
                logToFileCheck.Checked = (settings.ByteQ & 16) != 0;
                autoHideCheck.Checked = (settings.ByteQ & 32) != 0;

                // The controls of the gauge style (OnLoadOptions shows them; ApplyOptions does not write while loading).
                suppressEvents = false;
                OnLoadOptions(this, EventArgs.Empty);
            }
            finally
            {
                suppressEvents = false;
                loadingStyle = false;
            }
            footerPicture.Invalidate();
        }

        private void FillLists()
        {
            ColorOptionsForm.FillStyleList(sourceCombo);
            if (languageCombo.Items.Count == 0)
            {
                // Needle tip and base shapes, in the order of their codes.
                int[] shapeIds = { 72688, 72701, 72714, 72660, 72675, 72653, 72644 };
                foreach (int id in shapeIds)
                {
                    languageCombo.Items.Add(StringTable.Get(id));
                    channelComboBox.Items.Add(StringTable.Get(id));
                }
            }
            if (fontCombo.Items.Count == 0)
            {
                // Decimals of the value readout: 0, 1, 2, 3.
                fontCombo.Items.Add("0");
                fontCombo.Items.Add(StringTable.Get(72752));
                fontCombo.Items.Add(StringTable.Get(72743));
                fontCombo.Items.Add(StringTable.Get(72732));
            }
            if (formatCombo.Items.Count == 0)
            {
                foreach (FontFamily family in FontFamily.Families)
                {
                    formatCombo.Items.Add(family.Name);
                    nameComboBox.Items.Add(family.Name);
                }
            }
        }

        // Selects the font; a name the system does not have is added so that it is kept.
        private static void SelectFont(ComboBox box, string name)
        {
            if (name.Length == 0)
            {
                name = SystemFonts.DefaultFont.FontFamily.Name;
            }
            int index = box.FindStringExact(name);
            if (index < 0)
            {
                index = box.Items.Add(name);
            }
            box.SelectedIndex = index;
        }

        private static void ShowOptional(CheckBox check, NumericUpDown box, bool isSet, double value)
        {
            check.Checked = isSet;
            box.Visible = isSet;
            if (isSet)
            {
                ColorOptionsForm.SetNumber(box, (decimal)value);
            }
        }

        // Text position: "Auto" checked when both coordinates are automatic, the numbers shown otherwise.
        private static void ShowPosition(CheckBox autoCheck, NumericUpDown first, NumericUpDown second, ushort firstValue, ushort secondValue)
        {
            bool auto = firstValue == ColorOptionsForm.AutoCount && secondValue == ColorOptionsForm.AutoCount;
            autoCheck.Checked = auto;
            first.Visible = !auto;
            second.Visible = !auto;
            if (!auto)
            {
                ColorOptionsForm.SetNumber(first, firstValue);
                ColorOptionsForm.SetNumber(second, secondValue);
            }
        }

        private void OnRefreshTimerTick(object sender, EventArgs e)
        {
            refreshTimer.Stop();
            if (styleKey != 0)
            {
                NativeMethods.Appearance.Invalidate(styleKey);
            }
            settingsStore.UpdateDisplay();
        }

        // "Reset": the style the gauge had when the editor opened.
        private void OnResetClick(object sender, EventArgs e)
        {
            settings = ColorOptionsForm.CopyStyle(originalStyle);
            ShowSettings();
            ApplyOptions();
        }

        // "Save Style...": the style into a file.
        private void OnExportClick(object sender, EventArgs e)
        {
            if (currentPath.Length != 0)
            {
                saveDialog.FileName = currentPath;
            }
            if (saveDialog.ShowDialog(this) != DialogResult.OK)
            {
                return;
            }
            ReadInputs();
            byte[] bytes = ColorOptionsForm.StyleToBytes(settings);
            try
            {
                using (FileStream file = File.Create(saveDialog.FileName))
                {
                    file.Write(StyleFileMagic, 0, StyleFileMagic.Length);
                    file.Write(BitConverter.GetBytes(bytes.Length), 0, 4);
                    file.Write(bytes, 0, bytes.Length);
                }
                currentPath = saveDialog.FileName;
            }
            catch (IOException ex)
            {
                MessageBox.Show(this, "The style could not be saved:\n" + ex.Message, Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (UnauthorizedAccessException ex)
            {
                MessageBox.Show(this, "The style could not be saved:\n" + ex.Message, Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        // "Load Style...": a style file written by "Save Style..." replaces the gauge's style.
        private void OnImportClick(object sender, EventArgs e)
        {
            if (currentPath.Length != 0)
            {
                openDialog.FileName = currentPath;
            }
            if (openDialog.ShowDialog(this) != DialogResult.OK)
            {
                return;
            }
            byte[] bytes;
            try
            {
                bytes = File.ReadAllBytes(openDialog.FileName);
            }
            catch (IOException ex)
            {
                MessageBox.Show(this, "The style could not be read:\n" + ex.Message, Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            catch (UnauthorizedAccessException ex)
            {
                MessageBox.Show(this, "The style could not be read:\n" + ex.Message, Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            int size = Marshal.SizeOf(typeof(ColorOptionsForm.ColorStyle));
            int header = StyleFileMagic.Length + 4;
            bool valid = bytes.Length == header + size && BitConverter.ToInt32(bytes, StyleFileMagic.Length) == size;
            for (int i = 0; valid && i < StyleFileMagic.Length; i++)
            {
                valid = bytes[i] == StyleFileMagic[i];
            }
            if (!valid)
            {
                MessageBox.Show(this, "This file is not a gauge style.", Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            currentPath = openDialog.FileName;
            settings = ColorOptionsForm.StyleFromBytes(bytes, header);
            ShowSettings();
            ApplyOptions();
        }

        private void OnHelpClick(object sender, EventArgs e)
        {
            MessageBox.Show(this,
                "General: the gauge style, its data channel, the scale range and the other settings of the gauge.\n" +
                "Colors: click a swatch to choose a color; a check box next to a swatch turns its color on, or makes a derived color custom.\n" +
                "Needle, Scale numbers, Label, tick marks and Value readout: their shapes, fonts and sizes.\n" +
                "Thresholds: the warning and redline values and their colors, and a highlighted zone that starts and ends at values or at major ticks.\n\n" +
                "Every change shows on the video at once. OK keeps the changes; Cancel restores the style the gauge had.",
                Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        // A small picture of the gauge in its current colours.
        private void OnPreviewPaint(object sender, PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            g.SmoothingMode = SmoothingMode.AntiAlias;
            Rectangle area = footerPicture.ClientRectangle;
            using (SolidBrush back = new SolidBrush(ColorOptionsForm.SwatchColor(settings.WordF)))
            {
                g.FillRectangle(back, area);
            }
            Rectangle dial = new Rectangle(area.Width / 2 - 40, 6, 80, 80);
            using (Pen arc = new Pen(ColorOptionsForm.SwatchColor(settings.WordA), 6))
            {
                g.DrawArc(arc, dial, 135, 270);
            }
            if (!ColorOptionsForm.IsAuto(settings.WordN))
            {
                using (Pen zone = new Pen(ColorOptionsForm.SwatchColor(settings.WordN), 6))
                {
                    g.DrawArc(zone, dial, 315, 45);
                }
            }
            using (Pen needle = new Pen(ColorOptionsForm.SwatchColor(settings.WordM), 3))
            {
                Point center = new Point(dial.X + dial.Width / 2, dial.Y + dial.Height / 2);
                g.DrawLine(needle, center, new Point(center.X + 26, center.Y - 26));
            }
            using (SolidBrush warning = new SolidBrush(ColorOptionsForm.SwatchColor(settings.WordH)))
            {
                g.FillRectangle(warning, 8, area.Height - 18, 20, 10);
            }
            if (!ColorOptionsForm.IsAuto(settings.WordK))
            {
                using (SolidBrush redline = new SolidBrush(ColorOptionsForm.SwatchColor(settings.WordK)))
                {
                    g.FillRectangle(redline, 32, area.Height - 18, 20, 10);
                }
            }
        }
    }
}
