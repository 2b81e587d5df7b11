using System;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace App
{
    // The dial gauge panel of the properties inspector (MdiHostForm): data channel and style, scale range,
    // warning and redline values, the colours of the face, border, shadow, centre cap, scale arc, needle, tick
    // marks, tick numbers and label, the angles, and the label text. HandleMessage shows the selected object's
    // settings block (LegacyRecord); each handler writes its property back to the object and marks the project
    // modified.
    public sealed partial class MainForm4 : Form
    {
        // Colour words: 0xRRGGBB plus bit 24, set = that element is off (or automatic).
        private const uint ColorOffFlag = 0x01000000;
        private const uint RgbMask = 0x00FFFFFF;
        private const int BufferLength = 64;

        // Values that mean "automatic" for the scale minimum and maximum, and for the mark counts.
        private const double AutoMinimum = -999999;
        private const double AutoMaximum = 999999;
        private const byte AutoCount = 255;

        // Flags bits.
        private const uint RotatedFlag = 0x01;
        private const uint MirroredFlag = 0x02;
        private const uint NeedleFlag = 0x04;
        private const uint HorizontalFlag = 0x08;
        private const uint CounterClockwiseFlag = 0x10;

        // Shows the display object with this id (0 = none).
        public void HandleMessage(uint objectId)
        {
            hashSeed = objectId;
            LegacyRecord record;
            if (!ReadRecord(objectId, out record))
            {
                Enabled = false;
                return;
            }
            Enabled = true;
            entryRequest = record;
            themeOptions = ReadScheme(objectId);
            // isInitialized stays false while the controls are filled, so their events write nothing back.
            isInitialized = false;
            try
            {
                ShowRecord();
            }
            finally
            {
                isInitialized = true;
            }
        }

        private static bool ReadRecord(uint objectId, out LegacyRecord record)
        {
            record = DefaultRecord();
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
            int size = Marshal.SizeOf(typeof(LegacyRecord));
            byte[] bytes = new byte[size];
            Marshal.Copy(pointer, bytes, 0, size);
            if (Array.TrueForAll(bytes, b => b == 0))
            {
                // Never written: the gauge starts from the defaults.
                return true;
            }
            record = (LegacyRecord)Marshal.PtrToStructure(pointer, typeof(LegacyRecord));
            FixBuffers(ref record);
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

        private static LegacyRecord DefaultRecord()
        {
            LegacyRecord record = new LegacyRecord();
            FixBuffers(ref record);
            record.Weight = AutoMaximum;
            record.Height = AutoMinimum;
            record.Depth = 10;
            record.Scale = 80;
            record.OffsetX = 10;
            record.OffsetY = 8000;
            record.Ratio = 6000;
            record.CreatedTicks = 225;
            record.AccessedTicks = 270;
            record.ColorAlpha = 100;
            record.ColorRed = AutoCount;
            record.ColorGreen = AutoCount;
            record.Version = 0x202020;
            record.Revision = 0xC0C0C0;
            record.Serial = 0xFF3030 | ColorOffFlag;
            record.Checksum = 0xFFFFFF;
            record.Index = 0xFFFFFF;
            record.Offset = 0x000000 | ColorOffFlag;
            record.Length = 0x404040;
            record.Capacity = 0xFFFFFF;
            record.Tag = 0xFFFFFF | ColorOffFlag;
            record.Sequence = 0xFFA000 | ColorOffFlag;
            record.Signature = 0xFF0000 | ColorOffFlag;
            record.Flags = NeedleFlag;
            return record;
        }

        private static void FixBuffers(ref LegacyRecord record)
        {
            record.Title = FixBuffer(record.Title);
            record.Subject = FixBuffer(record.Subject);
            record.Author = FixBuffer(record.Author);
            record.Comment = FixBuffer(record.Comment);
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

        private void ShowRecord()
        {
            uint inputId = NativeMethods.Appearance.Lookup(hashSeed);
            FillChannels(inputId, NativeMethods.BufferToString(entryRequest.Title));
            FillStyles();
            comboTheme.SelectedIndex = entryRequest.Category < comboTheme.Items.Count ? (int)entryRequest.Category : 0;
            labelDescription.Text = inputId == 0
                ? "No input linked to this gauge."
                : "Reads " + NativeMethods.PtrToString(NativeMethods.DeviceApi2.GetName(inputId));

            ShowRange(checkShowHints, numericLimit, entryRequest.Height);
            ShowRange(checkEnableCache, numericRetries, entryRequest.Weight);
            SetNumber(numericOffset, (decimal)entryRequest.Ratio);
            ShowColor(pictureFrame, entryRequest.Sequence, checkSync);
            SetNumber(numericHeight, (decimal)entryRequest.OffsetY);
            ShowColor(pictureCorner, entryRequest.Signature, checkOverlay);

            ShowColor(pictureLogo, entryRequest.Version, checkAutoSave);
            SetNumber(numericCapacity, entryRequest.ColorAlpha);
            ShowColor(pictureIcon, entryRequest.Revision, checkHidden);
            ShowColor(pictureFooter, entryRequest.Offset, checkNotify);
            ShowColor(pictureHeader, entryRequest.Length, checkEncrypt);
            ShowColor(pictureBadge, entryRequest.Tag, checkFastPath);
            checkReadOnly.Checked = (entryRequest.Flags & HorizontalFlag) != 0;

            checkRemember.Checked = (entryRequest.Flags & NeedleFlag) != 0;
            ShowColor(pictureBanner, entryRequest.Serial, checkCompress);
            SetNumber(numericTimeout, (decimal)entryRequest.Scale);
            SetNumber(numericInterval, entryRequest.CreatedTicks);
            SetNumber(numericThreads, entryRequest.AccessedTicks);
            checkTrace.Checked = (entryRequest.Flags & CounterClockwiseFlag) != 0;

            ShowColor(pictureGlyph, entryRequest.Capacity, checkDebug);
            ShowCount(checkConfirm, numericQuality, entryRequest.ColorGreen);
            ShowColor(pictureStatus, entryRequest.Checksum, checkPreload);
            ShowCount(checkMinimize, numericBatch, entryRequest.ColorRed);
            SetNumber(numericDepth, (decimal)entryRequest.Depth);
            checkVerbose.Checked = (entryRequest.Flags & RotatedFlag) != 0;

            ShowColor(pictureSplash, entryRequest.Index, checkLogging);
            textPath.Text = NativeMethods.BufferToString(entryRequest.Author);
            SetNumber(numericWidth, (decimal)entryRequest.OffsetX);
            checkBackup.Checked = (entryRequest.Flags & MirroredFlag) != 0;
        }

        // "(Default)", "(Not Selected)", the data log columns of the object's input (the common channel names
        // when it has none yet) and the object's own channel; selects the object's.
        private void FillChannels(uint inputId, string channel)
        {
            comboPageSize.Items.Clear();
            comboPageSize.Items.Add(StringTable.Get(1522));
            comboPageSize.Items.Add(StringTable.Get(1493));
            uint count = inputId == 0 ? 0 : NativeMethods.DeviceApi2.GetColumnCount(inputId);
            for (uint column = 1; column < count; column++)
            {
                string name = NativeMethods.PtrToString(NativeMethods.DeviceApi2.GetColumnName(inputId, column));
                if (name.Length != 0 && comboPageSize.FindStringExact(name) < 0)
                {
                    comboPageSize.Items.Add(name);
                }
            }
            if (count <= 1)
            {
                comboPageSize.Items.AddRange(ColorOptionsForm.DataChannelNames);
            }
            if (channel.Length != 0 && comboPageSize.FindStringExact(channel) < 0)
            {
                comboPageSize.Items.Add(channel);
            }
            int index = channel.Length == 0 ? 0 : comboPageSize.FindStringExact(channel);
            comboPageSize.SelectedIndex = index < 0 ? 0 : index;
        }

        private void FillStyles()
        {
            if (comboTheme.Items.Count != 0)
            {
                return;
            }
            foreach (int id in ColorOptionsForm.StyleNameIds)
            {
                comboTheme.Items.Add(StringTable.Get(id));
            }
        }

        private static void ShowRange(CheckBox check, NumericUpDown box, double value)
        {
            bool fixedValue = value >= (double)box.Minimum && value <= (double)box.Maximum;
            check.Checked = fixedValue;
            box.Enabled = fixedValue;
            if (fixedValue)
            {
                box.Value = (decimal)value;
            }
        }

        private static void ShowCount(CheckBox autoCheck, NumericUpDown box, byte count)
        {
            autoCheck.Checked = count == AutoCount;
            box.Enabled = !autoCheck.Checked;
            if (count != AutoCount)
            {
                SetNumber(box, count);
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

        private static uint WithOnFlag(uint color, bool on)
        {
            return on ? color & ~ColorOffFlag : color | ColorOffFlag;
        }

        private void SetFlag(uint flag, bool on)
        {
            entryRequest.Flags = on ? entryRequest.Flags | flag : entryRequest.Flags & ~flag;
        }

        // Writes the record to the object, marks the project modified and redraws.
        private void Save()
        {
            if (!isInitialized || hashSeed == 0)
            {
                return;
            }
            FixBuffers(ref entryRequest);
            NativeMethods.FileStore.Sync();
            settingsStore.IsLocked = true;
            IntPtr block = NativeMethods.StructureToPointer(entryRequest);
            try
            {
                if (NativeMethods.Appearance.Apply(hashSeed, block) != 0)
                {
                    NativeMethods.Logger.ReportError();
                }
            }
            finally
            {
                Marshal.FreeHGlobal(block);
            }
            settingsStore.UpdateDisplay();
        }

        // Offers the shared colour dialog on the swatch's colour; on OK shows it, turns its check box on and
        // hands back a colour word that is on.
        private bool PickColor(PictureBox swatch, CheckBox onCheck, ref uint color)
        {
            NativeMethods.SharedColorDialog.Color = swatch.BackColor;
            if (NativeMethods.SharedColorDialog.ShowDialog() != DialogResult.OK)
            {
                return false;
            }
            Color picked = NativeMethods.SharedColorDialog.Color;
            swatch.BackColor = Color.FromArgb(255, picked);
            swatch.Refresh();
            color = (uint)picked.ToArgb() & RgbMask;
            bool old = isInitialized;
            isInitialized = false;
            onCheck.Checked = true;
            isInitialized = old;
            return true;
        }

        private void OnFormLoad(object sender, EventArgs e)
        {
            FillStyles();
            isInitialized = true;
        }

        // ---- data channel, style, range ----

        private void OnPageSizeChanged(object sender, EventArgs e)
        {
            if (!isInitialized)
            {
                return;
            }
            string text = comboPageSize.SelectedItem == null ? "" : comboPageSize.SelectedItem.ToString();
            if (text == StringTable.Get(1522) || text == StringTable.Get(1493))
            {
                text = "";
            }
            NativeMethods.CopyToBuffer(text, ref entryRequest.Title);
            Save();
        }

        private void OnThemeChanged(object sender, EventArgs e)
        {
            if (!isInitialized || comboTheme.SelectedIndex < 0)
            {
                return;
            }
            entryRequest.Category = (uint)comboTheme.SelectedIndex;
            Save();
        }

        private void OnShowHintsChanged(object sender, EventArgs e)
        {
            numericLimit.Enabled = checkShowHints.Checked;
            if (!isInitialized)
            {
                return;
            }
            entryRequest.Height = checkShowHints.Checked ? (double)numericLimit.Value : AutoMinimum;
            Save();
        }

        private void OnEnableCacheChanged(object sender, EventArgs e)
        {
            numericRetries.Enabled = checkEnableCache.Checked;
            if (!isInitialized)
            {
                return;
            }
            entryRequest.Weight = checkEnableCache.Checked ? (double)numericRetries.Value : AutoMaximum;
            Save();
        }

        private void OnLimitChanged(object sender, EventArgs e)
        {
            if (!isInitialized || !checkShowHints.Checked)
            {
                return;
            }
            entryRequest.Height = (double)numericLimit.Value;
            Save();
        }

        private void OnRetriesChanged(object sender, EventArgs e)
        {
            if (!isInitialized || !checkEnableCache.Checked)
            {
                return;
            }
            entryRequest.Weight = (double)numericRetries.Value;
            Save();
        }

        // ---- warning and redline ----

        private void OnRatioChanged(object sender, EventArgs e)
        {
            if (!isInitialized)
            {
                return;
            }
            entryRequest.Ratio = (float)numericOffset.Value;
            Save();
        }

        private void OnSyncChanged(object sender, EventArgs e)
        {
            if (!isInitialized)
            {
                return;
            }
            entryRequest.Sequence = WithOnFlag(entryRequest.Sequence, checkSync.Checked);
            Save();
        }

        private void OnBorderColorPicked(object sender, EventArgs e)
        {
            if (PickColor(pictureFrame, checkSync, ref entryRequest.Sequence))
            {
                Save();
            }
        }

        private void OnHeightChanged(object sender, EventArgs e)
        {
            if (!isInitialized)
            {
                return;
            }
            entryRequest.OffsetY = (float)numericHeight.Value;
            Save();
        }

        private void OnAutoHideToggled(object sender, EventArgs e)
        {
            if (!isInitialized)
            {
                return;
            }
            entryRequest.Signature = WithOnFlag(entryRequest.Signature, checkOverlay.Checked);
            Save();
        }

        private void OnBackColorPicked(object sender, EventArgs e)
        {
            if (PickColor(pictureCorner, checkOverlay, ref entryRequest.Signature))
            {
                Save();
            }
        }

        // ---- face, border, shadow, centre cap, scale arc ----

        private void OnAutoSaveChanged(object sender, EventArgs e)
        {
            if (!isInitialized)
            {
                return;
            }
            entryRequest.Version = WithOnFlag(entryRequest.Version, checkAutoSave.Checked);
            Save();
        }

        private void OnLogoClick(object sender, EventArgs e)
        {
            if (PickColor(pictureLogo, checkAutoSave, ref entryRequest.Version))
            {
                Save();
            }
        }

        private void OnOpacityChanged(object sender, EventArgs e)
        {
            if (!isInitialized)
            {
                return;
            }
            entryRequest.ColorAlpha = (byte)numericCapacity.Value;
            Save();
        }

        private void OnRefreshRequested(object sender, EventArgs e)
        {
            if (!isInitialized)
            {
                return;
            }
            entryRequest.Revision = WithOnFlag(entryRequest.Revision, checkHidden.Checked);
            Save();
        }

        private void OnIconClick(object sender, EventArgs e)
        {
            if (PickColor(pictureIcon, checkHidden, ref entryRequest.Revision))
            {
                Save();
            }
        }

        private void OnEnabledToggled(object sender, EventArgs e)
        {
            if (!isInitialized)
            {
                return;
            }
            entryRequest.Offset = WithOnFlag(entryRequest.Offset, checkNotify.Checked);
            Save();
        }

        private void OnFooterClick(object sender, EventArgs e)
        {
            if (PickColor(pictureFooter, checkNotify, ref entryRequest.Offset))
            {
                Save();
            }
        }

        private void OnEncryptChanged(object sender, EventArgs e)
        {
            if (!isInitialized)
            {
                return;
            }
            entryRequest.Length = WithOnFlag(entryRequest.Length, checkEncrypt.Checked);
            Save();
        }

        private void OnHeaderClick(object sender, EventArgs e)
        {
            if (PickColor(pictureHeader, checkEncrypt, ref entryRequest.Length))
            {
                Save();
            }
        }

        private void OnFastPathChanged(object sender, EventArgs e)
        {
            if (!isInitialized)
            {
                return;
            }
            entryRequest.Tag = WithOnFlag(entryRequest.Tag, checkFastPath.Checked);
            Save();
        }

        private void OnBadgeClick(object sender, EventArgs e)
        {
            if (PickColor(pictureBadge, checkFastPath, ref entryRequest.Tag))
            {
                Save();
            }
        }

        private void OnReadOnlyChanged(object sender, EventArgs e)
        {
            if (!isInitialized)
            {
                return;
            }
            SetFlag(HorizontalFlag, checkReadOnly.Checked);
            Save();
        }

        // ---- needle and angles ----

        // Shows or hides the needle (a handler, beside Control.OnVisibleChanged(EventArgs)).
        private void OnVisibleChanged(object sender, EventArgs e)
        {
            if (!isInitialized)
            {
                return;
            }
            SetFlag(NeedleFlag, checkRemember.Checked);
            Save();
        }

        private void OnCompressChanged(object sender, EventArgs e)
        {
            if (!isInitialized)
            {
                return;
            }
            entryRequest.Serial = WithOnFlag(entryRequest.Serial, checkCompress.Checked);
            Save();
        }

        private void OnBannerClick(object sender, EventArgs e)
        {
            if (PickColor(pictureBanner, checkCompress, ref entryRequest.Serial))
            {
                Save();
            }
        }

        private void OnScaleChanged(object sender, EventArgs e)
        {
            if (!isInitialized)
            {
                return;
            }
            entryRequest.Scale = (float)numericTimeout.Value;
            Save();
        }

        private void OnIntervalChanged(object sender, EventArgs e)
        {
            if (!isInitialized)
            {
                return;
            }
            entryRequest.CreatedTicks = (ulong)numericInterval.Value;
            Save();
        }

        private void OnThreadsChanged(object sender, EventArgs e)
        {
            if (!isInitialized)
            {
                return;
            }
            entryRequest.AccessedTicks = (ulong)numericThreads.Value;
            Save();
        }

        private void OnTraceChanged(object sender, EventArgs e)
        {
            if (!isInitialized)
            {
                return;
            }
            SetFlag(CounterClockwiseFlag, checkTrace.Checked);
            Save();
        }

        // ---- tick marks and tick numbers ----

        private void OnFlagsChanged(object sender, EventArgs e)
        {
            if (!isInitialized)
            {
                return;
            }
            entryRequest.Capacity = WithOnFlag(entryRequest.Capacity, checkDebug.Checked);
            Save();
        }

        private void OnColorPicked(object sender, EventArgs e)
        {
            if (PickColor(pictureGlyph, checkDebug, ref entryRequest.Capacity))
            {
                Save();
            }
        }

        private void OnConfirmChanged(object sender, EventArgs e)
        {
            numericQuality.Enabled = !checkConfirm.Checked;
            if (!isInitialized)
            {
                return;
            }
            entryRequest.ColorGreen = checkConfirm.Checked ? AutoCount : (byte)numericQuality.Value;
            Save();
        }

        private void OnQualityChanged(object sender, EventArgs e)
        {
            if (!isInitialized || checkConfirm.Checked)
            {
                return;
            }
            entryRequest.ColorGreen = (byte)numericQuality.Value;
            Save();
        }

        private void OnPreloadChanged(object sender, EventArgs e)
        {
            if (!isInitialized)
            {
                return;
            }
            entryRequest.Checksum = WithOnFlag(entryRequest.Checksum, checkPreload.Checked);
            Save();
        }

        private void OnStatusClick(object sender, EventArgs e)
        {
            if (PickColor(pictureStatus, checkPreload, ref entryRequest.Checksum))
            {
                Save();
            }
        }

        private void OnLoadCompleted(object sender, EventArgs e)
        {
            numericBatch.Enabled = !checkMinimize.Checked;
            if (!isInitialized)
            {
                return;
            }
            entryRequest.ColorRed = checkMinimize.Checked ? AutoCount : (byte)numericBatch.Value;
            Save();
        }

        private void OnResetRequested(object sender, EventArgs e)
        {
            if (!isInitialized || checkMinimize.Checked)
            {
                return;
            }
            entryRequest.ColorRed = (byte)numericBatch.Value;
            Save();
        }

        private void OnDepthChanged(object sender, EventArgs e)
        {
            if (!isInitialized)
            {
                return;
            }
            entryRequest.Depth = (double)numericDepth.Value;
            Save();
        }

        private void OnVerboseChanged(object sender, EventArgs e)
        {
            if (!isInitialized)
            {
                return;
            }
            SetFlag(RotatedFlag, checkVerbose.Checked);
            Save();
        }

        // ---- label ----

        private void OnTickRefresh(object sender, EventArgs e)
        {
            if (!isInitialized)
            {
                return;
            }
            entryRequest.Index = WithOnFlag(entryRequest.Index, checkLogging.Checked);
            Save();
        }

        private void OnTextColorPicked(object sender, EventArgs e)
        {
            if (PickColor(pictureSplash, checkLogging, ref entryRequest.Index))
            {
                Save();
            }
        }

        // The label text is taken as it is typed; Enter applies it to the gauge and shows the label.
        private void OnPathChanged(object sender, EventArgs e)
        {
            if (!isInitialized)
            {
                return;
            }
            NativeMethods.CopyToBuffer(textPath.Text, ref entryRequest.Author);
        }

        private void OnNavigationKeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Enter)
            {
                return;
            }
            e.Handled = true;
            e.SuppressKeyPress = true;
            if (checkLogging.Checked)
            {
                Save();
            }
            else
            {
                checkLogging.Checked = true;
            }
        }

        private void OnZoomChanged(object sender, EventArgs e)
        {
            if (!isInitialized)
            {
                return;
            }
            entryRequest.OffsetX = (float)numericWidth.Value;
            Save();
        }

        private void OnOptionToggled(object sender, EventArgs e)
        {
            if (!isInitialized)
            {
                return;
            }
            SetFlag(MirroredFlag, checkBackup.Checked);
            Save();
        }
    }
}
