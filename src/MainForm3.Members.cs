using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.Globalization;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace App
{
    // Input properties: reads an input's records into the controls (InitializeControls), stores them back
    // (ApplySettings, OK), draws the preview, opens the crop and lap timing dialogs. The caller (MainForm8.ProcessCommand)
    // marks the project modified on OK and rolls the engine back on Cancel.
    public sealed partial class MainForm3 : Form
    {
        private const string NoColumn = "(none)";

        private bool changesPending;
        private bool listsFilled;
        private string inputName = "";
        private string[] dataColumns = new string[0];
        private Bitmap previewBase;

        // Shows input <id> at time <time> (seconds). Id 0 shows the current input again (after a change made elsewhere).
        public void InitializeControls(uint id, float time)
        {
            if (id == 0)
            {
                id = frameWidth;
                time = opacity;
            }
            elapsedTicks += 1;
            frameWidth = id;
            opacity = time;
            uint kind = NativeMethods.DeviceApi2.GetKind(id);
            frameHeight = kind;
            isDirty = kind == NativeMethods.DeviceApi2.KindVideo || kind == NativeMethods.DeviceApi2.KindAudio || kind == NativeMethods.DeviceApi2.KindVideoGroup;
            isLoaded = kind == NativeMethods.DeviceApi2.KindVideo || kind == NativeMethods.DeviceApi2.KindImage
                || kind == NativeMethods.DeviceApi2.KindVideoGroup || kind == NativeMethods.DeviceApi2.KindImageGroup;
            isPlaying = kind == NativeMethods.DeviceApi2.KindData || kind == NativeMethods.DeviceApi2.KindDataGroup;
            inputName = NativeMethods.PtrToString(NativeMethods.DeviceApi2.GetName(id));
            Text = inputName.Length > 0 ? "Input Properties - " + inputName : "Input Properties";

            ReadRecords(id);
            FillLists();
            FillColumns(id);
            ShowRecords();
            ShowPages();

            UpdateCounterText(null, EventArgs.Empty);
            ShowFirstPanel(null, EventArgs.Empty);
            ShowSecondPanel(null, EventArgs.Empty);
            ShowThirdPanel(null, EventArgs.Empty);
            ShowFourthPanel(null, EventArgs.Empty);
            ShowFifthPanel(null, EventArgs.Empty);
            HandleTimerTick(null, EventArgs.Empty);
            ApplyVisibility();
            SerializeSettings();
            processHandle.mode = processHandle.Style;
            UpdateEnableFlags();
            UpdateButtonStates(null, EventArgs.Empty);
            UpdateCheckStates();
            RecalculateDisplay();
            elapsedTicks -= 1;

            useTransparency = true;
            snapToGrid = false;
            MakePreviewBase();
            UpdatePreview();
            changesPending = false;
            animationTimer.Start();
        }

        // The input's three records: the crop record (frame size, rate, crop), its placement and lap settings,
        // and its picture settings.
        private void ReadRecords(uint id)
        {
            IntPtr pointer = NativeMethods.DeviceApi2.GetRecord(id);
            if (pointer == IntPtr.Zero)
            {
                NativeMethods.Logger.ReportLastError();
                cropRegion = new NativeMethods.DeviceApi2.DeviceRecord();
            }
            else
            {
                cropRegion = (NativeMethods.DeviceApi2.DeviceRecord)Marshal.PtrToStructure(pointer, typeof(NativeMethods.DeviceApi2.DeviceRecord));
            }
            pointer = NativeMethods.DeviceApi2.GetWindowInfo(id);
            placement = pointer == IntPtr.Zero
                ? new NativeMethods.DeviceApi2.WindowInfo()
                : (NativeMethods.DeviceApi2.WindowInfo)Marshal.PtrToStructure(pointer, typeof(NativeMethods.DeviceApi2.WindowInfo));
            pointer = NativeMethods.DeviceApi2.GetPanelLayout(id);
            processHandle = pointer == IntPtr.Zero
                ? new NativeMethods.DeviceApi2.PanelLayout()
                : (NativeMethods.DeviceApi2.PanelLayout)Marshal.PtrToStructure(pointer, typeof(NativeMethods.DeviceApi2.PanelLayout));
            if (cropRegion.Data == null || cropRegion.Data.Length < 4)
            {
                cropRegion.Data = new int[4];
            }
            // a layout never stored yet (its speed is at least 10 once stored): the unchanged picture
            if (processHandle.Speed == 0)
            {
                processHandle.Speed = 100;
                processHandle.Red = 100;
                processHandle.Green = 100;
                processHandle.Blue = 100;
                processHandle.SaturationEnabled = 1;
                processHandle.PaletteDepth = 8;
                processHandle.QualityScale = 2;
                processHandle.Scale = 100;
                processHandle.Zoom = 100;
                processHandle.ColorR = 255;
                processHandle.ColorG = 255;
                processHandle.ColorB = 255;
                processHandle.BackgroundArgb = defaultColor;
            }
        }

        // The fixed items of the lists (once).
        private void FillLists()
        {
            if (listsFilled)
            {
                return;
            }
            listsFilled = true;
            comboFormat.Items.AddRange(new object[] { "None", StringTable.Get(69045), StringTable.Get(35929), StringTable.Get(101032) });
            comboStyle.Items.AddRange(new object[] { StringTable.Get(110570), StringTable.Get(110585), "Zoom" });
            formatComboBox.Items.AddRange(new object[] { "Automatic", StringTable.Get(110331) });
            object[] units = { StringTable.Get(110385), StringTable.Get(18619), StringTable.Get(18608), "MPH" };
            firstUnitComboBox.Items.AddRange(units);
            secondUnitComboBox.Items.AddRange(units);
            firstUnitComboBox.SelectedIndex = 0;
            secondUnitComboBox.SelectedIndex = 3;
            ComboBox[] kinds = { comboLabel1, comboLabel2, comboLabel3, comboLabel4 };
            foreach (ComboBox box in kinds)
            {
                for (int k = 0; k <= 10; k++)
                {
                    box.Items.Add(GetLabel((NativeMethods.Interop.LabelKind)k));
                }
            }
            ComboBox[] switches = { textBoxSwitch1, textBoxSwitch2, textBoxSwitch3, textBoxSwitch4 };
            foreach (ComboBox box in switches)
            {
                box.Items.AddRange(new object[] { bool.FalseString, bool.TrueString });
            }
        }

        // The columns of the data log as the items of the channel lists.
        private void FillColumns(uint id)
        {
            uint count = isPlaying ? NativeMethods.DeviceApi2.GetColumnCount(id) : 0u;
            dataColumns = new string[count];
            for (uint i = 0; i < count; i++)
            {
                dataColumns[i] = NativeMethods.PtrToString(NativeMethods.DeviceApi2.GetColumnName(id, i));
            }
            ComboBox[] sources = SourceBoxes();
            for (int i = 0; i < sources.Length; i++)
            {
                sources[i].Items.Clear();
                sources[i].Items.Add(NoColumn);
                if (sources[i] == comboSource6)
                {
                    sources[i].Items.Add(StringTable.Get(110314));
                }
                sources[i].Items.AddRange(dataColumns);
            }
        }

        private ComboBox[] SourceBoxes()
        {
            return new ComboBox[]
            {
                comboSource1, comboSource2, comboSource3, comboSource4, comboSource5, comboSource6, comboSource7, comboSource8, comboSource9,
                comboSource10, comboSource11, comboSource12, comboSource13, comboSource14, comboSource15, comboSource16, comboSource17
            };
        }

        private int[] SourceValues()
        {
            return new int[]
            {
                placement.Source1, placement.Source2, placement.Source3, placement.Source4, placement.Source5, placement.Source6, placement.Source7,
                placement.Source8, placement.Source9, placement.Source10, placement.Source11, placement.Source12, placement.Source13,
                placement.Source14, placement.Source15, placement.Source16, placement.Source17
            };
        }

        // The records into the controls.
        private void ShowRecords()
        {
            // crop (stored order: left, top, right, bottom) and its frame
            int width = Math.Max(1, cropRegion.Width);
            int height = Math.Max(1, cropRegion.Height);
            numericTop.Maximum = width;
            leftNumeric.Maximum = width;
            numericBottom.Maximum = height;
            bottomNumeric.Maximum = height;
            NativeMethods.SetNumericValue(numericTop, cropRegion.Data[0]);
            NativeMethods.SetNumericValue(numericBottom, cropRegion.Data[1]);
            NativeMethods.SetNumericValue(leftNumeric, cropRegion.Data[2]);
            NativeMethods.SetNumericValue(bottomNumeric, cropRegion.Data[3]);
            labelMarginD.Text = "Margins in pixels of a " + cropRegion.Width + " x " + cropRegion.Height + " frame.";

            // timing
            NativeMethods.SetNumericValue(numericFrameIndex, processHandle.FrameIndex);
            scrollSpeed.Value = Math.Max(scrollSpeed.Minimum, Math.Min(200, (int)processHandle.Speed));
            textBoxRate.Text = ((int)Math.Round(cropRegion.Rate)).ToString(CultureInfo.CurrentCulture);
            checkBoxRateFlag.Checked = (cropRegion.Flags & 1) != 0;
            radioButtonNone.Checked = processHandle.Transition == 0;
            radioButtonFade.Checked = processHandle.Transition == 1;
            radioButtonSlide.Checked = processHandle.Transition == 2;
            radioButtonZoom.Checked = processHandle.Transition == 3;
            radioButtonRotate.Checked = processHandle.Transition == 4;

            // colours
            scrollRed.Value = Math.Min(200, (int)processHandle.Red);
            scrollGreen.Value = Math.Min(200, (int)processHandle.Green);
            scrollBlue.Value = Math.Min(200, (int)processHandle.Blue);
            scrollOffset.Value = Math.Max(-100, Math.Min(100, (int)processHandle.Offset));
            scrollHue.Value = Math.Min(100, (int)processHandle.Hue);
            checkBoxSaturation.Checked = processHandle.SaturationEnabled != 0;
            pictureBoxColor.BackColor = Color.FromArgb(processHandle.ColorR, processHandle.ColorG, processHandle.ColorB);
            NativeMethods.SetNumericValue(numericPaletteDepth, processHandle.PaletteDepth);
            NativeMethods.SetNumericValue(numericPaletteSize, processHandle.PaletteSize);

            // frame: flip, fit, size, zoom, background, quality
            comboFormat.SelectedIndex = processHandle.BlendMode < comboFormat.Items.Count ? processHandle.BlendMode : 0;
            comboStyle.SelectedIndex = processHandle.Style < comboStyle.Items.Count ? processHandle.Style : 0;
            NativeMethods.SetNumericValue(numericScale, (decimal)processHandle.Scale);
            NativeMethods.SetNumericValue(zoomNumeric, (decimal)processHandle.Zoom);
            zoomTrackBar.Value = (int)zoomNumeric.Value;
            uint alpha = processHandle.BackgroundArgb >> 24;
            pictureBoxBackground.BackColor = Color.FromArgb(unchecked((int)(processHandle.BackgroundArgb | 0xFF000000)));
            checkBoxAlphaMode.Checked = alpha != 255;
            checkBoxAlpha.Checked = alpha != 255 && alpha != 0;
            NativeMethods.SetNumericValue(numericAlpha, alpha == 255 ? 255 : alpha);
            float quality = processHandle.QualityScale;
            radioButtonPng.Checked = quality == 2;
            radioButtonQualityLow.Checked = quality == 1;
            radioButtonQualityHigh.Checked = quality == 3;
            radioButtonQualityBest.Checked = quality == 4;
            radioButtonQualityMedium.Checked = quality != 1 && quality != 2 && quality != 3 && quality != 4;
            NativeMethods.SetNumericValue(numericQuality, radioButtonQualityMedium.Checked ? (decimal)quality : decimal.Zero);

            // data log
            textBox13.Text = inputName;
            NativeMethods.SetNumericValue(indexUpDown, cropRegion.Index + 1);
            formatComboBox.SelectedIndex = cropRegion.Mode == 0 ? 1 : 0;
            NativeMethods.SetNumericValue(numericCount1, placement.Count1);
            NativeMethods.SetNumericValue(numericCount2, placement.Count2);
            NativeMethods.SetNumericValue(numericFactor, (decimal)placement.Factor);
            checkBoxToggle.Checked = placement.Toggle != 0;
            checkBoxOptionA.Checked = (placement.Options & 1) != 0;
            checkBoxOptionB.Checked = (placement.Options & 2) != 0;
            checkBoxOptionC.Checked = (placement.Options & 4) != 0;
            textBoxNumber1.Text = NumberText(placement.Number1);
            textBoxNumber2.Text = NumberText(placement.Number2);
            textBoxNumber3.Text = NumberText(placement.Number3);

            bool stored = false;
            int[] sources = SourceValues();
            foreach (int source in sources)
            {
                stored = stored || source != 0;
            }
            stored = stored || placement.Number1 != 0;
            ComboBox[] boxes = SourceBoxes();
            for (int i = 0; i < boxes.Length; i++)
            {
                int column = stored ? sources[i] : GuessColumn(i);
                boxes[i].SelectedIndex = column >= 0 && column < dataColumns.Length ? boxes[i].Items.IndexOf(dataColumns[column]) : 0;
            }
            if ((placement.Flags & 2) != 0)
            {
                comboSource6.SelectedIndex = 1;
            }
            TextBox[] names = { firstGroupTextBox, secondGroupTextBox, thirdGroupTextBox, fourthGroupTextBox };
            TextBox[] values = { textBoxValue1, textBoxValue2, textBoxValue3, textBoxValue4 };
            ComboBox[] kinds = { comboLabel1, comboLabel2, comboLabel3, comboLabel4 };
            ComboBox[] switches = { textBoxSwitch1, textBoxSwitch2, textBoxSwitch3, textBoxSwitch4 };
            byte[] kindValues = { placement.LabelKind1, placement.LabelKind2, placement.LabelKind3, placement.LabelKind4 };
            double[] scaleValues = { placement.Value1, placement.Value2, placement.Value3, placement.Value4 };
            bool[] switchValues = { placement.Switch1, placement.Switch2, placement.Switch3, placement.Switch4 };
            for (int i = 0; i < 4; i++)
            {
                object item = boxes[13 + i].SelectedItem;
                names[i].Text = item == null || boxes[13 + i].SelectedIndex == 0 ? "" : item.ToString();
                values[i].Text = NumberText(scaleValues[i]);
                kinds[i].SelectedIndex = kindValues[i] < kinds[i].Items.Count ? kindValues[i] : 0;
                switches[i].SelectedIndex = switchValues[i] ? 1 : 0;
            }
        }

        // A data log never set up: the column whose name matches the channel.
        private int GuessColumn(int channel)
        {
            string[][] names =
            {
                new[] { "time" }, new[] { "lat" }, new[] { "lon", "lng" }, new[] { "alt", "height" }, new[] { "dist" }, new[] { "speed", "velocity" },
                new[] { "rpm" }, new[] { "gear" }, new[] { "throttle", "tps" }, new[] { "brake" }, new[] { "steer" }, new[] { "lat g", "lateral", "gy" },
                new[] { "long g", "longitudinal", "gx" }
            };
            if (channel >= names.Length)
            {
                return -1;
            }
            for (int c = 0; c < dataColumns.Length; c++)
            {
                string column = dataColumns[c].ToLowerInvariant();
                foreach (string name in names[channel])
                {
                    if (column.StartsWith(name, StringComparison.Ordinal))
                    {
                        return c;
                    }
                }
            }
            return channel == 0 && dataColumns.Length > 0 ? 0 : -1;
        }

        private static string NumberText(double value)
        {
            return (value == 0 ? 1 : value).ToString("0.######", CultureInfo.CurrentCulture);
        }

        // The pages this kind of input has: picture inputs (video, image) crop, colour and frame; data logs their columns.
        private void ShowPages()
        {
            // the focus leaves the pages first: on Mono, taking away the page that holds it throws
            ActiveControl = tabControl;
            tabControl.TabPages.Clear();
            if (isLoaded || isDirty)
            {
                tabControl.TabPages.Add(tabPicture);
            }
            if (isLoaded)
            {
                tabControl.TabPages.Add(tabColour);
                tabControl.TabPages.Add(tabFrame);
            }
            if (isPlaying)
            {
                tabControl.TabPages.Add(tabData);
                tabControl.TabPages.Add(tabChannels);
            }
            groupBoxFrame.Enabled = isLoaded;
            groupBoxTiming.Enabled = isDirty;
            buttonBrowse.Enabled = isLoaded;
        }

        // Typed numbers that do not read as numbers go back to their last good value.
        private void NormalizeTexts()
        {
            int rate;
            if (!int.TryParse(textBoxRate.Text, NumberStyles.Integer, CultureInfo.CurrentCulture, out rate) || rate < 0)
            {
                textBoxRate.Text = ((int)Math.Round(cropRegion.Rate)).ToString(CultureInfo.CurrentCulture);
            }
            TextBox[] numbers = { textBoxNumber1, textBoxNumber2, textBoxNumber3, textBoxValue1, textBoxValue2, textBoxValue3, textBoxValue4 };
            foreach (TextBox box in numbers)
            {
                double value;
                if (!double.TryParse(box.Text, NumberStyles.Float, CultureInfo.CurrentCulture, out value))
                {
                    box.Text = "1";
                }
            }
        }

        // The controls into the records (no engine call).
        private void ReadControls()
        {
            if (elapsedTicks > 0)
            {
                return;
            }
            CollectControls();
        }

        private void CollectControls()
        {
            NormalizeTexts();
            elapsedTicks += 1;
            SerializeSettings();
            elapsedTicks -= 1;
            SyncCropData();
            processHandle.mode = processHandle.Style;
            cropRegion.Mode = formatComboBox.SelectedIndex == 1 ? 0 : 1;
        }

        // The crop boxes into the crop record (stored order: left, top, right, bottom); a change is pending.
        private void SyncCropData()
        {
            int[] data = new int[]
            {
                (int)numericTop.Value, (int)numericBottom.Value, (int)leftNumeric.Value, (int)bottomNumeric.Value
            };
            for (int i = 0; i < data.Length; i++)
            {
                if (cropRegion.Data == null || cropRegion.Data.Length <= i || cropRegion.Data[i] != data[i])
                {
                    changesPending = true;
                }
            }
            cropRegion.Data = data;
        }

        // A column of the data log chosen in a list: its index (-1 = none).
        private void ReadValue(object item, out int column)
        {
            column = item == null ? -1 : Array.IndexOf(dataColumns, item.ToString());
        }

        // A number typed for a channel (1 when it does not read as a number).
        private void ReadValue(string text, out double value)
        {
            if (!double.TryParse(text, NumberStyles.Float, CultureInfo.CurrentCulture, out value))
            {
                value = 1;
            }
        }

        // Stores the settings on the input.
        private void ApplySettings()
        {
            CollectControls();
            NativeMethods.DeviceApi2.GetCropRegion(frameWidth, ref cropRegion);
            NativeMethods.DeviceApi2.GetEntryRecord(frameWidth, ref processHandle);
            if (isPlaying)
            {
                NativeMethods.DeviceApi2.GetPlacement(frameWidth, ref placement);
            }
            if (isLoaded && NativeMethods.DeviceApi2.SetCropData(frameWidth, NativeMethods.ToNative(cropRegion.Data)) != 0)
            {
                NativeMethods.Logger.ReportLastError();
            }
            changesPending = false;
        }

        // Shows the stored settings in the main window.
        private void RefreshView()
        {
            NormalizeTexts();
            UpdatePreview();
            settings.UpdateDisplay();
        }

        // A setting changed: the records and the preview follow.
        private void RefreshPreview()
        {
            if (elapsedTicks > 0)
            {
                return;
            }
            changesPending = true;
            NormalizeTexts();
            elapsedTicks += 1;
            SerializeSettings();
            elapsedTicks -= 1;
            if (processHandle.mode != processHandle.Style)
            {
                // the fit mode (Stretch, Keep the shape, Zoom) decides which frame options show
                processHandle.mode = processHandle.Style;
                OnModeChanged();
            }
            UpdatePreview();
        }

        // The fit mode changed: zoom starts from 100%.
        private void OnModeChanged()
        {
            if (comboStyle.SelectedIndex == 2)
            {
                elapsedTicks += 1;
                NativeMethods.SetNumericValue(zoomNumeric, 100);
                zoomTrackBar.Value = 100;
                elapsedTicks -= 1;
                processHandle.Zoom = 100;
            }
        }

        private void CommitEdit()
        {
            ApplySettings();
            UpdateCheckStates();
        }

        // Live update: pending changes go to the project while "show changes in the main window" is on.
        private void OnFormShutdown(object sender, EventArgs e)
        {
            if (elapsedTicks > 0 || !stateCheckBox.Checked || !changesPending)
            {
                return;
            }
            ApplySettings();
            RefreshView();
        }

        // Opens the crop dialog on this input; its result comes back into the crop boxes.
        private void OnOpenButtonClick(object sender, EventArgs e)
        {
            ApplySettings();
            MainForm11 dialog = new MainForm11();
            AddOwnedForm(dialog);
            dialog.Configure(frameWidth, opacity);
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                IntPtr pointer = NativeMethods.DeviceApi2.GetRecord(frameWidth);
                if (pointer != IntPtr.Zero)
                {
                    NativeMethods.DeviceApi2.DeviceRecord record = (NativeMethods.DeviceApi2.DeviceRecord)Marshal.PtrToStructure(pointer, typeof(NativeMethods.DeviceApi2.DeviceRecord));
                    if (record.Data != null && record.Data.Length >= 4)
                    {
                        elapsedTicks += 1;
                        NativeMethods.SetNumericValue(numericTop, record.Data[0]);
                        NativeMethods.SetNumericValue(numericBottom, record.Data[1]);
                        NativeMethods.SetNumericValue(leftNumeric, record.Data[2]);
                        NativeMethods.SetNumericValue(bottomNumeric, record.Data[3]);
                        elapsedTicks -= 1;
                    }
                }
                RefreshPreview();
            }
            RemoveOwnedForm(dialog);
            dialog.Dispose();
        }

        private void OnCropResetClick(object sender, EventArgs e)
        {
            elapsedTicks += 1;
            NativeMethods.SetNumericValue(numericTop, decimal.Zero);
            NativeMethods.SetNumericValue(leftNumeric, decimal.Zero);
            NativeMethods.SetNumericValue(numericBottom, decimal.Zero);
            NativeMethods.SetNumericValue(bottomNumeric, decimal.Zero);
            elapsedTicks -= 1;
            RefreshPreview();
        }

        private void OnZoomResetClick(object sender, EventArgs e)
        {
            NativeMethods.SetNumericValue(zoomNumeric, 100);
        }

        private void OnZoomTrackScroll(object sender, EventArgs e)
        {
            NativeMethods.SetNumericValue(zoomNumeric, zoomTrackBar.Value);
        }

        private void OnOkClick(object sender, EventArgs e)
        {
            ApplySettings();
            DialogResult = DialogResult.OK;
        }

        private void OnFormClosingStop(object sender, FormClosingEventArgs e)
        {
            animationTimer.Stop();
            if (autoSave)
            {
                autoSave = false;
                Cursor = Cursors.Default;
            }
        }

        // The picture the preview starts from: the frame's shape, a test picture and the input's name.
        private void MakePreviewBase()
        {
            int boxWidth = pictureBoxPreview.ClientSize.Width;
            int boxHeight = pictureBoxPreview.ClientSize.Height;
            int frameW = cropRegion.Width > 0 ? cropRegion.Width : 16;
            int frameH = cropRegion.Height > 0 ? cropRegion.Height : 9;
            double scale = Math.Min((double)boxWidth / frameW, (double)boxHeight / frameH);
            int width = Math.Max(8, (int)(frameW * scale));
            int height = Math.Max(8, (int)(frameH * scale));
            if (previewBase != null)
            {
                previewBase.Dispose();
            }
            previewBase = new Bitmap(width, height);
            using (Graphics g = Graphics.FromImage(previewBase))
            {
                using (System.Drawing.Drawing2D.LinearGradientBrush brush = new System.Drawing.Drawing2D.LinearGradientBrush(new Rectangle(0, 0, width, height), Color.SkyBlue, Color.SeaGreen, 60f))
                {
                    g.FillRectangle(brush, 0, 0, width, height);
                }
                g.FillEllipse(Brushes.Orange, width / 8, height / 2, width / 4, height / 3);
                g.FillRectangle(Brushes.DarkRed, width * 5 / 8, height / 3, width / 4, height / 2);
                using (StringFormat format = new StringFormat())
                {
                    format.Alignment = StringAlignment.Center;
                    format.LineAlignment = StringAlignment.Near;
                    g.DrawString(inputName, Font, Brushes.White, new RectangleF(0, 4, width, height), format);
                }
            }
        }

        // Draws the preview: the picture with its colour settings, the parts cropped away shaded.
        private void UpdatePreview()
        {
            if (previewBase == null || IsDisposed)
            {
                return;
            }
            SyncCropData();
            int width = previewBase.Width;
            int height = previewBase.Height;
            Bitmap image = new Bitmap(pictureBoxPreview.ClientSize.Width, pictureBoxPreview.ClientSize.Height);
            using (Graphics g = Graphics.FromImage(image))
            {
                g.Clear(Color.Black);
                int x0 = (image.Width - width) / 2;
                int y0 = (image.Height - height) / 2;
                float red = scrollRed.Value / 100f;
                float green = scrollGreen.Value / 100f;
                float blue = scrollBlue.Value / 100f;
                float offset = scrollOffset.Value / 100f;
                float[][] matrix;
                if (checkBoxSaturation.Checked)
                {
                    matrix = new float[][]
                    {
                        new float[] { red, 0, 0, 0, 0 }, new float[] { 0, green, 0, 0, 0 }, new float[] { 0, 0, blue, 0, 0 },
                        new float[] { 0, 0, 0, 1, 0 }, new float[] { offset, offset, offset, 0, 1 }
                    };
                }
                else
                {
                    matrix = new float[][]
                    {
                        new float[] { 0.3f * red, 0.3f * red, 0.3f * red, 0, 0 }, new float[] { 0.59f * green, 0.59f * green, 0.59f * green, 0, 0 },
                        new float[] { 0.11f * blue, 0.11f * blue, 0.11f * blue, 0, 0 }, new float[] { 0, 0, 0, 1, 0 },
                        new float[] { offset, offset, offset, 0, 1 }
                    };
                }
                using (ImageAttributes attributes = new ImageAttributes())
                {
                    attributes.SetColorMatrix(new ColorMatrix(matrix));
                    g.DrawImage(previewBase, new Rectangle(x0, y0, width, height), 0, 0, width, height, GraphicsUnit.Pixel, attributes);
                }
                if (!snapToGrid && pictureBoxColor.BackColor.ToArgb() != Color.White.ToArgb())
                {
                    using (SolidBrush tint = new SolidBrush(Color.FromArgb(60, pictureBoxColor.BackColor)))
                    {
                        g.FillRectangle(tint, x0, y0, width, height);
                    }
                }
                if (isLoaded && cropRegion.Width > 0 && cropRegion.Height > 0)
                {
                    float sx = (float)width / cropRegion.Width;
                    float sy = (float)height / cropRegion.Height;
                    float left = x0 + (float)numericTop.Value * sx;
                    float right = x0 + width - (float)leftNumeric.Value * sx;
                    float top = y0 + (float)numericBottom.Value * sy;
                    float bottom = y0 + height - (float)bottomNumeric.Value * sy;
                    using (SolidBrush shade = new SolidBrush(Color.FromArgb(150, Color.Black)))
                    {
                        g.FillRectangle(shade, x0, y0, width, Math.Max(0, top - y0));
                        g.FillRectangle(shade, x0, bottom, width, Math.Max(0, y0 + height - bottom));
                        g.FillRectangle(shade, x0, top, Math.Max(0, left - x0), Math.Max(0, bottom - top));
                        g.FillRectangle(shade, right, top, Math.Max(0, x0 + width - right), Math.Max(0, bottom - top));
                    }
                    using (Pen pen = new Pen(Color.Yellow, 1f))
                    {
                        g.DrawRectangle(pen, left, top, Math.Max(1, right - left - 1), Math.Max(1, bottom - top - 1));
                    }
                }
            }
            Image old = pictureBoxPreview.Image;
            pictureBoxPreview.Image = image;
            if (old != null)
            {
                old.Dispose();
            }
        }
    }
}
