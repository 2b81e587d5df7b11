/*
 * A window that activates the product from a name and a code, with a second button whose state and
 * click target depend on the platform's handle, edition and license status. The constructor builds
 * the controls and then sets that button's state. Activation folds the name into a 32-bit checksum
 * and passes it to Platform.Activate together with the raw name and code. A result at or above a
 * configured threshold refreshes the main form's license and hands this form to
 * GildedKettleHolder; a lower result only re-evaluates the button. Two configured key values move
 * focus from the name box to the code box, and in the code box they run activation.
 */
namespace App
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public sealed class LoginForm : Form
    {
        /// <summary>
        /// Set once in the constructor; its RefreshLicense runs only after a successful activation.
        /// </summary>
        private MainForm8 _mainForm;
        private IContainer components;
        private Button _purchaseButton;
        private GroupBox _activationGroup;
        private Label _nameLabel;
        private TextBox _nameTextBox;
        private Label _hintLabel;
        private Label _codeLabel;
        private TextBox _codeTextBox;
        private Button _activateButton;
        private Label _titleLabel;
        private Label _statusLabel;

        public LoginForm(MainForm8 mainForm)
        {
            _mainForm = mainForm;
            // The controls must exist before UpdatePurchaseButton touches _purchaseButton, so this
            // order cannot be swapped.
            InitializeComponent();
            UpdatePurchaseButton();
        }

        /// <summary>
        /// Checks run in priority order. A nonzero ActiveHandle that differs from the configured
        /// value wins and only toggles a flag. Otherwise a high edition is tested, then a license
        /// status strictly inside a configured range, and a third string is the fallback.
        /// </summary>
        private void UpdatePurchaseButton()
        {
            if (NativeMethods.ActiveHandle != 0)
            {
                if (NativeMethods.ActiveHandle != Constants.GetInt(39664))
                {
                    LunarLanternHolder.Apply(_purchaseButton, Constants.GetInt(39668) != 0);
                    return;
                }
            }
            // Both sides are cast to uint, so a negative value compares as a very large one.
            if ((uint)NativeMethods.Platform.GetEdition() > (uint)Constants.GetInt(39672))
            {
                SingletonHolderBc.Apply(_purchaseButton, StringTable.Get(71030));
                return;
            }
            if ((uint)NativeMethods.Platform.GetLicenseStatus() > (uint)Constants.GetInt(39676) && (uint)NativeMethods.Platform.GetLicenseStatus() < (uint)Constants.GetInt(39680))
            {
                SingletonHolderBc.Apply(_purchaseButton, StringTable.Get(71109));
                return;
            }
            SingletonHolderBc.Apply(_purchaseButton, StringTable.Get(71218));
        }

        /// <summary>
        /// Every close passes a fixed string to RestartProcess, and the event's Cancel flag is
        /// never set here.
        /// </summary>
        private void LoginForm_Closing(object sender, CancelEventArgs e)
        {
            Program.RestartProcess(StringTable.Get(71352));
        }

        private void PurchaseButton_Click(object sender, EventArgs e)
        {
            // This is the same range-or-edition test as UpdatePurchaseButton, but with its own
            // constants.
            if ((uint)NativeMethods.Platform.GetLicenseStatus() > (uint)Constants.GetInt(39684) && (uint)NativeMethods.Platform.GetLicenseStatus() < (uint)Constants.GetInt(39688) || (uint)NativeMethods.Platform.GetEdition() > (uint)Constants.GetInt(39692))
            {
                string url = StringTable.Get(71387);
                int build = NativeMethods.Platform.GetBuildNumber();
                uint bits = (uint)Constants.GetInt(39696);
                int status = (int)(uint)NativeMethods.Platform.GetLicenseStatus();
                // The array length and each slot index come from constants. Fixed strings
                // alternate with the formatted build, bits and status values, and the edition is
                // added afterwards through CoralCedarHolder.
                string[] parts = StringArrays.CreateStrings(Constants.GetInt(39700));
                parts[Constants.GetInt(39704)] = url;
                parts[Constants.GetInt(39708)] = StringTable.Get(71472);
                parts[Constants.GetInt(39712)] = InstanceHolder912.Invoke(ref build);
                parts[Constants.GetInt(39716)] = StringTable.Get(71479);
                parts[Constants.GetInt(39720)] = InstanceHolder410.Invoke(ref bits);
                parts[Constants.GetInt(39724)] = StringTable.Get(71486);
                parts[Constants.GetInt(39728)] = InstanceHolder912.Invoke(ref status);
                url = FallowCedarHolder.Invoke(parts);
                int edition = (int)(uint)NativeMethods.Platform.GetEdition();
                url = CoralCedarHolder.Invoke(url, StringTable.Get(71493), InstanceHolder912.Invoke(ref edition));
                Program.RestartProcess(url);
                return;
            }
            Program.RestartProcess(StringTable.Get(71500));
        }

        private void ActivateButton_Click(object sender, EventArgs e)
        {
            uint checksum = (uint)Constants.GetInt(39732);
            string nameText = SingletonHolderS.Apply(_nameTextBox);
            char[] nameChars = InstanceHolder070.Apply(nameText);
            char[] chars = nameChars;
            // The start and step come from constants. The uint index is widened to long before it
            // is compared with the length.
            for (uint i = (uint)Constants.GetInt(39736); (long)i < (int)CharArrayLengths.GetLength(chars); i = i + (uint)Constants.GetInt(39764))
            {
                // In C#'s default unchecked context these uint operations wrap modulo 2^32 rather
                // than throw.
                checksum = checksum + chars[(int)i] * i;
                checksum = checksum ^ (uint)Constants.GetInt(39740);
                checksum = checksum * i;
                checksum = checksum ^ (uint)Constants.GetInt(39744);
                // The divisor is (i mod k)*m + n with configured k, m and n; if it came to zero,
                // the division would throw.
                checksum = checksum | chars[(int)i] / (uint)((int)(i % (uint)Constants.GetInt(39748)) * Constants.GetInt(39752) + Constants.GetInt(39756));
                checksum = checksum ^ (uint)Constants.GetInt(39760);
                checksum = checksum ^ chars[(int)i];
            }
            // The name is read a second time here; the checksum was computed from the first read.
            string name = SingletonHolderS.Apply(_nameTextBox);
            string code = SingletonHolderS.Apply(_codeTextBox);
            int result = NativeMethods.Platform.Activate(name, code, checksum);
            // The result is logged before it is tested, so failed attempts are recorded too.
            NativeMethods.Logger.Record(result);
            if (result >= Constants.GetInt(39768))
            {
                _mainForm.RefreshLicense();
                GildedKettleHolder.Invoke(this);
                return;
            }
            UpdatePurchaseButton();
        }

        private void NameTextBox_KeyDown(object sender, KeyEventArgs e)
        {
            if ((int)SingletonHolderM.Apply(e) == Constants.GetInt(39772) || (int)SingletonHolderM.Apply(e) == Constants.GetInt(39776))
            {
                EagerAnchorHolder.Apply(e, Constants.GetInt(39780) != 0);
                InstanceHolder1.Apply(_codeTextBox);
            }
        }

        private void CodeTextBox_KeyDown(object sender, KeyEventArgs e)
        {
            if ((int)SingletonHolderM.Apply(e) == Constants.GetInt(39784) || (int)SingletonHolderM.Apply(e) == Constants.GetInt(39788))
            {
                EagerAnchorHolder.Apply(e, Constants.GetInt(39792) != 0);
                // Uses shared default event args, so the code path is identical to pressing the
                // activate button.
                ActivateButton_Click(sender, EventArgsHolder.DefaultEventArgs);
            }
        }

        private void LoginForm_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Components are released only when disposing is true, but the base call always runs.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    DefaultHolder124.Apply(components);
                }
            }
            InstanceHolder722.Invoke(this, disposing);
        }

        /// <summary>
        /// Creates ten controls and configures each in turn, adding seven to the group and three to
        /// the form. It then wires the click, KeyDown, closing and load handlers before finishing
        /// the group and form layout.
        /// </summary>
        private void InitializeComponent()
        {
            _purchaseButton = InstanceHolder1263.Invoke();
            _activationGroup = InstanceHolder03.Invoke();
            _titleLabel = InstanceHolder008.Invoke();
            _activateButton = InstanceHolder1263.Invoke();
            _hintLabel = InstanceHolder008.Invoke();
            _codeLabel = InstanceHolder008.Invoke();
            _codeTextBox = InstanceHolder1342.Invoke();
            _nameTextBox = InstanceHolder1342.Invoke();
            _nameLabel = InstanceHolder008.Invoke();
            _statusLabel = InstanceHolder008.Invoke();
            DualHolderA.Apply(_activationGroup);
            DualHolderA.Invoke(this);

            InstanceHolder119.Apply(_purchaseButton, InstanceHolder802.Invoke(StringTable.Get(3053), Constants.GetFloat(39796), (FontStyle)Constants.GetInt(39800), (GraphicsUnit)Constants.GetInt(39804), (byte)Constants.GetInt(39808)));
            DefaultHolder63.Apply(_purchaseButton, new Point(Constants.GetInt(39812), Constants.GetInt(39816)));
            InstanceHolder039.Apply(_purchaseButton, StringTable.Get(71579));
            DefaultHolder75.Apply(_purchaseButton, new Size(Constants.GetInt(39820), Constants.GetInt(39824)));
            InstanceHolder812.Apply(_purchaseButton, Constants.GetInt(39828));
            SingletonHolderBc.Apply(_purchaseButton, StringTable.Get(71600));
            InstanceHolder015.Apply(_purchaseButton, Constants.GetInt(39832) != 0);
            InstanceHolder1272.Apply(_purchaseButton, new EventHandler(PurchaseButton_Click));

            InstanceHolder273.Apply(InstanceHolder98.Apply(_activationGroup), _titleLabel);
            InstanceHolder273.Apply(InstanceHolder98.Apply(_activationGroup), _activateButton);
            InstanceHolder273.Apply(InstanceHolder98.Apply(_activationGroup), _hintLabel);
            InstanceHolder273.Apply(InstanceHolder98.Apply(_activationGroup), _codeLabel);
            InstanceHolder273.Apply(InstanceHolder98.Apply(_activationGroup), _codeTextBox);
            InstanceHolder273.Apply(InstanceHolder98.Apply(_activationGroup), _nameTextBox);
            InstanceHolder273.Apply(InstanceHolder98.Apply(_activationGroup), _nameLabel);
            InstanceHolder119.Apply(_activationGroup, InstanceHolder802.Invoke(StringTable.Get(3053), Constants.GetFloat(39836), (FontStyle)Constants.GetInt(39840), (GraphicsUnit)Constants.GetInt(39844), (byte)Constants.GetInt(39848)));
            DefaultHolder63.Apply(_activationGroup, new Point(Constants.GetInt(39852), Constants.GetInt(39856)));
            InstanceHolder039.Apply(_activationGroup, StringTable.Get(54687));
            DefaultHolder75.Apply(_activationGroup, new Size(Constants.GetInt(39860), Constants.GetInt(39864)));
            InstanceHolder812.Apply(_activationGroup, Constants.GetInt(39868));
            AmberForgeHolder.Apply(_activationGroup, Constants.GetInt(39872) != 0);
            SingletonHolderBc.Apply(_activationGroup, StringTable.Get(71730));

            InstanceHolder119.Apply(_titleLabel, InstanceHolder802.Invoke(StringTable.Get(3053), Constants.GetFloat(39876), (FontStyle)Constants.GetInt(39880), (GraphicsUnit)Constants.GetInt(39884), (byte)Constants.GetInt(39888)));
            DefaultHolder63.Apply(_titleLabel, new Point(Constants.GetInt(39892), Constants.GetInt(39896)));
            InstanceHolder039.Apply(_titleLabel, StringTable.Get(2309));
            DefaultHolder75.Apply(_titleLabel, new Size(Constants.GetInt(39900), Constants.GetInt(39904)));
            InstanceHolder812.Apply(_titleLabel, Constants.GetInt(39908));
            SingletonHolderBc.Apply(_titleLabel, StringTable.Get(71777));
            InstanceHolder110.Apply(_titleLabel, (ContentAlignment)Constants.GetInt(39912));

            InstanceHolder119.Apply(_activateButton, InstanceHolder802.Invoke(StringTable.Get(3053), Constants.GetFloat(39916), (FontStyle)Constants.GetInt(39920), (GraphicsUnit)Constants.GetInt(39924), (byte)Constants.GetInt(39928)));
            DefaultHolder63.Apply(_activateButton, new Point(Constants.GetInt(39932), Constants.GetInt(39936)));
            InstanceHolder039.Apply(_activateButton, StringTable.Get(71842));
            DefaultHolder75.Apply(_activateButton, new Size(Constants.GetInt(39940), Constants.GetInt(39944)));
            InstanceHolder812.Apply(_activateButton, Constants.GetInt(39948));
            SingletonHolderBc.Apply(_activateButton, StringTable.Get(71859));
            InstanceHolder015.Apply(_activateButton, Constants.GetInt(39952) != 0);
            InstanceHolder1272.Apply(_activateButton, new EventHandler(ActivateButton_Click));

            InstanceHolder119.Apply(_hintLabel, InstanceHolder802.Invoke(StringTable.Get(3053), Constants.GetFloat(39956), (FontStyle)Constants.GetInt(39960), (GraphicsUnit)Constants.GetInt(39964), (byte)Constants.GetInt(39968)));
            DefaultHolder63.Apply(_hintLabel, new Point(Constants.GetInt(39972), Constants.GetInt(39976)));
            InstanceHolder039.Apply(_hintLabel, StringTable.Get(2353));
            DefaultHolder75.Apply(_hintLabel, new Size(Constants.GetInt(39980), Constants.GetInt(39984)));
            InstanceHolder812.Apply(_hintLabel, Constants.GetInt(39988));
            SingletonHolderBc.Apply(_hintLabel, StringTable.Get(71880));

            InstanceHolder119.Apply(_codeLabel, InstanceHolder802.Invoke(StringTable.Get(3053), Constants.GetFloat(39992), (FontStyle)Constants.GetInt(39996), (GraphicsUnit)Constants.GetInt(40000), (byte)Constants.GetInt(40004)));
            DefaultHolder63.Apply(_codeLabel, new Point(Constants.GetInt(40008), Constants.GetInt(40012)));
            InstanceHolder039.Apply(_codeLabel, StringTable.Get(9831));
            DefaultHolder75.Apply(_codeLabel, new Size(Constants.GetInt(40016), Constants.GetInt(40020)));
            InstanceHolder812.Apply(_codeLabel, Constants.GetInt(40024));
            SingletonHolderBc.Apply(_codeLabel, StringTable.Get(71913));

            InstanceHolder119.Apply(_codeTextBox, InstanceHolder802.Invoke(StringTable.Get(3053), Constants.GetFloat(40028), (FontStyle)Constants.GetInt(40032), (GraphicsUnit)Constants.GetInt(40036), (byte)Constants.GetInt(40040)));
            DefaultHolder63.Apply(_codeTextBox, new Point(Constants.GetInt(40044), Constants.GetInt(40048)));
            InstanceHolder134.Apply(_codeTextBox, Constants.GetInt(40052));
            InstanceHolder039.Apply(_codeTextBox, StringTable.Get(71924));
            DefaultHolder75.Apply(_codeTextBox, new Size(Constants.GetInt(40056), Constants.GetInt(40060)));
            InstanceHolder812.Apply(_codeTextBox, Constants.GetInt(40064));
            InstanceHolder423.Apply(_codeTextBox, new KeyEventHandler(CodeTextBox_KeyDown));

            InstanceHolder119.Apply(_nameTextBox, InstanceHolder802.Invoke(StringTable.Get(3053), Constants.GetFloat(40068), (FontStyle)Constants.GetInt(40072), (GraphicsUnit)Constants.GetInt(40076), (byte)Constants.GetInt(40080)));
            DefaultHolder63.Apply(_nameTextBox, new Point(Constants.GetInt(40084), Constants.GetInt(40088)));
            InstanceHolder134.Apply(_nameTextBox, Constants.GetInt(40092));
            InstanceHolder039.Apply(_nameTextBox, StringTable.Get(71939));
            DefaultHolder75.Apply(_nameTextBox, new Size(Constants.GetInt(40096), Constants.GetInt(40100)));
            InstanceHolder812.Apply(_nameTextBox, Constants.GetInt(40104));
            InstanceHolder423.Apply(_nameTextBox, new KeyEventHandler(NameTextBox_KeyDown));

            InstanceHolder119.Apply(_nameLabel, InstanceHolder802.Invoke(StringTable.Get(3053), Constants.GetFloat(40108), (FontStyle)Constants.GetInt(40112), (GraphicsUnit)Constants.GetInt(40116), (byte)Constants.GetInt(40120)));
            DefaultHolder63.Apply(_nameLabel, new Point(Constants.GetInt(40124), Constants.GetInt(40128)));
            InstanceHolder039.Apply(_nameLabel, StringTable.Get(10010));
            DefaultHolder75.Apply(_nameLabel, new Size(Constants.GetInt(40132), Constants.GetInt(40136)));
            InstanceHolder812.Apply(_nameLabel, Constants.GetInt(40140));
            SingletonHolderBc.Apply(_nameLabel, StringTable.Get(71954));

            InstanceHolder119.Apply(_statusLabel, InstanceHolder802.Invoke(StringTable.Get(3053), Constants.GetFloat(40144), (FontStyle)Constants.GetInt(40148), (GraphicsUnit)Constants.GetInt(40152), (byte)Constants.GetInt(40156)));
            DefaultHolder63.Apply(_statusLabel, new Point(Constants.GetInt(40160), Constants.GetInt(40164)));
            InstanceHolder039.Apply(_statusLabel, StringTable.Get(9699));
            DefaultHolder75.Apply(_statusLabel, new Size(Constants.GetInt(40168), Constants.GetInt(40172)));
            InstanceHolder812.Apply(_statusLabel, Constants.GetInt(40176));
            SingletonHolderBc.Apply(_statusLabel, StringTable.Get(72148));
            InstanceHolder110.Apply(_statusLabel, (ContentAlignment)Constants.GetInt(40180));

            HollowIslandHolder.Invoke(this, new SizeF(Constants.GetFloat(40184), Constants.GetFloat(40188)));
            FallowJuniperHolder.Invoke(this, (AutoScaleMode)Constants.GetInt(40192));
            InstanceHolder862.Invoke(this, new Size(Constants.GetInt(40196), Constants.GetInt(40200)));
            InstanceHolder273.Apply(InstanceHolder98.Invoke(this), _statusLabel);
            InstanceHolder273.Apply(InstanceHolder98.Invoke(this), _activationGroup);
            InstanceHolder273.Apply(InstanceHolder98.Invoke(this), _purchaseButton);
            InstanceHolder125.Invoke(this, (FormBorderStyle)Constants.GetInt(40204));
            InstanceHolder892.Invoke(this, Constants.GetInt(40208) != 0);
            EagerForgeHolder.Invoke(this, Constants.GetInt(40212) != 0);
            SingletonHolderH.Invoke(this, Constants.GetInt(40216) != 0);
            InstanceHolder039.Invoke(this, StringTable.Get(72308));
            InstanceHolder058.Invoke(this, Constants.GetInt(40220) != 0);
            InstanceHolder09.Invoke(this, Constants.GetInt(40224) != 0);
            InstanceHolder392.Invoke(this, (FormStartPosition)Constants.GetInt(40228));
            SingletonHolderBc.Apply(this, StringTable.Get(72329));
            InstanceHolder85.Invoke(this, new CancelEventHandler(LoginForm_Closing));
            InstanceHolder04.Invoke(this, new EventHandler(LoginForm_Load));
            KeenLanternHolder.Apply(_activationGroup, Constants.GetInt(40232) != 0);
            BriskIslandHolder.Apply(_activationGroup);
            KeenLanternHolder.Invoke(this, Constants.GetInt(40236) != 0);
        }
    }
}
