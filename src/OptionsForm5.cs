using System;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace App
{
    // The properties-inspector panel of a track map: the colors of its parts (pictureBox1-8), what it draws
    // (checkBox1-13), sizes, zoom and rotation (numericUpDown1-6), marker, lap, line style, sectors, lap-count
    // corner and direction (comboBox1-6) and its opacity (hScrollBar1). The settings are the object's settings
    // block (Appearance.GetConfigPointer / Apply).
    public sealed partial class OptionsForm5 : Form
    {
        [StructLayout(LayoutKind.Sequential)]
        public struct TrackMapSettings
        {
            public int Signature;
            // 0xRRGGBB: track line, car, background, start/finish line, sector lines, track edges, trail, turn numbers.
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
            public uint[] Colors;
            // Bit n = checkBox(n + 1): show car, smooth, sectors, rotate to heading, finish line, turn numbers,
            // trail, highlight this lap, best-lap ghost, border, compass, lap count, car outline.
            public uint Flags;
            public int LineWidth;
            public int MarkerSize;
            public int TrailSeconds;
            public int BorderWidth;
            public int Zoom;
            public int Rotation;
            // 0 dot, 1 arrow, 2 square, 3 number.
            public int MarkerShape;
            // 0 fastest lap, 1 first lap, 2 the lap shown.
            public int LapSource;
            // 0 solid, 1 dashed, 2 glowing.
            public int LineStyle;
            public int Sectors;
            // 0 top left, 1 top right, 2 bottom left, 3 bottom right.
            public int LapCountCorner;
            // 0 clockwise, 1 anticlockwise.
            public int Direction;
            public int Opacity;
        }

        // Marks a block this panel wrote ("MAP1").
        private const int SettingsSignature = 0x3150414D;

        private readonly MainForm8 mainForm;
        private uint objectId;
        private bool suppressEvents;
        private TrackMapSettings settings;

        public OptionsForm5(MainForm8 owner)
        {
            mainForm = owner;
            InitializeComponent();
            comboBox1.Items.AddRange(new object[] { "Dot marker", "Arrow marker", "Square marker", "Number marker" });
            comboBox2.Items.AddRange(new object[] { "Track from the fastest lap", "Track from the first lap", "Track from the lap shown" });
            comboBox3.Items.AddRange(new object[] { "Solid line", "Dashed line", "Glowing line" });
            comboBox4.Items.AddRange(new object[] { "2 sectors", "3 sectors", "4 sectors", "5 sectors" });
            comboBox5.Items.AddRange(new object[] { "Lap count top left", "Lap count top right", "Lap count bottom left", "Lap count bottom right" });
            comboBox6.Items.AddRange(new object[] { "Clockwise", "Anticlockwise" });
            settings = DefaultSettings();
        }

        private static TrackMapSettings DefaultSettings()
        {
            TrackMapSettings s = new TrackMapSettings();
            s.Signature = SettingsSignature;
            s.Colors = new uint[] { 0xFFFFFF, 0xFF3030, 0x000000, 0xFFFFFF, 0xFFD000, 0x808080, 0xFF8080, 0xC0C0C0 };
            s.Flags = 1u | 2u | 16u | 4096u;
            s.LineWidth = 3;
            s.MarkerSize = 10;
            s.TrailSeconds = 5;
            s.BorderWidth = 1;
            s.Zoom = 100;
            s.Rotation = 0;
            s.MarkerShape = 0;
            s.LapSource = 0;
            s.LineStyle = 0;
            s.Sectors = 3;
            s.LapCountCorner = 0;
            s.Direction = 0;
            s.Opacity = 100;
            return s;
        }

        private PictureBox[] Swatches()
        {
            return new PictureBox[] { pictureBox1, pictureBox2, pictureBox3, pictureBox4, pictureBox5, pictureBox6, pictureBox7, pictureBox8 };
        }

        private CheckBox[] Checks()
        {
            return new CheckBox[] { checkBox1, checkBox2, checkBox3, checkBox4, checkBox5, checkBox6, checkBox7, checkBox8, checkBox9, checkBox10, checkBox11, checkBox12, checkBox13 };
        }

        // Shows the track map with this id.
        public void ProcessMessage(uint id)
        {
            objectId = id;
            IntPtr block = NativeMethods.Appearance.GetConfigPointer(id);
            if (block == IntPtr.Zero)
            {
                NativeMethods.Logger.ReportError();
                Enabled = false;
                return;
            }
            Enabled = true;
            TrackMapSettings read = (TrackMapSettings)Marshal.PtrToStructure(block, typeof(TrackMapSettings));
            settings = read.Signature == SettingsSignature ? read : DefaultSettings();

            suppressEvents = true;
            PictureBox[] swatches = Swatches();
            for (int i = 0; i < swatches.Length; i++)
                swatches[i].BackColor = Color.FromArgb((int)(settings.Colors[i] & 0xFFFFFF) | unchecked((int)0xFF000000));
            CheckBox[] checks = Checks();
            for (int i = 0; i < checks.Length; i++)
                checks[i].Checked = (settings.Flags & (1u << i)) != 0;
            NativeMethods.SetNumericValue(numericUpDown1, settings.LineWidth);
            NativeMethods.SetNumericValue(numericUpDown2, settings.MarkerSize);
            NativeMethods.SetNumericValue(numericUpDown3, settings.TrailSeconds);
            NativeMethods.SetNumericValue(numericUpDown4, settings.BorderWidth);
            NativeMethods.SetNumericValue(numericUpDown5, settings.Zoom);
            NativeMethods.SetNumericValue(numericUpDown6, settings.Rotation);
            comboBox1.SelectedIndex = Clamp(settings.MarkerShape, comboBox1);
            comboBox2.SelectedIndex = Clamp(settings.LapSource, comboBox2);
            comboBox3.SelectedIndex = Clamp(settings.LineStyle, comboBox3);
            comboBox4.SelectedIndex = Clamp(settings.Sectors - 2, comboBox4);
            comboBox5.SelectedIndex = Clamp(settings.LapCountCorner, comboBox5);
            comboBox6.SelectedIndex = Clamp(settings.Direction, comboBox6);
            hScrollBar1.Value = Math.Max(0, Math.Min(100, settings.Opacity));
            suppressEvents = false;
            UpdateControlStates();
        }

        private static int Clamp(int index, ComboBox combo)
        {
            return index >= 0 && index < combo.Items.Count ? index : 0;
        }

        // Settings of parts that are switched off are greyed.
        private void UpdateControlStates()
        {
            pictureBox2.Enabled = comboBox1.Enabled = numericUpDown2.Enabled = checkBox13.Enabled = checkBox1.Checked;
            pictureBox7.Enabled = numericUpDown3.Enabled = checkBox7.Checked;
            pictureBox5.Enabled = comboBox4.Enabled = checkBox3.Checked;
            pictureBox4.Enabled = checkBox5.Checked;
            pictureBox8.Enabled = comboBox6.Enabled = checkBox6.Checked;
            comboBox5.Enabled = checkBox12.Checked;
            numericUpDown4.Enabled = checkBox10.Checked;
        }

        // Writes the panel's settings to the object and redraws the preview.
        private void WriteSettings()
        {
            UpdateControlStates();
            if (suppressEvents || objectId == 0)
                return;
            settings.Signature = SettingsSignature;
            PictureBox[] swatches = Swatches();
            for (int i = 0; i < swatches.Length; i++)
                settings.Colors[i] = (uint)swatches[i].BackColor.ToArgb() & 0xFFFFFF;
            CheckBox[] checks = Checks();
            settings.Flags = 0;
            for (int i = 0; i < checks.Length; i++)
                if (checks[i].Checked)
                    settings.Flags |= 1u << i;
            settings.LineWidth = (int)numericUpDown1.Value;
            settings.MarkerSize = (int)numericUpDown2.Value;
            settings.TrailSeconds = (int)numericUpDown3.Value;
            settings.BorderWidth = (int)numericUpDown4.Value;
            settings.Zoom = (int)numericUpDown5.Value;
            settings.Rotation = (int)numericUpDown6.Value;
            settings.MarkerShape = Math.Max(0, comboBox1.SelectedIndex);
            settings.LapSource = Math.Max(0, comboBox2.SelectedIndex);
            settings.LineStyle = Math.Max(0, comboBox3.SelectedIndex);
            settings.Sectors = Math.Max(0, comboBox4.SelectedIndex) + 2;
            settings.LapCountCorner = Math.Max(0, comboBox5.SelectedIndex);
            settings.Direction = Math.Max(0, comboBox6.SelectedIndex);
            settings.Opacity = hScrollBar1.Value;
            NativeMethods.FileStore.Prepare();
            IntPtr block = NativeMethods.ToPointer(settings);
            int result = NativeMethods.Appearance.Apply(objectId, block);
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

        // A color swatch was clicked: choose its color.
        private void PickColor(PictureBox swatch)
        {
            if (suppressEvents || !swatch.Enabled)
                return;
            NativeMethods.SharedColorDialog.Color = swatch.BackColor;
            if (NativeMethods.SharedColorDialog.ShowDialog() != DialogResult.OK)
                return;
            swatch.BackColor = NativeMethods.SharedColorDialog.Color;
            WriteSettings();
        }

        private void MainForm3_Load(object sender, EventArgs e)
        {
            UpdateControlStates();
        }

        private void hScrollBar1_Scroll(object sender, ScrollEventArgs e)
        {
            if (e.Type == ScrollEventType.ThumbTrack)
                return;
            hScrollBar1.Value = e.NewValue;
            WriteSettings();
        }

        private void pictureBox1_Click(object sender, EventArgs e)
        {
            PickColor(pictureBox1);
        }

        private void pictureBox2_Click(object sender, EventArgs e)
        {
            PickColor(pictureBox2);
        }

        private void pictureBox3_Click(object sender, EventArgs e)
        {
            PickColor(pictureBox3);
        }

        private void pictureBox4_Click(object sender, EventArgs e)
        {
            PickColor(pictureBox4);
        }

        private void pictureBox5_Click(object sender, EventArgs e)
        {
            PickColor(pictureBox5);
        }

        private void pictureBox6_Click(object sender, EventArgs e)
        {
            PickColor(pictureBox6);
        }

        private void pictureBox7_Click(object sender, EventArgs e)
        {
            PickColor(pictureBox7);
        }

        private void pictureBox8_Click(object sender, EventArgs e)
        {
            PickColor(pictureBox8);
        }

        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            WriteSettings();
        }

        private void checkBox2_CheckedChanged(object sender, EventArgs e)
        {
            WriteSettings();
        }

        private void checkBox3_CheckedChanged(object sender, EventArgs e)
        {
            WriteSettings();
        }

        private void checkBox4_CheckedChanged(object sender, EventArgs e)
        {
            WriteSettings();
        }

        private void checkBox5_CheckedChanged(object sender, EventArgs e)
        {
            WriteSettings();
        }

        private void checkBox6_CheckedChanged(object sender, EventArgs e)
        {
            WriteSettings();
        }

        private void checkBox7_CheckedChanged(object sender, EventArgs e)
        {
            WriteSettings();
        }

        private void checkBox8_CheckedChanged(object sender, EventArgs e)
        {
            WriteSettings();
        }

        private void checkBox9_CheckedChanged(object sender, EventArgs e)
        {
            WriteSettings();
        }

        private void checkBox10_CheckedChanged(object sender, EventArgs e)
        {
            WriteSettings();
        }

        private void checkBox11_CheckedChanged(object sender, EventArgs e)
        {
            WriteSettings();
        }

        private void checkBox12_CheckedChanged(object sender, EventArgs e)
        {
            WriteSettings();
        }

        private void checkBox13_CheckedChanged(object sender, EventArgs e)
        {
            WriteSettings();
        }

        private void numericUpDown1_ValueChanged(object sender, EventArgs e)
        {
            WriteSettings();
        }

        private void numericUpDown2_ValueChanged(object sender, EventArgs e)
        {
            WriteSettings();
        }

        private void numericUpDown3_ValueChanged(object sender, EventArgs e)
        {
            WriteSettings();
        }

        private void numericUpDown4_ValueChanged(object sender, EventArgs e)
        {
            WriteSettings();
        }

        private void numericUpDown5_ValueChanged(object sender, EventArgs e)
        {
            WriteSettings();
        }

        private void numericUpDown6_ValueChanged(object sender, EventArgs e)
        {
            WriteSettings();
        }

        private void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            WriteSettings();
        }

        private void comboBox2_SelectedIndexChanged(object sender, EventArgs e)
        {
            WriteSettings();
        }

        private void comboBox3_SelectedIndexChanged(object sender, EventArgs e)
        {
            WriteSettings();
        }

        private void comboBox4_SelectedIndexChanged(object sender, EventArgs e)
        {
            WriteSettings();
        }

        private void comboBox5_SelectedIndexChanged(object sender, EventArgs e)
        {
            WriteSettings();
        }

        private void comboBox6_SelectedIndexChanged(object sender, EventArgs e)
        {
            WriteSettings();
        }
    }
}
