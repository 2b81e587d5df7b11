using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace App
{
    // Edit Lap Times: the start/finish line crossings (lap markers) of one data input, opened modally from the lap
    // list (PageBrowserForm, Edit button). Each crossing ends one lap and starts the next. Add, Change and Remove
    // work on the engine's markers at once; OK keeps them, Cancel takes the project back to the undo point the lap
    // list made before opening this dialog (FileStore.Checkpoint), so nothing changed here stays.
    public sealed class EntryDialog : Form
    {
        private uint inputId;
        private float endTime;
        private bool changed;

        public EntryDialog()
        {
            InitializeComponent();
        }

        // The data input whose lap markers are edited.
        public void ApplyCode(uint id)
        {
            inputId = id;
            changed = false;
            string name = NativeMethods.PtrToString(NativeMethods.DeviceApi2.GetName(id));
            bool valid = NativeMethods.DeviceApi2.GetState(id) != 0;
            inputLabel.Text = valid ? "Data input: " + name : "Data input: (none)";
            Text = valid ? "Edit Lap Times - " + name : "Edit Lap Times";
            endTime = valid ? (float)NativeMethods.DeviceApi2.GetEndTime(id, 0) : 0f;
            timeTextBox.Enabled = valid;
            addButton.Enabled = valid;
            LoadEntries(-1);
        }

        // Fills the list from the engine's markers and selects row <select> (-1: none).
        private void LoadEntries(int select)
        {
            entryListBox.BeginUpdate();
            entryListBox.Items.Clear();
            uint count = inputId == 0 ? 0 : NativeMethods.DeviceApi2.GetLapCount(inputId);
            float previous = 0f;
            for (uint i = 0; i < count; i++)
            {
                float time = NativeMethods.DeviceApi2.GetLapTime(inputId, i);
                string text = (i + 1).ToString(CultureInfo.InvariantCulture) + ".  " + NativeMethods.FormatValue(time);
                if (i == 0)
                {
                    text += "   (start of lap 1)";
                }
                else
                {
                    text += "   (lap " + i.ToString(CultureInfo.InvariantCulture) + ": " + NativeMethods.FormatValue(time - previous) + ")";
                }
                entryListBox.Items.Add(text);
                previous = time;
            }
            entryListBox.EndUpdate();
            if (select >= 0 && select < entryListBox.Items.Count)
            {
                entryListBox.SelectedIndex = select;
            }
            UpdateButtons();
        }

        private void UpdateButtons()
        {
            bool selected = entryListBox.SelectedIndex >= 0;
            changeButton.Enabled = selected;
            removeButton.Enabled = selected;
            countLabel.Text = entryListBox.Items.Count == 1 ? "1 line crossing" : entryListBox.Items.Count.ToString(CultureInfo.InvariantCulture) + " line crossings";
        }

        // Reads "[-][h:]m:ss.fff" or a number of seconds ("." or "," as decimal mark).
        private static bool TryParseTime(string text, out float seconds)
        {
            seconds = 0f;
            text = (text ?? "").Trim();
            if (text.Length == 0)
            {
                return false;
            }
            bool negative = text.StartsWith("-", StringComparison.Ordinal);
            string[] parts = text.TrimStart('-', '+').Split(':');
            if (parts.Length > 3)
            {
                return false;
            }
            double total = 0;
            for (int i = 0; i < parts.Length; i++)
            {
                double value;
                if (!double.TryParse(parts[i].Trim().Replace(',', '.'), NumberStyles.AllowDecimalPoint, CultureInfo.InvariantCulture, out value))
                {
                    return false;
                }
                if (i > 0 && value >= 60)
                {
                    return false;
                }
                total = total * 60 + value;
            }
            seconds = (float)(negative ? -total : total);
            return true;
        }

        // The time typed in, checked: a time, inside the data, not on another crossing (except row <skip>).
        private bool ReadTime(int skip, out float time)
        {
            if (!TryParseTime(timeTextBox.Text, out time))
            {
                MessageBox.Show("Enter the time as m:ss.fff or as a number of seconds, for example 1:23.456.", Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                timeTextBox.Focus();
                return false;
            }
            if (time < 0f || (endTime > 0f && time > endTime))
            {
                MessageBox.Show("The time must lie between 0:00.000 and " + NativeMethods.FormatValue(endTime) + ", the end of the data.", Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                timeTextBox.Focus();
                return false;
            }
            uint count = NativeMethods.DeviceApi2.GetLapCount(inputId);
            for (uint i = 0; i < count; i++)
            {
                if ((int)i != skip && Math.Abs(NativeMethods.DeviceApi2.GetLapTime(inputId, i) - time) < 0.0005f)
                {
                    MessageBox.Show("There is already a line crossing at " + NativeMethods.FormatValue(time) + ".", Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    timeTextBox.Focus();
                    return false;
                }
            }
            return true;
        }

        private int RowAt(float time)
        {
            uint count = NativeMethods.DeviceApi2.GetLapCount(inputId);
            for (uint i = 0; i < count; i++)
            {
                if (Math.Abs(NativeMethods.DeviceApi2.GetLapTime(inputId, i) - time) < 0.0005f)
                {
                    return (int)i;
                }
            }
            return -1;
        }

        private void EntryListBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            int row = entryListBox.SelectedIndex;
            if (row >= 0)
            {
                timeTextBox.Text = NativeMethods.FormatValue(NativeMethods.DeviceApi2.GetLapTime(inputId, (uint)row));
            }
            UpdateButtons();
        }

        private void AddButton_Click(object sender, EventArgs e)
        {
            float time;
            if (!ReadTime(-1, out time))
            {
                return;
            }
            NativeMethods.DeviceApi2.AddLap(inputId, time);
            if (NativeMethods.Logger.GetErrorCount() != 0)
            {
                NativeMethods.Logger.ReportErrors();
            }
            changed = true;
            LoadEntries(RowAt(time));
        }

        private void ChangeButton_Click(object sender, EventArgs e)
        {
            int row = entryListBox.SelectedIndex;
            float time;
            if (row < 0 || !ReadTime(row, out time))
            {
                return;
            }
            if (NativeMethods.DeviceApi2.SetLapTime(inputId, (uint)row, time) != 0)
            {
                NativeMethods.Logger.ReportErrors();
                return;
            }
            changed = true;
            LoadEntries(RowAt(time));
        }

        private void RemoveButton_Click(object sender, EventArgs e)
        {
            int row = entryListBox.SelectedIndex;
            if (row < 0)
            {
                return;
            }
            if (NativeMethods.DeviceApi2.RemoveLap(inputId, (uint)row) != 0)
            {
                NativeMethods.Logger.ReportErrors();
                return;
            }
            changed = true;
            LoadEntries(Math.Min(row, entryListBox.Items.Count - 2));
        }

        private void TimeTextBox_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                if (changeButton.Enabled)
                {
                    ChangeButton_Click(sender, EventArgs.Empty);
                }
                else
                {
                    AddButton_Click(sender, EventArgs.Empty);
                }
                e.Handled = true;
                e.SuppressKeyPress = true;
            }
        }

        private void EntryListBox_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete && removeButton.Enabled)
            {
                RemoveButton_Click(sender, EventArgs.Empty);
                e.Handled = true;
            }
        }

        private void EntryDialog_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (DialogResult != DialogResult.OK && changed)
            {
                NativeMethods.FileStore.Revert();
                changed = false;
            }
        }

        private void InitializeComponent()
        {
            inputLabel = new Label();
            entryListBox = new ListBox();
            countLabel = new Label();
            timeLabel = new Label();
            timeTextBox = new TextBox();
            addButton = new Button();
            changeButton = new Button();
            removeButton = new Button();
            okButton = new Button();
            cancelButton = new Button();
            SuspendLayout();
            //
            // inputLabel
            //
            inputLabel.AutoEllipsis = true;
            inputLabel.Location = new Point(12, 12);
            inputLabel.Name = "inputLabel";
            inputLabel.Size = new Size(336, 18);
            inputLabel.TabIndex = 0;
            inputLabel.Text = "Data input:";
            //
            // entryListBox
            //
            entryListBox.FormattingEnabled = true;
            entryListBox.IntegralHeight = false;
            entryListBox.Location = new Point(12, 34);
            entryListBox.Name = "entryListBox";
            entryListBox.Size = new Size(336, 186);
            entryListBox.TabIndex = 1;
            entryListBox.SelectedIndexChanged += new EventHandler(EntryListBox_SelectedIndexChanged);
            entryListBox.KeyDown += new KeyEventHandler(EntryListBox_KeyDown);
            //
            // countLabel
            //
            countLabel.ForeColor = SystemColors.GrayText;
            countLabel.Location = new Point(12, 224);
            countLabel.Name = "countLabel";
            countLabel.Size = new Size(336, 16);
            countLabel.TabIndex = 2;
            countLabel.Text = "0 line crossings";
            //
            // timeLabel
            //
            timeLabel.Location = new Point(12, 250);
            timeLabel.Name = "timeLabel";
            timeLabel.Size = new Size(150, 20);
            timeLabel.TabIndex = 3;
            timeLabel.Text = "Crossing time (m:ss.fff):";
            timeLabel.TextAlign = ContentAlignment.MiddleLeft;
            //
            // timeTextBox
            //
            timeTextBox.Location = new Point(168, 250);
            timeTextBox.MaxLength = 16;
            timeTextBox.Name = "timeTextBox";
            timeTextBox.Size = new Size(180, 20);
            timeTextBox.TabIndex = 4;
            timeTextBox.KeyDown += new KeyEventHandler(TimeTextBox_KeyDown);
            //
            // addButton
            //
            addButton.Location = new Point(12, 280);
            addButton.Name = "addButton";
            addButton.Size = new Size(108, 25);
            addButton.TabIndex = 5;
            addButton.Text = "Add";
            addButton.UseVisualStyleBackColor = true;
            addButton.Click += new EventHandler(AddButton_Click);
            //
            // changeButton
            //
            changeButton.Enabled = false;
            changeButton.Location = new Point(126, 280);
            changeButton.Name = "changeButton";
            changeButton.Size = new Size(108, 25);
            changeButton.TabIndex = 6;
            changeButton.Text = "Change";
            changeButton.UseVisualStyleBackColor = true;
            changeButton.Click += new EventHandler(ChangeButton_Click);
            //
            // removeButton
            //
            removeButton.Enabled = false;
            removeButton.Location = new Point(240, 280);
            removeButton.Name = "removeButton";
            removeButton.Size = new Size(108, 25);
            removeButton.TabIndex = 7;
            removeButton.Text = "Remove";
            removeButton.UseVisualStyleBackColor = true;
            removeButton.Click += new EventHandler(RemoveButton_Click);
            //
            // okButton
            //
            okButton.DialogResult = DialogResult.OK;
            okButton.Location = new Point(192, 320);
            okButton.Name = "okButton";
            okButton.Size = new Size(75, 25);
            okButton.TabIndex = 8;
            okButton.Text = "OK";
            okButton.UseVisualStyleBackColor = true;
            //
            // cancelButton
            //
            cancelButton.DialogResult = DialogResult.Cancel;
            cancelButton.Location = new Point(273, 320);
            cancelButton.Name = "cancelButton";
            cancelButton.Size = new Size(75, 25);
            cancelButton.TabIndex = 9;
            cancelButton.Text = "Cancel";
            cancelButton.UseVisualStyleBackColor = true;
            //
            // EntryDialog
            //
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            CancelButton = cancelButton;
            ClientSize = new Size(360, 357);
            Controls.Add(inputLabel);
            Controls.Add(entryListBox);
            Controls.Add(countLabel);
            Controls.Add(timeLabel);
            Controls.Add(timeTextBox);
            Controls.Add(addButton);
            Controls.Add(changeButton);
            Controls.Add(removeButton);
            Controls.Add(okButton);
            Controls.Add(cancelButton);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "EntryDialog";
            ShowIcon = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Edit Lap Times";
            FormClosing += new FormClosingEventHandler(EntryDialog_FormClosing);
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
        private Label inputLabel;
        private ListBox entryListBox;
        private Label countLabel;
        private Label timeLabel;
        private TextBox timeTextBox;
        private Button addButton;
        private Button changeButton;
        private Button removeButton;
        private Button okButton;
        private Button cancelButton;
    }
}
