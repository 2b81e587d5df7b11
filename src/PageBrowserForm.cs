/*
 * A form lists device records by name in a combo box and, for the record chosen there, fills a
 * list of timed entries from native timeline lookups. SelectPage and RefreshPages settle which
 * record is selected and rebuild both lists, and the combo handler re-reads the choice by name.
 * Picking an entry turns its index into a time value that is pushed to the main form. Each button
 * checks the selection, runs a native call or modal dialog, refreshes the main form and then calls
 * SelectPage again. The _updating flag keeps the change handlers quiet while the lists are filled
 * in code.
 */
using System;
using System.Runtime.InteropServices;
using AppForm = System.Windows.Forms.Form;
using AppApplication = System.Windows.Forms.Application;
using AppFont = System.Drawing.Font;
using AppFontStyle = System.Drawing.FontStyle;
using AppGraphicsUnit = System.Drawing.GraphicsUnit;
using AppButton = System.Windows.Forms.Button;
using AppColor = System.Drawing.Color;
using AppSystemColors = System.Drawing.SystemColors;
using AppImageCollection = System.Windows.Forms.ImageList;
using AppSize = System.Drawing.Size;
using AppPoint = System.Drawing.Point;
using AppLabel = System.Windows.Forms.Label;
using AppComboBox = System.Windows.Forms.ComboBox;
using AppListBox = System.Windows.Forms.ListBox;
using AppAnchorStyles = System.Windows.Forms.AnchorStyles;
using AppMessageBox = System.Windows.Forms.MessageBox;
using AppMessageBoxButtons = System.Windows.Forms.MessageBoxButtons;
using AppMessageBoxIcon = System.Windows.Forms.MessageBoxIcon;
using AppContentAlignment = System.Drawing.ContentAlignment;
using AppKeyEventArgs = System.Windows.Forms.KeyEventArgs;

namespace App
{
    public sealed class PageBrowserForm : AppForm
    {
        /// <summary>
        /// Owner window that receives the selected record for ProcessCommand, the computed time in
        /// CurrentValue, and the IsLocked and UpdateDisplay calls made after every change.
        /// </summary>
        private MainForm8 _mainForm;
        /// <summary>
        /// Both SelectedIndexChanged handlers return at once while this is set, so clearing or
        /// refilling a list in code does not run their selection side effects.
        /// </summary>
        private bool _updating;
        private System.ComponentModel.IContainer components;
        private AppLabel pageLabel;
        private AppButton selectButton;
        private AppComboBox pageComboBox;
        private AppListBox entryListBox;
        private AppImageCollection buttonImageList;
        private AppButton settingsButton;
        private AppButton editButton;
        private AppButton removeButton;
        /// <summary>
        /// Index into the DeviceApi2 records. Several methods compare it with a constant that marks
        /// no selection, and the combo's fixed first item stands for that case.
        /// </summary>
        public uint selectedPage = (uint)Constants.GetInt(16016);

        public PageBrowserForm(MainForm8 mainForm)
        {
            _mainForm = mainForm;
            InitializeComponent();
        }

        private void PageBrowserForm_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// If the given page is the no-selection value or fails the state check, the page is
        /// replaced by the first record the scan finds in the required state. If none qualifies,
        /// the given value stays. RefreshPages then redraws both lists around the result.
        /// </summary>
        public void SelectPage(uint page)
        {
            selectedPage = page;
            if ((int)selectedPage == Constants.GetInt(15384) || (int)NativeMethods.DeviceApi2.GetState(selectedPage) != Constants.GetInt(15388))
            {
                uint count = NativeMethods.DeviceApi2.GetCount();
                for (uint i = (uint)Constants.GetInt(15392); i < count; i += (uint)Constants.GetInt(15400))
                {
                    if ((int)NativeMethods.DeviceApi2.GetState(i) == Constants.GetInt(15396))
                    {
                        selectedPage = i;
                        break;
                    }
                }
            }
            RefreshPages();
        }

