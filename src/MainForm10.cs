/*
 * Edits three numeric values of one native item chosen from a drop-down, and writes each edit
 * straight back to that item through NativeMethods.Interop. SelectWindow fills the list from the
 * native item table, loads the chosen item's values as both current and original copies, then
 * calls UpdateControls. Each value-changing handler updates a current value and calls
 * UpdateControls, which clamps it, refreshes the text boxes and track bar, writes the record back
 * and asks the owning MainForm8 to redraw. OK commits through CommitValues with an undo point,
 * Cancel puts the original values back, and ConfirmChanges asks the user before the form leaves an
 * edited item.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace App
{
    public sealed class MainForm10 : Form
    {
        /// <summary>
        /// Owner form; it is redrawn after each write to the native record, and it supplies the DPI
        /// scaling and the message box caption.
        /// </summary>
        private MainForm8 mainForm;
        private string itemName;
        private uint itemType;
        /// <summary>
        /// The original* fields hold the values read when the item was selected or last committed.
        /// ConfirmChanges compares the current fields against them, and RestoreOriginalValues
        /// writes them back.
        /// </summary>
        private double originalPrimary;
        private double originalSecondary;
        private double primaryValue;
        private double secondaryValue;
        /// <summary>
        /// Upper clamp for primaryValue, taken as the smaller of the record's Limit and MaxPrimary;
        /// it also scales the track bar position.
        /// </summary>
        private double maxPrimary;
        /// <summary>
        /// Re-entrancy guard: UpdateControls sets it while it assigns control values, and the
        /// Leave, ValueChanged and SelectedIndexChanged handlers return early while it is set, so
        /// programmatic updates are not read back as user input.
        /// </summary>
        private bool updating;
        private IContainer components;
        private ComboBox itemComboBox;
        private Label itemLabel;
        private Button okButton;
        private Button cancelButton;
        private Label primaryLabel;
        private TextBox primaryTextBox;
        private Button primaryIncreaseButton;
        private Button primaryIncreaseButton2;
        private Button primaryIncreaseButton3;
        private Button primaryIncreaseButton4;
        private Button primaryDecreaseButton;
        private Button primaryDecreaseButton2;
        private Button primaryDecreaseButton3;
        private Button primaryDecreaseButton4;
        private TextBox secondaryTextBox;
        private Label secondaryLabel;
        private TrackBar primaryTrackBar;
        private Label factorLabel;
        private TextBox factorTextBox;
        private ToolTip toolTip;
        private Button thumbnailButton;
        private uint itemId = (uint)ConstantTable.GetInt(63968);
        private double originalFactor = ConstantTable.GetDouble(63972);
        private double factorValue = ConstantTable.GetDouble(63980);
        /// <summary>
        /// Track bar resolution: the track bar's range is set to this value on Load, and
        /// primaryValue maps to it proportionally.
        /// </summary>
        private int scalerSize = ConstantTable.GetInt(63988);

        public MainForm10(MainForm8 mainForm)
        {
            this.mainForm = mainForm;
            this.InitializeComponent();
        }

        public void SelectWindow(uint id)
        {
            // Before moving to another item, the pending edits of the current one are settled,
            // unless itemId holds the table's "none" marker.
            if (id != this.itemId)
            {
                if ((int)this.itemId != ConstantTable.GetInt(62908))
                {
                    this.ConfirmChanges(ConstantTable.GetInt(62912) != 0);
                    this.mainForm.UpdateDisplay();
                }
            }
            // Items of one type are redirected to a fixed id from the table. The values are reset
            // to table defaults so that an id with no matching enabled record ends with defaults
            // instead of the previous item's values.
            id = NativeMethods.Interop.ValidateId(id);
            this.itemId = id;
            this.itemType = NativeMethods.Interop.GetItemType(this.itemId);
            if ((int)this.itemType == ConstantTable.GetInt(62916))
            {
                this.itemId = (uint)ConstantTable.GetInt(62920);
            }
            this.itemName = "";
            this.primaryValue = this.originalPrimary = ConstantTable.GetDouble(62924);
            this.secondaryValue = this.originalSecondary = ConstantTable.GetDouble(62932);
            this.factorValue = this.originalFactor = ConstantTable.GetDouble(62940);
            this.maxPrimary = ConstantTable.GetDouble(62948);
            this.itemComboBox.Items.Clear();
            uint count, index;
            string name;
            // Walks every native item index. It lists only records whose Kind differs from the
            // excluded kind and whose Enabled field matches, and it loads values only from the
            // record whose index equals itemId. Non-listed records still advance the index, so
            // list position and item id are unrelated.
            for (count = NativeMethods.Interop.GetItemCount(), index = (uint)ConstantTable.GetInt(62956); index < count; index += (uint)ConstantTable.GetInt(62972))
            {
                IntPtr pointer = NativeMethods.Interop.GetItemPointer(index);
                if (pointer != new IntPtr(ConstantTable.GetInt(62960)))
                {
                    // Marshal.PtrToStructure returns a managed copy, so reading here does not
                    // change the native item.
                    NativeMethods.Interop.ItemRecord record = (NativeMethods.Interop.ItemRecord)Marshal.PtrToStructure(pointer, typeof(NativeMethods.Interop.ItemRecord));
                    if (record.Kind != ConstantTable.GetInt(62964) && record.Enabled == ConstantTable.GetInt(62968))
                    {
                        name = NativeMethods.PtrToString(record.NamePointer);
                        this.itemComboBox.Items.Add(name);
                        if (index == this.itemId)
                        {
                            this.itemName = name;
                            this.primaryValue = this.originalPrimary = record.PrimaryValue;
                            this.secondaryValue = this.originalSecondary = record.SecondaryValue;
                            this.factorValue = this.originalFactor = record.FactorValue;
                            this.maxPrimary = record.Limit;
                            // Example: with Limit 500 and MaxPrimary 300, maxPrimary becomes 300.
                            if (record.MaxPrimary < this.maxPrimary)
                            {
                                this.maxPrimary = record.MaxPrimary;
                            }
                        }
                    }
                }
            }
            if ((int)this.itemId != ConstantTable.GetInt(62976))
            {
                // Setting SelectedItem raises SelectedIndexChanged. When the name maps back to the
                // current itemId, that handler returns before confirming anything.
                this.itemComboBox.SelectedItem = this.itemName;
            }
            this.UpdateControls();
        }

        private void UpdateControls()
        {
            this.UpdateControls(ConstantTable.GetInt(62980) != 0);
        }

        /// <summary>
        /// Clamps the current values and shows them. It then writes them into the native record and
        /// redraws the owner, so each edit takes effect live, before OK is pressed. The refresh
        /// argument is passed straight to UpdateDisplay.
        /// </summary>
        private void UpdateControls(bool refresh)
        {
            if (this.updating)
            {
                return;
            }
            this.updating = ConstantTable.GetInt(62984) != 0;
            // primaryValue is kept between a table lower bound and maxPrimary. A value above the
            // maximum is set to maxPrimary; a value below the bound is set to a table value.
            if (this.primaryValue > this.maxPrimary)
            {
                this.primaryValue = this.maxPrimary;
            }
            else if (this.primaryValue < ConstantTable.GetDouble(62988))
            {
                this.primaryValue = ConstantTable.GetDouble(62996);
            }
            this.primaryTextBox.Text = NativeMethods.FormatNumber(NativeMethods.Convert.ToDisplayUnits((float)this.primaryValue));
            if (this.maxPrimary > ConstantTable.GetDouble(63004))
            {
                // The clamp above keeps the ratio at or below 1, and TrackBar.Value throws for
                // values outside Minimum..Maximum. Example: primaryValue 25, maxPrimary 100 and
                // scalerSize 1000 give position 250. A non-positive maximum skips the division and
                // uses a fixed position.
                this.primaryTrackBar.Value = (int)(this.primaryValue / this.maxPrimary * this.scalerSize);
            }
            else
            {
                this.primaryTrackBar.Value = ConstantTable.GetInt(63012);
            }
            if (this.secondaryValue < ConstantTable.GetDouble(63016))
            {
                this.secondaryValue = ConstantTable.GetDouble(63024);
            }
            this.secondaryTextBox.Text = NativeMethods.FormatNumber(NativeMethods.Convert.ToDisplayUnits((float)this.secondaryValue));
            this.factorTextBox.Text = string.Format(Strings.Get(11955), (object)this.factorValue);
            bool factorVisible;
            // The factor field is shown or hidden by item type: three types take one visibility
            // setting and every other type takes the other.
            if ((int)this.itemType != ConstantTable.GetInt(63032) && (int)this.itemType != ConstantTable.GetInt(63036) && (int)this.itemType != ConstantTable.GetInt(63040))
            {
                factorVisible = ConstantTable.GetInt(63044) != 0;
            }
            else
            {
                factorVisible = ConstantTable.GetInt(63048) != 0;
            }
            this.factorTextBox.Visible = factorVisible;
            this.factorLabel.Visible = factorVisible;
            // The guard is reassigned here, before the layout step, the message pump and the
            // native write.
            this.updating = ConstantTable.GetInt(63052) != 0;
            if ((int)this.itemType == ConstantTable.GetInt(63056) || (int)this.itemType == ConstantTable.GetInt(63060))
            {
                // For two item types the combo box is narrowed to leave room for the thumbnail
                // button plus a DPI-scaled gap. For the others it stretches over the hidden
                // button's space to that button's right edge.
                this.itemComboBox.Width = this.thumbnailButton.Left - this.itemComboBox.Left - this.mainForm.ScaleForDpi(ConstantTable.GetInt(63064));
                this.thumbnailButton.Visible = ConstantTable.GetInt(63068) != 0;
            }
            else
            {
                this.thumbnailButton.Visible = ConstantTable.GetInt(63072) != 0;
                this.itemComboBox.Width = this.thumbnailButton.Left - this.itemComboBox.Left + this.thumbnailButton.Width;
            }
            // Processes pending window messages so that the control changes are painted before the
            // native write and the owner redraw.
            Application.DoEvents();
            if ((int)this.itemId == ConstantTable.GetInt(63076))
            {
                return;
            }
            IntPtr pointer = NativeMethods.Interop.GetItemPointer(this.itemId);
            if (pointer != new IntPtr(ConstantTable.GetInt(63080)))
            {
                NativeMethods.Interop.ItemRecord record = (NativeMethods.Interop.ItemRecord)Marshal.PtrToStructure(pointer, typeof(NativeMethods.Interop.ItemRecord));
                // A fresh copy of the native record is read, only the three edited fields are
                // replaced, and the whole record is written back with SetItem, so its other fields
                // keep their native values.
                record.PrimaryValue = (float)this.primaryValue;
                record.SecondaryValue = (float)this.secondaryValue;
                record.FactorValue = (float)this.factorValue;
                NativeMethods.Interop.SetItem(this.itemId, ref record);
            }
            this.mainForm.UpdateDisplay(refresh);
        }

        private void MainForm10_HelpButtonClicked(object sender, CancelEventArgs e)
        {
            Program.RestartProcess(Strings.Get(11713));
        }

        private void MainForm10_Load(object sender, EventArgs e)
        {
            this.primaryTrackBar.Maximum = this.scalerSize;
        }

        /// <summary>
        /// Writes the original* values into the native record, undoing the live edits that
        /// UpdateControls has already written. The current fields are left unchanged.
        /// </summary>
        private void RestoreOriginalValues()
        {
            IntPtr pointer = NativeMethods.Interop.GetItemPointer(this.itemId);
            if (pointer != new IntPtr(ConstantTable.GetInt(63084)))
            {
                NativeMethods.Interop.ItemRecord record = (NativeMethods.Interop.ItemRecord)Marshal.PtrToStructure(pointer, typeof(NativeMethods.Interop.ItemRecord));
                record.PrimaryValue = (float)this.originalPrimary;
                record.SecondaryValue = (float)this.originalSecondary;
                record.FactorValue = (float)this.originalFactor;
                NativeMethods.Interop.SetItem(this.itemId, ref record);
            }
        }

        private void CommitValues()
        {
            // The native record is returned to its original values before CreateUndoPoint, so any
            // state it captures holds the pre-edit values. The edits then become the new
            // originals, and UpdateControls writes them back to the record.
            this.RestoreOriginalValues();
            NativeMethods.Converters.CreateUndoPoint();
            this.mainForm.IsLocked = ConstantTable.GetInt(63088) != 0;
            this.originalSecondary = this.secondaryValue;
            this.originalPrimary = this.primaryValue;
            this.originalFactor = this.factorValue;
            this.UpdateControls(ConstantTable.GetInt(63092) != 0);
        }

        private void cancelButton_Click(object sender, EventArgs e)
        {
            this.RestoreOriginalValues();
            // itemId is cleared to a table value after the restore, because RestoreOriginalValues
            // needs the current id. A later SelectWindow call then skips its confirm step if that
            // value matches the "none" marker.
            this.itemId = (uint)ConstantTable.GetInt(63096);
            this.mainForm.UpdateDisplay();
            this.Hide();
        }

        private void okButton_Click(object sender, EventArgs e)
        {
            // OK does not call UpdateDisplay directly; CommitValues reaches it through
            // UpdateControls.
            this.CommitValues();
            this.itemId = (uint)ConstantTable.GetInt(63100);
            this.Hide();
        }

        private void primaryTextBox_Leave(object sender, EventArgs e)
        {
            if (this.updating)
            {
                return;
            }
            // The text is converted from display units by FromDisplayText. UpdateControls then
            // clamps the result and rewrites the box in normalized form.
            this.primaryValue = NativeMethods.Convert.FromDisplayText(this.primaryTextBox.Text);
            this.UpdateControls();
        }

        private void primaryTextBox_KeyDown(object sender, KeyEventArgs e)
        {
            // Three table-defined keys apply the typed value without leaving the box, and the key
            // is marked handled.
            if ((int)e.KeyCode == ConstantTable.GetInt(63104) || (int)e.KeyCode == ConstantTable.GetInt(63108) || (int)e.KeyCode == ConstantTable.GetInt(63112))
            {
                this.primaryValue = NativeMethods.Convert.FromDisplayText(this.primaryTextBox.Text);
                this.UpdateControls();
                e.Handled = ConstantTable.GetInt(63116) != 0;
            }
        }

        private void primaryTrackBar_ValueChanged(object sender, EventArgs e)
        {
            if (this.updating)
            {
                return;
            }
            // Inverse of the mapping in UpdateControls. Example: position 250 with scalerSize 1000
            // and maxPrimary 100 gives 25.
            this.primaryValue = (double)this.primaryTrackBar.Value / (double)this.scalerSize * this.maxPrimary;
            this.UpdateControls();
        }

        private void MainForm10_FormClosing(object sender, FormClosingEventArgs e)
        {
            // A close with the matching reason behaves like Cancel, restoring the original values.
            if ((int)e.CloseReason == ConstantTable.GetInt(63120))
            {
                this.cancelButton_Click(null, EventArgs.Empty);
            }
        }

        private void primaryIncreaseButton_Click(object sender, EventArgs e)
        {
            double step = ConstantTable.GetDouble(63124);
            // When the masked modifier keys equal the table value, the step is multiplied.
            // Example: a step of 1 and a multiplier of 10 give 10.
            if (((int)ModifierKeys & ConstantTable.GetInt(63132)) == ConstantTable.GetInt(63136))
            {
                step *= ConstantTable.GetDouble(63140);
            }
            this.primaryValue += step;
            this.UpdateControls();
        }

        private void primaryIncreaseButton2_Click(object sender, EventArgs e)
        {
            // Fixed-size step; UpdateControls clamps the result to maxPrimary.
            this.primaryValue += ConstantTable.GetDouble(63148);
            this.UpdateControls();
        }

        private void primaryIncreaseButton3_Click(object sender, EventArgs e)
        {
            this.primaryValue += ConstantTable.GetDouble(63156);
            this.UpdateControls();
        }

        private void primaryIncreaseButton4_Click(object sender, EventArgs e)
        {
            this.primaryValue += ConstantTable.GetDouble(63164);
            this.UpdateControls();
        }

        private void primaryDecreaseButton_Click(object sender, EventArgs e)
        {
            double step = ConstantTable.GetDouble(63172);
            if (((int)ModifierKeys & ConstantTable.GetInt(63180)) == ConstantTable.GetInt(63184))
            {
                step *= ConstantTable.GetDouble(63188);
            }
            // Decreases go below the lower bound only until UpdateControls resets them to the
            // table value.
            this.primaryValue -= step;
            this.UpdateControls();
        }

        private void primaryDecreaseButton2_Click(object sender, EventArgs e)
        {
            this.primaryValue -= ConstantTable.GetDouble(63196);
            this.UpdateControls();
        }

        private void primaryDecreaseButton3_Click(object sender, EventArgs e)
        {
            this.primaryValue -= ConstantTable.GetDouble(63204);
            this.UpdateControls();
        }

        private void primaryDecreaseButton4_Click(object sender, EventArgs e)
        {
            this.primaryValue -= ConstantTable.GetDouble(63212);
            this.UpdateControls();
        }

        private void secondaryTextBox_Leave(object sender, EventArgs e)
        {
            if (this.updating)
            {
                return;
            }
            // Same conversion as the primary box. The secondary value only has a lower clamp.
            this.secondaryValue = NativeMethods.Convert.FromDisplayText(this.secondaryTextBox.Text);
            this.UpdateControls();
        }

        private void secondaryTextBox_KeyDown(object sender, KeyEventArgs e)
        {
            if ((int)e.KeyCode == ConstantTable.GetInt(63220) || (int)e.KeyCode == ConstantTable.GetInt(63224) || (int)e.KeyCode == ConstantTable.GetInt(63228))
            {
                this.secondaryValue = NativeMethods.Convert.FromDisplayText(this.secondaryTextBox.Text);
                this.UpdateControls();
                e.Handled = ConstantTable.GetInt(63232) != 0;
            }
        }

        private void factorTextBox_KeyDown(object sender, KeyEventArgs e)
        {
            if ((int)e.KeyCode == ConstantTable.GetInt(63236) || (int)e.KeyCode == ConstantTable.GetInt(63240) || (int)e.KeyCode == ConstantTable.GetInt(63244))
            {
                // Text no longer than the table length resets the factor to a default. Unparsable
                // text keeps the previous factorValue, because TryParse leaves the field untouched
                // on failure. double.TryParse uses the current culture.
                if (this.factorTextBox.Text.Length > ConstantTable.GetInt(63248))
                {
                    double parsed;
                    if (double.TryParse(this.factorTextBox.Text, out parsed))
                    {
                        this.factorValue = parsed;
                    }
                    if (this.factorValue < ConstantTable.GetDouble(63252))
                    {
                        this.factorValue = ConstantTable.GetDouble(63260);
                    }
                }
                else
                {
                    this.factorValue = ConstantTable.GetDouble(63268);
                }
                this.UpdateControls();
                e.Handled = ConstantTable.GetInt(63276) != 0;
            }
        }

        private void factorTextBox_Leave(object sender, EventArgs e)
        {
            if (this.updating)
            {
                return;
            }
            // Same parsing and clamping as the KeyDown path, run when focus leaves the box.
            if (this.factorTextBox.Text.Length > ConstantTable.GetInt(63280))
            {
                double parsed;
                if (double.TryParse(this.factorTextBox.Text, out parsed))
                {
                    this.factorValue = parsed;
                }
                if (this.factorValue < ConstantTable.GetDouble(63284))
                {
                    this.factorValue = ConstantTable.GetDouble(63292);
                }
            }
            else
            {
                this.factorValue = ConstantTable.GetDouble(63300);
            }
            this.UpdateControls();
        }

        private void itemComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.updating)
            {
                return;
            }
            uint id;
            if (this.itemComboBox.SelectedItem != null)
            {
                // The selected display name is mapped back to a native id. A null selection maps
                // to a table id.
                id = NativeMethods.Interop.FindItemByName(this.itemComboBox.SelectedItem.ToString());
            }
            else
            {
                id = (uint)ConstantTable.GetInt(63308);
            }
            if (id == this.itemId)
            {
                return;
            }
            // If the user cancels the confirmation, the old name is reselected. That raises this
            // handler again, which returns at the id comparison.
            if (!this.ConfirmChanges(ConstantTable.GetInt(63312) != 0))
            {
                this.itemComboBox.SelectedItem = this.itemName;
                return;
            }
            // ConfirmChanges has already settled the old item, so itemId is replaced before
            // SelectWindow, whose opening check would otherwise confirm again.
            this.itemId = (uint)ConstantTable.GetInt(63316);
            this.SelectWindow(id);
        }

        /// <summary>
        /// Does nothing unless a current value differs from its original and an item is selected.
        /// Otherwise it asks the user. Cancel is offered only when allowCancel is set; a matching
        /// result then returns early without restoring or committing. Another result restores the
        /// originals, and any remaining answer commits.
        /// </summary>
        private bool ConfirmChanges(bool allowCancel)
        {
            if (this.primaryValue != this.originalPrimary || this.secondaryValue != this.originalSecondary || this.factorValue != this.originalFactor)
            {
                if ((int)this.itemId != ConstantTable.GetInt(63320))
                {
                    MessageBoxButtons buttons = (MessageBoxButtons)ConstantTable.GetInt(63324);
                    if (allowCancel)
                    {
                        buttons = (MessageBoxButtons)ConstantTable.GetInt(63328);
                    }
                    DialogResult result = MessageBox.Show(Strings.Get(11984) + this.itemName + Strings.Get(12049), this.mainForm.Caption, buttons, (MessageBoxIcon)ConstantTable.GetInt(63332));
                    if (allowCancel && (int)result == ConstantTable.GetInt(63336))
                    {
                        return ConstantTable.GetInt(63340) != 0;
                    }
                    if ((int)result == ConstantTable.GetInt(63344))
                    {
                        this.RestoreOriginalValues();
                    }
                    else
                    {
                        this.CommitValues();
                    }
                }
            }
            return ConstantTable.GetInt(63348) != 0;
        }

        private void thumbnailButton_Click(object sender, EventArgs e)
        {
            // Close can raise FormClosing, whose handler may run the cancel path and overwrite
            // itemId, so the id is saved first.
            uint id = this.itemId;
            this.Close();
            this.mainForm.ShowThumbnail(id);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (this.components != null)
                {
                    this.components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds and lays out the controls, with sizes, fonts and strings from the constant and
        /// string tables. It also wires every event handler used above. The combo box gets a
        /// placeholder entry, which SelectWindow clears.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            this.itemComboBox = new ComboBox();
            this.itemLabel = new Label();
            this.okButton = new Button();
            this.cancelButton = new Button();
            this.primaryLabel = new Label();
            this.primaryTextBox = new TextBox();
            this.primaryIncreaseButton = new Button();
            this.primaryIncreaseButton2 = new Button();
            this.primaryIncreaseButton3 = new Button();
            this.primaryIncreaseButton4 = new Button();
            this.primaryDecreaseButton = new Button();
            this.primaryDecreaseButton2 = new Button();
            this.primaryDecreaseButton3 = new Button();
            this.primaryDecreaseButton4 = new Button();
            this.secondaryTextBox = new TextBox();
            this.secondaryLabel = new Label();
            this.primaryTrackBar = new TrackBar();
            this.factorLabel = new Label();
            this.factorTextBox = new TextBox();
            this.toolTip = new ToolTip(this.components);
            this.thumbnailButton = new Button();
            ((ISupportInitialize)this.primaryTrackBar).BeginInit();
            this.SuspendLayout();
            this.itemComboBox.DropDownStyle = (ComboBoxStyle)ConstantTable.GetInt(63352);
            this.itemComboBox.Font = new Font(Strings.Get(3053), ConstantTable.GetFloat(63356), (FontStyle)ConstantTable.GetInt(63360), (GraphicsUnit)ConstantTable.GetInt(63364), (byte)ConstantTable.GetInt(63368));
            this.itemComboBox.FormattingEnabled = ConstantTable.GetInt(63372) != 0;
            object[] comboItems = new object[ConstantTable.GetInt(63376)];
            comboItems[ConstantTable.GetInt(63380)] = Strings.Get(1493);
            this.itemComboBox.Items.AddRange(comboItems);
            this.itemComboBox.Location = new Point(ConstantTable.GetInt(63384), ConstantTable.GetInt(63388));
            this.itemComboBox.Name = Strings.Get(28564);
            this.itemComboBox.Size = new Size(ConstantTable.GetInt(63392), ConstantTable.GetInt(63396));
            this.itemComboBox.Sorted = ConstantTable.GetInt(63400) != 0;
            this.itemComboBox.TabIndex = ConstantTable.GetInt(63404);
            this.toolTip.SetToolTip(this.itemComboBox, Strings.Get(95902));
            this.itemComboBox.SelectedIndexChanged += new EventHandler(this.itemComboBox_SelectedIndexChanged);
            this.itemLabel.Location = new Point(ConstantTable.GetInt(63408), ConstantTable.GetInt(63412));
            this.itemLabel.Name = Strings.Get(28431);
            this.itemLabel.Size = new Size(ConstantTable.GetInt(63416), ConstantTable.GetInt(63420));
            this.itemLabel.TabIndex = ConstantTable.GetInt(63424);
            this.itemLabel.Text = Strings.Get(52332);
            this.okButton.Location = new Point(ConstantTable.GetInt(63428), ConstantTable.GetInt(63432));
            this.okButton.Name = Strings.Get(6397);
            this.okButton.Size = new Size(ConstantTable.GetInt(63436), ConstantTable.GetInt(63440));
            this.okButton.TabIndex = ConstantTable.GetInt(63444);
            this.okButton.Text = Strings.Get(6408);
            this.okButton.UseVisualStyleBackColor = ConstantTable.GetInt(63448) != 0;
            this.okButton.Click += new EventHandler(this.okButton_Click);
            this.cancelButton.DialogResult = (DialogResult)ConstantTable.GetInt(63452);
            this.cancelButton.Location = new Point(ConstantTable.GetInt(63456), ConstantTable.GetInt(63460));
            this.cancelButton.Name = Strings.Get(1415);
            this.cancelButton.Size = new Size(ConstantTable.GetInt(63464), ConstantTable.GetInt(63468));
            this.cancelButton.TabIndex = ConstantTable.GetInt(63472);
            this.cancelButton.Text = Strings.Get(1434);
            this.cancelButton.UseVisualStyleBackColor = ConstantTable.GetInt(63476) != 0;
            this.cancelButton.Click += new EventHandler(this.cancelButton_Click);
            this.primaryLabel.Location = new Point(ConstantTable.GetInt(63480), ConstantTable.GetInt(63484));
            this.primaryLabel.Name = Strings.Get(95957);
            this.primaryLabel.Size = new Size(ConstantTable.GetInt(63488), ConstantTable.GetInt(63492));
            this.primaryLabel.TabIndex = ConstantTable.GetInt(63496);
            this.primaryLabel.Text = Strings.Get(95982);
            this.primaryTextBox.Location = new Point(ConstantTable.GetInt(63500), ConstantTable.GetInt(63504));
            this.primaryTextBox.MaxLength = ConstantTable.GetInt(63508);
            this.primaryTextBox.Name = Strings.Get(96047);
            this.primaryTextBox.Size = new Size(ConstantTable.GetInt(63512), ConstantTable.GetInt(63516));
            this.primaryTextBox.TabIndex = ConstantTable.GetInt(63520);
            this.primaryTextBox.Text = Strings.Get(13434);
            this.toolTip.SetToolTip(this.primaryTextBox, Strings.Get(96072));
            this.primaryTextBox.KeyDown += new KeyEventHandler(this.primaryTextBox_KeyDown);
            this.primaryTextBox.Leave += new EventHandler(this.primaryTextBox_Leave);
            this.primaryIncreaseButton.Location = new Point(ConstantTable.GetInt(63524), ConstantTable.GetInt(63528));
            this.primaryIncreaseButton.Name = Strings.Get(96137);
            this.primaryIncreaseButton.Size = new Size(ConstantTable.GetInt(63532), ConstantTable.GetInt(63536));
            this.primaryIncreaseButton.TabIndex = ConstantTable.GetInt(63540);
            this.primaryIncreaseButton.Text = Strings.Get(96160);
            this.primaryIncreaseButton.UseVisualStyleBackColor = ConstantTable.GetInt(63544) != 0;
            this.primaryIncreaseButton.Click += new EventHandler(this.primaryIncreaseButton_Click);
            this.primaryIncreaseButton2.Location = new Point(ConstantTable.GetInt(63548), ConstantTable.GetInt(63552));
            this.primaryIncreaseButton2.Name = Strings.Get(96173);
            this.primaryIncreaseButton2.Size = new Size(ConstantTable.GetInt(63556), ConstantTable.GetInt(63560));
            this.primaryIncreaseButton2.TabIndex = ConstantTable.GetInt(63564);
            this.primaryIncreaseButton2.Text = Strings.Get(96196);
            this.primaryIncreaseButton2.UseVisualStyleBackColor = ConstantTable.GetInt(63568) != 0;
            this.primaryIncreaseButton2.Click += new EventHandler(this.primaryIncreaseButton2_Click);
            this.primaryIncreaseButton3.Location = new Point(ConstantTable.GetInt(63572), ConstantTable.GetInt(63576));
            this.primaryIncreaseButton3.Name = Strings.Get(96209);
            this.primaryIncreaseButton3.Size = new Size(ConstantTable.GetInt(63580), ConstantTable.GetInt(63584));
            this.primaryIncreaseButton3.TabIndex = ConstantTable.GetInt(63588);
            this.primaryIncreaseButton3.Text = Strings.Get(96232);
            this.primaryIncreaseButton3.UseVisualStyleBackColor = ConstantTable.GetInt(63592) != 0;
            this.primaryIncreaseButton3.Click += new EventHandler(this.primaryIncreaseButton3_Click);
            this.primaryIncreaseButton4.Location = new Point(ConstantTable.GetInt(63596), ConstantTable.GetInt(63600));
            this.primaryIncreaseButton4.Name = Strings.Get(96241);
            this.primaryIncreaseButton4.Size = new Size(ConstantTable.GetInt(63604), ConstantTable.GetInt(63608));
            this.primaryIncreaseButton4.TabIndex = ConstantTable.GetInt(63612);
            this.primaryIncreaseButton4.Text = Strings.Get(96264);
            this.primaryIncreaseButton4.UseVisualStyleBackColor = ConstantTable.GetInt(63616) != 0;
            this.primaryIncreaseButton4.Click += new EventHandler(this.primaryIncreaseButton4_Click);
            this.primaryDecreaseButton.Location = new Point(ConstantTable.GetInt(63620), ConstantTable.GetInt(63624));
            this.primaryDecreaseButton.Name = Strings.Get(96273);
            this.primaryDecreaseButton.Size = new Size(ConstantTable.GetInt(63628), ConstantTable.GetInt(63632));
            this.primaryDecreaseButton.TabIndex = ConstantTable.GetInt(63636);
            this.primaryDecreaseButton.Text = Strings.Get(96290);
            this.primaryDecreaseButton.UseVisualStyleBackColor = ConstantTable.GetInt(63640) != 0;
            this.primaryDecreaseButton.Click += new EventHandler(this.primaryDecreaseButton_Click);
            this.primaryDecreaseButton2.Location = new Point(ConstantTable.GetInt(63644), ConstantTable.GetInt(63648));
            this.primaryDecreaseButton2.Name = Strings.Get(96303);
            this.primaryDecreaseButton2.Size = new Size(ConstantTable.GetInt(63652), ConstantTable.GetInt(63656));
            this.primaryDecreaseButton2.TabIndex = ConstantTable.GetInt(63660);
            this.primaryDecreaseButton2.Text = Strings.Get(96320);
            this.primaryDecreaseButton2.UseVisualStyleBackColor = ConstantTable.GetInt(63664) != 0;
            this.primaryDecreaseButton2.Click += new EventHandler(this.primaryDecreaseButton2_Click);
            this.primaryDecreaseButton3.Location = new Point(ConstantTable.GetInt(63668), ConstantTable.GetInt(63672));
            this.primaryDecreaseButton3.Name = Strings.Get(96333);
            this.primaryDecreaseButton3.Size = new Size(ConstantTable.GetInt(63676), ConstantTable.GetInt(63680));
            this.primaryDecreaseButton3.TabIndex = ConstantTable.GetInt(63684);
            this.primaryDecreaseButton3.Text = Strings.Get(96350);
            this.primaryDecreaseButton3.UseVisualStyleBackColor = ConstantTable.GetInt(63688) != 0;
            this.primaryDecreaseButton3.Click += new EventHandler(this.primaryDecreaseButton3_Click);
            this.primaryDecreaseButton4.Location = new Point(ConstantTable.GetInt(63692), ConstantTable.GetInt(63696));
            this.primaryDecreaseButton4.Name = Strings.Get(96359);
            this.primaryDecreaseButton4.Size = new Size(ConstantTable.GetInt(63700), ConstantTable.GetInt(63704));
            this.primaryDecreaseButton4.TabIndex = ConstantTable.GetInt(63708);
            this.primaryDecreaseButton4.Text = Strings.Get(96376);
            this.primaryDecreaseButton4.UseVisualStyleBackColor = ConstantTable.GetInt(63712) != 0;
            this.primaryDecreaseButton4.Click += new EventHandler(this.primaryDecreaseButton4_Click);
            this.secondaryTextBox.Location = new Point(ConstantTable.GetInt(63716), ConstantTable.GetInt(63720));
            this.secondaryTextBox.MaxLength = ConstantTable.GetInt(63724);
            this.secondaryTextBox.Name = Strings.Get(14746);
            this.secondaryTextBox.Size = new Size(ConstantTable.GetInt(63728), ConstantTable.GetInt(63732));
            this.secondaryTextBox.TabIndex = ConstantTable.GetInt(63736);
            this.secondaryTextBox.Text = Strings.Get(13434);
            this.toolTip.SetToolTip(this.secondaryTextBox, Strings.Get(96385));
            this.secondaryTextBox.KeyDown += new KeyEventHandler(this.secondaryTextBox_KeyDown);
            this.secondaryTextBox.Leave += new EventHandler(this.secondaryTextBox_Leave);
            this.secondaryLabel.Location = new Point(ConstantTable.GetInt(63740), ConstantTable.GetInt(63744));
            this.secondaryLabel.Name = Strings.Get(96523);
            this.secondaryLabel.Size = new Size(ConstantTable.GetInt(63748), ConstantTable.GetInt(63752));
            this.secondaryLabel.TabIndex = ConstantTable.GetInt(63756);
            this.secondaryLabel.Text = Strings.Get(96550);
            this.primaryTrackBar.AutoSize = ConstantTable.GetInt(63760) != 0;
            this.primaryTrackBar.LargeChange = ConstantTable.GetInt(63764);
            this.primaryTrackBar.Location = new Point(ConstantTable.GetInt(63768), ConstantTable.GetInt(63772));
            this.primaryTrackBar.Maximum = ConstantTable.GetInt(63776);
            this.primaryTrackBar.Name = Strings.Get(96595);
            this.primaryTrackBar.Size = new Size(ConstantTable.GetInt(63780), ConstantTable.GetInt(63784));
            this.primaryTrackBar.SmallChange = ConstantTable.GetInt(63788);
            this.primaryTrackBar.TabIndex = ConstantTable.GetInt(63792);
            this.primaryTrackBar.TickStyle = (TickStyle)ConstantTable.GetInt(63796);
            this.primaryTrackBar.ValueChanged += new EventHandler(this.primaryTrackBar_ValueChanged);
            this.factorLabel.Font = new Font(Strings.Get(3053), ConstantTable.GetFloat(63800), (FontStyle)ConstantTable.GetInt(63804), (GraphicsUnit)ConstantTable.GetInt(63808), (byte)ConstantTable.GetInt(63812));
            this.factorLabel.Location = new Point(ConstantTable.GetInt(63816), ConstantTable.GetInt(63820));
            this.factorLabel.Name = Strings.Get(15392);
            this.factorLabel.Size = new Size(ConstantTable.GetInt(63824), ConstantTable.GetInt(63828));
            this.factorLabel.TabIndex = ConstantTable.GetInt(63832);
            this.factorLabel.Text = Strings.Get(96618);
            this.factorLabel.TextAlign = (ContentAlignment)ConstantTable.GetInt(63836);
            this.factorTextBox.Font = new Font(Strings.Get(3053), ConstantTable.GetFloat(63840), (FontStyle)ConstantTable.GetInt(63844), (GraphicsUnit)ConstantTable.GetInt(63848), (byte)ConstantTable.GetInt(63852));
            this.factorTextBox.Location = new Point(ConstantTable.GetInt(63856), ConstantTable.GetInt(63860));
            this.factorTextBox.Name = Strings.Get(14649);
            this.factorTextBox.Size = new Size(ConstantTable.GetInt(63864), ConstantTable.GetInt(63868));
            this.factorTextBox.TabIndex = ConstantTable.GetInt(63872);
            this.factorTextBox.Text = Strings.Get(14672);
            this.toolTip.SetToolTip(this.factorTextBox, Strings.Get(14687));
            this.factorTextBox.KeyDown += new KeyEventHandler(this.factorTextBox_KeyDown);
            this.factorTextBox.Leave += new EventHandler(this.factorTextBox_Leave);
            this.thumbnailButton.Font = new Font(Strings.Get(3053), ConstantTable.GetFloat(63876), (FontStyle)ConstantTable.GetInt(63880), (GraphicsUnit)ConstantTable.GetInt(63884), (byte)ConstantTable.GetInt(63888));
            this.thumbnailButton.Location = new Point(ConstantTable.GetInt(63892), ConstantTable.GetInt(63896));
            this.thumbnailButton.Name = Strings.Get(96641);
            this.thumbnailButton.Size = new Size(ConstantTable.GetInt(63900), ConstantTable.GetInt(63904));
            this.thumbnailButton.TabIndex = ConstantTable.GetInt(63908);
            this.thumbnailButton.Text = Strings.Get(96668);
            this.toolTip.SetToolTip(this.thumbnailButton, Strings.Get(96701));
            this.thumbnailButton.UseVisualStyleBackColor = ConstantTable.GetInt(63912) != 0;
            this.thumbnailButton.Click += new EventHandler(this.thumbnailButton_Click);
            this.AutoScaleDimensions = new SizeF(ConstantTable.GetFloat(63916), ConstantTable.GetFloat(63920));
            this.AutoScaleMode = (AutoScaleMode)ConstantTable.GetInt(63924);
            this.CancelButton = this.cancelButton;
            this.ClientSize = new Size(ConstantTable.GetInt(63928), ConstantTable.GetInt(63932));
            this.Controls.Add(this.thumbnailButton);
            this.Controls.Add(this.factorLabel);
            this.Controls.Add(this.factorTextBox);
            this.Controls.Add(this.secondaryLabel);
            this.Controls.Add(this.secondaryTextBox);
            this.Controls.Add(this.primaryDecreaseButton4);
            this.Controls.Add(this.primaryDecreaseButton3);
            this.Controls.Add(this.primaryDecreaseButton2);
            this.Controls.Add(this.primaryDecreaseButton);
            this.Controls.Add(this.primaryIncreaseButton4);
            this.Controls.Add(this.primaryIncreaseButton3);
            this.Controls.Add(this.primaryIncreaseButton2);
            this.Controls.Add(this.primaryIncreaseButton);
            this.Controls.Add(this.primaryTextBox);
            this.Controls.Add(this.primaryLabel);
            this.Controls.Add(this.cancelButton);
            this.Controls.Add(this.okButton);
            this.Controls.Add(this.itemComboBox);
            this.Controls.Add(this.itemLabel);
            this.Controls.Add(this.primaryTrackBar);
            this.FormBorderStyle = (FormBorderStyle)ConstantTable.GetInt(63936);
            this.HelpButton = ConstantTable.GetInt(63940) != 0;
            this.MaximizeBox = ConstantTable.GetInt(63944) != 0;
            this.MinimizeBox = ConstantTable.GetInt(63948) != 0;
            this.Name = Strings.Get(96816);
            this.ShowIcon = ConstantTable.GetInt(63952) != 0;
            this.ShowInTaskbar = ConstantTable.GetInt(63956) != 0;
            this.StartPosition = (FormStartPosition)ConstantTable.GetInt(63960);
            this.Text = Strings.Get(96849);
            this.HelpButtonClicked += new CancelEventHandler(this.MainForm10_HelpButtonClicked);
            this.FormClosing += new FormClosingEventHandler(this.MainForm10_FormClosing);
            this.Load += new EventHandler(this.MainForm10_Load);
            ((ISupportInitialize)this.primaryTrackBar).EndInit();
            this.ResumeLayout(ConstantTable.GetInt(63964) != 0);
            this.PerformLayout();
        }
    }
}
