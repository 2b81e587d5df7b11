using System.ComponentModel;
using System.Text;
using System.Windows.Forms;

namespace App
{
	public sealed partial class MainForm9 : Form
	{
		public static int SelectionMode;

		public static int ViewStyle;

		public static int RetryLimit;

		public static int ScanInterval;

		private static int activeSessions;

		private uint statusMode;

		private uint frameSize;

		private MainForm8 owner;

		private bool isBusy;

		private uint pollCounter;

		private uint[] tokenIds;

		private string[] labelTexts;

		private string[] pathList;

		private bool isPaused;

		private bool autoStart;

		private int retryCount;

		private bool pickEnabled;

		private IContainer components;

		private PictureBox logoBox;

		private Label titleLabel;

		private Label subtitleLabel;

		private PictureBox iconBox;

		private Label iconCaption;

		private PictureBox previewBox;

		private Label previewCaption;

		private PictureBox thumbBox;

		private Label thumbCaption;

		private PictureBox badgeBox;

		private Label badgeCaption;

		private PictureBox bannerBox;

		private Label bannerCaption;

		private PictureBox frameBox;

		private Label frameCaption;

		private PictureBox overlayBox;

		private Label overlayCaption;

		private PictureBox shadowBox;

		private Label shadowCaption;

		private PictureBox glowBox;

		private Label glowCaption;

		private PictureBox footerBox;

		private Button confirmButton;

		private Button cancelButton;

		private CheckBox showHintCheck;

		private OpenFileDialog fileDialog;

		private Timer refreshTimer;

		private ToolTip hintTips;

		private Label statusLabel;

		private PictureBox statusIcon;

		private Label versionLabel;

		private Label pathLabel;

		private PictureBox pathIcon;

		private Label sizeLabel;

		private PictureBox sizeIcon;

		private Label authorLabel;

		private PictureBox authorIcon;

		private VScrollBar listScroll;

		private Button browseButton;

		private CheckBox autoSaveCheck;

		private ImageList iconList;

		private Button applyButton;

		private Label footerLabel;

		private PictureBox footerIcon;

		private Label hintLabel;

		private PictureBox hintIcon;

		private Label helpLabel;

		private PictureBox helpIcon;

		private Label creditLabel;

		private PictureBox noteIcon;

		private Label noteLabel;

		private PictureBox lockIcon;

		/// <summary>
		/// Fields are filled from the constants table before InitializeComponent runs, and the two
		/// SetStyle calls come after it, so the designer-built controls already exist when the
		/// styles are set.
		/// </summary>
		public MainForm9(MainForm8 owner)
		{
			this.frameSize = (uint)Constants.GetInt(26808);
			this.tokenIds = Decoder.ReadUInts(Constants.GetInt(26812));
			this.labelTexts = StringArrays.CreateStrings(Constants.GetInt(26816));
			this.pathList = StringArrays.CreateStrings(Constants.GetInt(26820));
			this.autoStart = (Constants.GetInt(26824) != 0);
			this.retryCount = Constants.GetInt(26828);
			this.owner = owner;
			this.InitializeComponent();
			InstanceHolder019.SetStyle(this, (ControlStyles)Constants.GetInt(26832), Constants.GetInt(26836) != 0);
			InstanceHolder019.SetStyle(this, (ControlStyles)Constants.GetInt(26840), Constants.GetInt(26844) != 0);
		}

		/// <summary>
		/// Uses the pick flag from the constants table when the caller gives none.
		/// </summary>
		public void ApplyState(uint mode, uint size)
		{
			this.ApplyState(mode, size, Constants.GetInt(24112) != 0);
		}