        public void RefreshPages()
        {
            // Sets the flag the handlers test before the combo is cleared and refilled. It is set
            // again from a constant at the end of this method.
            _updating = Constants.GetInt(15404) != 0;
            pageComboBox.Items.Clear();
            pageComboBox.Items.Add(StringTable.Get(1493));
            uint count = NativeMethods.DeviceApi2.GetCount();
            string selectedName = "";
            for (uint i = (uint)Constants.GetInt(15408); i < count; i += (uint)Constants.GetInt(15420))
            {
                // A record whose pointer equals this constant is skipped before marshalling,
                // because PtrToStructure would read through that pointer.
                IntPtr pointer = NativeMethods.DeviceApi2.GetRecordPointer(i);
                if (!(pointer == new IntPtr(Constants.GetInt(15412))))
                {
                    NativeMethods.DeviceApi2.DeviceRecord record = (NativeMethods.DeviceApi2.DeviceRecord)Marshal.PtrToStructure(pointer, typeof(NativeMethods.DeviceApi2.DeviceRecord));
                    if (record.Status == Constants.GetInt(15416))
                    {
                        string name = NativeMethods.PtrToString(record.NamePointer);
                        pageComboBox.Items.Add(name);
                        // The name of the selected record is kept so the combo can be pointed back
                        // at it after the refill.
                        if (i == selectedPage)
                        {
                            selectedName = name;
                        }
                    }
                }
            }
            // The no-selection value maps to the fixed first item, whatever the loop found.
            if ((int)selectedPage == Constants.GetInt(15424))
            {
                selectedName = StringTable.Get(1493);
            }
            // Assigning SelectedItem can raise SelectedIndexChanged, and the flag set above
            // decides whether that handler acts.
            pageComboBox.SelectedItem = selectedName;
            UpdateLabel();
            RebuildEntryList();
            _updating = Constants.GetInt(15428) != 0;
        }

        /// <summary>
        /// Shows the label in gray text when nothing is selected and in normal text otherwise.
        /// </summary>
        private void UpdateLabel()
        {
            if ((int)selectedPage == Constants.GetInt(15432))
            {
                pageLabel.ForeColor = AppSystemColors.GrayText;
                return;
            }
            pageLabel.ForeColor = AppSystemColors.ControlText;
        }

