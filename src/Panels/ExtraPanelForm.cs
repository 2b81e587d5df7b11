using System;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace App
{
    // The properties-inspector panel of a shape: its form, fill and outline, corner rounding and opacity.
    // The settings are the object's settings block (Appearance.GetConfigPointer / Apply).
    public sealed class ExtraPanelForm : Form
    {
        [StructLayout(LayoutKind.Sequential)]
        public struct ShapeSettings
        {
            public int Signature;
            // 0 rectangle, 1 rounded rectangle, 2 ellipse, 3 line.
            public int Shape;
            public int Filled;
            public uint FillColor;
            public uint LineColor;
            public int LineWidth;
            public int CornerRadius;
            // 0-100 percent.
            public int Opacity;
        }

        // Marks a block this panel wrote ("SHP1").
        private const int SettingsSignature = 0x31504853;

        private readonly MainForm8 mainForm;
        private readonly MdiHostForm hostForm;
        private uint objectId;
        private bool suppressEvents;
        private ShapeSettings settings;

        private System.ComponentModel.IContainer components;
        private Label shapeLabel;
        private ComboBox shapeCombo;
        private CheckBox fillCheck;
        private PictureBox fillSwatch;
        private Label lineLabel;
        private PictureBox lineSwatch;
        private NumericUpDown lineWidthInput;
        private Label cornerLabel;
        private NumericUpDown cornerInput;
        private Label opacityLabel;
        private TrackBar opacityTrackBar;
        private Label opacityValueLabel;
        private ToolTip toolTip;

        public ExtraPanelForm(MainForm8 owner, MdiHostForm host)
        {
            mainForm = owner;
            hostForm = host;
            InitializeComponent();
            settings = DefaultSettings();
        }

        private static ShapeSettings DefaultSettings()
        {
            ShapeSettings s = new ShapeSettings();
            s.Signature = SettingsSignature;
            s.Shape = 0;
            s.Filled = 1;
            s.FillColor = 0x303030;
            s.LineColor = 0xFFFFFF;
            s.LineWidth = 2;
            s.CornerRadius = 8;
            s.Opacity = 80;
            return s;
        }

        // Shows the shape with this id.
        public void ApplyDpi(uint id)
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
            ShapeSettings read = (ShapeSettings)Marshal.PtrToStructure(block, typeof(ShapeSettings));
            settings = read.Signature == SettingsSignature ? read : DefaultSettings();

            suppressEvents = true;
            shapeCombo.SelectedIndex = settings.Shape >= 0 && settings.Shape < shapeCombo.Items.Count ? settings.Shape : 0;
            fillCheck.Checked = settings.Filled != 0;
            fillSwatch.BackColor = ToColor(settings.FillColor);
            lineSwatch.BackColor = ToColor(settings.LineColor);
            NativeMethods.SetNumericValue(lineWidthInput, settings.LineWidth);
            NativeMethods.SetNumericValue(cornerInput, settings.CornerRadius);
            opacityTrackBar.Value = Math.Max(opacityTrackBar.Minimum, Math.Min(opacityTrackBar.Maximum, settings.Opacity));
            suppressEvents = false;
            UpdateControls();
        }

        // Controls that do not apply to the chosen shape are greyed.
        private void UpdateControls()
        {
            bool line = shapeCombo.SelectedIndex == 3;
            fillCheck.Enabled = !line;
            fillSwatch.Enabled = !line && fillCheck.Checked;
            cornerInput.Enabled = shapeCombo.SelectedIndex == 1;
            opacityValueLabel.Text = opacityTrackBar.Value + " %";
        }

        private void Write()
        {
            UpdateControls();
            if (suppressEvents || objectId == 0)
                return;
            settings.Signature = SettingsSignature;
            settings.Shape = Math.Max(0, shapeCombo.SelectedIndex);
            settings.Filled = fillCheck.Checked ? 1 : 0;
            settings.FillColor = ToRgb(fillSwatch.BackColor);
            settings.LineColor = ToRgb(lineSwatch.BackColor);
            settings.LineWidth = (int)lineWidthInput.Value;
            settings.CornerRadius = (int)cornerInput.Value;
            settings.Opacity = opacityTrackBar.Value;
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

        private void PickColor(PictureBox swatch)
        {
            NativeMethods.SharedColorDialog.Color = swatch.BackColor;
            if (NativeMethods.SharedColorDialog.ShowDialog() != DialogResult.OK)
                return;
            swatch.BackColor = NativeMethods.SharedColorDialog.Color;
            Write();
        }

        private void OnFillSwatchClick(object sender, EventArgs e)
        {
            PickColor(fillSwatch);
        }

        private void OnLineSwatchClick(object sender, EventArgs e)
        {
            PickColor(lineSwatch);
        }

        private void OnSettingChanged(object sender, EventArgs e)
        {
            Write();
        }

        private static Color ToColor(uint rgb)
        {
            return Color.FromArgb((int)(rgb & 0xFFFFFF) | unchecked((int)0xFF000000));
        }

        private static uint ToRgb(Color color)
        {
            return (uint)color.ToArgb() & 0xFFFFFF;
        }

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            shapeLabel = new Label();
            shapeCombo = new ComboBox();
            fillCheck = new CheckBox();
            fillSwatch = new PictureBox();
            lineLabel = new Label();
            lineSwatch = new PictureBox();
            lineWidthInput = new NumericUpDown();
            cornerLabel = new Label();
            cornerInput = new NumericUpDown();
            opacityLabel = new Label();
            opacityTrackBar = new TrackBar();
            opacityValueLabel = new Label();
            toolTip = new ToolTip(components);
            ((System.ComponentModel.ISupportInitialize)fillSwatch).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lineSwatch).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lineWidthInput).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cornerInput).BeginInit();
            ((System.ComponentModel.ISupportInitialize)opacityTrackBar).BeginInit();
            SuspendLayout();
            // shapeLabel
            shapeLabel.Location = new Point(8, 11);
            shapeLabel.Name = "shapeLabel";
            shapeLabel.Size = new Size(80, 15);
            shapeLabel.Text = "Shape:";
            // shapeCombo
            shapeCombo.DropDownStyle = ComboBoxStyle.DropDownList;
            shapeCombo.FormattingEnabled = true;
            shapeCombo.Items.AddRange(new object[] { "Rectangle", "Rounded rectangle", "Ellipse", "Line" });
            shapeCombo.Location = new Point(92, 8);
            shapeCombo.Name = "shapeCombo";
            shapeCombo.Size = new Size(200, 21);
            shapeCombo.TabIndex = 0;
            shapeCombo.SelectedIndexChanged += new EventHandler(OnSettingChanged);
            // fillCheck
            fillCheck.AutoSize = true;
            fillCheck.Location = new Point(8, 38);
            fillCheck.Name = "fillCheck";
            fillCheck.Size = new Size(50, 17);
            fillCheck.TabIndex = 1;
            fillCheck.Text = "Fill:";
            fillCheck.UseVisualStyleBackColor = true;
            toolTip.SetToolTip(fillCheck, "Fill the inside of the shape");
            fillCheck.CheckedChanged += new EventHandler(OnSettingChanged);
            // fillSwatch
            fillSwatch.BorderStyle = BorderStyle.FixedSingle;
            fillSwatch.Cursor = Cursors.Hand;
            fillSwatch.Location = new Point(92, 36);
            fillSwatch.Name = "fillSwatch";
            fillSwatch.Size = new Size(52, 20);
            fillSwatch.TabStop = false;
            toolTip.SetToolTip(fillSwatch, "Fill color");
            fillSwatch.Click += new EventHandler(OnFillSwatchClick);
            // lineLabel
            lineLabel.Location = new Point(8, 67);
            lineLabel.Name = "lineLabel";
            lineLabel.Size = new Size(80, 15);
            lineLabel.Text = "Outline:";
            // lineSwatch
            lineSwatch.BorderStyle = BorderStyle.FixedSingle;
            lineSwatch.Cursor = Cursors.Hand;
            lineSwatch.Location = new Point(92, 64);
            lineSwatch.Name = "lineSwatch";
            lineSwatch.Size = new Size(52, 20);
            lineSwatch.TabStop = false;
            toolTip.SetToolTip(lineSwatch, "Outline color");
            lineSwatch.Click += new EventHandler(OnLineSwatchClick);
            // lineWidthInput
            lineWidthInput.Location = new Point(152, 64);
            lineWidthInput.Maximum = new decimal(50);
            lineWidthInput.Name = "lineWidthInput";
            lineWidthInput.Size = new Size(52, 20);
            lineWidthInput.TabIndex = 2;
            toolTip.SetToolTip(lineWidthInput, "Outline width in pixels (0: no outline)");
            lineWidthInput.ValueChanged += new EventHandler(OnSettingChanged);
            // cornerLabel
            cornerLabel.Location = new Point(8, 95);
            cornerLabel.Name = "cornerLabel";
            cornerLabel.Size = new Size(80, 15);
            cornerLabel.Text = "Corner radius:";
            // cornerInput
            cornerInput.Location = new Point(92, 92);
            cornerInput.Maximum = new decimal(200);
            cornerInput.Name = "cornerInput";
            cornerInput.Size = new Size(52, 20);
            cornerInput.TabIndex = 3;
            toolTip.SetToolTip(cornerInput, "Rounding of the corners in pixels");
            cornerInput.ValueChanged += new EventHandler(OnSettingChanged);
            // opacityLabel
            opacityLabel.Location = new Point(8, 125);
            opacityLabel.Name = "opacityLabel";
            opacityLabel.Size = new Size(80, 15);
            opacityLabel.Text = "Opacity:";
            // opacityTrackBar
            opacityTrackBar.LargeChange = 10;
            opacityTrackBar.Location = new Point(88, 120);
            opacityTrackBar.Maximum = 100;
            opacityTrackBar.Name = "opacityTrackBar";
            opacityTrackBar.Size = new Size(160, 45);
            opacityTrackBar.TabIndex = 4;
            opacityTrackBar.TickFrequency = 10;
            opacityTrackBar.Value = 100;
            toolTip.SetToolTip(opacityTrackBar, "0: invisible, 100: solid");
            opacityTrackBar.ValueChanged += new EventHandler(OnSettingChanged);
            // opacityValueLabel
            opacityValueLabel.Location = new Point(252, 125);
            opacityValueLabel.Name = "opacityValueLabel";
            opacityValueLabel.Size = new Size(40, 15);
            opacityValueLabel.Text = "100 %";
            // ExtraPanelForm
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(300, 168);
            ControlBox = false;
            Controls.Add(shapeLabel);
            Controls.Add(shapeCombo);
            Controls.Add(fillCheck);
            Controls.Add(fillSwatch);
            Controls.Add(lineLabel);
            Controls.Add(lineSwatch);
            Controls.Add(lineWidthInput);
            Controls.Add(cornerLabel);
            Controls.Add(cornerInput);
            Controls.Add(opacityLabel);
            Controls.Add(opacityTrackBar);
            Controls.Add(opacityValueLabel);
            FormBorderStyle = FormBorderStyle.None;
            Name = "ExtraPanelForm";
            ShowIcon = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.Manual;
            Text = "Shape";
            ((System.ComponentModel.ISupportInitialize)fillSwatch).EndInit();
            ((System.ComponentModel.ISupportInitialize)lineSwatch).EndInit();
            ((System.ComponentModel.ISupportInitialize)lineWidthInput).EndInit();
            ((System.ComponentModel.ISupportInitialize)cornerInput).EndInit();
            ((System.ComponentModel.ISupportInitialize)opacityTrackBar).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }
    }
}
