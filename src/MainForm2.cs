using System;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace App
{
    // The colour panel of a dial gauge in the properties inspector: the gauge's eight colours, a hue shift and
    // saturation over all of them, and its digital readout (units text, number format, glow colour, brightness).
    // The settings are the object's colour block (Appearance.GetColorPointer / ApplyColors), apart from the config block
    // of the dial panel (MainForm4).
    public sealed partial class MainForm2 : Form
    {
        // The settings block as the engine keeps it.
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
        public struct DeviceState
        {
            public int Signature;
            // Colours 0xRRGGBB: face, needle, shadow, redline, bezel, background, numbers, ticks.
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
            public uint[] c983808a3591c0da202c31fc46436c126;
            // Hue shift in degrees (0-359) and saturation in percent, over all the colours.
            public ushort cd6650778eea0b7f14588e4adec3c6109;
            public ushort ca818f6b7b3cc9c3323d051d6c75f1406;
            // Readout: brightness in percent, glow colour 0xRRGGBB, shown (1) or not (0).
            public float c4a591fee0effdcb74d4f7946b014610d;
            public uint c05ae2723ef674d36c7d792ac61e314a0;
            public int ReadoutShown;
            // Readout units text and number format.
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 32)]
            public char[] c0c29b89caf5b5c6bcc456c3a7118ef66;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
            public char[] ca440403bd7e7eb59e4da29070170a90c;
        }

        // Marks a block this panel wrote ("GAUG").
        private const int StateSignature = 0x47554147;

        private readonly MainForm8 mainForm;
        private uint objectId;
        private bool suppressEvents;
        private DeviceState deviceState;

        public MainForm2(MainForm8 owner)
        {
            mainForm = owner;
            InitializeComponent();
            deviceState = DefaultState();
        }

        private static DeviceState DefaultState()
        {
            DeviceState state = new DeviceState();
            state.Signature = StateSignature;
            state.c983808a3591c0da202c31fc46436c126 = new uint[] { 0x202020, 0xE02020, 0x000000, 0xC00000, 0xA0A0A0, 0x000000, 0xFFFFFF, 0xFFFFFF };
            state.cd6650778eea0b7f14588e4adec3c6109 = 0;
            state.ca818f6b7b3cc9c3323d051d6c75f1406 = 100;
            state.c4a591fee0effdcb74d4f7946b014610d = 100f;
            state.c05ae2723ef674d36c7d792ac61e314a0 = 0x40C0FF;
            state.ReadoutShown = 1;
            state.c0c29b89caf5b5c6bcc456c3a7118ef66 = new char[32];
            state.ca440403bd7e7eb59e4da29070170a90c = new char[16];
            NativeMethods.CopyToBuffer("km/h", ref state.c0c29b89caf5b5c6bcc456c3a7118ef66);
            NativeMethods.CopyToBuffer("0", ref state.ca440403bd7e7eb59e4da29070170a90c);
            return state;
        }

        // Shows the colours of the display object with this id.
        public void ApplyDpi(uint id)
        {
            objectId = id;
            IntPtr block = NativeMethods.Appearance.GetColorPointer(id);
            if (block == IntPtr.Zero)
            {
                NativeMethods.Logger.ReportError();
                Enabled = false;
                return;
            }
            Enabled = true;
            DeviceState state = (DeviceState)Marshal.PtrToStructure(block, typeof(DeviceState));
            deviceState = state.Signature == StateSignature ? state : DefaultState();

            suppressEvents = true;
            PictureBox[] swatches = Swatches();
            for (int i = 0; i < swatches.Length; i++)
                swatches[i].BackColor = ToColor(deviceState.c983808a3591c0da202c31fc46436c126[i]);
            glowSwatch.BackColor = ToColor(deviceState.c05ae2723ef674d36c7d792ac61e314a0);
            NativeMethods.SetNumericValue(hueInput, deviceState.cd6650778eea0b7f14588e4adec3c6109);
            NativeMethods.SetNumericValue(saturationInput, deviceState.ca818f6b7b3cc9c3323d051d6c75f1406);
            NativeMethods.SetNumericValue(brightnessInput, (decimal)deviceState.c4a591fee0effdcb74d4f7946b014610d);
            autoApplyBox.Checked = deviceState.ReadoutShown != 0;
            hexInput.Text = NativeMethods.ToText(deviceState.c0c29b89caf5b5c6bcc456c3a7118ef66);
            string format = NativeMethods.ToText(deviceState.ca440403bd7e7eb59e4da29070170a90c);
            int index = formatSelector.Items.IndexOf(format);
            formatSelector.SelectedIndex = index >= 0 ? index : 0;
            suppressEvents = false;
        }

        // Writes the panel's settings to the object and redraws the preview.
        private void caa6ffac2c2b31d29940fef9c5adce732()
        {
            if (objectId == 0)
                return;
            deviceState.Signature = StateSignature;
            deviceState.ReadoutShown = autoApplyBox.Checked ? 1 : 0;
            NativeMethods.FileStore.Prepare();
            IntPtr block = NativeMethods.ToPointer(deviceState);
            int result = NativeMethods.Appearance.ApplyColors(objectId, block);
            Marshal.FreeHGlobal(block);
            if (result != 0)
            {
                NativeMethods.Logger.ReportLastError();
                return;
            }
            NativeMethods.Appearance.Invalidate(objectId);
            mainForm.IsLocked = true;
            mainForm.UpdateDisplay();
        }

        // The eight colour swatches in the order of the colour list.
        private PictureBox[] Swatches()
        {
            return new PictureBox[] { primarySwatch, accentSwatch, shadowSwatch, highlightSwatch, borderSwatch, backgroundSwatch, textSwatch, previewSwatch };
        }

        private static Color ToColor(uint rgb)
        {
            return Color.FromArgb((int)(rgb & 0xFFFFFF) | unchecked((int)0xFF000000));
        }
    }
}