        /// <summary>
        /// Saves the flag and restores it at the end, so a call made from inside RefreshPages keeps
        /// the caller's value. Rows are built only when a record is selected and in the required
        /// state. lastEntry and bestEntry come from two timeline lookups with different arguments.
        /// </summary>
        public void RebuildEntryList()
        {
            bool wasUpdating = _updating;
            _updating = Constants.GetInt(15436) != 0;
            entryListBox.Items.Clear();
            if ((int)selectedPage != Constants.GetInt(15440))
            {
                if ((int)NativeMethods.DeviceApi2.GetState(selectedPage) == Constants.GetInt(15444))
                {
                    int lastEntry = (int)NativeMethods.Timeline.Lookup(selectedPage, Constants.GetReal(15448), (uint)Constants.GetInt(15456), (uint)Constants.GetInt(15460));
                    int bestEntry = (int)NativeMethods.Timeline.Lookup(selectedPage, Constants.GetReal(15464), (uint)Constants.GetInt(15472), (uint)Constants.GetInt(15476));
                    int index = Constants.GetInt(15480);
                    float previousTime = Constants.GetFloat(15484);
                    // Each row's duration is its time minus previousTime, which then carries that
                    // time to the next row. For example, row times of 10.0 and 25.5 give the
                    // second row a duration of 15.5 before it is converted and formatted.
                    for (; index <= lastEntry; index += Constants.GetInt(15524))
                    {
                        float time;
                        string text;
                        // The index is tested against two thresholds in turn. Below the first it
                        // gets one prefix, below the second it gets another, and from there up it
                        // shows as a bare number.
                        if (index < Constants.GetInt(15488))
                        {
                            text = string.Concat(StringTable.Get(27742), index.ToString());
                        }
                        else if (index < Constants.GetInt(15492))
                        {
                            text = string.Concat(StringTable.Get(27747), index.ToString());
                        }
                        else
                        {
                            text = index.ToString();
                        }
                        // The last row takes the device's end time. Every other row takes a
                        // timeline lookup at its index plus a constant offset.
                        if (index >= lastEntry)
                        {
                            time = (float)NativeMethods.DeviceApi2.GetEndTime(selectedPage, (uint)Constants.GetInt(15496));
                        }
                        else
                        {
                            time = (float)NativeMethods.Timeline.Lookup(selectedPage, (float)(index + Constants.GetInt(15500)), (uint)Constants.GetInt(15504), (uint)Constants.GetInt(15508));
                        }
                        text = string.Concat(StringTable.Get(27750), text, StringTable.Get(27759), NativeMethods.FormatValue(NativeMethods.Convert.ToDuration(time - previousTime, (uint)Constants.GetInt(15512), (uint)Constants.GetInt(15516))));
                        // The suffix checks run in order, so index 0 keeps its own marker even if
                        // it is also the best or the last entry. The best-entry marker is added
                        // only when lastEntry is above a constant.
                        if (index == 0)
                        {
                            text = string.Concat(text, StringTable.Get(27774));
                        }
                        else if (index == bestEntry && lastEntry > Constants.GetInt(15520))
                        {
                            text = string.Concat(text, StringTable.Get(27821));
                        }
                        else if (index >= lastEntry)
                        {
                            text = string.Concat(text, StringTable.Get(27840));
                        }
                        entryListBox.Items.Add(string.Concat(text, StringTable.Get(3227)));
                        previousTime = time;
                    }
                }
            }
            _updating = wasUpdating;
        }

        /// <summary>
        /// Turns the chosen name back into a record with FindByName, and uses the no-selection
        /// value when nothing is chosen. Only the label and entry list are rebuilt, so the combo is
        /// not refilled inside its own event.
        /// </summary>
        private void PageComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (_updating)
            {
                return;
            }
            if (pageComboBox.SelectedItem != null)
            {
                selectedPage = (byte)NativeMethods.DeviceApi2.FindByName(pageComboBox.SelectedItem.ToString());
            }
            else
            {
                selectedPage = (uint)Constants.GetInt(15528);
            }
            UpdateLabel();
            RebuildEntryList();
        }

        /// <summary>
        /// ProcessCommand runs only when ValidateSelection passes.
        /// </summary>
        private void SelectButton_Click(object sender, EventArgs e)
        {
            if (!ValidateSelection())
            {
                return;
            }
            _mainForm.ProcessCommand(selectedPage);
        }

