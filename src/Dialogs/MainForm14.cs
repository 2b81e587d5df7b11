using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace App
{
    // Lap timing setup of a data input: the start/finish line (position, heading, detection range) and the
    // minimum lap time, kept in the input's WindowInfo record. Opened modally from the input properties
    // (MainForm3), the lap list (PageBrowserForm) and MainForm8.OnCropLapsSyncClicked.
    public sealed class MainForm14 : Form
    {
        // WindowInfo.Flags bit: the start/finish line is set and lap timing uses it.
        private const byte LineInUseFlag = 1;

        private uint inputId;
        private NativeMethods.DeviceApi2.WindowInfo info;
        private bool isLoaded;

        public MainForm14()
        {
            InitializeComponent();
        }

        // Reads the lap settings of the data input <id> into the controls.
        public void Attach(uint id)
        {
            inputId = id;
            isLoaded = false;
            string name = NativeMethods.PtrToString(NativeMethods.DeviceApi2.GetName(id));
            inputLabel.Text = "Data input: " + name;
            Text = name.Length > 0 ? "Lap Timing Setup - " + name : "Lap Timing Setup";
            IntPtr pointer = NativeMethods.DeviceApi2.GetWindowInfo(id);
            if (pointer == IntPtr.Zero)
            {
                NativeMethods.Logger.ReportLastError();
                okButton.Enabled = false;
                return;
            }
            info = (NativeMethods.DeviceApi2.WindowInfo)Marshal.PtrToStructure(pointer, typeof(NativeMethods.DeviceApi2.WindowInfo));
            useLineCheck.Checked = (info.Flags & LineInUseFlag) != 0;
            SetValue(longitudeInput, (decimal)info.Width);
            SetValue(latitudeInput, (decimal)info.Height);
            SetValue(headingInput, (decimal)info.Size);
            SetValue(rangeXInput, (decimal)info.MarginX);
            SetValue(rangeYInput, (decimal)info.MarginY);
            SetValue(minLapTimeInput, (decimal)info.Scale);
            isLoaded = true;
            UpdateControls();
        }

        private static void SetValue(NumericUpDown box, decimal value)
        {
            if (value < box.Minimum)
            {
                value = box.Minimum;
            }
            else if (value > box.Maximum)
            {
                value = box.Maximum;
            }
            box.Value = value;
        }

        private void UpdateControls()
        {
            lineGroup.Enabled = useLineCheck.Checked;
        }

        private void OnUseLineChanged(object sender, EventArgs e)
        {
            UpdateControls();
        }

        private void OnOkClick(object sender, EventArgs e)
        {
            if (!isLoaded)
            {
                DialogResult = DialogResult.Cancel;
                return;
            }
            if (useLineCheck.Checked)
            {
                info.Flags = (byte)(info.Flags | LineInUseFlag);
            }
            else
            {
                info.Flags = (byte)(info.Flags & ~LineInUseFlag);
            }
            info.Width = (double)longitudeInput.Value;
            info.Height = (double)latitudeInput.Value;
            info.Size = (float)headingInput.Value;
            info.MarginX = (double)rangeXInput.Value;
            info.MarginY = (double)rangeYInput.Value;
            info.Scale = (float)minLapTimeInput.Value;
            NativeMethods.DeviceApi2.SetWindowInfo(inputId, ref info);
            DialogResult = DialogResult.OK;
        }

        private void InitializeComponent()
        {
            inputLabel = new Label();
            useLineCheck = new CheckBox();
            lineGroup = new GroupBox();
            latitudeLabel = new Label();
            latitudeInput = new NumericUpDown();
            longitudeLabel = new Label();
            longitudeInput = new NumericUpDown();
            headingLabel = new Label();
            headingInput = new NumericUpDown();
            rangeXLabel = new Label();
            rangeXInput = new NumericUpDown();
            rangeYLabel = new Label();
            rangeYInput = new NumericUpDown();
            minLapTimeLabel = new Label();
            minLapTimeInput = new NumericUpDown();
            okButton = new Button();
            cancelButton = new Button();
            lineGroup.SuspendLayout();
            ((ISupportInitialize)latitudeInput).BeginInit();
            ((ISupportInitialize)longitudeInput).BeginInit();
            ((ISupportInitialize)headingInput).BeginInit();
            ((ISupportInitialize)rangeXInput).BeginInit();
            ((ISupportInitialize)rangeYInput).BeginInit();
            ((ISupportInitialize)minLapTimeInput).BeginInit();
            SuspendLayout();
            //
            // inputLabel
            //
            inputLabel.Location = new Point(12, 12);
            inputLabel.Name = "inputLabel";
            inputLabel.Size = new Size(396, 18);
            inputLabel.TabIndex = 0;
            inputLabel.Text = "Data input:";
            //
            // useLineCheck
            //
            useLineCheck.Location = new Point(12, 36);
            useLineCheck.Name = "useLineCheck";
            useLineCheck.Size = new Size(396, 20);
            useLineCheck.TabIndex = 1;
            useLineCheck.Text = "Time laps with this start/finish line";
            useLineCheck.UseVisualStyleBackColor = true;
            useLineCheck.CheckedChanged += new EventHandler(OnUseLineChanged);
            //
            // lineGroup
            //
            lineGroup.Controls.Add(latitudeLabel);
            lineGroup.Controls.Add(latitudeInput);
            lineGroup.Controls.Add(longitudeLabel);
            lineGroup.Controls.Add(longitudeInput);
            lineGroup.Controls.Add(headingLabel);
            lineGroup.Controls.Add(headingInput);
            lineGroup.Controls.Add(rangeXLabel);
            lineGroup.Controls.Add(rangeXInput);
            lineGroup.Controls.Add(rangeYLabel);
            lineGroup.Controls.Add(rangeYInput);
            lineGroup.Location = new Point(12, 62);
            lineGroup.Name = "lineGroup";
            lineGroup.Size = new Size(396, 172);
            lineGroup.TabIndex = 2;
            lineGroup.TabStop = false;
            lineGroup.Text = "Start/finish line";
            //
            // latitudeLabel
            //
            latitudeLabel.Location = new Point(12, 24);
            latitudeLabel.Name = "latitudeLabel";
            latitudeLabel.Size = new Size(220, 20);
            latitudeLabel.TabIndex = 0;
            latitudeLabel.Text = "Latitude (degrees):";
            latitudeLabel.TextAlign = ContentAlignment.MiddleLeft;
            //
            // latitudeInput
            //
            latitudeInput.DecimalPlaces = 7;
            latitudeInput.Increment = new decimal(1, 0, 0, false, 5);
            latitudeInput.Location = new Point(240, 24);
            latitudeInput.Maximum = new decimal(90);
            latitudeInput.Minimum = new decimal(-90);
            latitudeInput.Name = "latitudeInput";
            latitudeInput.Size = new Size(140, 20);
            latitudeInput.TabIndex = 1;
            //
            // longitudeLabel
            //
            longitudeLabel.Location = new Point(12, 52);
            longitudeLabel.Name = "longitudeLabel";
            longitudeLabel.Size = new Size(220, 20);
            longitudeLabel.TabIndex = 2;
            longitudeLabel.Text = "Longitude (degrees):";
            longitudeLabel.TextAlign = ContentAlignment.MiddleLeft;
            //
            // longitudeInput
            //
            longitudeInput.DecimalPlaces = 7;
            longitudeInput.Increment = new decimal(1, 0, 0, false, 5);
            longitudeInput.Location = new Point(240, 52);
            longitudeInput.Maximum = new decimal(180);
            longitudeInput.Minimum = new decimal(-180);
            longitudeInput.Name = "longitudeInput";
            longitudeInput.Size = new Size(140, 20);
            longitudeInput.TabIndex = 3;
            //
            // headingLabel
            //
            headingLabel.Location = new Point(12, 80);
            headingLabel.Name = "headingLabel";
            headingLabel.Size = new Size(220, 20);
            headingLabel.TabIndex = 4;
            headingLabel.Text = "Direction of travel (degrees):";
            headingLabel.TextAlign = ContentAlignment.MiddleLeft;
            //
            // headingInput
            //
            headingInput.DecimalPlaces = 1;
            headingInput.Location = new Point(240, 80);
            headingInput.Maximum = new decimal(360);
            headingInput.Name = "headingInput";
            headingInput.Size = new Size(140, 20);
            headingInput.TabIndex = 5;
            //
            // rangeXLabel
            //
            rangeXLabel.Location = new Point(12, 108);
            rangeXLabel.Name = "rangeXLabel";
            rangeXLabel.Size = new Size(220, 20);
            rangeXLabel.TabIndex = 6;
            rangeXLabel.Text = "Detection range east-west:";
            rangeXLabel.TextAlign = ContentAlignment.MiddleLeft;
            //
            // rangeXInput
            //
            rangeXInput.DecimalPlaces = 7;
            rangeXInput.Increment = new decimal(1, 0, 0, false, 5);
            rangeXInput.Location = new Point(240, 108);
            rangeXInput.Maximum = new decimal(10);
            rangeXInput.Name = "rangeXInput";
            rangeXInput.Size = new Size(140, 20);
            rangeXInput.TabIndex = 7;
            //
            // rangeYLabel
            //
            rangeYLabel.Location = new Point(12, 136);
            rangeYLabel.Name = "rangeYLabel";
            rangeYLabel.Size = new Size(220, 20);
            rangeYLabel.TabIndex = 8;
            rangeYLabel.Text = "Detection range north-south:";
            rangeYLabel.TextAlign = ContentAlignment.MiddleLeft;
            //
            // rangeYInput
            //
            rangeYInput.DecimalPlaces = 7;
            rangeYInput.Increment = new decimal(1, 0, 0, false, 5);
            rangeYInput.Location = new Point(240, 136);
            rangeYInput.Maximum = new decimal(10);
            rangeYInput.Name = "rangeYInput";
            rangeYInput.Size = new Size(140, 20);
            rangeYInput.TabIndex = 9;
            //
            // minLapTimeLabel
            //
            minLapTimeLabel.Location = new Point(24, 244);
            minLapTimeLabel.Name = "minLapTimeLabel";
            minLapTimeLabel.Size = new Size(220, 20);
            minLapTimeLabel.TabIndex = 3;
            minLapTimeLabel.Text = "Shortest lap time (seconds):";
            minLapTimeLabel.TextAlign = ContentAlignment.MiddleLeft;
            //
            // minLapTimeInput
            //
            minLapTimeInput.DecimalPlaces = 1;
            minLapTimeInput.Location = new Point(252, 244);
            minLapTimeInput.Maximum = new decimal(3600);
            minLapTimeInput.Name = "minLapTimeInput";
            minLapTimeInput.Size = new Size(140, 20);
            minLapTimeInput.TabIndex = 4;
            //
            // okButton
            //
            okButton.Location = new Point(232, 280);
            okButton.Name = "okButton";
            okButton.Size = new Size(84, 26);
            okButton.TabIndex = 5;
            okButton.Text = "OK";
            okButton.UseVisualStyleBackColor = true;
            okButton.Click += new EventHandler(OnOkClick);
            //
            // cancelButton
            //
            cancelButton.DialogResult = DialogResult.Cancel;
            cancelButton.Location = new Point(324, 280);
            cancelButton.Name = "cancelButton";
            cancelButton.Size = new Size(84, 26);
            cancelButton.TabIndex = 6;
            cancelButton.Text = "Cancel";
            cancelButton.UseVisualStyleBackColor = true;
            //
            // MainForm14
            //
            AcceptButton = okButton;
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            CancelButton = cancelButton;
            ClientSize = new Size(420, 318);
            Controls.Add(inputLabel);
            Controls.Add(useLineCheck);
            Controls.Add(lineGroup);
            Controls.Add(minLapTimeLabel);
            Controls.Add(minLapTimeInput);
            Controls.Add(okButton);
            Controls.Add(cancelButton);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "MainForm14";
            ShowIcon = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Lap Timing Setup";
            lineGroup.ResumeLayout(false);
            ((ISupportInitialize)latitudeInput).EndInit();
            ((ISupportInitialize)longitudeInput).EndInit();
            ((ISupportInitialize)headingInput).EndInit();
            ((ISupportInitialize)rangeXInput).EndInit();
            ((ISupportInitialize)rangeYInput).EndInit();
            ((ISupportInitialize)minLapTimeInput).EndInit();
            ResumeLayout(false);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        private IContainer components;
        private Label inputLabel;
        private CheckBox useLineCheck;
        private GroupBox lineGroup;
        private Label latitudeLabel;
        private NumericUpDown latitudeInput;
        private Label longitudeLabel;
        private NumericUpDown longitudeInput;
        private Label headingLabel;
        private NumericUpDown headingInput;
        private Label rangeXLabel;
        private NumericUpDown rangeXInput;
        private Label rangeYLabel;
        private NumericUpDown rangeYInput;
        private Label minLapTimeLabel;
        private NumericUpDown minLapTimeInput;
        private Button okButton;
        private Button cancelButton;
    }
}
