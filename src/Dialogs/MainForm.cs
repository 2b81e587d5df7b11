/*
 * Edits one input's name and timing offsets in a fixed-size modal dialog. AttachHandle must run
 * before the dialog is shown: it loads the name and native record into the controls and sets
 * isLoaded, which OnOkClick checks before writing anything. On OK the input is renamed only if the
 * trimmed name changed. The record is then fetched again, its two offsets are replaced from the
 * spinners, and it is written back with SetRecord.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace App
{
    // Options of one input: its name and its timing (start offset and sync offset), kept in the input's
    // DeviceRecord. Opened modally from MainForm8.HandleResultCode (SharedState.OpenTicket).
    public sealed class MainForm : Form
    {
        private uint inputId;
        /// <summary>
        /// Name as last read or successfully renamed; OnOkClick compares against it to skip an
        /// unneeded Rename.
        /// </summary>
        private string originalName;
        /// <summary>
        /// Set only once AttachHandle has read the record; until then OK just cancels.
        /// </summary>
        private bool isLoaded;

        public MainForm()
        {
            InitializeComponent();
        }

        // Reads the input <id> into the controls.
        public void AttachHandle(uint id)
        {
            inputId = id;
            isLoaded = false;
            originalName = NativeMethods.PtrToString(NativeMethods.DeviceApi2.GetName(id));
            nameBox.Text = originalName;
            Text = originalName.Length > 0 ? "Input Options - " + originalName : "Input Options";
            IntPtr pointer = NativeMethods.DeviceApi2.GetRecord(id);
            // A zero pointer means the record could not be read, so the error is reported and OK
            // is disabled to keep anything from being written back.
            if (pointer == IntPtr.Zero)
            {
                NativeMethods.Logger.ReportLastError();
                kindValueLabel.Text = "";
                okButton.Enabled = false;
                return;
            }
            NativeMethods.DeviceApi2.DeviceRecord record = (NativeMethods.DeviceApi2.DeviceRecord)Marshal.PtrToStructure(pointer, typeof(NativeMethods.DeviceApi2.DeviceRecord));
            kindValueLabel.Text = NativeMethods.PtrToString(NativeMethods.DeviceApi2.GetKindName((uint)record.Kind));
            // SetValue clamps the stored floats into the spinners' range of -86400 to 86400,
            // because assigning an out-of-range NumericUpDown value throws; for example, 90000
            // shows as 86400.
            SetValue(startOffsetInput, (decimal)record.StartOffset);
            SetValue(syncOffsetInput, (decimal)record.SyncOffset);
            okButton.Enabled = true;
            isLoaded = true;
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

        private void OnOkClick(object sender, EventArgs e)
        {
            if (!isLoaded)
            {
                DialogResult = DialogResult.Cancel;
                return;
            }
            // A name of only whitespace counts as empty and keeps the dialog open.
            string name = nameBox.Text.Trim();
            if (name.Length == 0)
            {
                MessageBox.Show("Please enter a name for the input.", Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                nameBox.Focus();
                return;
            }
            if (name != originalName)
            {
                // A nonzero result is a failure; the dialog stays open and the offsets are not
                // saved.
                if (NativeMethods.DeviceApi2.Rename(inputId, name) != 0)
                {
                    NativeMethods.Logger.ReportLastError();
                    return;
                }
                // Updating this stops a later OK retry from renaming again, and the owner's list
                // is reloaded to show the new name.
                originalName = name;
                ((MainForm8)Owner).LoadItems2(0);
            }
            // The record is read again rather than taken from AttachHandle, so fields other than
            // the two offsets are written back with their current values.
            IntPtr pointer = NativeMethods.DeviceApi2.GetRecord(inputId);
            if (pointer == IntPtr.Zero)
            {
                NativeMethods.Logger.ReportLastError();
                return;
            }
            NativeMethods.DeviceApi2.DeviceRecord record = (NativeMethods.DeviceApi2.DeviceRecord)Marshal.PtrToStructure(pointer, typeof(NativeMethods.DeviceApi2.DeviceRecord));
            // Decimal spinner values are narrowed to float, so 0.1 is stored as the nearest float.
            record.StartOffset = (float)startOffsetInput.Value;
            record.SyncOffset = (float)syncOffsetInput.Value;
            NativeMethods.DeviceApi2.SetRecord(inputId, ref record);
            DialogResult = DialogResult.OK;
        }

        private void InitializeComponent()
        {
            nameLabel = new Label();
            nameBox = new TextBox();
            kindLabel = new Label();
            kindValueLabel = new Label();
            timingGroup = new GroupBox();
            startOffsetLabel = new Label();
            startOffsetInput = new NumericUpDown();
            syncOffsetLabel = new Label();
            syncOffsetInput = new NumericUpDown();
            okButton = new Button();
            cancelButton = new Button();
            timingGroup.SuspendLayout();
            ((ISupportInitialize)startOffsetInput).BeginInit();
            ((ISupportInitialize)syncOffsetInput).BeginInit();
            SuspendLayout();
            //
            // nameLabel
            //
            nameLabel.Location = new Point(12, 15);
            nameLabel.Name = "nameLabel";
            nameLabel.Size = new Size(90, 20);
            nameLabel.TabIndex = 0;
            nameLabel.Text = "Name:";
            nameLabel.TextAlign = ContentAlignment.MiddleLeft;
            //
            // nameBox
            //
            nameBox.Location = new Point(108, 15);
            nameBox.Name = "nameBox";
            nameBox.Size = new Size(272, 20);
            nameBox.TabIndex = 1;
            //
            // kindLabel
            //
            kindLabel.Location = new Point(12, 43);
            kindLabel.Name = "kindLabel";
            kindLabel.Size = new Size(90, 20);
            kindLabel.TabIndex = 2;
            kindLabel.Text = "Type:";
            kindLabel.TextAlign = ContentAlignment.MiddleLeft;
            //
            // kindValueLabel
            //
            kindValueLabel.Location = new Point(108, 43);
            kindValueLabel.Name = "kindValueLabel";
            kindValueLabel.Size = new Size(272, 20);
            kindValueLabel.TabIndex = 3;
            kindValueLabel.TextAlign = ContentAlignment.MiddleLeft;
            //
            // timingGroup
            //
            timingGroup.Controls.Add(startOffsetLabel);
            timingGroup.Controls.Add(startOffsetInput);
            timingGroup.Controls.Add(syncOffsetLabel);
            timingGroup.Controls.Add(syncOffsetInput);
            timingGroup.Location = new Point(12, 72);
            timingGroup.Name = "timingGroup";
            timingGroup.Size = new Size(368, 88);
            timingGroup.TabIndex = 4;
            timingGroup.TabStop = false;
            timingGroup.Text = "Timing";
            //
            // startOffsetLabel
            //
            startOffsetLabel.Location = new Point(12, 24);
            startOffsetLabel.Name = "startOffsetLabel";
            startOffsetLabel.Size = new Size(200, 20);
            startOffsetLabel.TabIndex = 0;
            startOffsetLabel.Text = "Start offset (seconds):";
            startOffsetLabel.TextAlign = ContentAlignment.MiddleLeft;
            //
            // startOffsetInput
            //
            startOffsetInput.DecimalPlaces = 3;
            startOffsetInput.Increment = new decimal(1, 0, 0, false, 1);
            startOffsetInput.Location = new Point(228, 24);
            startOffsetInput.Maximum = new decimal(86400);
            startOffsetInput.Minimum = new decimal(-86400);
            startOffsetInput.Name = "startOffsetInput";
            startOffsetInput.Size = new Size(124, 20);
            startOffsetInput.TabIndex = 1;
            //
            // syncOffsetLabel
            //
            syncOffsetLabel.Location = new Point(12, 54);
            syncOffsetLabel.Name = "syncOffsetLabel";
            syncOffsetLabel.Size = new Size(200, 20);
            syncOffsetLabel.TabIndex = 2;
            syncOffsetLabel.Text = "Sync offset (seconds):";
            syncOffsetLabel.TextAlign = ContentAlignment.MiddleLeft;
            //
            // syncOffsetInput
            //
            syncOffsetInput.DecimalPlaces = 3;
            syncOffsetInput.Increment = new decimal(1, 0, 0, false, 1);
            syncOffsetInput.Location = new Point(228, 54);
            syncOffsetInput.Maximum = new decimal(86400);
            syncOffsetInput.Minimum = new decimal(-86400);
            syncOffsetInput.Name = "syncOffsetInput";
            syncOffsetInput.Size = new Size(124, 20);
            syncOffsetInput.TabIndex = 3;
            //
            // okButton
            //
            okButton.Location = new Point(204, 174);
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
            cancelButton.Location = new Point(296, 174);
            cancelButton.Name = "cancelButton";
            cancelButton.Size = new Size(84, 26);
            cancelButton.TabIndex = 6;
            cancelButton.Text = "Cancel";
            cancelButton.UseVisualStyleBackColor = true;
            //
            // MainForm
            //
            AcceptButton = okButton;
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            CancelButton = cancelButton;
            ClientSize = new Size(392, 212);
            Controls.Add(nameLabel);
            Controls.Add(nameBox);
            Controls.Add(kindLabel);
            Controls.Add(kindValueLabel);
            Controls.Add(timingGroup);
            Controls.Add(okButton);
            Controls.Add(cancelButton);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "MainForm";
            ShowIcon = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Input Options";
            timingGroup.ResumeLayout(false);
            ((ISupportInitialize)startOffsetInput).EndInit();
            ((ISupportInitialize)syncOffsetInput).EndInit();
            ResumeLayout(false);
            PerformLayout();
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
        private Label nameLabel;
        private TextBox nameBox;
        private Label kindLabel;
        private Label kindValueLabel;
        private GroupBox timingGroup;
        private Label startOffsetLabel;
        private NumericUpDown startOffsetInput;
        private Label syncOffsetLabel;
        private NumericUpDown syncOffsetInput;
        private Button okButton;
        private Button cancelButton;
    }
}
