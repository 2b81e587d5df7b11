/*
 * Shows a form with a text box and two buttons, and each button writes its own value under the
 * same setting key through Program.WriteIntSetting. Agreeing then passes a DialogResult to
 * InstanceHolder006, while declining first asks through a message box and goes on only if the
 * answer matches.
 */
namespace App {
    using System;
    using System.Drawing;
    using System.Windows.Forms;
    using System.ComponentModel;

    public sealed class ConfirmationDialog : Form {
        private IContainer components = null;

        private TextBox agreementTextBox;

        private Button agreeButton;

        private Button declineButton;

        public ConfirmationDialog() {
            InitializeComponent();
        }

        /// <summary>
        /// This writes the agree value under the key that declineButton_Click also uses, so the
        /// setting keeps whichever button was pressed last.
        /// </summary>
        private void agreeButton_Click(object sender, System.EventArgs e) {
            Program.WriteIntSetting(StringTable.Get(70570), Constants.GetInt(39472));
            InstanceHolder006.Invoke(this, (DialogResult)Constants.GetInt(39476));
            EagerDeltaHolder.Invoke(this);
        }

        private void declineButton_Click(object sender, System.EventArgs e) {
            // The setting is written before the prompt, so it keeps the decline value even when
            // the answer does not match and nothing else happens.
            Program.WriteIntSetting(StringTable.Get(70570), Constants.GetInt(39480));
            // Only this matching answer goes on to set a result and call DuskyKettleHolder; any
            // other answer just returns.
            if (InstanceHolder95.Invoke(StringTable.Get(70597), StringTable.Get(70815), (MessageBoxButtons)Constants.GetInt(39484), (MessageBoxIcon)Constants.GetInt(39488)) == (DialogResult)Constants.GetInt(39492)) {
                InstanceHolder006.Invoke(this, (DialogResult)Constants.GetInt(39496));
                DuskyKettleHolder.Invoke();
                EagerDeltaHolder.Invoke(this);
            }
        }

        private void ConfirmationDialog_Load(object sender, System.EventArgs e) {

        }

        /// <summary>
        /// This compares a value read from the closing event arguments with a constant and, only on
        /// a match, passes a flag derived from another constant back to the arguments.
        /// </summary>
        private void ConfirmationDialog_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e) {
            if ((int)DefaultHolder110.Call(e) == Constants.GetInt(39500)) {
                DefaultHolder131.Call(e, Constants.GetInt(2337) != 0);
            }
        }

