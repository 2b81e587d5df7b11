/*
 * Declares the fields of a Windows Forms settings dialog: eighteen static byte flags shared by
 * every instance, references to the owning MainForm8 and MdiHostForm, some per-instance state, and
 * the controls the dialog holds. The constructor first stores both owner references and then calls
 * InitializeComponent. The checksum seed is set by a field initializer, which runs before either
 * of those steps.
 */
using App;

namespace App
{
    public sealed partial class SettingsForm3 : System.Windows.Forms.Form
    {
        /// <summary>
        /// These flags are static, so one copy is shared by all SettingsForm3 instances and
        /// outlives any single dialog. Each flag starts at 0 until some code assigns it.
        /// </summary>
        public static byte OptionFlagOne;
        public static byte OptionFlagTwo;
        public static byte OptionFlagThree;
        public static byte OptionFlagFour;
        public static byte OptionFlagFive;
        public static byte OptionFlagSix;
        public static byte OptionFlagSeven;
        public static byte OptionFlagEight;
        public static byte OptionFlagNine;
        public static byte OptionFlagTen;
        public static byte OptionFlagEleven;
        public static byte OptionFlagTwelve;
        public static byte OptionFlagThirteen;
        public static byte OptionFlagFourteen;
        public static byte OptionFlagFifteen;
        public static byte OptionFlagSixteen;
        public static byte OptionFlagSeventeen;
        public static byte OptionFlagEighteen;

        /// <summary>
        /// These instance fields start at their defaults (null for references, false for isLoaded).
        /// No code here assigns activeProfile, fontState, fontItem or isLoaded.
        /// </summary>
        private NativeMethods.Appearance.NativeHandle activeProfile;
        private SettingsForm3.FontState fontState;
        private NativeMethods.Appearance.ColorScheme fontItem;
        /// <summary>
        /// parentContext and appContext are set only by the constructor, straight from its
        /// arguments. There is no null check, so either field may hold null.
        /// </summary>
        private MainForm8 parentContext;
        private MdiHostForm appContext;
        private bool isLoaded;
        /// <summary>
        /// PageCount is public and not initialized here, so it reads 0 until something assigns it.
        /// </summary>
        public int PageCount;
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label familyLabel;
        private System.Windows.Forms.TextBox pathTextBox;
        private System.Windows.Forms.Label descriptionLabel;
        private System.Windows.Forms.PictureBox previewPictureBox;
        private System.Windows.Forms.Button applyButton;
        private System.Windows.Forms.CheckBox boldCheckBox;
        private System.Windows.Forms.CheckBox enableLoggingCheckBox;
        private System.Windows.Forms.CheckBox enableCompressionCheckBox;
        private System.Windows.Forms.CheckBox enableEncryptionCheckBox;
        private System.Windows.Forms.NumericUpDown opacityUpDown;
        private System.Windows.Forms.Label timeoutLabel;
        private System.Windows.Forms.ComboBox familyComboBox;
        private System.Windows.Forms.Label modeLabel;
        private System.Windows.Forms.RadioButton firstRadioButton;
        private System.Windows.Forms.RadioButton secondRadioButton;
        private System.Windows.Forms.RadioButton mediumSizeRadio;
        private System.Windows.Forms.ToolTip hintToolTip;
        private System.Windows.Forms.ComboBox formatComboBox;
        private System.Windows.Forms.CheckBox autoRefreshCheckBox;
        private System.Windows.Forms.CheckBox autoCheckBox;
        private System.Windows.Forms.NumericUpDown maxEntriesNumeric;
        private System.Windows.Forms.NumericUpDown intervalNumeric;
        private System.Windows.Forms.ComboBox evictionComboBox;
        private System.Windows.Forms.Label evictionLabel;
        private System.Windows.Forms.NumericUpDown minNumeric;
        private System.Windows.Forms.Label ttlLabel;
        private System.Windows.Forms.Panel leftPanel;
        private System.Windows.Forms.Panel rightPanel;
        private System.Windows.Forms.CheckBox autoWrapCheckBox;
        private System.Windows.Forms.Label captionLabel;
        private System.Windows.Forms.Label hitsLabel;
        private System.Windows.Forms.NumericUpDown maxNumeric;
        private System.Windows.Forms.Label priorityLabel;
        private System.Windows.Forms.Label sizeLabel;
        private System.Windows.Forms.Label maxEntriesLabel;
        private System.Windows.Forms.NumericUpDown ratioNumeric;
        private System.Windows.Forms.CheckBox flagCheckBox;
        private System.Windows.Forms.PictureBox secondaryColorPreview;
        private System.Windows.Forms.CheckBox readOnlyCheckBox;
        /// <summary>
        /// The seed is computed once per instance by calling
        /// Constants.c536ca2350feec4c71fdeb84a8ebc819b with a fixed argument. Field initializers
        /// run before the constructor body, so the seed already holds its value when the owners are
        /// stored and InitializeComponent runs.
        /// </summary>
        private uint checksumSeed = (uint)Constants.c536ca2350feec4c71fdeb84a8ebc819b(62904);

        public SettingsForm3(MainForm8 parent, MdiHostForm host)
        {
            // The owner references are stored before InitializeComponent so that they are already
            // set if anything triggered during initialization reads them.
            parentContext = parent;
            appContext = host;
            InitializeComponent();
        }
    }
}