        /// <summary>
        /// The list index is sent to the timeline as a value. The result is shifted by the record's
        /// offsets and kept at or above a floor. For example, a lookup of 12.0 with StartOffset 2.0
        /// and SyncOffset 0.5 gives 10.5.
        /// </summary>
        private void EntryListBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (_updating)
            {
                return;
            }
            if (entryListBox.SelectedItem == null)
            {
                return;
            }
            float time = (float)NativeMethods.Timeline.Lookup(selectedPage, (float)entryListBox.SelectedIndex, (uint)Constants.GetInt(15532), (uint)Constants.GetInt(15536));
            IntPtr pointer = NativeMethods.DeviceApi2.GetRecordPointer(selectedPage);
            // If the record pointer equals this constant, the main form is left unchanged.
            if (pointer == new IntPtr(Constants.GetInt(15540)))
            {
                return;
            }
            NativeMethods.DeviceApi2.DeviceRecord record = (NativeMethods.DeviceApi2.DeviceRecord)Marshal.PtrToStructure(pointer, typeof(NativeMethods.DeviceApi2.DeviceRecord));
            time = time - record.StartOffset + record.SyncOffset;
            if (time < Constants.GetFloat(15544))
            {
                time = Constants.GetFloat(15548);
            }
            // Prepare is called before the new value is set and the display updated.
            NativeMethods.AppHost.Prepare();
            _mainForm.CurrentValue = time;
            _mainForm.UpdateDisplay();
        }

        /// <summary>
        /// A set key reloads every record name and the entries, here and in the list box handler
        /// below.
        /// </summary>
        private void PageComboBox_KeyDown(object sender, AppKeyEventArgs e)
        {
            if ((int)e.KeyCode == Constants.GetInt(15552))
            {
                RefreshPages();
            }
        }

        private void EntryListBox_KeyDown(object sender, AppKeyEventArgs e)
        {
            if ((int)e.KeyCode == Constants.GetInt(15556))
            {
                RefreshPages();
            }
        }

        private void PageBrowserForm_Activated(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// A checkpoint is taken before the dialog opens. The dialog is owned only while it is
        /// modal and is disposed afterwards. SelectPage then runs again, so a record that no longer
        /// passes the state check hands the selection to the fallback scan.
        /// </summary>
        private void SettingsButton_Click(object sender, EventArgs e)
        {
            if (!ValidateSelection())
            {
                return;
            }
            NativeMethods.FileStore.Checkpoint();
            MainForm14 form = new MainForm14();
            AddOwnedForm(form);
            form.Attach(selectedPage);
            form.ShowDialog();
            RemoveOwnedForm(form);
            form.Dispose();
            _mainForm.IsLocked = Constants.GetInt(15560) != 0;
            _mainForm.UpdateDisplay();
            SelectPage(selectedPage);
        }

        /// <summary>
        /// Follows the same order as the settings button, but opens the entry dialog, which is
        /// given the record through ApplyCode.
        /// </summary>
        private void EditButton_Click(object sender, EventArgs e)
        {
            if (!ValidateSelection())
            {
                return;
            }
            NativeMethods.FileStore.Checkpoint();
            EntryDialog dialog = new EntryDialog();
            AddOwnedForm(dialog);
            dialog.ApplyCode(selectedPage);
            dialog.ShowDialog();
            RemoveOwnedForm(dialog);
            dialog.Dispose();
            _mainForm.IsLocked = Constants.GetInt(15564) != 0;
            _mainForm.UpdateDisplay();
            SelectPage(selectedPage);
        }

        /// <summary>
        /// A zero answer from QueryRemove shows a message and stops. The record is removed only
        /// after a confirmation box returns the expected result, and a checkpoint is taken before
        /// the native Remove.
        /// </summary>
        private void RemoveButton_Click(object sender, EventArgs e)
        {
            if (!ValidateSelection())
            {
                return;
            }
            if (NativeMethods.DeviceApi2.QueryRemove(selectedPage) == 0u)
            {
                AppMessageBox.Show(StringTable.Get(27887), AppApplication.ProductName, (AppMessageBoxButtons)Constants.GetInt(15568), (AppMessageBoxIcon)Constants.GetInt(15572));
                return;
            }
            if ((int)AppMessageBox.Show(StringTable.Get(27982), AppApplication.ProductName, (AppMessageBoxButtons)Constants.GetInt(15576), (AppMessageBoxIcon)Constants.GetInt(15580)) != Constants.GetInt(15584))
            {
                return;
            }
            NativeMethods.FileStore.Checkpoint();
            NativeMethods.DeviceApi2.Remove(selectedPage);
            _mainForm.IsLocked = Constants.GetInt(15588) != 0;
            _mainForm.UpdateDisplay();
            // Runs the fallback scan, so the selection moves away if the removed record no longer
            // passes the state check.
            SelectPage(selectedPage);
        }

        /// <summary>
        /// Uses the same test as SelectPage: a record must be selected and in the required state.
        /// On failure it shows a message and returns the first constant-derived result.
        /// </summary>
        private bool ValidateSelection()
        {
            if ((int)selectedPage == Constants.GetInt(15592) || (int)NativeMethods.DeviceApi2.GetState(selectedPage) != Constants.GetInt(15596))
            {
                AppMessageBox.Show(StringTable.Get(28364), AppApplication.ProductName, (AppMessageBoxButtons)Constants.GetInt(15600), (AppMessageBoxIcon)Constants.GetInt(15604));
                return Constants.GetInt(15608) != 0;
            }
            return Constants.GetInt(15612) != 0;
        }

        /// <summary>
        /// The components container holds the button image list created with it, so disposing the
        /// container releases that list too.
        /// </summary>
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

        /// <summary>
        /// Builds every control and wires the handlers. The image list is loaded from resources,
        /// and its key names match each button's ImageKey. The combo starts with the same fixed
        /// first item that RefreshPages adds.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PageBrowserForm));
            this.pageLabel = new AppLabel();
            this.selectButton = new AppButton();
            this.buttonImageList = new AppImageCollection(this.components);
            this.pageComboBox = new AppComboBox();
            this.entryListBox = new AppListBox();
            this.settingsButton = new AppButton();
            this.editButton = new AppButton();
            this.removeButton = new AppButton();
            this.SuspendLayout();
            // 
            // pageLabel
            // 
            this.pageLabel.Location = new AppPoint(Constants.GetInt(15616), Constants.GetInt(15620));
            this.pageLabel.Name = StringTable.Get(28431);
            this.pageLabel.Size = new AppSize(Constants.GetInt(15624), Constants.GetInt(15628));
            this.pageLabel.TabIndex = Constants.GetInt(15632);
            this.pageLabel.Text = StringTable.Get(23583);
            this.pageLabel.TextAlign = (AppContentAlignment)Constants.GetInt(15636);
            // 
            // selectButton
            // 
            this.selectButton.Font = new AppFont(StringTable.Get(3053), Constants.GetFloat(15640), (AppFontStyle)Constants.GetInt(15644), (AppGraphicsUnit)Constants.GetInt(15648), (byte)Constants.GetInt(15652));
            this.selectButton.ImageAlign = (AppContentAlignment)Constants.GetInt(15656);
            this.selectButton.ImageKey = StringTable.Get(18690);
            this.selectButton.ImageList = this.buttonImageList;
            this.selectButton.Location = new AppPoint(Constants.GetInt(15660), Constants.GetInt(15664));
            this.selectButton.Name = StringTable.Get(28456);
            this.selectButton.Size = new AppSize(Constants.GetInt(15668), Constants.GetInt(15672));
            this.selectButton.TabIndex = Constants.GetInt(15676);
            this.selectButton.Text = StringTable.Get(28481);
            this.selectButton.TextImageRelation = (System.Windows.Forms.TextImageRelation)Constants.GetInt(15680);
            this.selectButton.UseVisualStyleBackColor = Constants.GetInt(15684) != 0;
            this.selectButton.Click += new System.EventHandler(this.SelectButton_Click);
            // 
            // buttonImageList
            // 
            this.buttonImageList.ImageStream = (System.Windows.Forms.ImageListStreamer)resources.GetObject(StringTable.Get(24562));
            this.buttonImageList.TransparentColor = AppColor.Transparent;
            this.buttonImageList.Images.SetKeyName(Constants.GetInt(15688), StringTable.Get(18690));
            this.buttonImageList.Images.SetKeyName(Constants.GetInt(15692), StringTable.Get(28512));
            this.buttonImageList.Images.SetKeyName(Constants.GetInt(15696), StringTable.Get(28545));
            this.buttonImageList.Images.SetKeyName(Constants.GetInt(15700), StringTable.Get(24466));
            // 
            // pageComboBox
            // 
            this.pageComboBox.Anchor = (AppAnchorStyles)Constants.GetInt(15704);
            this.pageComboBox.DropDownStyle = (System.Windows.Forms.ComboBoxStyle)Constants.GetInt(15708);
            this.pageComboBox.Font = new AppFont(StringTable.Get(3053), Constants.GetFloat(15712), (AppFontStyle)Constants.GetInt(15716), (AppGraphicsUnit)Constants.GetInt(15720), (byte)Constants.GetInt(15724));
            this.pageComboBox.FormattingEnabled = Constants.GetInt(15728) != 0;
            object[] items = new object[Constants.GetInt(15732)];
            items[Constants.GetInt(15736)] = StringTable.Get(1493);
            this.pageComboBox.Items.AddRange(items);
            this.pageComboBox.Location = new AppPoint(Constants.GetInt(15740), Constants.GetInt(15744));
            this.pageComboBox.Name = StringTable.Get(28564);
            this.pageComboBox.Size = new AppSize(Constants.GetInt(15748), Constants.GetInt(15752));
            this.pageComboBox.Sorted = Constants.GetInt(15756) != 0;
            this.pageComboBox.TabIndex = Constants.GetInt(15760);
            this.pageComboBox.SelectedIndexChanged += new System.EventHandler(this.PageComboBox_SelectedIndexChanged);
            this.pageComboBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.PageComboBox_KeyDown);
            // 
            // entryListBox
            // 
            this.entryListBox.Anchor = (AppAnchorStyles)Constants.GetInt(15764);
            this.entryListBox.Font = new AppFont(StringTable.Get(3053), Constants.GetFloat(15768), (AppFontStyle)Constants.GetInt(15772), (AppGraphicsUnit)Constants.GetInt(15776), (byte)Constants.GetInt(15780));
            this.entryListBox.FormattingEnabled = Constants.GetInt(15784) != 0;
            this.entryListBox.ItemHeight = Constants.GetInt(15788);
            this.entryListBox.Location = new AppPoint(Constants.GetInt(15792), Constants.GetInt(15796));
            this.entryListBox.Name = StringTable.Get(28589);
            this.entryListBox.Size = new AppSize(Constants.GetInt(15800), Constants.GetInt(15804));
            this.entryListBox.TabIndex = Constants.GetInt(15808);
            this.entryListBox.SelectedIndexChanged += new System.EventHandler(this.EntryListBox_SelectedIndexChanged);
            this.entryListBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EntryListBox_KeyDown);
            // 
            // settingsButton
            // 
            this.settingsButton.Font = new AppFont(StringTable.Get(3053), Constants.GetFloat(15812), (AppFontStyle)Constants.GetInt(15816), (AppGraphicsUnit)Constants.GetInt(15820), (byte)Constants.GetInt(15824));
            this.settingsButton.ImageAlign = (AppContentAlignment)Constants.GetInt(15828);
            this.settingsButton.ImageKey = StringTable.Get(28512);
            this.settingsButton.ImageList = this.buttonImageList;
            this.settingsButton.Location = new AppPoint(Constants.GetInt(15832), Constants.GetInt(15836));
            this.settingsButton.Name = StringTable.Get(28604);
            this.settingsButton.Size = new AppSize(Constants.GetInt(15840), Constants.GetInt(15844));
            this.settingsButton.TabIndex = Constants.GetInt(15848);
            this.settingsButton.Text = StringTable.Get(28629);
            this.settingsButton.UseVisualStyleBackColor = Constants.GetInt(15852) != 0;
            this.settingsButton.Click += new System.EventHandler(this.SettingsButton_Click);
            // 
            // editButton
            // 
            this.editButton.Anchor = (AppAnchorStyles)Constants.GetInt(15856);
            this.editButton.Font = new AppFont(StringTable.Get(3053), Constants.GetFloat(15860), (AppFontStyle)Constants.GetInt(15864), (AppGraphicsUnit)Constants.GetInt(15868), (byte)Constants.GetInt(15872));
            this.editButton.ImageAlign = (AppContentAlignment)Constants.GetInt(15876);
            this.editButton.ImageKey = StringTable.Get(28545);
            this.editButton.ImageList = this.buttonImageList;
            this.editButton.Location = new AppPoint(Constants.GetInt(15880), Constants.GetInt(15884));
            this.editButton.Name = StringTable.Get(28694);
            this.editButton.Size = new AppSize(Constants.GetInt(15888), Constants.GetInt(15892));
            this.editButton.TabIndex = Constants.GetInt(15896);
            this.editButton.Text = StringTable.Get(18505);
            this.editButton.TextImageRelation = (System.Windows.Forms.TextImageRelation)Constants.GetInt(15900);
            this.editButton.UseVisualStyleBackColor = Constants.GetInt(15904) != 0;
            this.editButton.Click += new System.EventHandler(this.EditButton_Click);
            // 
            // removeButton
            // 
            this.removeButton.Anchor = (AppAnchorStyles)Constants.GetInt(15908);
            this.removeButton.Font = new AppFont(StringTable.Get(3053), Constants.GetFloat(15912), (AppFontStyle)Constants.GetInt(15916), (AppGraphicsUnit)Constants.GetInt(15920), (byte)Constants.GetInt(15924));
            this.removeButton.ImageAlign = (AppContentAlignment)Constants.GetInt(15928);
            this.removeButton.ImageKey = StringTable.Get(24466);
            this.removeButton.ImageList = this.buttonImageList;
            this.removeButton.Location = new AppPoint(Constants.GetInt(15932), Constants.GetInt(15936));
            this.removeButton.Name = StringTable.Get(28717);
            this.removeButton.Size = new AppSize(Constants.GetInt(15940), Constants.GetInt(15944));
            this.removeButton.TabIndex = Constants.GetInt(15948);
            this.removeButton.Text = StringTable.Get(28742);
            this.removeButton.TextImageRelation = (System.Windows.Forms.TextImageRelation)Constants.GetInt(15952);
            this.removeButton.UseVisualStyleBackColor = Constants.GetInt(15956) != 0;
            this.removeButton.Click += new System.EventHandler(this.RemoveButton_Click);
            // 
            // PageBrowserForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(Constants.GetFloat(15960), Constants.GetFloat(15964));
            this.AutoScaleMode = (System.Windows.Forms.AutoScaleMode)Constants.GetInt(15968);
            this.ClientSize = new AppSize(Constants.GetInt(15972), Constants.GetInt(15976));
            this.Controls.Add(this.removeButton);
            this.Controls.Add(this.editButton);
            this.Controls.Add(this.settingsButton);
            this.Controls.Add(this.entryListBox);
            this.Controls.Add(this.selectButton);
            this.Controls.Add(this.pageComboBox);
            this.Controls.Add(this.pageLabel);
            this.FormBorderStyle = (System.Windows.Forms.FormBorderStyle)Constants.GetInt(15980);
            this.MaximizeBox = Constants.GetInt(15984) != 0;
            this.MinimizeBox = Constants.GetInt(15988) != 0;
            this.MinimumSize = new AppSize(Constants.GetInt(15992), Constants.GetInt(15996));
            this.Name = StringTable.Get(28787);
            this.ShowIcon = Constants.GetInt(16000) != 0;
            this.ShowInTaskbar = Constants.GetInt(16004) != 0;
            this.StartPosition = (System.Windows.Forms.FormStartPosition)Constants.GetInt(16008);
            this.Text = StringTable.Get(28808);
            this.Activated += new System.EventHandler(this.PageBrowserForm_Activated);
            this.Load += new System.EventHandler(this.PageBrowserForm_Load);
            this.ResumeLayout(Constants.GetInt(16012) != 0);
        }
    }
}