        /// <summary>
        /// The container is released only when disposing is true and it exists, and
        /// InstanceHolder722 is called with the same flag in either case.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                DefaultHolder124.Call(components);
            }
            InstanceHolder722.Invoke(this, disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// This builds the text box and both buttons, wires their Click handlers, and registers the
        /// FormClosing and Load handlers, while the resource manager supplies one text box value
        /// and the form icon.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = InstanceHolder852.Invoke(InstanceHolder66.Invoke(AssemblySource.GetHandle()));
            agreementTextBox = InstanceHolder1342.Invoke();
            agreeButton = InstanceHolder1263.Invoke();
            declineButton = InstanceHolder1263.Invoke();
            DualHolderA.Invoke(this);
            //
            // agreementTextBox
            //
            DefaultHolder63.Call(agreementTextBox, new Point(Constants.GetInt(39508), Constants.GetInt(39512)));
            SingletonHolderAm.Call(agreementTextBox, Constants.GetInt(39516) != 0);
            InstanceHolder039.Call(agreementTextBox, StringTable.Get(70832));
            InstanceHolder59.Call(agreementTextBox, Constants.GetInt(39520) != 0);
            InstanceHolder118.Call(agreementTextBox, (ScrollBars)Constants.GetInt(39524));
            DefaultHolder75.Call(agreementTextBox, new System.Drawing.Size(Constants.GetInt(39528), Constants.GetInt(39532)));
            InstanceHolder812.Call(agreementTextBox, Constants.GetInt(39536));
            InstanceHolder1232.Call(agreementTextBox, Constants.GetInt(39540) != 0);
            SingletonHolderBc.Call(agreementTextBox, InstanceHolder863.Call(resources, StringTable.Get(70853)));
            //
            // agreeButton
            //
            InstanceHolder119.Call(agreeButton, InstanceHolder802.Invoke((StringTable.Get(3053)), Constants.GetFloat(39544), (System.Drawing.FontStyle)Constants.GetInt(39548), (System.Drawing.GraphicsUnit)Constants.GetInt(39552), (((System.Byte)(Constants.GetInt(39556))))));
            DefaultHolder63.Call(agreeButton, new Point(Constants.GetInt(39560), Constants.GetInt(39564)));
            InstanceHolder039.Call(agreeButton, StringTable.Get(70884));
            DefaultHolder75.Call(agreeButton, new Size(Constants.GetInt(39568), Constants.GetInt(39572)));
            InstanceHolder812.Call(agreeButton, Constants.GetInt(39576));
            SingletonHolderBc.Call(agreeButton, StringTable.Get(70903));
            InstanceHolder015.Call(agreeButton, Constants.GetInt(39580) != 0);
            InstanceHolder1272.Call(agreeButton, new System.EventHandler(this.agreeButton_Click));
            //
            // declineButton
            //
            InstanceHolder119.Call(declineButton, InstanceHolder802.Invoke((StringTable.Get(3053)), Constants.GetFloat(39584), (System.Drawing.FontStyle)Constants.GetInt(39588), (System.Drawing.GraphicsUnit)Constants.GetInt(39592), (((System.Byte)(Constants.GetInt(39596))))));
            DefaultHolder63.Call(declineButton, new Point(Constants.GetInt(39600), Constants.GetInt(39604)));
            InstanceHolder039.Call(declineButton, StringTable.Get(70916));
            DefaultHolder75.Call(declineButton, new Size(Constants.GetInt(39608), Constants.GetInt(39612)));
            InstanceHolder812.Call(declineButton, Constants.GetInt(39616));
            SingletonHolderBc.Call(declineButton, StringTable.Get(70937));
            InstanceHolder015.Call(declineButton, Constants.GetInt(39620) != 0);
            InstanceHolder1272.Call(declineButton, new System.EventHandler(this.declineButton_Click));
            //
            // ConfirmationDialog
            //
            InstanceHolder1042.Invoke(this, this.agreeButton);
            HollowIslandHolder.Invoke(this, new System.Drawing.SizeF(Constants.GetFloat(39624), Constants.GetFloat(39628)));
            FallowJuniperHolder.Invoke(this, (System.Windows.Forms.AutoScaleMode)Constants.GetInt(39632));
            InstanceHolder862.Invoke(this, new System.Drawing.Size(Constants.GetInt(39636), Constants.GetInt(39640)));
            InstanceHolder273.Call(InstanceHolder98.Invoke(this), this.declineButton);
            InstanceHolder273.Call(InstanceHolder98.Invoke(this), this.agreeButton);
            InstanceHolder273.Call(InstanceHolder98.Invoke(this), this.agreementTextBox);
            InstanceHolder125.Invoke(this, (System.Windows.Forms.FormBorderStyle)Constants.GetInt(39644));
            InstanceHolder128.Invoke(this, IconFactory.Create(InstanceHolder96.Call(resources, StringTable.Get(28899))));
            EagerForgeHolder.Invoke(this, Constants.GetInt(39648) != 0);
            SingletonHolderH.Invoke(this, Constants.GetInt(39652) != 0);
            InstanceHolder039.Invoke(this, StringTable.Get(70952));
            InstanceHolder392.Invoke(this, (System.Windows.Forms.FormStartPosition)Constants.GetInt(39656));
            SingletonHolderBc.Call(this, StringTable.Get(70973));
            InstanceHolder121.Invoke(this, new System.Windows.Forms.FormClosingEventHandler(ConfirmationDialog_FormClosing));
            InstanceHolder04.Invoke(this, new System.EventHandler(ConfirmationDialog_Load));
            KeenLanternHolder.Invoke(this, Constants.GetInt(39660) != 0);
            BriskIslandHolder.Invoke(this);
        }

        #endregion
    }
}
