using System;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace App
{
    // The text panel of the properties inspector (text, digital value, lap timer, value label and marker
    // objects): the text ("{value}" in it stands for the data value), its font, style, colours, transparency and
    // alignment, and the data value it shows (channel, fixed range, format, decimals, factor, units).
    // The settings are the object's settings block (Appearance.Read / Write) in the FontState layout:
    // Id = text colour and Stamp = outline colour (0xRRGGBB), Title = text, ShortName = font family, Scale = font
    // size (points), Mode = alignment (0 left, 1 normal = centred, 2 right), Kind = value format, State = style
    // bits, Level = transparency (%), Category = decimals, Priority = range bits, Option = block version,
    // Label = data channel, Minimum/Maximum = fixed range, Ratio = factor the value is multiplied with.
    public sealed partial class SettingsForm3 : Form
    {
        // Style bits (FontState.State).
        internal const byte StyleBold = 1;
        internal const byte StyleItalic = 2;
        internal const byte StyleUnderline = 4;
        internal const byte StyleOutline = 8;
        internal const byte StyleFitToBox = 16;
        internal const byte StyleWrap = 32;
        internal const byte StyleShowUnits = 64;

        // Range bits (FontState.Priority): the minimum / maximum is fixed (else it follows the data).
        internal const byte RangeFixedMinimum = 1;
        internal const byte RangeFixedMaximum = 2;

        // FontState.Option of a block this panel wrote (a block never written is all zeros).
        internal const byte TextBlockVersion = 1;

        // Value formats (FontState.Kind), in the order of the format list.
        internal static readonly string[] FormatNames = { "Number", "Number with sign (+/-)", "Time (m:ss.fff)", "Clock time (h:mm:ss)" };

        private const int TitleLength = 256;
        private const int NameLength = 64;

        // The text as it was when the object was shown (Escape in the text box goes back to it).
        private string shownText = "";
        // The text was changed since the object was shown (only the first change makes an undo point).
        private bool textEdited;

        // Shows the text settings of the display object with this id (an id that names no object clears the panel).
        public void HandleMessage(uint id)
        {
            checksumSeed = id;
            FillLists();
            IntPtr scheme = id == 0 ? IntPtr.Zero : NativeMethods.Appearance.GetScheme(id);
            if (scheme == IntPtr.Zero)
            {
                checksumSeed = 0;
                SetEditable(false);
                return;
            }
            fontItem = (NativeMethods.Appearance.ColorScheme)Marshal.PtrToStructure(scheme, typeof(NativeMethods.Appearance.ColorScheme));
            IntPtr block = NativeMethods.Appearance.Read(id);
            if (block == IntPtr.Zero)
            {
                NativeMethods.Logger.ReportError();
                checksumSeed = 0;
                SetEditable(false);
                return;
            }
            FontState read = (FontState)Marshal.PtrToStructure(block, typeof(FontState));
            fontState = IsTextBlock(read) ? read : DefaultState(fontItem);
            ShowState();
            SetEditable(true);
        }

        private static bool IsTextBlock(FontState s)
        {
            return s.Option == TextBlockVersion && s.ShortName != null && s.ShortName.Length > 0 && s.ShortName[0] != '\0' &&
                   s.Title != null && s.Label != null && s.Mode <= 2 && s.Scale > 0f;
        }

        // The settings of an object whose block this panel has not written yet.
        private static FontState DefaultState(NativeMethods.Appearance.ColorScheme item)
        {
            FontState s = new FontState();
            s.Title = new char[TitleLength];
            s.ShortName = new char[NameLength];
            s.Label = new char[NameLength];
            // A text object starts with its name, the others with their data value.
            NativeMethods.CopyToBuffer(item.Type == 2 ? NativeMethods.ToText(item.Name) : "{value}", ref s.Title);
            NativeMethods.CopyToBuffer(FontFamily.GenericSansSerif.Name, ref s.ShortName);
            s.Id = 0xFFFFFF;
            s.Stamp = 0x000000;
            s.Scale = 24f;
            s.Ratio = 1f;
            s.Mode = 0;
            // Lap timers show a time, the others a number.
            s.Kind = (byte)(item.Type == 10 ? 2 : 0);
            s.State = StyleFitToBox | StyleWrap;
            s.Level = 0;
            s.Category = 1;
            s.Priority = 0;
            s.Option = TextBlockVersion;
            s.Minimum = 0.0;
            s.Maximum = 100.0;
            return s;
        }

        private void ShowState()
        {
            isLoaded = false;
            shownText = NativeMethods.ToText(fontState.Title);
            textEdited = false;
            if (pathTextBox.Text != shownText)
            {
                pathTextBox.Text = shownText;
            }
            string family = NativeMethods.ToText(fontState.ShortName);
            if (family.Length != 0 && familyComboBox.FindStringExact(family) < 0)
            {
                familyComboBox.Items.Add(family);
            }
            familyComboBox.SelectedIndex = familyComboBox.FindStringExact(family);
            boldCheckBox.Checked = (fontState.State & StyleBold) != 0;
            enableCompressionCheckBox.Checked = (fontState.State & StyleItalic) != 0;
            enableLoggingCheckBox.Checked = (fontState.State & StyleUnderline) != 0;
            enableEncryptionCheckBox.Checked = (fontState.State & StyleOutline) != 0;
            autoWrapCheckBox.Checked = (fontState.State & StyleFitToBox) != 0;
            readOnlyCheckBox.Checked = (fontState.State & StyleWrap) != 0;
            flagCheckBox.Checked = (fontState.State & StyleShowUnits) != 0;
            previewPictureBox.BackColor = Color.FromArgb((int)(fontState.Id | 0xFF000000));
            secondaryColorPreview.BackColor = Color.FromArgb((int)(fontState.Stamp | 0xFF000000));
            NativeMethods.SetNumericValue(opacityUpDown, fontState.Level);
            firstRadioButton.Checked = fontState.Mode == 0;
            secondRadioButton.Checked = fontState.Mode == 1;
            mediumSizeRadio.Checked = fontState.Mode == 2;
            FillChannels(fontItem.DeviceIndex, NativeMethods.ToText(fontState.Label));
            autoCheckBox.Checked = (fontState.Priority & RangeFixedMinimum) != 0;
            autoRefreshCheckBox.Checked = (fontState.Priority & RangeFixedMaximum) != 0;
            NativeMethods.SetNumericValue(intervalNumeric, ToDecimal(fontState.Minimum));
            NativeMethods.SetNumericValue(maxEntriesNumeric, ToDecimal(fontState.Maximum));
            intervalNumeric.Enabled = autoCheckBox.Checked;
            maxEntriesNumeric.Enabled = autoRefreshCheckBox.Checked;
            formatComboBox.SelectedIndex = fontState.Kind < formatComboBox.Items.Count ? fontState.Kind : 0;
            NativeMethods.SetNumericValue(minNumeric, fontState.Category);
            NativeMethods.SetNumericValue(ratioNumeric, ToDecimal(fontState.Ratio));
            NativeMethods.SetNumericValue(maxNumeric, ToDecimal(fontState.Scale));
            applyButton.Enabled = true;
            isLoaded = true;
        }

        private static decimal ToDecimal(double value)
        {
            if (double.IsNaN(value) || double.IsInfinity(value))
            {
                return decimal.Zero;
            }
            return (decimal)Math.Max(-1e9, Math.Min(1e9, value));
        }

        private void SetEditable(bool editable)
        {
            leftPanel.Enabled = editable;
            rightPanel.Enabled = editable;
        }

        // The font families (the installed ones and the engine's own) and the value formats, once.
        private void FillLists()
        {
            if (familyComboBox.Items.Count == 0)
            {
                familyComboBox.BeginUpdate();
                foreach (FontFamily family in FontFamily.Families)
                {
                    if (family.Name.Length != 0 && familyComboBox.FindStringExact(family.Name) < 0)
                    {
                        familyComboBox.Items.Add(family.Name);
                    }
                }
                for (uint i = 0; ; i++)
                {
                    string name = NativeMethods.PtrToString(NativeMethods.GetFontName(i, 0));
                    if (name.Length == 0)
                    {
                        break;
                    }
                    if (familyComboBox.FindStringExact(name) < 0)
                    {
                        familyComboBox.Items.Add(name);
                    }
                }
                familyComboBox.EndUpdate();
            }
            if (formatComboBox.Items.Count == 0)
            {
                formatComboBox.Items.AddRange(FormatNames);
            }
        }

        // "(Not Selected)", the data log columns of the object's input (the common channel names when it has none)
        // and the object's own channel; selects the object's.
        private void FillChannels(uint inputId, string channel)
        {
            evictionComboBox.BeginUpdate();
            evictionComboBox.Items.Clear();
            evictionComboBox.Items.Add("(Not Selected)");
            uint count = inputId == 0 ? 0 : NativeMethods.DeviceApi2.GetColumnCount(inputId);
            for (uint column = 1; column < count; column++)
            {
                string name = NativeMethods.PtrToString(NativeMethods.DeviceApi2.GetColumnName(inputId, column));
                if (name.Length != 0 && evictionComboBox.FindStringExact(name) < 0)
                {
                    evictionComboBox.Items.Add(name);
                }
            }
            if (count <= 1)
            {
                evictionComboBox.Items.AddRange(ColorOptionsForm.DataChannelNames);
            }
            if (channel.Length != 0 && evictionComboBox.FindStringExact(channel) < 0)
            {
                evictionComboBox.Items.Add(channel);
            }
            int index = channel.Length == 0 ? 0 : evictionComboBox.FindStringExact(channel);
            evictionComboBox.SelectedIndex = index < 0 ? 0 : index;
            evictionComboBox.EndUpdate();
        }

        // Writes the settings to the object and marks the project modified (undoPoint: as a step that Undo
        // takes back).
        private void WriteState(bool undoPoint)
        {
            if (!isLoaded || checksumSeed == 0)
            {
                return;
            }
            fontState.Option = TextBlockVersion;
            if (undoPoint)
            {
                NativeMethods.FileStore.Prepare();
            }
            else
            {
                NativeMethods.FileStore.MarkModified();
            }
            IntPtr block = NativeMethods.ToPointer(fontState);
            NativeMethods.Appearance.Write(checksumSeed, block);
            Marshal.FreeHGlobal(block);
            NativeMethods.Appearance.Invalidate(checksumSeed);
            parentContext.IsLocked = true;
            parentContext.UpdateDisplay();
        }

        private void SetStyle(byte bit, bool on)
        {
            if (!isLoaded)
            {
                return;
            }
            fontState.State = (byte)(on ? fontState.State | bit : fontState.State & ~bit);
            WriteState(true);
        }

        private void SetRangeBit(byte bit, bool on)
        {
            fontState.Priority = (byte)(on ? fontState.Priority | bit : fontState.Priority & ~bit);
        }

        // Asks for a colour starting from the given 0xRRGGBB; true with the new one when the user chose one.
        private static bool PickColor(PictureBox swatch, ref uint color)
        {
            NativeMethods.ColorPicker.Color = Color.FromArgb((int)(color | 0xFF000000));
            if (NativeMethods.ColorPicker.ShowDialog() != DialogResult.OK)
            {
                return false;
            }
            color = (uint)NativeMethods.ColorPicker.Color.ToArgb() & 0xFFFFFF;
            swatch.BackColor = Color.FromArgb((int)(color | 0xFF000000));
            swatch.Refresh();
            return true;
        }

        // The text box: every change goes to the object.
        private void HandleApplyClick(object sender, EventArgs e)
        {
            if (!isLoaded)
            {
                return;
            }
            NativeMethods.CopyToBuffer(pathTextBox.Text, ref fontState.Title);
            WriteState(!textEdited);
            textEdited = true;
        }

        // Escape puts back the text the object had when it was shown; Ctrl+A selects all of it.
        private void HandleKeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                pathTextBox.Text = shownText;
                pathTextBox.SelectionStart = pathTextBox.Text.Length;
                e.SuppressKeyPress = true;
            }
            else if (e.Control && e.KeyCode == Keys.A)
            {
                pathTextBox.SelectAll();
                e.SuppressKeyPress = true;
            }
        }

        private void HandlePrimaryColorClick(object sender, EventArgs e)
        {
            if (checksumSeed == 0)
            {
                return;
            }
            uint color = fontState.Id;
            if (PickColor(previewPictureBox, ref color))
            {
                fontState.Id = color;
                WriteState(true);
            }
        }

        private void HandleSecondaryColorClick(object sender, EventArgs e)
        {
            if (checksumSeed == 0)
            {
                return;
            }
            uint color = fontState.Stamp;
            if (PickColor(secondaryColorPreview, ref color))
            {
                fontState.Stamp = color;
                // Choosing an outline colour turns the outline on.
                isLoaded = false;
                enableEncryptionCheckBox.Checked = true;
                isLoaded = true;
                fontState.State |= StyleOutline;
                WriteState(true);
            }
        }

        // The "Font..." button: family, size, bold, italic and underline in the font dialog.
        private void HandleFontChanged(object sender, EventArgs e)
        {
            if (checksumSeed == 0)
            {
                return;
            }
            FontStyle style = FontStyle.Regular;
            if ((fontState.State & StyleBold) != 0)
            {
                style |= FontStyle.Bold;
            }
            if ((fontState.State & StyleItalic) != 0)
            {
                style |= FontStyle.Italic;
            }
            if ((fontState.State & StyleUnderline) != 0)
            {
                style |= FontStyle.Underline;
            }
            using (FontDialog dialog = new FontDialog())
            {
                dialog.ShowEffects = true;
                dialog.ShowColor = false;
                dialog.MinSize = 4;
                dialog.MaxSize = 400;
                try
                {
                    dialog.Font = new Font(NativeMethods.ToText(fontState.ShortName), Math.Max(4f, fontState.Scale), style);
                }
                catch (ArgumentException)
                {
                    dialog.Font = new Font(FontFamily.GenericSansSerif, Math.Max(4f, fontState.Scale), style);
                }
                if (dialog.ShowDialog(this) != DialogResult.OK)
                {
                    return;
                }
                Font font = dialog.Font;
                NativeMethods.CopyToBuffer(font.FontFamily.Name, ref fontState.ShortName);
                fontState.Scale = (float)Math.Round(font.SizeInPoints, 1);
                byte bits = (byte)(fontState.State & ~(StyleBold | StyleItalic | StyleUnderline));
                if (font.Bold)
                {
                    bits |= StyleBold;
                }
                if (font.Italic)
                {
                    bits |= StyleItalic;
                }
                if (font.Underline)
                {
                    bits |= StyleUnderline;
                }
                fontState.State = bits;
            }
            ShowState();
            WriteState(true);
        }

        private void HandleBoldToggled(object sender, EventArgs e)
        {
            SetStyle(StyleBold, boldCheckBox.Checked);
        }

        private void HandleUnderlineToggled(object sender, EventArgs e)
        {
            SetStyle(StyleUnderline, enableLoggingCheckBox.Checked);
        }

        private void HandleItalicToggled(object sender, EventArgs e)
        {
            SetStyle(StyleItalic, enableCompressionCheckBox.Checked);
        }

        private void HandleShadowToggled(object sender, EventArgs e)
        {
            SetStyle(StyleOutline, enableEncryptionCheckBox.Checked);
        }

        private void ApplyWindowBounds(object sender, EventArgs e)
        {
            SetStyle(StyleFitToBox, autoWrapCheckBox.Checked);
        }

        private void HandleLockedChanged(object sender, EventArgs e)
        {
            SetStyle(StyleWrap, readOnlyCheckBox.Checked);
        }

        private void OnFlagsChanged(object sender, EventArgs e)
        {
            SetStyle(StyleShowUnits, flagCheckBox.Checked);
        }

        // Transparency in percent (0 = opaque).
        private void HandleOpacityChanged(object sender, EventArgs e)
        {
            if (!isLoaded)
            {
                return;
            }
            fontState.Level = (byte)opacityUpDown.Value;
            WriteState(true);
        }

        private void HandleFamilySelected(object sender, EventArgs e)
        {
            if (!isLoaded || familyComboBox.SelectedItem == null)
            {
                return;
            }
            NativeMethods.CopyToBuffer(familyComboBox.SelectedItem.ToString(), ref fontState.ShortName);
            WriteState(true);
        }

        private void SetAlignment(RadioButton button, byte mode)
        {
            if (!isLoaded || !button.Checked || fontState.Mode == mode)
            {
                return;
            }
            fontState.Mode = mode;
            WriteState(true);
        }

        private void HandleSmallSizeChecked(object sender, EventArgs e)
        {
            SetAlignment(firstRadioButton, 0);
        }

        private void HandleMediumSizeChecked(object sender, EventArgs e)
        {
            SetAlignment(secondRadioButton, 1);
        }

        private void HandleLargeSizeChecked(object sender, EventArgs e)
        {
            SetAlignment(mediumSizeRadio, 2);
        }

        // The data channel whose value stands for "{value}".
        private void ApplyPath(object sender, EventArgs e)
        {
            if (!isLoaded)
            {
                return;
            }
            string channel = evictionComboBox.SelectedIndex <= 0 || evictionComboBox.SelectedItem == null ? "" : evictionComboBox.SelectedItem.ToString();
            NativeMethods.CopyToBuffer(channel, ref fontState.Label);
            WriteState(true);
        }

        // The fixed minimum checkbox.
        private void OnIntervalChanged(object sender, EventArgs e)
        {
            intervalNumeric.Enabled = autoCheckBox.Checked;
            if (!isLoaded)
            {
                return;
            }
            SetRangeBit(RangeFixedMinimum, autoCheckBox.Checked);
            KeepRangeOrder(true);
            WriteState(true);
        }

        // The fixed maximum checkbox.
        private void OnScaleChanged(object sender, EventArgs e)
        {
            maxEntriesNumeric.Enabled = autoRefreshCheckBox.Checked;
            if (!isLoaded)
            {
                return;
            }
            SetRangeBit(RangeFixedMaximum, autoRefreshCheckBox.Checked);
            KeepRangeOrder(false);
            WriteState(true);
        }

        // The minimum value.
        private void OnDelayChanged(object sender, EventArgs e)
        {
            if (!isLoaded)
            {
                return;
            }
            KeepRangeOrder(true);
            WriteState(true);
        }

        // The maximum value.
        private void OnScaleValueChanged(object sender, EventArgs e)
        {
            if (!isLoaded)
            {
                return;
            }
            KeepRangeOrder(false);
            WriteState(true);
        }

        // With both ends fixed the maximum stays above the minimum: the end not being edited moves out of the way.
        private void KeepRangeOrder(bool minimumEdited)
        {
            if (autoCheckBox.Checked && autoRefreshCheckBox.Checked && maxEntriesNumeric.Value <= intervalNumeric.Value)
            {
                isLoaded = false;
                if (minimumEdited)
                {
                    NativeMethods.SetNumericValue(maxEntriesNumeric, intervalNumeric.Value + 1m);
                    if (maxEntriesNumeric.Value <= intervalNumeric.Value)
                    {
                        NativeMethods.SetNumericValue(intervalNumeric, maxEntriesNumeric.Value - 1m);
                    }
                }
                else
                {
                    NativeMethods.SetNumericValue(intervalNumeric, maxEntriesNumeric.Value - 1m);
                    if (maxEntriesNumeric.Value <= intervalNumeric.Value)
                    {
                        NativeMethods.SetNumericValue(maxEntriesNumeric, intervalNumeric.Value + 1m);
                    }
                }
                isLoaded = true;
            }
            fontState.Minimum = (double)intervalNumeric.Value;
            fontState.Maximum = (double)maxEntriesNumeric.Value;
        }

        // Decimals shown.
        private void OnMinChanged(object sender, EventArgs e)
        {
            if (!isLoaded)
            {
                return;
            }
            fontState.Category = (byte)minNumeric.Value;
            WriteState(true);
        }

        // Font size in points.
        private void OnMaxChanged(object sender, EventArgs e)
        {
            if (!isLoaded)
            {
                return;
            }
            fontState.Scale = (float)maxNumeric.Value;
            WriteState(true);
        }

        // The factor the data value is multiplied with.
        private void OnRatioChanged(object sender, EventArgs e)
        {
            if (!isLoaded)
            {
                return;
            }
            fontState.Ratio = (float)ratioNumeric.Value;
            WriteState(true);
        }

        private void OnFormatChanged(object sender, EventArgs e)
        {
            if (!isLoaded || formatComboBox.SelectedIndex < 0)
            {
                return;
            }
            fontState.Kind = (byte)formatComboBox.SelectedIndex;
            WriteState(true);
        }

        // A line under the text part.
        private void OnPanelPaint(object sender, PaintEventArgs e)
        {
            Control panel = (Control)sender;
            e.Graphics.DrawLine(SystemPens.ControlDark, 4, panel.Height - 2, panel.Width - 4, panel.Height - 2);
            e.Graphics.DrawLine(SystemPens.ControlLightLight, 4, panel.Height - 1, panel.Width - 4, panel.Height - 1);
        }

        // The heading of the data value part.
        private void OnHeaderPaint(object sender, PaintEventArgs e)
        {
            Control panel = (Control)sender;
            using (Font bold = new Font(Font, FontStyle.Bold))
            {
                TextRenderer.DrawText(e.Graphics, "Data value", bold, new Point(6, 3), SystemColors.ControlText);
            }
        }

        private void HandleFormLoad(object sender, EventArgs e)
        {
            FillLists();
            PageCount = leftPanel.Height + rightPanel.Height;
        }
    }
}
