/*
 * Backs a settings dialog for a MainForm8 owner. PopulateView reads the current values from
 * NativeMethods.FileStore and the device list from NativeMethods.DeviceApi2 into the controls, and
 * OkButton_Click writes the edited values back. In between, the change and key handlers keep
 * valueCheckBox and deviceCheckBox in step with the value text box and the device combo. The
 * updating field stops those handlers from reacting to changes made by PopulateView or by each
 * other. The device and mode combos hold string table entries, and OkButton_Click compares against
 * the same entries on save, so the item text is what links loading to storing.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
namespace App
{
    /// <summary>
    /// Keeps the owner so that saving can set its IsLocked flag and call UpdateDisplay, and so the
    /// about button can call ShowAboutDialog.
    /// </summary>
    public sealed class SettingsForm : Form
    {
        /// <summary>
        /// Guard shared by PopulateView and the handlers. While it is true, the two CheckedChanged
        /// handlers, TextChanged and SelectedIndexChanged return at once. Each writer sets it from
        /// one constant before touching controls and from another constant afterwards.
        /// </summary>
        private bool updating;
        private MainForm8 mainForm;
        /// <summary>
        /// Created first in InitializeComponent and handed to the tooltip. Dispose releases it only
        /// when disposing is true and it is non-null.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private GroupBox groupBox;
        private TextBox infoTextBox;
        private Button cancelButton;
        private Button okButton;
        private CheckBox valueCheckBox;
        private TextBox valueTextBox;
        private ToolTip toolTip;
        private Label label1;
        private Label label2;
        private Label label3;
        private ComboBox modeComboBox;
        private CheckBox deviceCheckBox;
        private ComboBox deviceComboBox;
        private Label label4;
        private Button aboutButton;
        /// <summary>
        /// The owner is stored before the controls and their handlers are built, so those handlers
        /// can use mainForm.
        /// </summary>
        public SettingsForm(MainForm8 owner)
        {
            this.mainForm = owner;
            this.InitializeComponent();
        }
        private void SettingsForm_Shown(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Fills every control from the stored settings. Load and Shown do not call it, so its
        /// caller decides when the controls are filled.
        /// </summary>
        public void PopulateView()
        {
            // The guard is raised first so that change events triggered while the controls are
            // filled are ignored by the handlers.
            this.updating = Constants.Int(75668) != 0;
            SingletonHolderBc.Invoke(this.infoTextBox, NativeMethods.ReadString(NativeMethods.FileStore.GetText()));
            // The current text is passed with entry 3230 before 3227. The next line passes the
            // same two entries in the opposite order, and OkButton_Click repeats this first
            // ordering before saving.
            SingletonHolderBc.Invoke(this.infoTextBox, SingletonHolderX.Invoke(SingletonHolderS.Invoke(this.infoTextBox), StringTable.Get(3230), StringTable.Get(3227)));
            SingletonHolderBc.Invoke(this.infoTextBox, SingletonHolderX.Invoke(SingletonHolderS.Invoke(this.infoTextBox), StringTable.Get(3227), StringTable.Get(3230)));
            InstanceHolder026.Invoke(this.infoTextBox, Constants.Int(75672), Constants.Int(75676));
            // The stored value for one id is compared against a float constant, and the result
            // decides which constant the value check box receives.
            if (NativeMethods.FileStore.GetValue((uint)Constants.Int(75680)) > Constants.Float(75684))
            {
                SingletonHolderAq.Invoke(this.valueCheckBox, Constants.Int(75688) != 0);
            }
            else
            {
                SingletonHolderAq.Invoke(this.valueCheckBox, Constants.Int(75692) != 0);
            }
            // A second stored value is formatted through NativeMethods.Convert for the text box.
            // OkButton_Click parses it back with ParseValue.
            SingletonHolderBc.Invoke(this.valueTextBox, NativeMethods.ReadString(NativeMethods.Convert.FormatValue(NativeMethods.FileStore.GetValue((uint)Constants.Int(75696)))));
            InstanceHolder853.Invoke(InstanceHolder99.Invoke(this.deviceComboBox));
            // Entry 1493 goes in ahead of every device name. OkButton_Click and
            // DeviceComboBox_SelectedIndexChanged treat that entry as meaning no device.
            InstanceHolder1292.Invoke(InstanceHolder99.Invoke(this.deviceComboBox), StringTable.Get(1493));
            uint count, index, selected;
            IntPtr recordPointer;
            NativeMethods.DeviceApi2.DeviceRecord record;
            // Walks the device records from a constant start index up to GetCount, stepping by
            // another constant. If GetCount is at or below the start index, only entry 1493 is
            // listed.
            for (count = NativeMethods.DeviceApi2.GetCount(), index = (uint)Constants.Int(75700); index < count; index += (uint)Constants.Int(75716))
            {
                recordPointer = NativeMethods.DeviceApi2.GetRecord(index);
                // Records for which InstanceHolder662 returns true against InstanceHolder114's
                // value are skipped before any marshalling is done.
                if (!InstanceHolder662.Call(recordPointer, InstanceHolder114.Call(Constants.Int(75704))))
                {
                    // Copies the record at the pointer into a DeviceRecord struct, using its type
                    // handle.
                    record = (NativeMethods.DeviceApi2.DeviceRecord)CoralJuniperHolder.Call(recordPointer, InstanceHolder66.Call(typeof(NativeMethods.DeviceApi2.DeviceRecord).TypeHandle));
                    // A device is listed only when its Kind differs from one constant and its
                    // Status equals another. Both conditions must hold.
                    if (record.Kind != Constants.Int(75708) && record.Status == Constants.Int(75712))
                    {
                        InstanceHolder1292.Invoke(InstanceHolder99.Invoke(this.deviceComboBox), NativeMethods.FieldToString(record.Name));
                    }
                }
            }
            selected = NativeMethods.FileStore.GetSelectedId();
            // When a stored selection exists, the combo shows the name that DeviceApi2.GetName
            // returns for that id. Otherwise it shows the no-device entry.
            if ((int)selected != Constants.Int(75720))
            {
                SingletonHolderAq.Invoke(this.valueCheckBox, Constants.Int(75724) != 0);
                InstanceHolder43.Invoke(this.deviceComboBox, NativeMethods.ReadString(NativeMethods.DeviceApi2.GetName(selected)));
                SingletonHolderAq.Invoke(this.deviceCheckBox, Constants.Int(75728) != 0);
            }
            else
            {
                InstanceHolder43.Invoke(this.deviceComboBox, StringTable.Get(1493));
                SingletonHolderAq.Invoke(this.deviceCheckBox, Constants.Int(75732) != 0);
            }
            InstanceHolder853.Invoke(InstanceHolder99.Invoke(this.modeComboBox));
            // The four mode entries are added in this order. The switch below and the chain in
            // OkButton_Click map the same four entries to mode numbers.
            InstanceHolder1292.Invoke(InstanceHolder99.Invoke(this.modeComboBox), StringTable.Get(18592));
            InstanceHolder1292.Invoke(InstanceHolder99.Invoke(this.modeComboBox), StringTable.Get(18599));
            InstanceHolder1292.Invoke(InstanceHolder99.Invoke(this.modeComboBox), StringTable.Get(18608));
            InstanceHolder1292.Invoke(InstanceHolder99.Invoke(this.modeComboBox), StringTable.Get(18619));
            NativeMethods.FileStore.ItemKind modeKind =
 (NativeMethods.FileStore.ItemKind)(int)NativeMethods.FileStore.GetMode();
            // The mode is shifted by a constant offset. For example, a mode equal to the offset
            // plus 2 selects entry 18608. The offset itself, or anything past the offset plus 3,
            // falls to the default entry 18592.
            switch ((int)modeKind - Constants.Int(75736))
            {
            case 1:
                InstanceHolder43.Invoke(this.modeComboBox, StringTable.Get(18599));
                break;
            case 2:
                InstanceHolder43.Invoke(this.modeComboBox, StringTable.Get(18608));
                break;
            case 3:
                InstanceHolder43.Invoke(this.modeComboBox, StringTable.Get(18619));
                break;
            default:
                InstanceHolder43.Invoke(this.modeComboBox, StringTable.Get(18592));
                break;
            }
            // Lowered only after every control is set, so the handlers react only to user edits.
            this.updating = Constants.Int(75740) != 0;
        }
        /// <summary>
        /// Saves the dialog. Text, device selection and value are always written. The mode is
        /// written only when a usable mode item is selected. Afterwards the owner's display is
        /// refreshed.
        /// </summary>
        private void OkButton_Click(object sender, EventArgs e)
        {
            // Begin is called before any FileStore setter in this method.
            NativeMethods.FileStore.Begin();
            this.mainForm.IsLocked = Constants.Int(75744) != 0;
            SingletonHolderBc.Invoke(this.infoTextBox, SingletonHolderX.Invoke(SingletonHolderS.Invoke(this.infoTextBox), StringTable.Get(3230), StringTable.Get(3227)));
            NativeMethods.FileStore.SetText(SingletonHolderS.Invoke(this.infoTextBox));
            // This default is the value stored when a device is chosen, or when the value check
            // box gives false.
            float value = Constants.Float(75748);
            string deviceName = TextHolder51.Label;
            if (InstanceHolder77.Invoke(this.deviceCheckBox))
            {
                if (InstanceHolder1022.Invoke(this.deviceComboBox) != null)
                {
                    deviceName = DefaultHolder51.Invoke(InstanceHolder1022.Invoke(this.deviceComboBox));
                }
            }
            // Null, a zero result from InstanceHolder592, or entry 1493 all count as no device.
            // This is the same test that DeviceComboBox_SelectedIndexChanged uses.
            if (deviceName == null || InstanceHolder592.Invoke(deviceName) == 0 || InstanceHolder1310.Call(deviceName, StringTable.Get(1493)))
            {
                NativeMethods.FileStore.SetSelectedId((uint)Constants.Int(75752));
                if (InstanceHolder77.Invoke(this.valueCheckBox))
                {
                    // The text box is parsed only in the no-device branch, and only when the value
                    // check box gives true.
                    value = NativeMethods.Convert.ParseValue(SingletonHolderS.Invoke(this.valueTextBox));
                }
            }
            else
            {
                // The stored id comes from looking up the chosen name, so it depends on the combo
                // text matching a device name.
                NativeMethods.FileStore.SetSelectedId(NativeMethods.DeviceApi2.FindId(deviceName));
            }
            NativeMethods.FileStore.SetValue(value);
            if (InstanceHolder1022.Invoke(this.modeComboBox) != null)
            {
                string modeName = DefaultHolder51.Invoke(InstanceHolder1022.Invoke(this.modeComboBox));
                if (modeName != null)
                {
                    // Nothing about the mode is written unless InstanceHolder592 of the name
                    // exceeds a constant.
                    if (InstanceHolder592.Invoke(modeName) > Constants.Int(75756))
                    {
                        uint mode;
                        // Inverse of the switch in PopulateView: 18599, 18608 and 18619 map to
                        // three constants, and any other name maps to the fallback constant.
                        if (InstanceHolder1310.Call(modeName, StringTable.Get(18599)))
                        {
                            mode = (uint)Constants.Int(75760);
                        }
                        else if (InstanceHolder1310.Call(modeName, StringTable.Get(18608)))
                        {
                            mode = (uint)Constants.Int(75764);
                        }
                        else if (InstanceHolder1310.Call(modeName, StringTable.Get(18619)))
                        {
                            mode = (uint)Constants.Int(75768);
                        }
                        else {
                            mode = (uint)Constants.Int(75772);
                        }
                        // The mode is stored, applied, and also written as a program setting under
                        // entry 18703, all with the same value.
                        NativeMethods.FileStore.SetMode(mode);
                        NativeMethods.FileStore.ApplyMode(mode);
                        Program.WriteIntSetting(StringTable.Get(18703), (int)mode);
                    }
                }
            }
            this.mainForm.UpdateDisplay();
            EagerDeltaHolder.Call(this);
        }
        /// <summary>
        /// Wired to Closing in InitializeComponent, so RestartProcess runs whenever the form begins
        /// closing, whichever way it is closed.
        /// </summary>
        private void SettingsForm_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            Program.RestartProcess(StringTable.Get(18534));
        }
        private void CancelButton_Click(object sender, EventArgs e)
        {
            EagerDeltaHolder.Call(this);
        }
        private void ValueCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            // The handler returns early while another writer is changing controls. Otherwise the
            // changes made below would re-enter this handler and the other handlers.
            if (this.updating)
            {
                return;
            }
            this.updating = Constants.Int(75776) != 0;
            if (InstanceHolder77.Invoke(this.valueCheckBox))
            {
                SingletonHolderAq.Invoke(this.deviceCheckBox, Constants.Int(75780) != 0);
            }
            this.updating = Constants.Int(75784) != 0;
        }
        private void ValueTextBox_KeyDown(object sender, KeyEventArgs e)
        {
            // Three key codes, read through SingletonHolderM, trigger the update. Other keys pass
            // through untouched.
            if ((int)SingletonHolderM.Invoke(e) == Constants.Int(75788) || ((int)SingletonHolderM.Invoke(e) == Constants.Int(75792) || (int)SingletonHolderM.Invoke(e) == Constants.Int(75796)))
            {
                this.updating = Constants.Int(75800) != 0;
                SingletonHolderAq.Invoke(this.valueCheckBox, Constants.Int(75804) != 0);
                SingletonHolderAq.Invoke(this.deviceCheckBox, Constants.Int(75808) != 0);
                this.updating = Constants.Int(75812) != 0;
                // Passes the event to EagerAnchorHolder after both check boxes are set.
                EagerAnchorHolder.Invoke(e, Constants.Int(75816) != 0);
            }
        }
        private void ValueTextBox_TextChanged(object sender, EventArgs e)
        {
            if (this.updating)
            {
                return;
            }
            // Any edit to the text sets both check boxes from constants, with the guard held up so
            // their CheckedChanged handlers return early.
            this.updating = Constants.Int(75820) != 0;
            SingletonHolderAq.Invoke(this.valueCheckBox, Constants.Int(75824) != 0);
            SingletonHolderAq.Invoke(this.deviceCheckBox, Constants.Int(75828) != 0);
            this.updating = Constants.Int(75832) != 0;
        }
        private void DeviceCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            if (this.updating)
            {
                return;
            }
            this.updating = Constants.Int(75836) != 0;
            if (InstanceHolder77.Invoke(this.deviceCheckBox))
            {
                SingletonHolderAq.Invoke(this.valueCheckBox, Constants.Int(75840) != 0);
            }
            this.updating = Constants.Int(75844) != 0;
        }
        private void DeviceComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.updating)
            {
                return;
            }
            // Reads the chosen name with the same fallback and no-device test as OkButton_Click,
            // then sets deviceCheckBox on either branch. valueCheckBox is set only when a real
            // device is chosen.
            this.updating = Constants.Int(75848) != 0;
            string deviceName = TextHolder51.Label;
            if (InstanceHolder1022.Invoke(this.deviceComboBox) != null)
            {
                deviceName = DefaultHolder51.Invoke(InstanceHolder1022.Invoke(this.deviceComboBox));
            }
            if (deviceName == null || (InstanceHolder592.Invoke(deviceName) == 0 || InstanceHolder1310.Call(deviceName, StringTable.Get(1493))))
            {
                SingletonHolderAq.Invoke(this.deviceCheckBox, Constants.Int(75852) != 0);
            }
            else
            {
                SingletonHolderAq.Invoke(this.deviceCheckBox, Constants.Int(75856) != 0);
                SingletonHolderAq.Invoke(this.valueCheckBox, Constants.Int(75860) != 0);
            }
            this.updating = Constants.Int(75864) != 0;
        }
        private void AboutButton_Click(object sender, EventArgs e)
        {
            this.mainForm.ShowAboutDialog();
        }
        private void SettingsForm_Load(object sender, EventArgs e)
        {
            // Marshals the result of GetChoice into a Choice struct, and its Name field becomes
            // the about button's text on every load.
            NativeMethods.FileStore.Choice choice = (NativeMethods.FileStore.Choice)CoralJuniperHolder.Call(NativeMethods.FileStore.GetChoice(Constants.Int(75868)), InstanceHolder66.Call(typeof(NativeMethods.FileStore.Choice).TypeHandle));
            SingletonHolderBc.Invoke(this.aboutButton, NativeMethods.FieldToString(choice.Name));
        }
        protected override void Dispose(bool disposing)
        {
            // Components are released only on the disposing path. The InstanceHolder722 call below
            // runs in both cases.
            if (disposing && this.components != null)
            {
                DefaultHolder124.Invoke(this.components);
            }
            InstanceHolder722.Call(this, disposing);
        }
        /// <summary>
        /// Builds and wires every control. The order matters: all controls are created before any
        /// is configured, and the handlers attached here are the only links from the controls to
        /// this class's methods.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = InstanceHolder1403.Call();
            var resources = InstanceHolder852.Call(InstanceHolder66.Call(SettingsTypeHandles.GetTypeHandle()));
            this.groupBox = InstanceHolder03.Call();
            this.infoTextBox = InstanceHolder1342.Call();
            this.cancelButton = InstanceHolder1263.Call();
            this.okButton = InstanceHolder1263.Call();
            this.valueCheckBox = InstanceHolder922.Call();
            this.valueTextBox = InstanceHolder1342.Call();
            this.toolTip = InstanceHolder105.Call(this.components);
            this.deviceCheckBox = InstanceHolder922.Call();
            this.modeComboBox = CoralBeaconHolder.Call();
            this.deviceComboBox = CoralBeaconHolder.Call();
            this.aboutButton = InstanceHolder1263.Call();
            this.label1 = InstanceHolder008.Call();
            this.label2 = InstanceHolder008.Call();
            this.label3 = InstanceHolder008.Call();
            this.label4 = InstanceHolder008.Call();
            DualHolderA.Invoke(this.groupBox);
            DualHolderA.Call(this);
            InstanceHolder273.Invoke(InstanceHolder98.Invoke(this.groupBox), this.infoTextBox);
            InstanceHolder119.Invoke(this.groupBox, InstanceHolder802.Call(StringTable.Get(3053), Constants.Float(75872), (FontStyle)Constants.Int(75876), (GraphicsUnit)Constants.Int(75880), (byte)Constants.Int(75884)));
            DefaultHolder63.Invoke(this.groupBox, new Point(Constants.Int(75888), Constants.Int(75892)));
            InstanceHolder039.Invoke(this.groupBox, StringTable.Get(108788));
            DefaultHolder75.Invoke(this.groupBox, new Size(Constants.Int(75896), Constants.Int(75900)));
            InstanceHolder812.Invoke(this.groupBox, Constants.Int(75904));
            AmberForgeHolder.Invoke(this.groupBox, Constants.Int(75908) != 0);
            SingletonHolderBc.Invoke(this.groupBox, StringTable.Get(108811));
            InstanceHolder020.Invoke(this.infoTextBox, Constants.Int(75912) != 0);
            AmberIslandHolder.Invoke(this.infoTextBox, Constants.Int(75916) != 0);
            InstanceHolder119.Invoke(this.infoTextBox, InstanceHolder802.Call(StringTable.Get(3053), Constants.Float(75920), (FontStyle)Constants.Int(75924), (GraphicsUnit)Constants.Int(75928), (byte)Constants.Int(75932)));
            DefaultHolder63.Invoke(this.infoTextBox, new Point(Constants.Int(75936), Constants.Int(75940)));
            InstanceHolder134.Invoke(this.infoTextBox, Constants.Int(75944));
            SingletonHolderAm.Invoke(this.infoTextBox, Constants.Int(75948) != 0);
            InstanceHolder039.Invoke(this.infoTextBox, StringTable.Get(108832));
            InstanceHolder118.Invoke(this.infoTextBox, (ScrollBars)Constants.Int(75952));
            DefaultHolder75.Invoke(this.infoTextBox, new Size(Constants.Int(75956), Constants.Int(75960)));
            InstanceHolder812.Invoke(this.infoTextBox, Constants.Int(75964));
            InstanceHolder077.Invoke(this.toolTip, this.infoTextBox, StringTable.Get(108855));
            InstanceHolder043.Invoke(this.cancelButton, (DialogResult)Constants.Int(75968));
            InstanceHolder119.Invoke(this.cancelButton, InstanceHolder802.Call(StringTable.Get(3053), Constants.Float(75972), (FontStyle)Constants.Int(75976), (GraphicsUnit)Constants.Int(75980), (byte)Constants.Int(75984)));
            DefaultHolder63.Invoke(this.cancelButton, new Point(Constants.Int(75988), Constants.Int(75992)));
            InstanceHolder039.Invoke(this.cancelButton, StringTable.Get(1415));
            DefaultHolder75.Invoke(this.cancelButton, new Size(Constants.Int(75996), Constants.Int(76000)));
            InstanceHolder812.Invoke(this.cancelButton, Constants.Int(76004));
            SingletonHolderBc.Invoke(this.cancelButton, StringTable.Get(1434));
            InstanceHolder015.Invoke(this.cancelButton, Constants.Int(76008) != 0);
            InstanceHolder1272.Invoke(this.cancelButton, new EventHandler(this.CancelButton_Click));
            InstanceHolder043.Invoke(this.okButton, (DialogResult)Constants.Int(76012));
            InstanceHolder119.Invoke(this.okButton, InstanceHolder802.Call(StringTable.Get(3053), Constants.Float(76016), (FontStyle)Constants.Int(76020), (GraphicsUnit)Constants.Int(76024), (byte)Constants.Int(76028)));
            DefaultHolder63.Invoke(this.okButton, new Point(Constants.Int(76032), Constants.Int(76036)));
            InstanceHolder039.Invoke(this.okButton, StringTable.Get(6397));
            DefaultHolder75.Invoke(this.okButton, new Size(Constants.Int(76040), Constants.Int(76044)));
            InstanceHolder812.Invoke(this.okButton, Constants.Int(76048));
            SingletonHolderBc.Invoke(this.okButton, StringTable.Get(6408));
            InstanceHolder015.Invoke(this.okButton, Constants.Int(76052) != 0);
            InstanceHolder1272.Invoke(this.okButton, new EventHandler(this.OkButton_Click));
            DefaultHolder82.Invoke(this.valueCheckBox, Constants.Int(76056) != 0);
            DefaultHolder63.Invoke(this.valueCheckBox, new Point(Constants.Int(76060), Constants.Int(76064)));
            InstanceHolder039.Invoke(this.valueCheckBox, StringTable.Get(108928));
            DefaultHolder75.Invoke(this.valueCheckBox, new Size(Constants.Int(76068), Constants.Int(76072)));
            InstanceHolder812.Invoke(this.valueCheckBox, Constants.Int(76076));
            SingletonHolderBc.Invoke(this.valueCheckBox, StringTable.Get(108959));
            InstanceHolder077.Invoke(this.toolTip, this.valueCheckBox, StringTable.Get(109016));
            InstanceHolder015.Invoke(this.valueCheckBox, Constants.Int(76080) != 0);
            InstanceHolder106.Invoke(this.valueCheckBox, new EventHandler(this.ValueCheckBox_CheckedChanged));
            DefaultHolder63.Invoke(this.valueTextBox, new Point(Constants.Int(76084), Constants.Int(76088)));
            InstanceHolder134.Invoke(this.valueTextBox, Constants.Int(76092));
            InstanceHolder039.Invoke(this.valueTextBox, StringTable.Get(109129));
            DefaultHolder75.Invoke(this.valueTextBox, new Size(Constants.Int(76096), Constants.Int(76100)));
            InstanceHolder812.Invoke(this.valueTextBox, Constants.Int(76104));
            SingletonHolderBc.Invoke(this.valueTextBox, StringTable.Get(13434));
            InstanceHolder077.Invoke(this.toolTip, this.valueTextBox, StringTable.Get(109162));
            HollowAnchorHolder.Invoke(this.valueTextBox, new EventHandler(this.ValueTextBox_TextChanged));
            InstanceHolder423.Invoke(this.valueTextBox, new KeyEventHandler(this.ValueTextBox_KeyDown));
            DefaultHolder82.Invoke(this.deviceCheckBox, Constants.Int(76108) != 0);
            DefaultHolder63.Invoke(this.deviceCheckBox, new Point(Constants.Int(76112), Constants.Int(76116)));
            InstanceHolder039.Invoke(this.deviceCheckBox, StringTable.Get(19084));
            DefaultHolder75.Invoke(this.deviceCheckBox, new Size(Constants.Int(76120), Constants.Int(76124)));
            InstanceHolder812.Invoke(this.deviceCheckBox, Constants.Int(76128));
            SingletonHolderBc.Invoke(this.deviceCheckBox, StringTable.Get(109267));
            InstanceHolder077.Invoke(this.toolTip, this.deviceCheckBox, StringTable.Get(109324));
            InstanceHolder015.Invoke(this.deviceCheckBox, Constants.Int(76132) != 0);
            InstanceHolder106.Invoke(this.deviceCheckBox, new EventHandler(this.DeviceCheckBox_CheckedChanged));
            InstanceHolder004.Invoke(this.modeComboBox, (ComboBoxStyle)Constants.Int(76136));
            InstanceHolder993.Invoke(this.modeComboBox, Constants.Int(76140) != 0);
            DefaultHolder63.Invoke(this.modeComboBox, new Point(Constants.Int(76144), Constants.Int(76148)));
            InstanceHolder039.Invoke(this.modeComboBox, StringTable.Get(20943));
            DefaultHolder75.Invoke(this.modeComboBox, new Size(Constants.Int(76152), Constants.Int(76156)));
            InstanceHolder812.Invoke(this.modeComboBox, Constants.Int(76160));
            InstanceHolder077.Invoke(this.toolTip, this.modeComboBox, StringTable.Get(20968));
            InstanceHolder004.Invoke(this.deviceComboBox, (ComboBoxStyle)Constants.Int(76164));
            InstanceHolder993.Invoke(this.deviceComboBox, Constants.Int(76168) != 0);
            DefaultHolder63.Invoke(this.deviceComboBox, new Point(Constants.Int(76172), Constants.Int(76176)));
            InstanceHolder039.Invoke(this.deviceComboBox, StringTable.Get(109464));
            DefaultHolder75.Invoke(this.deviceComboBox, new Size(Constants.Int(76180), Constants.Int(76184)));
            InstanceHolder812.Invoke(this.deviceComboBox, Constants.Int(76188));
            InstanceHolder077.Invoke(this.toolTip, this.deviceComboBox, StringTable.Get(109493));
            InstanceHolder102.Invoke(this.deviceComboBox, new EventHandler(this.DeviceComboBox_SelectedIndexChanged));
            InstanceHolder119.Invoke(this.aboutButton, InstanceHolder802.Call(StringTable.Get(3053), Constants.Float(76192), (FontStyle)Constants.Int(76196), (GraphicsUnit)Constants.Int(76200), (byte)Constants.Int(76204)));
            DefaultHolder63.Invoke(this.aboutButton, new Point(Constants.Int(76208), Constants.Int(76212)));
            InstanceHolder039.Invoke(this.aboutButton, StringTable.Get(109572));
            DefaultHolder75.Invoke(this.aboutButton, new Size(Constants.Int(76216), Constants.Int(76220)));
            InstanceHolder812.Invoke(this.aboutButton, Constants.Int(76224));
            SingletonHolderBc.Invoke(this.aboutButton, StringTable.Get(109597));
            InstanceHolder077.Invoke(this.toolTip, this.aboutButton, StringTable.Get(109630));
            InstanceHolder015.Invoke(this.aboutButton, Constants.Int(76228) != 0);
            InstanceHolder1272.Invoke(this.aboutButton, new EventHandler(this.AboutButton_Click));
            DefaultHolder82.Invoke(this.label1, Constants.Int(76232) != 0);
            DefaultHolder63.Invoke(this.label1, new Point(Constants.Int(76236), Constants.Int(76240)));
            InstanceHolder039.Invoke(this.label1, StringTable.Get(10010));
            DefaultHolder75.Invoke(this.label1, new Size(Constants.Int(76244), Constants.Int(76248)));
            InstanceHolder812.Invoke(this.label1, Constants.Int(76252));
            SingletonHolderBc.Invoke(this.label1, StringTable.Get(109687));
            DefaultHolder82.Invoke(this.label2, Constants.Int(76256) != 0);
            DefaultHolder63.Invoke(this.label2, new Point(Constants.Int(76260), Constants.Int(76264)));
            InstanceHolder039.Invoke(this.label2, StringTable.Get(9831));
            DefaultHolder75.Invoke(this.label2, new Size(Constants.Int(76268), Constants.Int(76272)));
            InstanceHolder812.Invoke(this.label2, Constants.Int(76276));
            SingletonHolderBc.Invoke(this.label2, StringTable.Get(109716));
            InstanceHolder119.Invoke(this.label3, InstanceHolder802.Call(StringTable.Get(3053), Constants.Float(76280), (FontStyle)Constants.Int(76284), (GraphicsUnit)Constants.Int(76288), (byte)Constants.Int(76292)));
            DefaultHolder63.Invoke(this.label3, new Point(Constants.Int(76296), Constants.Int(76300)));
            InstanceHolder039.Invoke(this.label3, StringTable.Get(2353));
            DefaultHolder75.Invoke(this.label3, new Size(Constants.Int(76304), Constants.Int(76308)));
            InstanceHolder812.Invoke(this.label3, Constants.Int(76312));
            SingletonHolderBc.Invoke(this.label3, InstanceHolder863.Invoke(resources, StringTable.Get(55106)));
            DefaultHolder82.Invoke(this.label4, Constants.Int(76316) != 0);
            DefaultHolder63.Invoke(this.label4, new Point(Constants.Int(76320), Constants.Int(76324)));
            InstanceHolder039.Invoke(this.label4, StringTable.Get(2309));
            DefaultHolder75.Invoke(this.label4, new Size(Constants.Int(76328), Constants.Int(76332)));
            InstanceHolder812.Invoke(this.label4, Constants.Int(76336));
            SingletonHolderBc.Invoke(this.label4, StringTable.Get(109773));
            HollowIslandHolder.Call(this, new SizeF(Constants.Float(76340), Constants.Float(76344)));
            FallowJuniperHolder.Call(this, (AutoScaleMode)Constants.Int(76348));
            InstanceHolder1073.Call(this, this.cancelButton);
            InstanceHolder862.Call(this, new Size(Constants.Int(76352), Constants.Int(76356)));
            InstanceHolder273.Invoke(InstanceHolder98.Call(this), this.aboutButton);
            InstanceHolder273.Invoke(InstanceHolder98.Call(this), this.label4);
            InstanceHolder273.Invoke(InstanceHolder98.Call(this), this.deviceComboBox);
            InstanceHolder273.Invoke(InstanceHolder98.Call(this), this.deviceCheckBox);
            InstanceHolder273.Invoke(InstanceHolder98.Call(this), this.modeComboBox);
            InstanceHolder273.Invoke(InstanceHolder98.Call(this), this.label3);
            InstanceHolder273.Invoke(InstanceHolder98.Call(this), this.label2);
            InstanceHolder273.Invoke(InstanceHolder98.Call(this), this.label1);
            InstanceHolder273.Invoke(InstanceHolder98.Call(this), this.valueTextBox);
            InstanceHolder273.Invoke(InstanceHolder98.Call(this), this.valueCheckBox);
            InstanceHolder273.Invoke(InstanceHolder98.Call(this), this.cancelButton);
            InstanceHolder273.Invoke(InstanceHolder98.Call(this), this.okButton);
            InstanceHolder273.Invoke(InstanceHolder98.Call(this), this.groupBox);
            InstanceHolder125.Call(this, (FormBorderStyle)Constants.Int(76360));
            InstanceHolder892.Call(this, Constants.Int(76364) != 0);
            EagerForgeHolder.Call(this, Constants.Int(76368) != 0);
            SingletonHolderH.Call(this, Constants.Int(76372) != 0);
            InstanceHolder039.Call(this, StringTable.Get(109826));
            InstanceHolder058.Call(this, Constants.Int(76376) != 0);
            InstanceHolder09.Call(this, Constants.Int(76380) != 0);
            InstanceHolder392.Call(this, (FormStartPosition)Constants.Int(76384));
            SingletonHolderBc.Invoke(this, StringTable.Get(109847));
            InstanceHolder85.Call(this, new System.ComponentModel.CancelEventHandler(this.SettingsForm_Closing));
            HollowForgeHolder.Call(this, new EventHandler(this.SettingsForm_Load));
            InstanceHolder04.Call(this, new EventHandler(this.SettingsForm_Shown));
            KeenLanternHolder.Invoke(this.groupBox, Constants.Int(76388) != 0);
            BriskIslandHolder.Invoke(this.groupBox);
            KeenLanternHolder.Call(this, Constants.Int(76392) != 0);
            BriskIslandHolder.Call(this);
        }
    }
}
