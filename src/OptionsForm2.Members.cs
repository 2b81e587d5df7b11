using System;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace App
{
    // The value and timer gauge panel of the properties inspector (MdiHostForm): the gauge's data channel, its
    // mode (current value, lap timer or a statistic over a period), the timer channel, scale range and warning
    // limits, colours, caption, value bar and the time range it covers. ApplyDpi shows the selected object's
    // settings block (NativeBlock); every change goes back to it through ApplySettings (OptionsForm2.ApplySettings.cs).
    public sealed partial class OptionsForm2 : Form
    {
        // Colour words: 0xRRGGBB plus bit 24, set = that colour is off (or automatic).
        private const uint ColorOffFlag = 0x01000000;
        private const uint RgbMask = 0x00FFFFFF;
        private const int BufferLength = 64;

        // SecondByte: bit 0 rounded border, bits 4-6 the mode (index into ModeNameIds).
        private const int ModeShift = 4;
        private const int ModeMask = 0x70;

        // FirstByte: display options.
        private const byte LogScaleFlag = 0x01;
        private const byte BlinkFlag = 0x02;
        private const byte ShadowFlag = 0x04;

        // NinthByte: what the timer channel holds (0 not known yet, 1 a running time, 2 something else).
        private const byte TimerChannelUnknown = 0;
        private const byte TimerChannelIsTime = 1;
        private const byte TimerChannelNotTime = 2;

        // Values that mean "automatic" or "off" for the scale range and the warning limits.
        private const double AutoMinimum = -999999;
        private const double AutoMaximum = 999999;

        // Mode names in the order of their codes: current value, lap timer, average, minimum, maximum,
        // peak hold, total.
        private static readonly int[] ModeNameIds = { 35472, 35503, 35538, 35549, 35574, 35597, 35622 };

        // Shows the display object with this id (0 = none).
        public void ApplyDpi(uint objectId)
        {
            cacheKey = objectId;
            NativeBlock block;
            if (!ReadBlock(objectId, out block))
            {
                Enabled = false;
                return;
            }
            Enabled = true;
            currentState = block;
            currentItem = ReadScheme(objectId);

            bool old = isUpdating;
            isUpdating = true;
            try
            {
                ShowBlock();
            }
            finally
            {
                isUpdating = old;
            }
            SetControlsEnabled();
            ShowRangeBoxes();
            ApplyEnabledState();
            RefreshModeDisplay();
            RefreshStatusLabel();
        }

        private static bool ReadBlock(uint objectId, out NativeBlock block)
        {
            block = DefaultBlock();
            if (objectId == 0)
            {
                return false;
            }
            IntPtr pointer = NativeMethods.Appearance.GetConfigPointer(objectId);
            if (pointer == IntPtr.Zero)
            {
                NativeMethods.Logger.ReportError();
                return false;
            }
            int size = Marshal.SizeOf(typeof(NativeBlock));
            byte[] bytes = new byte[size];
            Marshal.Copy(pointer, bytes, 0, size);
            if (Array.TrueForAll(bytes, b => b == 0))
            {
                // Never written: the gauge starts from the defaults.
                return true;
            }
            block = (NativeBlock)Marshal.PtrToStructure(pointer, typeof(NativeBlock));
            FixBuffers(ref block);
            return true;
        }

        private static NativeMethods.Appearance.ColorScheme ReadScheme(uint objectId)
        {
            IntPtr pointer = NativeMethods.Appearance.GetSchemePointer(objectId);
            if (pointer == IntPtr.Zero)
            {
                return default(NativeMethods.Appearance.ColorScheme);
            }
            return (NativeMethods.Appearance.ColorScheme)Marshal.PtrToStructure(pointer, typeof(NativeMethods.Appearance.ColorScheme));
        }

        private static NativeBlock DefaultBlock()
        {
            NativeBlock block = new NativeBlock();
            FixBuffers(ref block);
            block.FirstDouble = AutoMinimum;
            block.SecondDouble = AutoMaximum;
            block.ThirdDouble = AutoMaximum;
            block.FourthDouble = AutoMinimum;
            block.FirstFloat = 10;
            block.SecondFloat = 12;
            block.ThirdFloat = 100;
            block.FourthFloat = -1;
            block.FifthFloat = -1;
            block.SixthFloat = 1;
            block.FirstUInt = 0xFFD700;
            block.SecondUInt = 0xFFFFFF;
            block.ThirdUInt = 0x000000 | ColorOffFlag;
            block.FourthUInt = 0xFF3030;
            block.FifthUInt = 0xFFFFFF | ColorOffFlag;
            block.SixthUInt = 0x00A0FF | ColorOffFlag;
            block.SeventhUInt = 0x000000 | ColorOffFlag;
            block.EighthUInt = 0x30FF30;
            block.NinthUInt = 0xFF8000;
            block.TenthUInt = 0xFFFFFF | ColorOffFlag;
            block.FourthByte = 1;
            block.FifthByte = 6;
            block.SixthByte = 100;
            block.SeventhByte = 255;
            block.EighthByte = 2;
            return block;
        }

        private static void FixBuffers(ref NativeBlock block)
        {
            block.FirstCharBuffer = FixBuffer(block.FirstCharBuffer);
            block.SecondCharBuffer = FixBuffer(block.SecondCharBuffer);
            block.ThirdCharBuffer = FixBuffer(block.ThirdCharBuffer);
            block.FourthCharBuffer = FixBuffer(block.FourthCharBuffer);
        }

        private static char[] FixBuffer(char[] buffer)
        {
            if (buffer != null && buffer.Length == BufferLength)
            {
                return buffer;
            }
            char[] fixedBuffer = new char[BufferLength];
            if (buffer != null)
            {
                Array.Copy(buffer, fixedBuffer, Math.Min(buffer.Length, BufferLength - 1));
            }
            return fixedBuffer;
        }

        private void ShowBlock()
        {
            uint inputId = NativeMethods.Appearance.Lookup(cacheKey);
            FillChannels(firstCombo, StringTable.Get(1493), inputId, NativeMethods.BufferToString(currentState.FirstCharBuffer));
            FillChannels(pageModeCombo, StringTable.Get(35459), inputId, NativeMethods.BufferToString(currentState.FourthCharBuffer));
            FillModes();
            FillLaps(inputId);

            autoCheck.Checked = currentState.NinthByte == TimerChannelIsTime;
            SetNumber(minPagesInput, currentState.FourthByte);

            ShowRange(heightEnabledCheck, heightBox, currentState.FirstDouble);
            ShowRange(secureCheck, widthBox, currentState.SecondDouble);
            ShowRange(depthEnabledCheck, depthBox, currentState.ThirdDouble);
            ShowRange(opacityEnabledCheck, opacityBox, currentState.FourthDouble);

            ShowColor(warningPicture, currentState.FourthUInt, compressCheck);
            logCheck.Checked = (currentState.FirstByte & LogScaleFlag) != 0;
            expireCheck.Checked = (currentState.FirstByte & BlinkFlag) != 0;
            pageSizeEnabledCheck.Checked = (currentState.FirstByte & ShadowFlag) != 0;

            hintCheck.Checked = currentState.SeventhByte == 255;
            if (!hintCheck.Checked)
            {
                SetNumber(hintInput, currentState.SeventhByte);
            }
            SetNumber(timeoutInput, currentState.FirstUShort);
            SetNumber(heightUpDown, currentState.SixthByte);

            ShowColor(infoPicture, currentState.SecondUInt, optionTwoCheck);
            ShowColor(helpPicture, currentState.ThirdUInt, autoSaveCheck);
            ShowColor(cleanupPicture, currentState.SeventhUInt, cleanupCheck);

            ShowColor(previewPicture, currentState.FifthUInt, borderCheck);
            nameBox.Text = NativeMethods.BufferToString(currentState.SecondCharBuffer);
            SetNumber(maxPagesInput, (decimal)currentState.SecondFloat);

            ShowColor(expirePicture, currentState.SixthUInt, indexCheck);
            SetNumber(indexInput, currentState.FifthByte);
            SetNumber(durationInput, (decimal)currentState.ThirdFloat);
            lockTimeCheck.Checked = (currentState.SecondByte & 1) != 0;
            ShowColor(colorPreview, currentState.TenthUInt, lockCheck);
            SetNumber(backupAgeInput, (decimal)currentState.SixthFloat);

            ShowColor(backupPicture, currentState.EighthUInt, backupCheck);
            ShowColor(backupAgePicture, currentState.NinthUInt, backupAgeCheck);

            bool ranged = currentState.FourthFloat >= 0 && currentState.FifthFloat >= currentState.FourthFloat;
            lockModeCheck.Checked = ranged;
            lockModeCombo.SelectedIndex = 0;
            if (ranged)
            {
                SetNumber(lockTimeInput, (decimal)currentState.FourthFloat);
                SetNumber(lockRetryInput, (decimal)(currentState.FifthFloat - currentState.FourthFloat));
            }
        }

        // A box of the scale range is shown while its check box says it is fixed; the warning limits only in the
        // edition that has them (the same level check as SetControlsEnabled).
        private void ShowRangeBoxes()
        {
            heightBox.Visible = heightEnabledCheck.Checked;
            widthBox.Visible = secureCheck.Checked;
            bool edition = !((uint)NativeMethods.Platform.GetLevel() < (uint)Constants.Get(17576));
            depthBox.Visible = edition && depthEnabledCheck.Checked;
            opacityBox.Visible = edition && opacityEnabledCheck.Checked;
        }

        private static void ShowRange(CheckBox check, NumericUpDown box, double value)
        {
            bool fixedValue = value >= (double)box.Minimum && value <= (double)box.Maximum;
            check.Checked = fixedValue;
            if (fixedValue)
            {
                box.Value = (decimal)value;
            }
        }

        private static void ShowColor(PictureBox swatch, uint color, CheckBox onCheck)
        {
            swatch.BackColor = Color.FromArgb((int)((color & RgbMask) | 0xFF000000));
            onCheck.Checked = (color & ColorOffFlag) == 0;
        }

        private static void SetNumber(NumericUpDown box, decimal value)
        {
            box.Value = Math.Max(box.Minimum, Math.Min(box.Maximum, value));
        }

        // The channel list: the "none" entry, the data log columns of the object's input (the common channel
        // names when it has none yet) and the object's own channel; selects the object's.
        private static void FillChannels(ComboBox box, string noneText, uint inputId, string channel)
        {
            box.Items.Clear();
            box.Items.Add(noneText);
            uint count = inputId == 0 ? 0 : NativeMethods.DeviceApi2.GetColumnCount(inputId);
            for (uint column = 1; column < count; column++)
            {
                string name = NativeMethods.PtrToString(NativeMethods.DeviceApi2.GetColumnName(inputId, column));
                if (name.Length != 0 && box.FindStringExact(name) < 0)
                {
                    box.Items.Add(name);
                }
            }
            if (count <= 1)
            {
                box.Items.AddRange(ColorOptionsForm.DataChannelNames);
            }
            if (channel.Length != 0 && box.FindStringExact(channel) < 0)
            {
                box.Items.Add(channel);
            }
            int index = channel.Length == 0 ? 0 : box.FindStringExact(channel);
            box.SelectedIndex = index < 0 ? 0 : index;
        }

        private void FillModes()
        {
            if (statusCombo.Items.Count != 0)
            {
                return;
            }
            foreach (int id in ModeNameIds)
            {
                statusCombo.Items.Add(StringTable.Get(id));
            }
        }

        // "(Custom)" and the laps of the object's input: lap n runs from its marker n to marker n + 1.
        private void FillLaps(uint inputId)
        {
            lockModeCombo.Items.Clear();
            lockModeCombo.Items.Add(StringTable.Get(35639));
            int markers = inputId == 0 ? 0 : (int)NativeMethods.Timing.Compute(inputId, 0, 0, 0);
            for (int lap = 1; lap < markers; lap++)
            {
                lockModeCombo.Items.Add(lap.ToString());
            }
        }

        private void OnStatusModeChanged(object sender, EventArgs e)
        {
            if (isUpdating || statusCombo.SelectedIndex < 0)
            {
                return;
            }
            int mode = statusCombo.SelectedIndex;
            currentState.SecondByte = (byte)((currentState.SecondByte & ~ModeMask) | (mode << ModeShift));
            RefreshModeDisplay();
            ApplySettings();
        }

        private void OnLimitValueChanged(object sender, EventArgs e)
        {
            if (isUpdating)
            {
                return;
            }
            currentState.FirstFloat = (float)limitInput.Value;
            ApplySettings();
        }

        private void OnPageCountChanged(object sender, EventArgs e)
        {
            if (isUpdating)
            {
                return;
            }
            currentState.EighthByte = (byte)pageCountInput.Value;
            ApplySettings();
        }

        private void OnTimeoutValueChanged(object sender, EventArgs e)
        {
            if (isUpdating)
            {
                return;
            }
            currentState.FirstUShort = (ushort)timeoutInput.Value;
            ApplySettings();
        }

        private void OnAutoToggled(object sender, EventArgs e)
        {
            if (isUpdating)
            {
                return;
            }
            currentState.NinthByte = autoCheck.Checked ? TimerChannelIsTime : TimerChannelNotTime;
            ApplyEnabledState();
            ApplySettings();
        }

        private void OnOptionFlagsChanged(object sender, EventArgs e)
        {
            if (isUpdating)
            {
                return;
            }
            byte flags = (byte)(currentState.FirstByte & ~(LogScaleFlag | BlinkFlag | ShadowFlag));
            if (logCheck.Checked)
            {
                flags |= LogScaleFlag;
            }
            if (expireCheck.Checked)
            {
                flags |= BlinkFlag;
            }
            if (pageSizeEnabledCheck.Checked)
            {
                flags |= ShadowFlag;
            }
            currentState.FirstByte = flags;
            ApplySettings();
        }

        // The warning colour's switch; ApplySettings does not write this one.
        private void OnWarningToggled(object sender, EventArgs e)
        {
            if (isUpdating)
            {
                return;
            }
            currentState.FourthUInt = compressCheck.Checked ? currentState.FourthUInt & ~ColorOffFlag : currentState.FourthUInt | ColorOffFlag;
            ApplySettings();
        }

        private void OnStatusColorClick(object sender, EventArgs e)
        {
            uint color;
            if (OptionsForm.PickColor(statusPicture, out color))
            {
                currentState.FirstUInt = color;
                ApplySettings();
            }
        }

        private void OnInfoColorClick(object sender, EventArgs e)
        {
            uint color;
            if (OptionsForm.PickColor(infoPicture, out color))
            {
                currentState.SecondUInt = color;
                CheckQuietly(optionTwoCheck);
                ApplySettings();
            }
        }

        private void OnHelpColorClick(object sender, EventArgs e)
        {
            uint color;
            if (OptionsForm.PickColor(helpPicture, out color))
            {
                currentState.ThirdUInt = color;
                CheckQuietly(autoSaveCheck);
                ApplySettings();
            }
        }

        private void OnWarningColorClick(object sender, EventArgs e)
        {
            uint color;
            if (OptionsForm.PickColor(warningPicture, out color))
            {
                currentState.FourthUInt = color;
                CheckQuietly(compressCheck);
                ApplySettings();
            }
        }

        private void OnCleanupColorClick(object sender, EventArgs e)
        {
            uint color;
            if (OptionsForm.PickColor(cleanupPicture, out color))
            {
                currentState.SeventhUInt = color;
                CheckQuietly(cleanupCheck);
                ApplySettings();
            }
        }

        private void CheckQuietly(CheckBox box)
        {
            bool old = isUpdating;
            isUpdating = true;
            box.Checked = true;
            isUpdating = old;
        }
    }
}