		/// <summary>
		/// Stores mode, size and pick flag first, because the switch and the later layout read them
		/// back from the fields.
		/// </summary>
		public void ApplyState(uint mode, uint size, bool enablePick)
		{
			NativeMethods.Enabled = Constants.GetInt(24116) != 0;
			NativeMethods.Level = Constants.GetInt(24120);
			this.statusMode = mode;
			this.frameSize = size;
			this.pickEnabled = enablePick;
			// The pick flag becomes 0 or 1 so it can be compared with an integer constant.
			LunarLanternHolder.Invoke(this.cancelButton, ((this.pickEnabled ? 1 : 0) == Constants.GetInt(24124)));
			// isBusy is assigned here and again just before the layout call. The switch and the
			// settings reads run under this first value.
			this.isBusy = (Constants.GetInt(24128) != 0);
			// Clears any status text left from an earlier call before the new mode is shown.
			SingletonHolderBc.Invoke(this.statusLabel, "");
			switch (this.statusMode)
			{
			case 2u:
				this.Text = StringTable.Get(46262);
				LunarLanternHolder.Invoke(this.showHintCheck, Constants.GetInt(24132) != 0);
				LunarLanternHolder.Invoke(this.autoSaveCheck, Constants.GetInt(24136) != 0);
				SingletonHolderBc.Invoke(this.confirmButton, StringTable.Get(46315));
				SingletonHolderBc.Invoke(this.cancelButton, StringTable.Get(1434));
				DefaultHolder114.Invoke(this.cancelButton, "");
				LunarLanternHolder.Invoke(this.applyButton, Constants.GetInt(24140) != 0);
				break;
			// Modes 1 and 3 share one caption set. Every other value, including 0, falls to the
			// default branch.
			case 1u:
			case 3u:
				this.Text = StringTable.Get(46340);
				LunarLanternHolder.Invoke(this.showHintCheck, Constants.GetInt(24144) != 0);
				LunarLanternHolder.Invoke(this.autoSaveCheck, Constants.GetInt(24148) != 0);
				SingletonHolderBc.Invoke(this.confirmButton, StringTable.Get(46315));
				SingletonHolderBc.Invoke(this.cancelButton, StringTable.Get(1434));
				DefaultHolder114.Invoke(this.cancelButton, "");
				LunarLanternHolder.Invoke(this.applyButton, Constants.GetInt(24152) != 0);
				break;
			// Only this branch gives cancelButton its own text instead of the one shared by modes
			// 1 to 3.
			default:
				this.Text = StringTable.Get(46387);
				LunarLanternHolder.Invoke(this.showHintCheck, Constants.GetInt(24156) != 0);
				LunarLanternHolder.Invoke(this.autoSaveCheck, Constants.GetInt(24160) != 0);
				SingletonHolderBc.Invoke(this.confirmButton, StringTable.Get(46446));
				DefaultHolder114.Invoke(this.cancelButton, StringTable.Get(28545));
				SingletonHolderBc.Invoke(this.cancelButton, StringTable.Get(46485));
				LunarLanternHolder.Invoke(this.applyButton, Constants.GetInt(24164) != 0);
				break;
			}
			// Each check box takes one of two constant states, chosen by whether the stored
			// setting is above a threshold.
			int hintSetting = Program.ReadIntSetting(StringTable.Get(46528), Constants.GetInt(24168));
			SingletonHolderAq.Invoke(this.showHintCheck, hintSetting > Constants.GetInt(24172)
				? Constants.GetInt(24176) != 0
				: Constants.GetInt(24180) != 0);
			int autoSaveSetting = Program.ReadIntSetting(StringTable.Get(18626), Constants.GetInt(24184));
			SingletonHolderAq.Invoke(this.autoSaveCheck, autoSaveSetting > Constants.GetInt(24188)
				? Constants.GetInt(24192) != 0
				: Constants.GetInt(24196) != 0);
			CoralKettleHolder.Invoke(this.listScroll, Constants.GetInt(24200));
			this.isBusy = (Constants.GetInt(24204) != 0);
			// The thumbnail page is laid out before UpdateDisplay refreshes the form.
			this.LayoutThumbnailPage(Constants.GetInt(24208) != 0, Constants.GetInt(24212));
			this.UpdateDisplay();
		}
	}
}
