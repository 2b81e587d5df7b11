using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace App
{
    public sealed partial class OptionsForm2 : System.Windows.Forms.Form
    {
        //fields
        public static byte SettingCode01;
		public static byte SettingCode02;
		public static byte SettingCode03;
		public static byte SettingCode04;
		public static byte SettingCode05;
		public static byte SettingCode06;
		public static byte SettingCode07;
		public static byte SettingCode08;
		public static byte SettingCode09;
		public static byte SettingCode10;
		public static byte SettingCode11;
		public static byte SettingCode12;
		public static byte SettingCode13;
		public static byte SettingCode14;
		public static byte SettingCode15;
		public static byte SettingCode16;
		public static byte SettingCode17;
		uint cacheKey = (uint)Constants.Get(21308);
		bool isUpdating;
		MainForm8 presenter;
		MdiHostForm profileContext;
		OptionsForm2.NativeBlock currentState;
		NativeMethods.Appearance.ColorScheme currentItem;
		System.ComponentModel.IContainer components;
        System.Windows.Forms.Label pagesLabel;
		System.Windows.Forms.NumericUpDown minPagesInput;
		System.Windows.Forms.NumericUpDown maxPagesInput;
		System.Windows.Forms.PictureBox previewPicture;
		System.Windows.Forms.CheckBox borderCheck;
		System.Windows.Forms.TextBox nameBox;
		System.Windows.Forms.CheckBox compressCheck;
		System.Windows.Forms.CheckBox logCheck;
		System.Windows.Forms.NumericUpDown timeoutInput;
		System.Windows.Forms.PictureBox infoPicture;
		System.Windows.Forms.Label timeoutLabel;
		System.Windows.Forms.PictureBox helpPicture;
		System.Windows.Forms.CheckBox autoSaveCheck;
		System.Windows.Forms.PictureBox warningPicture;
		System.Windows.Forms.CheckBox optionTwoCheck;
		System.Windows.Forms.CheckBox secureCheck;
		System.Windows.Forms.CheckBox heightEnabledCheck;
		System.Windows.Forms.Label sizeLabel;
		System.Windows.Forms.NumericUpDown widthBox;
		System.Windows.Forms.NumericUpDown heightBox;
		System.Windows.Forms.Label modeLabel;
		System.Windows.Forms.ComboBox firstCombo;
		System.Windows.Forms.Label limitLabel;
		System.Windows.Forms.NumericUpDown limitInput;
		System.Windows.Forms.ToolTip tooltip;
		System.Windows.Forms.CheckBox expireCheck;
		System.Windows.Forms.PictureBox expirePicture;
		System.Windows.Forms.CheckBox indexCheck;
		System.Windows.Forms.Label indexLabel;
		System.Windows.Forms.NumericUpDown indexInput;
		System.Windows.Forms.Label durationLabel;
		System.Windows.Forms.NumericUpDown durationInput;
		System.Windows.Forms.Label retryLabel;
		System.Windows.Forms.NumericUpDown heightUpDown;
		System.Windows.Forms.ComboBox statusCombo;
		System.Windows.Forms.PictureBox statusPicture;
		System.Windows.Forms.Label statusLabel;
		System.Windows.Forms.Label hintLabel;
		System.Windows.Forms.NumericUpDown hintInput;
		System.Windows.Forms.CheckBox hintCheck;
		System.Windows.Forms.CheckBox cleanupCheck;
		System.Windows.Forms.PictureBox cleanupPicture;
		System.Windows.Forms.PictureBox backupPicture;
		System.Windows.Forms.CheckBox backupCheck;
		System.Windows.Forms.CheckBox backupAgeCheck;
		System.Windows.Forms.PictureBox backupAgePicture;
		System.Windows.Forms.NumericUpDown backupAgeInput;
		System.Windows.Forms.PictureBox colorPreview;
		System.Windows.Forms.CheckBox lockCheck;
		System.Windows.Forms.CheckBox lockTimeCheck;
		System.Windows.Forms.NumericUpDown pageCountInput;
		System.Windows.Forms.ComboBox pageModeCombo;
		System.Windows.Forms.Label pageModeLabel;
		System.Windows.Forms.Label lockLabel;
		System.Windows.Forms.Label pageCountLabel;
		System.Windows.Forms.NumericUpDown depthBox;
		System.Windows.Forms.NumericUpDown opacityBox;
		System.Windows.Forms.Label pageSizeLabel;
		System.Windows.Forms.CheckBox depthEnabledCheck;
		System.Windows.Forms.CheckBox opacityEnabledCheck;
		System.Windows.Forms.CheckBox autoCheck;
		System.Windows.Forms.Label pageModeLabelEnabled;
		System.Windows.Forms.CheckBox pageSizeEnabledCheck;
		System.Windows.Forms.Label lockModeLabel;
		System.Windows.Forms.ComboBox lockModeCombo;
		System.Windows.Forms.CheckBox lockModeCheck;
		System.Windows.Forms.NumericUpDown lockTimeInput;
		System.Windows.Forms.NumericUpDown lockRetryInput;
		System.Windows.Forms.Label lockRetryLabel;
		System.Windows.Forms.Label lockTimeLabel;
		System.Windows.Forms.Label lockTimeSuffixLabel;

        public OptionsForm2(MainForm8 presenter, MdiHostForm profileContext)
		{
			this.presenter = presenter;
			this.profileContext = profileContext;
			this.InitializeComponent();
		}

        void SetControlsEnabled()
		{
			bool belowLevel = (uint)NativeMethods.Platform.GetLevel() < (uint)Constants.Get(17576);
			Control[] controls = ControlFinder.CreateArray(Constants.Get(17580));
			controls[Constants.Get(17584)] = pageCountLabel;
			controls[Constants.Get(17588)] = depthEnabledCheck;
			controls[Constants.Get(17592)] = depthBox;
			controls[Constants.Get(17596)] = opacityEnabledCheck;
			controls[Constants.Get(17600)] = pageSizeLabel;
			controls[Constants.Get(17604)] = opacityBox;
			controls[Constants.Get(17608)] = pageCountInput;
			for (int i = Constants.Get(17612); i < (int)ArrayHelper.GetLength(controls); i += Constants.Get(17620)) {
				KeenIslandHolder.Invoke(controls[i], (belowLevel ? 1 : 0) == Constants.Get(17616));
			}
		}

		public void ApplyEnabledState()
		{
			bool old = isUpdating;
			isUpdating = Constants.Get(18056) != 0;
			bool enabled = Constants.Get(18060) != 0;
			if (currentState.NinthByte != Constants.Get(18064)) {
				if (currentState.NinthByte != Constants.Get(18068)) {
					enabled = Constants.Get(18072) != 0;
					backupCheck.Checked = (bool)(Convert.ToBoolean(Constants.Get(18076)));
					currentState.EighthUInt |= (uint)Constants.Get(18080);
				}
			}
			backupCheck.Enabled = (bool)(Convert.ToBoolean(enabled));
			backupPicture.Enabled = (bool)(Convert.ToBoolean(enabled));
			backupAgeCheck.Enabled = (bool)(Convert.ToBoolean(enabled));
			backupAgePicture.Enabled = (bool)(Convert.ToBoolean(enabled));
			isUpdating = old;
		}

		public void RefreshModeDisplay()
		{
			bool old = isUpdating;
			isUpdating = Constants.Get(18084) != 0;
			uint mode = (uint)((currentState.SecondByte & Constants.Get(18088)) >> ((int)Constants.Get(18092)));
			bool enabled = Constants.Get(18096) != 0;
			if (mode != 0 && (int)mode != Constants.Get(18100)) {
				if ((int)mode == Constants.Get(18104)) {
					statusCombo.SelectedItem = StringTable.Get(35622);
					enabled = Constants.Get(18108) != 0;
				} else if ((int)mode == Constants.Get(18112)) {
					statusCombo.SelectedItem = StringTable.Get(35538);
					enabled = Constants.Get(18116) != 0;
				} else if ((int)mode == Constants.Get(18120)) {
					statusCombo.SelectedItem = StringTable.Get(35597);
				} else if ((int)mode == Constants.Get(18124)) {
					statusCombo.SelectedItem = StringTable.Get(35574);
				} else {
					statusCombo.SelectedItem = StringTable.Get(35549);
				}
				statusLabel.Enabled = (bool)(Convert.ToBoolean(Constants.Get(18128)));
				limitInput.Enabled = (bool)(Convert.ToBoolean(Constants.Get(18132)));
			} else {
				if ((int)mode == Constants.Get(18136)) {
					statusCombo.SelectedItem = StringTable.Get(35503);
				} else {
					statusCombo.SelectedItem = StringTable.Get(35472);
					enabled = Constants.Get(18140) != 0;
				}
				statusLabel.Enabled = (bool)(Convert.ToBoolean(Constants.Get(18144)));
				limitInput.Enabled = (bool)(Convert.ToBoolean(Constants.Get(18148)));
			}
			pageModeLabelEnabled.Enabled = (enabled ? 1 : 0) == Constants.Get(18152);
			statusPicture.Enabled = (enabled ? 1 : 0) == Constants.Get(18156);
			InstanceHolder64.Invoke(statusPicture, FallowDeltaHolder.Call((int)currentState.FirstUInt | Constants.Get(18160)));
			pageCountInput.Enabled = (enabled ? 1 : 0) == Constants.Get(18164);
			NativeMethods.SetNumericValue(pageCountInput, InstanceHolder1112.Call(currentState.EighthByte));
			NativeMethods.SetNumericValue(limitInput, InstanceHolder029.Call(currentState.FirstFloat));
			isUpdating = old;
			RefreshOptionVisibility();
		}

		public void RefreshOptionVisibility()
		{
			bool old = isUpdating;
			isUpdating = Constants.Get(18168) != 0;
			uint mode = (uint)((currentState.SecondByte & Constants.Get(18172)) >> ((int)Constants.Get(18176)));
			bool enabled = Constants.Get(18180) != 0;
			if (mode == 0 || mode == Constants.Get(18184)) {
				enabled = Constants.Get(18188) != 0;
				lockModeCheck.Checked = (bool)(Convert.ToBoolean(Constants.Get(18192)));
			}
			lockModeCheck.Enabled = (bool)(Convert.ToBoolean(enabled));
			lockTimeInput.Enabled = (bool)(Convert.ToBoolean(enabled));
			lockTimeLabel.Enabled = (bool)(Convert.ToBoolean(enabled));
			lockRetryLabel.Enabled = (bool)(Convert.ToBoolean(enabled));
			lockRetryInput.Enabled = (bool)(Convert.ToBoolean(enabled));
			lockTimeSuffixLabel.Enabled = (bool)(Convert.ToBoolean(enabled));
			lockModeLabel.Enabled = (bool)(Convert.ToBoolean(enabled));
			lockModeCombo.Enabled = (bool)(Convert.ToBoolean(enabled));
			isUpdating = old;
		}
    }
}
