using System;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace App
{
    // The gauge panel of the properties inspector (MdiHostForm): shows the selected gauge's style
    // (ColorStyle, kept by the engine as the object's settings block) and writes every change back to it.
    public sealed partial class ColorOptionsForm : Form
    {
        // Bit 24 of a colour word: the element is off, or its colour is derived automatically from its base colour.
        internal const uint AutoColorFlag = 0x01000000;
        internal const uint RgbMask = 0x00FFFFFF;
        // Values that mean "automatic": scale minimum and maximum, label count, text positions.
        internal const double AutoMinimum = -999999;
        internal const double AutoMaximum = 999999;
        internal const ushort AutoCount = 65535;
        internal const int TextBufferLength = 64;

        // Gauge styles, in the order of their codes (bits 4-6 of ColorStyle.ByteD).
        internal static readonly int[] StyleNameIds = { 72480, 72507, 72544, 53466, 72567, 72588, 72597 };

        // Data channels offered after "(Default)" and "(Not Selected)".
        internal static readonly string[] DataChannelNames =
        {
            "Speed", "RPM", "Throttle", "Brake", "Gear", "Steering Angle", "Lateral G", "Longitudinal G",
            "Lap Time", "Lap Delta", "Altitude", "Heading", "Engine Temperature", "Oil Pressure", "Fuel Level", "Boost",
        };

        private readonly MainForm8 settingsHost;
        private uint windowHandleKey;
        private ColorStyle optionState;
        private bool isLoading;

        public ColorOptionsForm(MainForm8 mainForm)
        {
            settingsHost = mainForm;
            optionState = DefaultStyle();
            InitializeComponent();
        }

        // Entry point of every panel: show the display object with this id.
        public void ApplyDpi(uint objectId)
        {
            ApplyDeviceState(objectId);
        }

        // Reads the object's style from the engine and shows it in the controls.
        public void ApplyDeviceState(uint objectId)
        {
            windowHandleKey = objectId;
            ColorStyle style;
            if (!ReadStyle(objectId, out style))
            {
                Enabled = false;
                return;
            }
            Enabled = true;
            optionState = style;
            isLoading = true;
            try
            {
                ShowState();
            }
            finally
            {
                isLoading = false;
            }
            UpdateStateIcon();
        }

        // Takes the states that only the check boxes and the label text hold, then writes the style to the object
        // (not while the controls are being filled from the object).
        private void SaveOptions()
        {
            if (isLoading || windowHandleKey == 0)
            {
                return;
            }
            optionState.WordA = WithAutoFlag(optionState.WordA, !trayCheck.Checked);
            if (highContrastCheck.Checked)
            {
                optionState.WordL &= ~AutoColorFlag;
            }
            else
            {
                optionState.WordL = NativeMethods.AdjustColor(optionState.WordA & RgbMask, 0, 100, 70) | AutoColorFlag;
                iconPictureJ.BackColor = SwatchColor(optionState.WordL);
            }
            if (proxyCheck.Checked)
            {
                optionState.WordP &= ~AutoColorFlag;
            }
            else
            {
                optionState.WordP = NativeMethods.AdjustColor(optionState.WordC & RgbMask, 0, 100, 130) | AutoColorFlag;
                iconPictureL.BackColor = SwatchColor(optionState.WordP);
            }
            optionState.WordE = WithAutoFlag(optionState.WordE, !tooltipsCheck.Checked);
            optionState.WordG = WithAutoFlag(optionState.WordG, !shadowCheck.Checked);
            optionState.WordN = WithAutoFlag(optionState.WordN, !previewPaneCheck.Checked);
            optionState.WordI = WithAutoFlag(optionState.WordI, !firstColorCheck.Checked);
            optionState.WordJ = WithAutoFlag(optionState.WordJ, !logCheck.Checked);
            optionState.WordK = WithAutoFlag(optionState.WordK, !previewCheck.Checked);
            NativeMethods.CopyToBuffer(pathTextBox.Text, ref optionState.TextBufferB);

            NativeMethods.FileStore.MarkModified();
            settingsHost.IsLocked = true;
            WriteStyle(windowHandleKey, optionState);
            settingsHost.UpdateDisplay();
        }

        // After the advanced editor: redraw the object and the main window.
        private void ApplyOptions()
        {
            if (windowHandleKey != 0)
            {
                NativeMethods.Appearance.Invalidate(windowHandleKey);
            }
            settingsHost.UpdateDisplay();
        }

        // Shows the controls that belong to the current gauge style: the arc width for the sweep gauge,
        // the fill colour for the sweep gauge, the graph and the linear bar.
        private void UpdateStateIcon()
        {
            int style = (optionState.ByteD >> 4) & 7;
            bool sweep = style == 2;
            bool fill = style >= 2 && style <= 4;
            volumeLabel.Visible = sweep;
            volumeUpDown.Visible = sweep;
            shadowCheck.Visible = fill;
            iconPictureF.Visible = fill;
        }

        private void OnFormEvent(object sender, EventArgs e)
        {
            FillStyleList(languageComboBox);
            UpdateStateIcon();
        }

        private void ShowState()
        {
            FillStyleList(languageComboBox);
            FillChannelList(themeComboBox, NativeMethods.BufferToString(optionState.TextBufferA));
            SelectStyle(languageComboBox, (optionState.ByteD >> 4) & 7);
            languageCheck.Checked = (optionState.ByteD & 2) != 0;
            startupCheck.Checked = (optionState.ByteD & 1) != 0;

            bool minimumFixed = InRange(widthUpDown, optionState.ValueA);
            soundCheck.Checked = minimumFixed;
            widthUpDown.Visible = minimumFixed;
            if (minimumFixed)
            {
                SetNumber(widthUpDown, (decimal)optionState.ValueA);
            }
            bool maximumFixed = InRange(heightUpDown, optionState.ValueB);
            notifyCheck.Checked = maximumFixed;
            heightUpDown.Visible = maximumFixed;
            if (maximumFixed)
            {
                SetNumber(heightUpDown, (decimal)optionState.ValueB);
            }
            bool countFixed = optionState.ShortB <= delayUpDown.Maximum;
            iconsCheck.Checked = countFixed;
            delayUpDown.Visible = countFixed;
            if (countFixed)
            {
                SetNumber(delayUpDown, optionState.ShortB);
            }
            SetNumber(volumeUpDown, optionState.ShortA);
            SetNumber(opacityUpDown, optionState.ByteH);
            SetNumber(pathUpDownExtra, optionState.ByteY);

            ShowColor(iconPictureA, optionState.WordA, trayCheck);
            ShowColor(iconPictureJ, optionState.WordL, highContrastCheck);
            ShowColor(iconPictureE, optionState.WordF, null);
            ShowColor(iconPictureB, optionState.WordE, tooltipsCheck);
            ShowColor(iconPictureF, optionState.WordG, shadowCheck);
            ShowColor(iconPictureC, optionState.WordC, null);
            ShowColor(iconPictureL, optionState.WordP, proxyCheck);
            ShowColor(iconPictureK, optionState.WordN, previewPaneCheck);

            SetNumber(shadowUpDown, (decimal)optionState.ValueE);
            ShowColor(iconPictureD, optionState.WordH, null);
            ShowColor(iconPictureI, optionState.WordK, previewCheck);
            sizeLabel.Visible = previewCheck.Checked;
            sizeUpDown.Visible = previewCheck.Checked;
            SetNumber(sizeUpDown, (decimal)optionState.ValueF);

            ShowColor(firstColorBox, optionState.WordI, firstColorCheck);
            pathTextBox.Text = NativeMethods.BufferToString(optionState.TextBufferB);
            SetNumber(pathUpDown, (decimal)optionState.SingleA);
            ShowColor(iconPictureH, optionState.WordJ, logCheck);
            SetNumber(compactUpDown, (decimal)optionState.SingleB);
            compactCheck.Checked = (optionState.ByteD & 4) != 0;
        }

        // ---- helpers shared with the advanced style editor (OptionsForm6) ----

        internal static bool ReadStyle(uint objectId, out ColorStyle style)
        {
            style = DefaultStyle();
            if (objectId == 0)
            {
                return false;
            }
            IntPtr block = NativeMethods.Appearance.Read(objectId);
            if (block == IntPtr.Zero)
            {
                return false;
            }
            int size = Marshal.SizeOf(typeof(ColorStyle));
            byte[] bytes = new byte[size];
            Marshal.Copy(block, bytes, 0, size);
            if (Array.TrueForAll(bytes, b => b == 0))
            {
                // A gauge whose style was never written: start from the defaults.
                return true;
            }
            style = (ColorStyle)Marshal.PtrToStructure(block, typeof(ColorStyle));
            FixBuffers(ref style);
            return true;
        }

        internal static void WriteStyle(uint objectId, ColorStyle style)
        {
            FixBuffers(ref style);
            IntPtr block = NativeMethods.StructureToPointer(style);
            try
            {
                NativeMethods.Appearance.Write(objectId, block);
            }
            finally
            {
                Marshal.FreeHGlobal(block);
            }
        }

        internal static byte[] StyleToBytes(ColorStyle style)
        {
            FixBuffers(ref style);
            int size = Marshal.SizeOf(typeof(ColorStyle));
            byte[] bytes = new byte[size];
            IntPtr block = Marshal.AllocHGlobal(size);
            try
            {
                Marshal.StructureToPtr(style, block, false);
                Marshal.Copy(block, bytes, 0, size);
            }
            finally
            {
                Marshal.FreeHGlobal(block);
            }
            return bytes;
        }

        internal static ColorStyle StyleFromBytes(byte[] bytes, int offset)
        {
            int size = Marshal.SizeOf(typeof(ColorStyle));
            IntPtr block = Marshal.AllocHGlobal(size);
            try
            {
                Marshal.Copy(bytes, offset, block, size);
                ColorStyle style = (ColorStyle)Marshal.PtrToStructure(block, typeof(ColorStyle));
                FixBuffers(ref style);
                return style;
            }
            finally
            {
                Marshal.FreeHGlobal(block);
            }
        }

        // A copy that shares no text buffer with the original.
        internal static ColorStyle CopyStyle(ColorStyle style)
        {
            FixBuffers(ref style);
            style.TextBufferA = (char[])style.TextBufferA.Clone();
            style.TextBufferB = (char[])style.TextBufferB.Clone();
            style.TextBufferC = (char[])style.TextBufferC.Clone();
            style.TextBufferD = (char[])style.TextBufferD.Clone();
            return style;
        }

        internal static ColorStyle DefaultStyle()
        {
            ColorStyle style = new ColorStyle();
            FixBuffers(ref style);
            style.ValueA = AutoMinimum;
            style.ValueB = AutoMaximum;
            style.ValueD = 100;
            style.ValueE = 75;
            style.ValueF = 90;
            style.ShortA = 12;
            style.ShortB = AutoCount;
            style.ShortC = 225;
            style.ShortD = 270;
            style.ShortE = AutoCount;
            style.ShortF = AutoCount;
            style.ShortG = AutoCount;
            style.ShortH = AutoCount;
            style.WordA = 0xE0E0E0u | AutoColorFlag;
            style.WordL = NativeMethods.AdjustColor(0xE0E0E0u, 0, 100, 70) | AutoColorFlag;
            style.WordC = 0xFFFFFFu;
            style.WordP = NativeMethods.AdjustColor(0xFFFFFFu, 0, 100, 130) | AutoColorFlag;
            style.WordE = 0x000000u | AutoColorFlag;
            style.WordF = 0x202020u;
            style.WordG = 0x00A0FFu | AutoColorFlag;
            style.WordH = 0xFFA000u;
            style.WordK = 0xFF0000u | AutoColorFlag;
            style.WordN = 0x404040u | AutoColorFlag;
            style.WordI = 0xFFFFFFu | AutoColorFlag;
            style.WordJ = 0xFFFFFFu;
            style.WordM = 0xFF3030u;
            style.WordQ = NativeMethods.ScaleColor(0xFF3030u, 60, 60, 60) | AutoColorFlag;
            style.WordO = 0xFFFFFFu;
            style.WordD = 0x000000u;
            style.WordR = NativeMethods.ScaleColor(0x000000u, 60, 60, 60) | AutoColorFlag;
            style.SingleA = 10;
            style.SingleB = 9;
            style.SingleC = 14;
            style.ByteG = 2;
            style.ByteH = 100;
            style.ByteI = 4;
            style.ByteJ = 10;
            style.ByteK = 0x40 | 0x80;
            style.ByteL = 10;
            style.ByteM = 10;
            style.ByteN = 2;
            style.ByteP = 9;
            style.ByteR = 1 | 4 | 16 | 32 | 64;
            style.ByteS = 20;
            style.ByteT = 4;
            style.ByteU = 90;
            style.ByteV = 4;
            style.ByteZ = 1;
            style.SByteD = 10;
            return style;
        }

        internal static void FixBuffers(ref ColorStyle style)
        {
            style.TextBufferA = FixBuffer(style.TextBufferA);
            style.TextBufferB = FixBuffer(style.TextBufferB);
            style.TextBufferC = FixBuffer(style.TextBufferC);
            style.TextBufferD = FixBuffer(style.TextBufferD);
        }

        private static char[] FixBuffer(char[] buffer)
        {
            if (buffer != null && buffer.Length == TextBufferLength)
            {
                return buffer;
            }
            char[] fixedBuffer = new char[TextBufferLength];
            if (buffer != null)
            {
                Array.Copy(buffer, fixedBuffer, Math.Min(buffer.Length, TextBufferLength - 1));
            }
            return fixedBuffer;
        }

        internal static uint WithAutoFlag(uint color, bool auto)
        {
            return auto ? color | AutoColorFlag : color & ~AutoColorFlag;
        }

        internal static bool IsAuto(uint color)
        {
            return (color & AutoColorFlag) != 0;
        }

        internal static Color SwatchColor(uint color)
        {
            return Color.FromArgb((int)((color & RgbMask) | 0xFF000000));
        }

        internal static void ShowColor(PictureBox swatch, uint color, CheckBox customCheck)
        {
            swatch.BackColor = SwatchColor(color);
            if (customCheck != null)
            {
                customCheck.Checked = !IsAuto(color);
            }
        }

        internal static bool InRange(NumericUpDown box, double value)
        {
            return value >= (double)box.Minimum && value <= (double)box.Maximum;
        }

        internal static void SetNumber(NumericUpDown box, decimal value)
        {
            box.Value = Math.Max(box.Minimum, Math.Min(box.Maximum, value));
        }

        internal static void FillStyleList(ComboBox box)
        {
            if (box.Items.Count != 0)
            {
                return;
            }
            foreach (int id in StyleNameIds)
            {
                box.Items.Add(StringTable.Get(id));
            }
        }

        internal static void SelectStyle(ComboBox box, int style)
        {
            FillStyleList(box);
            box.SelectedIndex = style >= 0 && style < box.Items.Count ? style : 0;
        }

        // "(Default)", "(Not Selected)", the known channels and the object's own channel; selects the object's.
        internal static void FillChannelList(ComboBox box, string channel)
        {
            box.Items.Clear();
            box.Items.Add(StringTable.Get(1522));
            box.Items.Add(StringTable.Get(1493));
            box.Items.AddRange(DataChannelNames);
            if (channel.Length != 0 && box.FindStringExact(channel) < 0)
            {
                box.Items.Add(channel);
            }
            int index = channel.Length == 0 ? 0 : box.FindStringExact(channel);
            box.SelectedIndex = index < 0 ? 0 : index;
        }

        // The channel a list shows: empty for "(Default)" and "(Not Selected)".
        internal static string SelectedChannel(ComboBox box)
        {
            string text = box.SelectedItem == null ? "" : box.SelectedItem.ToString();
            return text == StringTable.Get(1522) || text == StringTable.Get(1493) ? "" : text;
        }
    }
}
