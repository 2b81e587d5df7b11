/*
 * A WinForms options form with a label, a checkbox and OK and Cancel buttons, whose main output is
 * the public Mode field. InitializeComponent builds the controls and attaches the Load and
 * CheckedChanged handlers. The Load handler picks Mode and the checkbox state from native state.
 * isUpdating is set before and after those load-time changes, and while it is true the
 * CheckedChanged handler returns without touching Mode. After loading, each user toggle of the
 * checkbox sets Mode from its state.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace App
{
    public sealed partial class OptionsDialog : global::System.Windows.Forms.Form
    {
        /// <summary>
        /// Public, so code holding the dialog can read the chosen value after it closes; only Load
        /// and the checkbox handler write it.
        /// </summary>
        public uint Mode;
        /// <summary>
        /// Read only by optionCheckBox_CheckedChanged, to decide whether a change comes from the
        /// user or from OptionsDialog_Load.
        /// </summary>
        private bool isUpdating;
        private global::System.ComponentModel.IContainer components;
        private global::System.Windows.Forms.Label infoLabel;
        private global::System.Windows.Forms.CheckBox optionCheckBox;
        private global::System.Windows.Forms.Button okButton;
        private global::System.Windows.Forms.Button cancelButton;
        private global::System.Windows.Forms.ToolTip toolTip;
        public OptionsDialog()
        {
            InitializeComponent();
        }
        private void OptionsDialog_Load(global::System.Object sender, global::System.EventArgs e)
        {
            isUpdating = (global::App.Constants.GetInt(21312)) != 0;
            // The first branch is taken when either native check holds: a nonzero ActiveHandle, or
            // an update state equal to the constant.
            if (global::App.NativeMethods.ActiveHandle != 0 || (global::App.NativeMethods.GetUpdateState()) == (global::App.Constants.GetInt(21316)))
            {
                Mode = (uint)(global::App.Constants.GetInt(21320));
                global::App.SingletonHolderAq.Invoke(optionCheckBox, (global::App.Constants.GetInt(21324)) != 0);
                global::App.LunarLanternHolder.Invoke(optionCheckBox, (global::App.Constants.GetInt(21328)) != 0);
            }
            else
            {
                Mode = (uint)(global::App.Constants.GetInt(21332));
                // In this branch the checkbox state depends on the Mode value just loaded.
                if (Mode != 0)
                {
                    global::App.SingletonHolderAq.Invoke(optionCheckBox, (global::App.Constants.GetInt(21336)) != 0);
                }
                else
                {
                    global::App.SingletonHolderAq.Invoke(optionCheckBox, (global::App.Constants.GetInt(21340)) != 0);
                }
                global::App.LunarLanternHolder.Invoke(optionCheckBox, (global::App.Constants.GetInt(21344)) != 0);
            }
            isUpdating = (global::App.Constants.GetInt(21348)) != 0;
        }
        private void optionCheckBox_CheckedChanged(global::System.Object sender, global::System.EventArgs e)
        {
            // Checkbox changes made inside OptionsDialog_Load arrive here too, and this early
            // return keeps them from overwriting the Mode that Load chose.
            if (isUpdating)
            {
                return;
            }
            if (global::App.InstanceHolder77.Invoke(optionCheckBox))
            {
                Mode = (uint)(global::App.Constants.GetInt(21352));
            }
            else
            {
                Mode = (uint)(global::App.Constants.GetInt(21356));
            }
        }
        private void cancelButton_Click(global::System.Object sender, global::System.EventArgs e)
        {
        }
        private void okButton_Click(global::System.Object sender, global::System.EventArgs e)
        {
        }
        protected override void Dispose(bool disposing)
        {
            // components is handled only on an explicit dispose with a non-null container; the
            // call below runs in both cases.
            if (disposing)
            {
                if (components != null)
                {
                    global::App.DefaultHolder124.Invoke(components);
                }
            }
            global::App.InstanceHolder722.Call(this, disposing);
        }
        /// <summary>
        /// components is created first because toolTip is constructed from it, and the event
        /// handlers are attached only after each control is created.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = global::App.InstanceHolder1403.Call();
            this.infoLabel = global::App.InstanceHolder008.Call();
            this.optionCheckBox = global::App.InstanceHolder922.Call();
            this.okButton = global::App.InstanceHolder1263.Call();
            this.cancelButton = global::App.InstanceHolder1263.Call();
            this.toolTip = global::App.InstanceHolder105.Call(this.components);
            global::App.DualHolderA.Call(this);
            global::App.DefaultHolder63.Invoke(this.infoLabel, new global::System.Drawing.Point((global::App.Constants.GetInt(21360)), (global::App.Constants.GetInt(21364))));
            global::App.InstanceHolder039.Invoke(this.infoLabel, global::App.StringTable.Get(10010));
            global::App.DefaultHolder75.Invoke(this.infoLabel, new global::System.Drawing.Size((global::App.Constants.GetInt(21368)), (global::App.Constants.GetInt(21372))));
            global::App.InstanceHolder812.Invoke(this.infoLabel, (global::App.Constants.GetInt(21376)));
            global::App.SingletonHolderBc.Invoke(this.infoLabel, global::App.StringTable.Get(39725));
            global::App.DefaultHolder82.Invoke(this.optionCheckBox, (global::App.Constants.GetInt(21380)) != 0);
            global::App.DefaultHolder63.Invoke(this.optionCheckBox, new global::System.Drawing.Point((global::App.Constants.GetInt(21384)), (global::App.Constants.GetInt(21388))));
            global::App.InstanceHolder039.Invoke(this.optionCheckBox, global::App.StringTable.Get(39915));
            global::App.DefaultHolder75.Invoke(this.optionCheckBox, new global::System.Drawing.Size((global::App.Constants.GetInt(21392)), (global::App.Constants.GetInt(21396))));
            global::App.InstanceHolder812.Invoke(this.optionCheckBox, (global::App.Constants.GetInt(21400)));
            global::App.SingletonHolderBc.Invoke(this.optionCheckBox, global::App.StringTable.Get(39946));
            global::App.InstanceHolder077.Invoke(this.toolTip, this.optionCheckBox, global::App.StringTable.Get(40041));
            global::App.InstanceHolder015.Invoke(this.optionCheckBox, (global::App.Constants.GetInt(21404)) != 0);
            global::App.InstanceHolder106.Invoke(this.optionCheckBox, new global::System.EventHandler(this.optionCheckBox_CheckedChanged));
            global::App.InstanceHolder043.Invoke(this.okButton, (global::System.Windows.Forms.DialogResult)(global::App.Constants.GetInt(21408)));
            global::App.DefaultHolder63.Invoke(this.okButton, new global::System.Drawing.Point((global::App.Constants.GetInt(21412)), (global::App.Constants.GetInt(21416))));
            global::App.InstanceHolder039.Invoke(this.okButton, global::App.StringTable.Get(40130));
            global::App.DefaultHolder75.Invoke(this.okButton, new global::System.Drawing.Size((global::App.Constants.GetInt(21420)), (global::App.Constants.GetInt(21424))));
            global::App.InstanceHolder812.Invoke(this.okButton, (global::App.Constants.GetInt(21428)));
            global::App.SingletonHolderBc.Invoke(this.okButton, global::App.StringTable.Get(40143));
            global::App.InstanceHolder077.Invoke(this.toolTip, this.okButton, global::App.StringTable.Get(40158));
            global::App.InstanceHolder015.Invoke(this.okButton, (global::App.Constants.GetInt(21432)) != 0);
            global::App.InstanceHolder1272.Invoke(this.okButton, new global::System.EventHandler(this.okButton_Click));
            global::App.InstanceHolder043.Invoke(this.cancelButton, (global::System.Windows.Forms.DialogResult)(global::App.Constants.GetInt(21436)));
            global::App.DefaultHolder63.Invoke(this.cancelButton, new global::System.Drawing.Point((global::App.Constants.GetInt(21440)), (global::App.Constants.GetInt(21444))));
            global::App.InstanceHolder039.Invoke(this.cancelButton, global::App.StringTable.Get(40215));
            global::App.DefaultHolder75.Invoke(this.cancelButton, new global::System.Drawing.Size((global::App.Constants.GetInt(21448)), (global::App.Constants.GetInt(21452))));
            global::App.InstanceHolder812.Invoke(this.cancelButton, (global::App.Constants.GetInt(21456)));
            global::App.SingletonHolderBc.Invoke(this.cancelButton, global::App.StringTable.Get(40226));
            global::App.InstanceHolder077.Invoke(this.toolTip, this.cancelButton, global::App.StringTable.Get(40249));
            global::App.InstanceHolder015.Invoke(this.cancelButton, (global::App.Constants.GetInt(21460)) != 0);
            global::App.InstanceHolder1272.Invoke(this.cancelButton, new global::System.EventHandler(this.cancelButton_Click));
            global::App.InstanceHolder1042.Call(this, this.okButton);
            global::App.HollowIslandHolder.Call(this, new global::System.Drawing.SizeF((global::App.Constants.GetFloat(21464)), (global::App.Constants.GetFloat(21468))));
            global::App.FallowJuniperHolder.Call(this, (global::System.Windows.Forms.AutoScaleMode)(global::App.Constants.GetInt(21472)));
            global::App.InstanceHolder1073.Call(this, this.cancelButton);
            global::App.InstanceHolder862.Call(this, new global::System.Drawing.Size((global::App.Constants.GetInt(21476)), (global::App.Constants.GetInt(21480))));
            global::App.InstanceHolder273.Invoke(global::App.InstanceHolder98.Call(this), this.cancelButton);
            global::App.InstanceHolder273.Invoke(global::App.InstanceHolder98.Call(this), this.okButton);
            global::App.InstanceHolder273.Invoke(global::App.InstanceHolder98.Call(this), this.optionCheckBox);
            global::App.InstanceHolder273.Invoke(global::App.InstanceHolder98.Call(this), this.infoLabel);
            global::App.InstanceHolder125.Call(this, (global::System.Windows.Forms.FormBorderStyle)(global::App.Constants.GetInt(21484)));
            global::App.EagerForgeHolder.Call(this, (global::App.Constants.GetInt(21488)) != 0);
            global::App.SingletonHolderH.Call(this, (global::App.Constants.GetInt(21492)) != 0);
            global::App.InstanceHolder039.Call(this, global::App.StringTable.Get(40288));
            global::App.InstanceHolder058.Call(this, (global::App.Constants.GetInt(21496)) != 0);
            global::App.InstanceHolder392.Call(this, (global::System.Windows.Forms.FormStartPosition)(global::App.Constants.GetInt(21500)));
            global::App.SingletonHolderBc.Invoke(this, global::App.StringTable.Get(40311));
            global::App.InstanceHolder04.Call(this, new global::System.EventHandler(this.OptionsDialog_Load));
            global::App.KeenLanternHolder.Call(this, (global::App.Constants.GetInt(21504)) != 0);
            global::App.BriskIslandHolder.Call(this);
        }
    }
}
