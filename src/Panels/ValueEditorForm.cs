using System;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace App
{
    // The properties-inspector panel of the gauges that show one data value on a scale (bar gauge, G-force
    // meter): the data channel, the scale's range, the warning level, units, decimals and smoothing.
    // The settings are the object's second settings block (Appearance.Read / Write).
    public sealed class ValueEditorForm : Form
    {
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
        public struct ValueRange
        {
            public int Signature;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 32)]
            public char[] Channel;
            public float Minimum;
            public float Maximum;
            public float Warning;
            public int WarningEnabled;
            public int Decimals;
            // Seconds the shown value trails the data by (0 = none).
            public float Smoothing;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
            public char[] Units;
        }

        // Marks a block this panel wrote ("RNG1").
        private const int RangeSignature = 0x31474E52;

        private readonly MainForm8 mainForm;
        private uint objectId;
        private bool suppressEvents;
        private ValueRange range;

        private System.ComponentModel.IContainer components;
        private Label channelLabel;
        private ComboBox channelCombo;
        private Label rangeLabel;
        private NumericUpDown minimumInput;
        private NumericUpDown maximumInput;
        private CheckBox warningCheck;
        private NumericUpDown warningInput;
        private Label unitsLabel;
        private TextBox unitsBox;
        private Label decimalsLabel;
        private NumericUpDown decimalsInput;
        private Label smoothingLabel;
        private NumericUpDown smoothingInput;
        private ToolTip toolTip;

        public ValueEditorForm(MainForm8 owner)
        {
            mainForm = owner;
            InitializeComponent();
            range = DefaultRange();
        }

        private static ValueRange DefaultRange()
        {
            ValueRange r = new ValueRange();
            r.Signature = RangeSignature;
            r.Channel = new char[32];
            r.Units = new char[16];
            NativeMethods.CopyToBuffer("Speed", ref r.Channel);
            NativeMethods.CopyToBuffer("km/h", ref r.Units);
            r.Minimum = 0f;
            r.Maximum = 200f;
            r.Warning = 180f;
            r.WarningEnabled = 0;
            r.Decimals = 0;
            r.Smoothing = 0f;
            return r;
        }

        // Shows the value settings of the display object with this id.
        public void SetRawValue(uint id)
        {
            objectId = id;
            IntPtr block = NativeMethods.Appearance.Read(id);
            if (block == IntPtr.Zero)
            {
                NativeMethods.Logger.ReportError();
                Enabled = false;
                return;
            }
            Enabled = true;
            ValueRange read = (ValueRange)Marshal.PtrToStructure(block, typeof(ValueRange));
            range = read.Signature == RangeSignature ? read : DefaultRange();

            suppressEvents = true;
            channelCombo.Text = NativeMethods.ToText(range.Channel);
            NativeMethods.SetNumericValue(minimumInput, (decimal)range.Minimum);
            NativeMethods.SetNumericValue(maximumInput, (decimal)range.Maximum);
            warningCheck.Checked = range.WarningEnabled != 0;
            NativeMethods.SetNumericValue(warningInput, (decimal)range.Warning);
            unitsBox.Text = NativeMethods.ToText(range.Units);
            NativeMethods.SetNumericValue(decimalsInput, range.Decimals);
            NativeMethods.SetNumericValue(smoothingInput, (decimal)range.Smoothing);
            warningInput.Enabled = warningCheck.Checked;
            suppressEvents = false;
        }

        private void Write()
        {
            warningInput.Enabled = warningCheck.Checked;
            if (suppressEvents || objectId == 0)
                return;
            if (maximumInput.Value <= minimumInput.Value)
            {
                MessageBox.Show(this, "The end of the scale must be above its start.", mainForm.Caption, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                suppressEvents = true;
                NativeMethods.SetNumericValue(minimumInput, (decimal)range.Minimum);
                NativeMethods.SetNumericValue(maximumInput, (decimal)range.Maximum);
                suppressEvents = false;
                return;
            }
            range.Signature = RangeSignature;
            NativeMethods.CopyToBuffer(channelCombo.Text.Trim(), ref range.Channel);
            NativeMethods.CopyToBuffer(unitsBox.Text.Trim(), ref range.Units);
            range.Minimum = (float)minimumInput.Value;
            range.Maximum = (float)maximumInput.Value;
            range.WarningEnabled = warningCheck.Checked ? 1 : 0;
            range.Warning = (float)warningInput.Value;
            range.Decimals = (int)decimalsInput.Value;
            range.Smoothing = (float)smoothingInput.Value;
            NativeMethods.FileStore.Prepare();
            IntPtr block = NativeMethods.ToPointer(range);
            NativeMethods.Appearance.Write(objectId, block);
            Marshal.FreeHGlobal(block);
            NativeMethods.Appearance.Invalidate(objectId);
            mainForm.IsLocked = true;
            mainForm.UpdateDisplay();
        }

        private void OnSettingChanged(object sender, EventArgs e)
        {
            Write();
        }

        // Text boxes are written when left with a changed text or when Enter is pressed.
        private void OnTextLeave(object sender, EventArgs e)
        {
            if (channelCombo.Text.Trim() != NativeMethods.ToText(range.Channel) || unitsBox.Text.Trim() != NativeMethods.ToText(range.Units))
                Write();
        }

        private void OnTextKeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Enter)
                return;
            Write();
            e.SuppressKeyPress = true;
        }

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            channelLabel = new Label();
            channelCombo = new ComboBox();
            rangeLabel = new Label();
            minimumInput = new NumericUpDown();
            maximumInput = new NumericUpDown();
            warningCheck = new CheckBox();
            warningInput = new NumericUpDown();
            unitsLabel = new Label();
            unitsBox = new TextBox();
            decimalsLabel = new Label();
            decimalsInput = new NumericUpDown();
            smoothingLabel = new Label();
            smoothingInput = new NumericUpDown();
            toolTip = new ToolTip(components);
            ((System.ComponentModel.ISupportInitialize)minimumInput).BeginInit();
            ((System.ComponentModel.ISupportInitialize)maximumInput).BeginInit();
            ((System.ComponentModel.ISupportInitialize)warningInput).BeginInit();
            ((System.ComponentModel.ISupportInitialize)decimalsInput).BeginInit();
            ((System.ComponentModel.ISupportInitialize)smoothingInput).BeginInit();
            SuspendLayout();
            // channelLabel
            channelLabel.Location = new Point(8, 11);
            channelLabel.Name = "channelLabel";
            channelLabel.Size = new Size(80, 15);
            channelLabel.Text = "Data channel:";
            // channelCombo
            channelCombo.FormattingEnabled = true;
            channelCombo.Items.AddRange(new object[] { "Speed", "RPM", "Throttle", "Brake", "Gear", "Lateral G", "Longitudinal G", "Altitude", "Distance" });
            channelCombo.Location = new Point(92, 8);
            channelCombo.Name = "channelCombo";
            channelCombo.Size = new Size(200, 21);
            channelCombo.TabIndex = 0;
            toolTip.SetToolTip(channelCombo, "The data log column the gauge shows");
            channelCombo.SelectedIndexChanged += new EventHandler(OnSettingChanged);
            channelCombo.Leave += new EventHandler(OnTextLeave);
            channelCombo.KeyDown += new KeyEventHandler(OnTextKeyDown);
            // rangeLabel
            rangeLabel.Location = new Point(8, 39);
            rangeLabel.Name = "rangeLabel";
            rangeLabel.Size = new Size(80, 15);
            rangeLabel.Text = "Scale from, to:";
            // minimumInput
            minimumInput.DecimalPlaces = 1;
            minimumInput.Location = new Point(92, 36);
            minimumInput.Maximum = new decimal(100000);
            minimumInput.Minimum = new decimal(-100000);
            minimumInput.Name = "minimumInput";
            minimumInput.Size = new Size(96, 20);
            minimumInput.TabIndex = 1;
            toolTip.SetToolTip(minimumInput, "Value at the start of the scale");
            minimumInput.ValueChanged += new EventHandler(OnSettingChanged);
            // maximumInput
            maximumInput.DecimalPlaces = 1;
            maximumInput.Location = new Point(196, 36);
            maximumInput.Maximum = new decimal(100000);
            maximumInput.Minimum = new decimal(-100000);
            maximumInput.Name = "maximumInput";
            maximumInput.Size = new Size(96, 20);
            maximumInput.TabIndex = 2;
            maximumInput.Value = new decimal(200);
            toolTip.SetToolTip(maximumInput, "Value at the end of the scale");
            maximumInput.ValueChanged += new EventHandler(OnSettingChanged);
            // warningCheck
            warningCheck.AutoSize = true;
            warningCheck.Location = new Point(8, 65);
            warningCheck.Name = "warningCheck";
            warningCheck.Size = new Size(80, 17);
            warningCheck.TabIndex = 3;
            warningCheck.Text = "Warn from:";
            warningCheck.UseVisualStyleBackColor = true;
            toolTip.SetToolTip(warningCheck, "Above this value the gauge shows its warning color");
            warningCheck.CheckedChanged += new EventHandler(OnSettingChanged);
            // warningInput
            warningInput.DecimalPlaces = 1;
            warningInput.Location = new Point(92, 64);
            warningInput.Maximum = new decimal(100000);
            warningInput.Minimum = new decimal(-100000);
            warningInput.Name = "warningInput";
            warningInput.Size = new Size(96, 20);
            warningInput.TabIndex = 4;
            warningInput.ValueChanged += new EventHandler(OnSettingChanged);
            // unitsLabel
            unitsLabel.Location = new Point(8, 95);
            unitsLabel.Name = "unitsLabel";
            unitsLabel.Size = new Size(80, 15);
            unitsLabel.Text = "Units:";
            // unitsBox
            unitsBox.Location = new Point(92, 92);
            unitsBox.MaxLength = 15;
            unitsBox.Name = "unitsBox";
            unitsBox.Size = new Size(96, 20);
            unitsBox.TabIndex = 5;
            toolTip.SetToolTip(unitsBox, "Units shown beside the value; press Enter to apply");
            unitsBox.Leave += new EventHandler(OnTextLeave);
            unitsBox.KeyDown += new KeyEventHandler(OnTextKeyDown);
            // decimalsLabel
            decimalsLabel.Location = new Point(8, 123);
            decimalsLabel.Name = "decimalsLabel";
            decimalsLabel.Size = new Size(80, 15);
            decimalsLabel.Text = "Decimals:";
            // decimalsInput
            decimalsInput.Location = new Point(92, 120);
            decimalsInput.Maximum = new decimal(4);
            decimalsInput.Name = "decimalsInput";
            decimalsInput.Size = new Size(52, 20);
            decimalsInput.TabIndex = 6;
            toolTip.SetToolTip(decimalsInput, "Decimal places of the shown value");
            decimalsInput.ValueChanged += new EventHandler(OnSettingChanged);
            // smoothingLabel
            smoothingLabel.Location = new Point(152, 123);
            smoothingLabel.Name = "smoothingLabel";
            smoothingLabel.Size = new Size(76, 15);
            smoothingLabel.Text = "Smoothing s:";
            // smoothingInput
            smoothingInput.DecimalPlaces = 2;
            smoothingInput.Increment = new decimal(new int[] { 5, 0, 0, 131072 });
            smoothingInput.Location = new Point(232, 120);
            smoothingInput.Maximum = new decimal(5);
            smoothingInput.Name = "smoothingInput";
            smoothingInput.Size = new Size(60, 20);
            smoothingInput.TabIndex = 7;
            toolTip.SetToolTip(smoothingInput, "Seconds over which the shown value is averaged (0: none)");
            smoothingInput.ValueChanged += new EventHandler(OnSettingChanged);
            // ValueEditorForm
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(300, 150);
            ControlBox = false;
            Controls.Add(channelLabel);
            Controls.Add(channelCombo);
            Controls.Add(rangeLabel);
            Controls.Add(minimumInput);
            Controls.Add(maximumInput);
            Controls.Add(warningCheck);
            Controls.Add(warningInput);
            Controls.Add(unitsLabel);
            Controls.Add(unitsBox);
            Controls.Add(decimalsLabel);
            Controls.Add(decimalsInput);
            Controls.Add(smoothingLabel);
            Controls.Add(smoothingInput);
            FormBorderStyle = FormBorderStyle.None;
            Name = "ValueEditorForm";
            ShowIcon = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.Manual;
            Text = "Value";
            ((System.ComponentModel.ISupportInitialize)minimumInput).EndInit();
            ((System.ComponentModel.ISupportInitialize)maximumInput).EndInit();
            ((System.ComponentModel.ISupportInitialize)warningInput).EndInit();
            ((System.ComponentModel.ISupportInitialize)decimalsInput).EndInit();
            ((System.ComponentModel.ISupportInitialize)smoothingInput).EndInit();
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
