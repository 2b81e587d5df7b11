using System;
using System.Drawing;
using System.Windows.Forms;

namespace App
{
	public sealed partial class SettingsForm3 : Form
	{
		#region Methods
		// Methods

		/// <summary>
		/// Initializes the component.
		/// </summary>
		private void InitializeComponent() {
			this.components = new System.ComponentModel.Container();
			this.familyLabel = new System.Windows.Forms.Label();
			this.pathTextBox = new System.Windows.Forms.TextBox();
			this.descriptionLabel = new System.Windows.Forms.Label();
			this.previewPictureBox = new System.Windows.Forms.PictureBox();
			this.applyButton = new System.Windows.Forms.Button();
			this.boldCheckBox = new System.Windows.Forms.CheckBox();
			this.enableLoggingCheckBox = new System.Windows.Forms.CheckBox();
			this.enableCompressionCheckBox = new System.Windows.Forms.CheckBox();
			this.enableEncryptionCheckBox = new System.Windows.Forms.CheckBox();
			this.opacityUpDown = new System.Windows.Forms.NumericUpDown();
			this.timeoutLabel = new System.Windows.Forms.Label();
			this.familyComboBox = new System.Windows.Forms.ComboBox();
			this.modeLabel = new System.Windows.Forms.Label();
			this.firstRadioButton = new System.Windows.Forms.RadioButton();
			this.secondRadioButton = new System.Windows.Forms.RadioButton();
			this.mediumSizeRadio = new System.Windows.Forms.RadioButton();
			this.hintToolTip = new System.Windows.Forms.ToolTip(this.components);
			this.autoRefreshCheckBox = new System.Windows.Forms.CheckBox();
			this.autoCheckBox = new System.Windows.Forms.CheckBox();
			this.maxEntriesNumeric = new System.Windows.Forms.NumericUpDown();
			this.intervalNumeric = new System.Windows.Forms.NumericUpDown();
			this.evictionComboBox = new System.Windows.Forms.ComboBox();
			this.autoWrapCheckBox = new System.Windows.Forms.CheckBox();
			this.minNumeric = new System.Windows.Forms.NumericUpDown();
			this.maxNumeric = new System.Windows.Forms.NumericUpDown();
			this.ratioNumeric = new System.Windows.Forms.NumericUpDown();
			this.formatComboBox = new System.Windows.Forms.ComboBox();
			this.readOnlyCheckBox = new System.Windows.Forms.CheckBox();
			this.secondaryColorPreview = new System.Windows.Forms.PictureBox();
			this.flagCheckBox = new System.Windows.Forms.CheckBox();
			this.evictionLabel = new System.Windows.Forms.Label();
			this.ttlLabel = new System.Windows.Forms.Label();
			this.leftPanel = new System.Windows.Forms.Panel();
			this.rightPanel = new System.Windows.Forms.Panel();
			this.maxEntriesLabel = new System.Windows.Forms.Label();
			this.sizeLabel = new System.Windows.Forms.Label();
			this.priorityLabel = new System.Windows.Forms.Label();
			this.hitsLabel = new System.Windows.Forms.Label();
			this.captionLabel = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)(this.previewPictureBox)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.opacityUpDown)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.maxEntriesNumeric)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.intervalNumeric)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.minNumeric)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.maxNumeric)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ratioNumeric)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.secondaryColorPreview)).BeginInit();
			this.leftPanel.SuspendLayout();
			this.rightPanel.SuspendLayout();
			this.SuspendLayout();
			// 
			// familyLabel
			// 
			this.familyLabel.Location = new System.Drawing.Point(Constants.GetInt32(61652), Constants.GetInt32(61656));
			this.familyLabel.Name = StringTable.Get(94180);
			this.familyLabel.Size = new System.Drawing.Size(Constants.GetInt32(61660), Constants.GetInt32(61664));
			this.familyLabel.TabIndex = Constants.GetInt32(61668);
			this.familyLabel.Text = StringTable.Get(9126);
			this.familyLabel.TextAlign = (System.Drawing.ContentAlignment)Constants.GetInt32(61672);
			// 
			// pathTextBox
			// 
			this.pathTextBox.Location = new System.Drawing.Point(Constants.GetInt32(61676), Constants.GetInt32(61680));
			this.pathTextBox.MaxLength = Constants.GetInt32(61684);
			this.pathTextBox.Multiline = Constants.GetInt32(61688) != 0;
			this.pathTextBox.Name = StringTable.Get(94203);
			this.pathTextBox.ScrollBars = (System.Windows.Forms.ScrollBars)Constants.GetInt32(61692);
			this.pathTextBox.Size = new System.Drawing.Size(Constants.GetInt32(61696), Constants.GetInt32(61700));
			this.pathTextBox.TabIndex = Constants.GetInt32(61704);
			this.pathTextBox.Text = StringTable.Get(94218);
			this.pathTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.HandleKeyDown);
			this.pathTextBox.TextChanged += new System.EventHandler(this.HandleApplyClick);
			// 
			// descriptionLabel
			// 
			this.descriptionLabel.AutoSize = Constants.GetInt32(61708) != 0;
			this.descriptionLabel.Font = new System.Drawing.Font(StringTable.Get(3053), Constants.GetSingle(61712), (System.Drawing.FontStyle)Constants.GetInt32(61716), (System.Drawing.GraphicsUnit)Constants.GetInt32(61720), (byte)Constants.GetInt32(61724));
			this.descriptionLabel.Location = new System.Drawing.Point(Constants.GetInt32(61728), Constants.GetInt32(61732));
			this.descriptionLabel.Name = StringTable.Get(94269);
			this.descriptionLabel.Size = new System.Drawing.Size(Constants.GetInt32(61736), Constants.GetInt32(61740));
			this.descriptionLabel.TabIndex = Constants.GetInt32(61744);
			this.descriptionLabel.Text = StringTable.Get(75311);
			this.descriptionLabel.TextAlign = (System.Drawing.ContentAlignment)Constants.GetInt32(61748);
			// 
			// previewPictureBox
			// 
			this.previewPictureBox.BackColor = InstanceHolder842.Invoke();
			this.previewPictureBox.BorderStyle = (System.Windows.Forms.BorderStyle)Constants.GetInt32(61752);
			this.previewPictureBox.Cursor = InstanceHolder038.Invoke();
			this.previewPictureBox.Location = new System.Drawing.Point(Constants.GetInt32(61756), Constants.GetInt32(61760));
			this.previewPictureBox.Name = StringTable.Get(94294);
			this.previewPictureBox.Size = new System.Drawing.Size(Constants.GetInt32(61764), Constants.GetInt32(61768));
			this.previewPictureBox.TabIndex = Constants.GetInt32(61772);
			this.previewPictureBox.TabStop = Constants.GetInt32(61776) != 0;
			this.hintToolTip.SetToolTip(this.previewPictureBox, StringTable.Get(94319));
			this.previewPictureBox.Click += new System.EventHandler(this.HandlePrimaryColorClick);
			// 
			// applyButton
			// 
			this.applyButton.Location = new System.Drawing.Point(Constants.GetInt32(61780), Constants.GetInt32(61784));
			this.applyButton.Name = StringTable.Get(94340);
			this.applyButton.Size = new System.Drawing.Size(Constants.GetInt32(61788), Constants.GetInt32(61792));
			this.applyButton.TabIndex = Constants.GetInt32(61796);
			this.applyButton.Text = StringTable.Get(94357);
			this.hintToolTip.SetToolTip(this.applyButton, StringTable.Get(94368));
			this.applyButton.UseVisualStyleBackColor = Constants.GetInt32(61800) != 0;
			this.applyButton.Click += new System.EventHandler(this.HandleFontChanged);
			// 
			// boldCheckBox
			// 
			this.boldCheckBox.AutoSize = Constants.GetInt32(61804) != 0;
			this.boldCheckBox.Location = new System.Drawing.Point(Constants.GetInt32(61808), Constants.GetInt32(61812));
			this.boldCheckBox.Name = StringTable.Get(94449);
			this.boldCheckBox.Size = new System.Drawing.Size(Constants.GetInt32(61816), Constants.GetInt32(61820));
			this.boldCheckBox.TabIndex = Constants.GetInt32(61824);
			this.boldCheckBox.Text = StringTable.Get(8097);
			this.boldCheckBox.UseVisualStyleBackColor = Constants.GetInt32(61828) != 0;
			this.boldCheckBox.CheckedChanged += new System.EventHandler(this.HandleBoldToggled);
			// 
			// enableLoggingCheckBox
			// 
			this.enableLoggingCheckBox.AutoSize = Constants.GetInt32(61832) != 0;
			this.enableLoggingCheckBox.Location = new System.Drawing.Point(Constants.GetInt32(61836), Constants.GetInt32(61840));
			this.enableLoggingCheckBox.Name = StringTable.Get(94464);
			this.enableLoggingCheckBox.Size = new System.Drawing.Size(Constants.GetInt32(61844), Constants.GetInt32(61848));
			this.enableLoggingCheckBox.TabIndex = Constants.GetInt32(61852);
			this.enableLoggingCheckBox.Text = StringTable.Get(7999);
			this.enableLoggingCheckBox.UseVisualStyleBackColor = Constants.GetInt32(61856) != 0;
			this.enableLoggingCheckBox.CheckedChanged += new System.EventHandler(this.HandleUnderlineToggled);
			// 
			// enableCompressionCheckBox
			// 
			this.enableCompressionCheckBox.AutoSize = Constants.GetInt32(61860) != 0;
			this.enableCompressionCheckBox.Location = new System.Drawing.Point(Constants.GetInt32(61864), Constants.GetInt32(61868));
			this.enableCompressionCheckBox.Name = StringTable.Get(94483);
			this.enableCompressionCheckBox.Size = new System.Drawing.Size(Constants.GetInt32(61872), Constants.GetInt32(61876));
			this.enableCompressionCheckBox.TabIndex = Constants.GetInt32(61880);
			this.enableCompressionCheckBox.Text = StringTable.Get(8050);
			this.enableCompressionCheckBox.UseVisualStyleBackColor = Constants.GetInt32(61884) != 0;
			this.enableCompressionCheckBox.CheckedChanged += new System.EventHandler(this.HandleItalicToggled);
			// 
			// enableEncryptionCheckBox
			// 
			this.enableEncryptionCheckBox.AutoSize = Constants.GetInt32(61888) != 0;
			this.enableEncryptionCheckBox.Location = new System.Drawing.Point(Constants.GetInt32(61892), Constants.GetInt32(61896));
			this.enableEncryptionCheckBox.Name = StringTable.Get(94508);
			this.enableEncryptionCheckBox.Size = new System.Drawing.Size(Constants.GetInt32(61900), Constants.GetInt32(61904));
			this.enableEncryptionCheckBox.TabIndex = Constants.GetInt32(61908);
			this.enableEncryptionCheckBox.Text = StringTable.Get(94533);
			this.enableEncryptionCheckBox.UseVisualStyleBackColor = Constants.GetInt32(61912) != 0;
			this.enableEncryptionCheckBox.CheckedChanged += new System.EventHandler(this.HandleShadowToggled);
			// 
			// opacityUpDown
			// 
			this.opacityUpDown.Location = new System.Drawing.Point(Constants.GetInt32(61916), Constants.GetInt32(61920));
			int[] opacityMaximum = IntArrays.CreateInts(Constants.GetInt32(61924));
			opacityMaximum[Constants.GetInt32(61928)] = Constants.GetInt32(61932);
			this.opacityUpDown.Maximum = new decimal(opacityMaximum);
			int[] opacityMinimum = IntArrays.CreateInts(Constants.GetInt32(61936));
			opacityMinimum[Constants.GetInt32(61940)] = Constants.GetInt32(61944);
			this.opacityUpDown.Minimum = new decimal(opacityMinimum);
			this.opacityUpDown.Name = StringTable.Get(94552);
			this.opacityUpDown.Size = new System.Drawing.Size(Constants.GetInt32(61948), Constants.GetInt32(61952));
			this.opacityUpDown.TabIndex = Constants.GetInt32(61956);
			this.hintToolTip.SetToolTip(this.opacityUpDown, StringTable.Get(94567));
			int[] opacityValue = IntArrays.CreateInts(Constants.GetInt32(61960));
			opacityValue[Constants.GetInt32(61964)] = Constants.GetInt32(61968);
			this.opacityUpDown.Value = new decimal(opacityValue);
			this.opacityUpDown.ValueChanged += new System.EventHandler(this.HandleOpacityChanged);
			// 
			// timeoutLabel
			// 
			this.timeoutLabel.AutoSize = Constants.GetInt32(61972) != 0;
			this.timeoutLabel.Location = new System.Drawing.Point(Constants.GetInt32(61976), Constants.GetInt32(61980));
			this.timeoutLabel.Name = StringTable.Get(94596);
			this.timeoutLabel.Size = new System.Drawing.Size(Constants.GetInt32(61984), Constants.GetInt32(61988));
			this.timeoutLabel.TabIndex = Constants.GetInt32(61992);
			this.timeoutLabel.Text = StringTable.Get(9100);
			this.timeoutLabel.TextAlign = (System.Drawing.ContentAlignment)Constants.GetInt32(61996);
			// 
			// familyComboBox
			// 
			this.familyComboBox.DropDownStyle = (System.Windows.Forms.ComboBoxStyle)Constants.GetInt32(62000);
			this.familyComboBox.FormattingEnabled = Constants.GetInt32(62004) != 0;
			this.familyComboBox.Location = new System.Drawing.Point(Constants.GetInt32(62008), Constants.GetInt32(62012));
			this.familyComboBox.Name = StringTable.Get(94611);
			this.familyComboBox.Size = new System.Drawing.Size(Constants.GetInt32(62016), Constants.GetInt32(62020));
			this.familyComboBox.Sorted = Constants.GetInt32(62024) != 0;
			this.familyComboBox.TabIndex = Constants.GetInt32(62028);
			this.hintToolTip.SetToolTip(this.familyComboBox, StringTable.Get(94634));
			this.familyComboBox.SelectedIndexChanged += new System.EventHandler(this.HandleFamilySelected);
			// 
			// modeLabel
			// 
			this.modeLabel.AutoSize = Constants.GetInt32(62032) != 0;
			this.modeLabel.Location = new System.Drawing.Point(Constants.GetInt32(62036), Constants.GetInt32(62040));
			this.modeLabel.Name = StringTable.Get(94653);
			this.modeLabel.Size = new System.Drawing.Size(Constants.GetInt32(62044), Constants.GetInt32(62048));
			this.modeLabel.TabIndex = Constants.GetInt32(62052);
			this.modeLabel.Text = StringTable.Get(94670);
			// 
			// firstRadioButton
			// 
			this.firstRadioButton.AutoSize = Constants.GetInt32(62056) != 0;
			this.firstRadioButton.Checked = Constants.GetInt32(62060) != 0;
			this.firstRadioButton.Location = new System.Drawing.Point(Constants.GetInt32(62064), Constants.GetInt32(62068));
			this.firstRadioButton.Name = StringTable.Get(94691);
			this.firstRadioButton.Size = new System.Drawing.Size(Constants.GetInt32(62072), Constants.GetInt32(62076));
			this.firstRadioButton.TabIndex = Constants.GetInt32(62080);
			this.firstRadioButton.TabStop = Constants.GetInt32(62084) != 0;
			this.firstRadioButton.Text = StringTable.Get(83368);
			this.hintToolTip.SetToolTip(this.firstRadioButton, StringTable.Get(94704));
			this.firstRadioButton.UseVisualStyleBackColor = Constants.GetInt32(62088) != 0;
			this.firstRadioButton.CheckedChanged += new System.EventHandler(this.HandleSmallSizeChecked);
			// 
			// secondRadioButton
			// 
			this.secondRadioButton.AutoSize = Constants.GetInt32(62092) != 0;
			this.secondRadioButton.Location = new System.Drawing.Point(Constants.GetInt32(62096), Constants.GetInt32(62100));
			this.secondRadioButton.Name = StringTable.Get(94781);
			this.secondRadioButton.Size = new System.Drawing.Size(Constants.GetInt32(62104), Constants.GetInt32(62108));
			this.secondRadioButton.TabIndex = Constants.GetInt32(62112);
			this.secondRadioButton.Text = StringTable.Get(94798);
			this.hintToolTip.SetToolTip(this.secondRadioButton, StringTable.Get(94811));
			this.secondRadioButton.UseVisualStyleBackColor = Constants.GetInt32(62116) != 0;
			this.secondRadioButton.CheckedChanged += new System.EventHandler(this.HandleMediumSizeChecked);
			// 
			// mediumSizeRadio
			// 
			this.mediumSizeRadio.AutoSize = Constants.GetInt32(62120) != 0;
			this.mediumSizeRadio.Location = new System.Drawing.Point(Constants.GetInt32(62124), Constants.GetInt32(62128));
			this.mediumSizeRadio.Name = StringTable.Get(94882);
			this.mediumSizeRadio.Size = new System.Drawing.Size(Constants.GetInt32(62132), Constants.GetInt32(62136));
			this.mediumSizeRadio.TabIndex = Constants.GetInt32(62140);
			this.mediumSizeRadio.Text = StringTable.Get(83377);
			this.hintToolTip.SetToolTip(this.mediumSizeRadio, StringTable.Get(94897));
			this.mediumSizeRadio.UseVisualStyleBackColor = Constants.GetInt32(62144) != 0;
			this.mediumSizeRadio.CheckedChanged += new System.EventHandler(this.HandleLargeSizeChecked);
			// 
			// autoRefreshCheckBox
			// 
			this.autoRefreshCheckBox.AutoSize = Constants.GetInt32(62148) != 0;
			this.autoRefreshCheckBox.Location = new System.Drawing.Point(Constants.GetInt32(62152), Constants.GetInt32(62156));
			this.autoRefreshCheckBox.Name = StringTable.Get(2259);
			this.autoRefreshCheckBox.Size = new System.Drawing.Size(Constants.GetInt32(62160), Constants.GetInt32(62164));
			this.autoRefreshCheckBox.TabIndex = Constants.GetInt32(62168);
			this.hintToolTip.SetToolTip(this.autoRefreshCheckBox, StringTable.Get(7026));
			this.autoRefreshCheckBox.UseVisualStyleBackColor = Constants.GetInt32(62172) != 0;
			this.autoRefreshCheckBox.CheckedChanged += new System.EventHandler(this.OnScaleChanged);
			// 
			// autoCheckBox
			// 
			this.autoCheckBox.AutoSize = Constants.GetInt32(62176) != 0;
			this.autoCheckBox.Location = new System.Drawing.Point(Constants.GetInt32(62180), Constants.GetInt32(62184));
			this.autoCheckBox.Name = StringTable.Get(2284);
			this.autoCheckBox.Size = new System.Drawing.Size(Constants.GetInt32(62188), Constants.GetInt32(62192));
			this.autoCheckBox.TabIndex = Constants.GetInt32(62196);
			this.hintToolTip.SetToolTip(this.autoCheckBox, StringTable.Get(7111));
			this.autoCheckBox.UseVisualStyleBackColor = Constants.GetInt32(62200) != 0;
			this.autoCheckBox.CheckedChanged += new System.EventHandler(this.OnIntervalChanged);
			// 
			// maxEntriesNumeric
			// 
			this.maxEntriesNumeric.DecimalPlaces = Constants.GetInt32(62204);
			this.maxEntriesNumeric.Location = new System.Drawing.Point(Constants.GetInt32(62208), Constants.GetInt32(62212));
			int[] maxEntriesMaximum = IntArrays.CreateInts(Constants.GetInt32(62216));
			maxEntriesMaximum[Constants.GetInt32(62220)] = Constants.GetInt32(62224);
			this.maxEntriesNumeric.Maximum = new decimal(maxEntriesMaximum);
			int[] maxEntriesMinimum = IntArrays.CreateInts(Constants.GetInt32(62228));
			maxEntriesMinimum[Constants.GetInt32(62232)] = Constants.GetInt32(62236);
			maxEntriesMinimum[Constants.GetInt32(62240)] = Constants.GetInt32(62244);
			this.maxEntriesNumeric.Minimum = new decimal(maxEntriesMinimum);
			this.maxEntriesNumeric.Name = StringTable.Get(2327);
			this.maxEntriesNumeric.Size = new System.Drawing.Size(Constants.GetInt32(62248), Constants.GetInt32(62252));
			this.maxEntriesNumeric.TabIndex = Constants.GetInt32(62256);
			this.hintToolTip.SetToolTip(this.maxEntriesNumeric, StringTable.Get(7026));
			this.maxEntriesNumeric.ValueChanged += new System.EventHandler(this.OnScaleValueChanged);
			// 
			// intervalNumeric
			// 
			this.intervalNumeric.DecimalPlaces = Constants.GetInt32(62260);
			this.intervalNumeric.Location = new System.Drawing.Point(Constants.GetInt32(62264), Constants.GetInt32(62268));
			int[] intervalMaximum = IntArrays.CreateInts(Constants.GetInt32(62272));
			intervalMaximum[Constants.GetInt32(62276)] = Constants.GetInt32(62280);
			this.intervalNumeric.Maximum = new decimal(intervalMaximum);
			int[] intervalMinimum = IntArrays.CreateInts(Constants.GetInt32(62284));
			intervalMinimum[Constants.GetInt32(62288)] = Constants.GetInt32(62292);
			intervalMinimum[Constants.GetInt32(62296)] = Constants.GetInt32(62300);
			this.intervalNumeric.Minimum = new decimal(intervalMinimum);
			this.intervalNumeric.Name = StringTable.Get(2340);
			this.intervalNumeric.Size = new System.Drawing.Size(Constants.GetInt32(62304), Constants.GetInt32(62308));
			this.intervalNumeric.TabIndex = Constants.GetInt32(62312);
			this.hintToolTip.SetToolTip(this.intervalNumeric, StringTable.Get(7111));
			this.intervalNumeric.ValueChanged += new System.EventHandler(this.OnDelayChanged);
			// 
			// evictionComboBox
			// 
			this.evictionComboBox.DropDownStyle = (System.Windows.Forms.ComboBoxStyle)Constants.GetInt32(62316);
			this.evictionComboBox.FormattingEnabled = Constants.GetInt32(62320) != 0;
			this.evictionComboBox.Location = new System.Drawing.Point(Constants.GetInt32(62324), Constants.GetInt32(62328));
			this.evictionComboBox.Name = StringTable.Get(2379);
			this.evictionComboBox.Size = new System.Drawing.Size(Constants.GetInt32(62332), Constants.GetInt32(62336));
			this.evictionComboBox.TabIndex = Constants.GetInt32(62340);
			this.hintToolTip.SetToolTip(this.evictionComboBox, StringTable.Get(94976));
			this.evictionComboBox.SelectedIndexChanged += new System.EventHandler(this.ApplyPath);
			// 
			// autoWrapCheckBox
			// 
			this.autoWrapCheckBox.AutoSize = Constants.GetInt32(62344) != 0;
			this.autoWrapCheckBox.Checked = Constants.GetInt32(62348) != 0;
			this.autoWrapCheckBox.CheckState = (System.Windows.Forms.CheckState)Constants.GetInt32(62352);
			this.autoWrapCheckBox.Location = new System.Drawing.Point(Constants.GetInt32(62356), Constants.GetInt32(62360));
			this.autoWrapCheckBox.Name = StringTable.Get(95063);
			this.autoWrapCheckBox.Size = new System.Drawing.Size(Constants.GetInt32(62364), Constants.GetInt32(62368));
			this.autoWrapCheckBox.TabIndex = Constants.GetInt32(62372);
			this.autoWrapCheckBox.Text = StringTable.Get(95086);
			this.hintToolTip.SetToolTip(this.autoWrapCheckBox, StringTable.Get(95117));
			this.autoWrapCheckBox.UseVisualStyleBackColor = Constants.GetInt32(62376) != 0;
			this.autoWrapCheckBox.CheckedChanged += new System.EventHandler(this.ApplyWindowBounds);
			// 
			// minNumeric
			// 
			this.minNumeric.Location = new System.Drawing.Point(Constants.GetInt32(62380), Constants.GetInt32(62384));
			int[] minMaximum = IntArrays.CreateInts(Constants.GetInt32(62388));
			minMaximum[Constants.GetInt32(62392)] = Constants.GetInt32(62396);
			this.minNumeric.Maximum = new decimal(minMaximum);
			this.minNumeric.Name = StringTable.Get(95212);
			this.minNumeric.Size = new System.Drawing.Size(Constants.GetInt32(62400), Constants.GetInt32(62404));
			this.minNumeric.TabIndex = Constants.GetInt32(62408);
			this.hintToolTip.SetToolTip(this.minNumeric, StringTable.Get(95245));
			int[] minValue = IntArrays.CreateInts(Constants.GetInt32(62412));
			minValue[Constants.GetInt32(62416)] = Constants.GetInt32(62420);
			this.minNumeric.Value = new decimal(minValue);
			this.minNumeric.ValueChanged += new System.EventHandler(this.OnMinChanged);
			// 
			// maxNumeric
			// 
			this.maxNumeric.Location = new System.Drawing.Point(Constants.GetInt32(62424), Constants.GetInt32(62428));
			int[] maxMaximum = IntArrays.CreateInts(Constants.GetInt32(62432));
			maxMaximum[Constants.GetInt32(62436)] = Constants.GetInt32(62440);
			this.maxNumeric.Maximum = new decimal(maxMaximum);
			int[] maxMinimum = IntArrays.CreateInts(Constants.GetInt32(62444));
			maxMinimum[Constants.GetInt32(62448)] = Constants.GetInt32(62452);
			this.maxNumeric.Minimum = new decimal(maxMinimum);
			this.maxNumeric.Name = StringTable.Get(95310);
			this.maxNumeric.Size = new System.Drawing.Size(Constants.GetInt32(62456), Constants.GetInt32(62460));
			this.maxNumeric.TabIndex = Constants.GetInt32(62464);
			this.hintToolTip.SetToolTip(this.maxNumeric, StringTable.Get(95329));
			int[] maxValue = IntArrays.CreateInts(Constants.GetInt32(62468));
			maxValue[Constants.GetInt32(62472)] = Constants.GetInt32(62476);
			this.maxNumeric.Value = new decimal(maxValue);
			this.maxNumeric.ValueChanged += new System.EventHandler(this.OnMaxChanged);
			// 
			// ratioNumeric
			// 
			this.ratioNumeric.DecimalPlaces = Constants.GetInt32(62480);
			this.ratioNumeric.Location = new System.Drawing.Point(Constants.GetInt32(62484), Constants.GetInt32(62488));
			int[] ratioMaximum = IntArrays.CreateInts(Constants.GetInt32(62492));
			ratioMaximum[Constants.GetInt32(62496)] = Constants.GetInt32(62500);
			ratioMaximum[Constants.GetInt32(62504)] = Constants.GetInt32(62508);
			this.ratioNumeric.Maximum = new decimal(ratioMaximum);
			this.ratioNumeric.Name = StringTable.Get(95400);
			this.ratioNumeric.Size = new System.Drawing.Size(Constants.GetInt32(62512), Constants.GetInt32(62516));
			this.ratioNumeric.TabIndex = Constants.GetInt32(62520);
			this.hintToolTip.SetToolTip(this.ratioNumeric, StringTable.Get(95421));
			int[] ratioValue = IntArrays.CreateInts(Constants.GetInt32(62524));
			ratioValue[Constants.GetInt32(62528)] = Constants.GetInt32(62532);
			this.ratioNumeric.Value = new decimal(ratioValue);
			this.ratioNumeric.ValueChanged += new System.EventHandler(this.OnRatioChanged);
			// 
			// formatComboBox
			// 
			this.formatComboBox.DropDownStyle = (System.Windows.Forms.ComboBoxStyle)Constants.GetInt32(62536);
			this.formatComboBox.FormattingEnabled = Constants.GetInt32(62540) != 0;
			this.formatComboBox.Location = new System.Drawing.Point(Constants.GetInt32(62544), Constants.GetInt32(62548));
			this.formatComboBox.Name = StringTable.Get(95506);
			this.formatComboBox.Size = new System.Drawing.Size(Constants.GetInt32(62552), Constants.GetInt32(62556));
			this.formatComboBox.TabIndex = Constants.GetInt32(62560);
			this.hintToolTip.SetToolTip(this.formatComboBox, StringTable.Get(95529));
			this.formatComboBox.SelectedIndexChanged += new System.EventHandler(this.OnFormatChanged);
			// 
			// readOnlyCheckBox
			// 
			this.readOnlyCheckBox.AutoSize = Constants.GetInt32(62564) != 0;
			this.readOnlyCheckBox.Checked = Constants.GetInt32(62568) != 0;
			this.readOnlyCheckBox.CheckState = (System.Windows.Forms.CheckState)Constants.GetInt32(62572);
			this.readOnlyCheckBox.Location = new System.Drawing.Point(Constants.GetInt32(62576), Constants.GetInt32(62580));
			this.readOnlyCheckBox.Name = StringTable.Get(95554);
			this.readOnlyCheckBox.Size = new System.Drawing.Size(Constants.GetInt32(62584), Constants.GetInt32(62588));
			this.readOnlyCheckBox.TabIndex = Constants.GetInt32(62592);
			this.readOnlyCheckBox.Text = StringTable.Get(95575);
			this.hintToolTip.SetToolTip(this.readOnlyCheckBox, StringTable.Get(95592));
			this.readOnlyCheckBox.UseVisualStyleBackColor = Constants.GetInt32(62596) != 0;
			this.readOnlyCheckBox.CheckedChanged += new System.EventHandler(this.HandleLockedChanged);
			// 
			// secondaryColorPreview
			// 
			this.secondaryColorPreview.BackColor = InstanceHolder842.Invoke();
			this.secondaryColorPreview.BorderStyle = (System.Windows.Forms.BorderStyle)Constants.GetInt32(62600);
			this.secondaryColorPreview.Cursor = InstanceHolder038.Invoke();
			this.secondaryColorPreview.Location = new System.Drawing.Point(Constants.GetInt32(62604), Constants.GetInt32(62608));
			this.secondaryColorPreview.Name = StringTable.Get(95655);
			this.secondaryColorPreview.Size = new System.Drawing.Size(Constants.GetInt32(62612), Constants.GetInt32(62616));
			this.secondaryColorPreview.TabIndex = Constants.GetInt32(62620);
			this.secondaryColorPreview.TabStop = Constants.GetInt32(62624) != 0;
			this.hintToolTip.SetToolTip(this.secondaryColorPreview, StringTable.Get(95676));
			this.secondaryColorPreview.Click += new System.EventHandler(this.HandleSecondaryColorClick);
			// 
			// flagCheckBox
			// 
			this.flagCheckBox.AutoSize = Constants.GetInt32(62628) != 0;
			this.flagCheckBox.Location = new System.Drawing.Point(Constants.GetInt32(62632), Constants.GetInt32(62636));
			this.flagCheckBox.Name = StringTable.Get(95703);
			this.flagCheckBox.Size = new System.Drawing.Size(Constants.GetInt32(62640), Constants.GetInt32(62644));
			this.flagCheckBox.TabIndex = Constants.GetInt32(62648);
			this.flagCheckBox.Text = StringTable.Get(93545);
			this.flagCheckBox.UseVisualStyleBackColor = Constants.GetInt32(62652) != 0;
			this.flagCheckBox.CheckedChanged += new System.EventHandler(this.OnFlagsChanged);
			// 
			// evictionLabel
			// 
			this.evictionLabel.Location = new System.Drawing.Point(Constants.GetInt32(62656), Constants.GetInt32(62660));
			this.evictionLabel.Name = StringTable.Get(2475);
			this.evictionLabel.Size = new System.Drawing.Size(Constants.GetInt32(62664), Constants.GetInt32(62668));
			this.evictionLabel.TabIndex = Constants.GetInt32(62672);
			this.evictionLabel.Text = StringTable.Get(2492);
			this.evictionLabel.TextAlign = (System.Drawing.ContentAlignment)Constants.GetInt32(62676);
			// 
			// ttlLabel
			// 
			this.ttlLabel.Location = new System.Drawing.Point(Constants.GetInt32(62680), Constants.GetInt32(62684));
			this.ttlLabel.Name = StringTable.Get(10010);
			this.ttlLabel.Size = new System.Drawing.Size(Constants.GetInt32(62688), Constants.GetInt32(62692));
			this.ttlLabel.TabIndex = Constants.GetInt32(62696);
			this.ttlLabel.Text = StringTable.Get(95730);
			// 
			// leftPanel
			// 
			this.leftPanel.Controls.Add(this.secondaryColorPreview);
			this.leftPanel.Controls.Add(this.readOnlyCheckBox);
			this.leftPanel.Controls.Add(this.autoWrapCheckBox);
			this.leftPanel.Controls.Add(this.mediumSizeRadio);
			this.leftPanel.Controls.Add(this.secondRadioButton);
			this.leftPanel.Controls.Add(this.firstRadioButton);
			this.leftPanel.Controls.Add(this.modeLabel);
			this.leftPanel.Controls.Add(this.familyComboBox);
			this.leftPanel.Controls.Add(this.timeoutLabel);
			this.leftPanel.Controls.Add(this.opacityUpDown);
			this.leftPanel.Controls.Add(this.enableEncryptionCheckBox);
			this.leftPanel.Controls.Add(this.enableCompressionCheckBox);
			this.leftPanel.Controls.Add(this.enableLoggingCheckBox);
			this.leftPanel.Controls.Add(this.boldCheckBox);
			this.leftPanel.Controls.Add(this.applyButton);
			this.leftPanel.Controls.Add(this.descriptionLabel);
			this.leftPanel.Controls.Add(this.previewPictureBox);
			this.leftPanel.Controls.Add(this.pathTextBox);
			this.leftPanel.Controls.Add(this.familyLabel);
			this.leftPanel.Location = new System.Drawing.Point(Constants.GetInt32(62700), Constants.GetInt32(62704));
			this.leftPanel.Name = StringTable.Get(95749);
			this.leftPanel.Size = new System.Drawing.Size(Constants.GetInt32(62708), Constants.GetInt32(62712));
			this.leftPanel.TabIndex = Constants.GetInt32(62716);
			this.leftPanel.Paint += new System.Windows.Forms.PaintEventHandler(this.OnPanelPaint);
			// 
			// rightPanel
			// 
			this.rightPanel.Controls.Add(this.flagCheckBox);
			this.rightPanel.Controls.Add(this.maxEntriesLabel);
			this.rightPanel.Controls.Add(this.ratioNumeric);
			this.rightPanel.Controls.Add(this.sizeLabel);
			this.rightPanel.Controls.Add(this.priorityLabel);
			this.rightPanel.Controls.Add(this.maxNumeric);
			this.rightPanel.Controls.Add(this.hitsLabel);
			this.rightPanel.Controls.Add(this.captionLabel);
			this.rightPanel.Controls.Add(this.ttlLabel);
			this.rightPanel.Controls.Add(this.minNumeric);
			this.rightPanel.Controls.Add(this.formatComboBox);
			this.rightPanel.Controls.Add(this.autoRefreshCheckBox);
			this.rightPanel.Controls.Add(this.autoCheckBox);
			this.rightPanel.Controls.Add(this.maxEntriesNumeric);
			this.rightPanel.Controls.Add(this.intervalNumeric);
			this.rightPanel.Controls.Add(this.evictionComboBox);
			this.rightPanel.Controls.Add(this.evictionLabel);
			this.rightPanel.Location = new System.Drawing.Point(Constants.GetInt32(62720), Constants.GetInt32(62724));
			this.rightPanel.Name = StringTable.Get(95764);
			this.rightPanel.Size = new System.Drawing.Size(Constants.GetInt32(62728), Constants.GetInt32(62732));
			this.rightPanel.TabIndex = Constants.GetInt32(62736);
			this.rightPanel.Paint += new System.Windows.Forms.PaintEventHandler(this.OnHeaderPaint);
			// 
			// maxEntriesLabel
			// 
			this.maxEntriesLabel.Location = new System.Drawing.Point(Constants.GetInt32(62740), Constants.GetInt32(62744));
			this.maxEntriesLabel.Name = StringTable.Get(95787);
			this.maxEntriesLabel.Size = new System.Drawing.Size(Constants.GetInt32(62748), Constants.GetInt32(62752));
			this.maxEntriesLabel.TabIndex = Constants.GetInt32(62756);
			this.maxEntriesLabel.Text = StringTable.Get(95808);
			// 
			// sizeLabel
			// 
			this.sizeLabel.AutoSize = Constants.GetInt32(62760) != 0;
			this.sizeLabel.Location = new System.Drawing.Point(Constants.GetInt32(62764), Constants.GetInt32(62768));
			this.sizeLabel.Name = StringTable.Get(9699);
			this.sizeLabel.Size = new System.Drawing.Size(Constants.GetInt32(62772), Constants.GetInt32(62776));
			this.sizeLabel.TabIndex = Constants.GetInt32(62780);
			this.sizeLabel.Text = StringTable.Get(2322);
			// 
			// priorityLabel
			// 
			this.priorityLabel.Location = new System.Drawing.Point(Constants.GetInt32(62784), Constants.GetInt32(62788));
			this.priorityLabel.Name = StringTable.Get(2309);
			this.priorityLabel.Size = new System.Drawing.Size(Constants.GetInt32(62792), Constants.GetInt32(62796));
			this.priorityLabel.TabIndex = Constants.GetInt32(62800);
			this.priorityLabel.Text = StringTable.Get(95819);
			// 
			// hitsLabel
			// 
			this.hitsLabel.AutoSize = Constants.GetInt32(62804) != 0;
			this.hitsLabel.Location = new System.Drawing.Point(Constants.GetInt32(62808), Constants.GetInt32(62812));
			this.hitsLabel.Name = StringTable.Get(2353);
			this.hitsLabel.Size = new System.Drawing.Size(Constants.GetInt32(62816), Constants.GetInt32(62820));
			this.hitsLabel.TabIndex = Constants.GetInt32(62824);
			this.hitsLabel.Text = StringTable.Get(2366);
			// 
			// captionLabel
			// 
			this.captionLabel.AutoSize = Constants.GetInt32(62828) != 0;
			this.captionLabel.Location = new System.Drawing.Point(Constants.GetInt32(62832), Constants.GetInt32(62836));
			this.captionLabel.Name = StringTable.Get(95850);
			this.captionLabel.Size = new System.Drawing.Size(Constants.GetInt32(62840), Constants.GetInt32(62844));
			this.captionLabel.TabIndex = Constants.GetInt32(62848);
			this.captionLabel.Text = StringTable.Get(78530);
			// 
			// SettingsForm3
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(Constants.GetSingle(62852), Constants.GetSingle(62856));
			this.AutoScaleMode = (System.Windows.Forms.AutoScaleMode)Constants.GetInt32(62860);
			this.ClientSize = new System.Drawing.Size(Constants.GetInt32(62864), Constants.GetInt32(62868));
			this.ControlBox = Constants.GetInt32(62872) != 0;
			this.Controls.Add(this.rightPanel);
			this.Controls.Add(this.leftPanel);
			this.FormBorderStyle = (System.Windows.Forms.FormBorderStyle)Constants.GetInt32(62876);
			this.Name = StringTable.Get(95873);
			this.ShowIcon = Constants.GetInt32(62880) != 0;
			this.ShowInTaskbar = Constants.GetInt32(62884) != 0;
			this.StartPosition = (System.Windows.Forms.FormStartPosition)Constants.GetInt32(62888);
			this.Text = StringTable.Get(53286);
			this.Load += new System.EventHandler(this.HandleFormLoad);
			((System.ComponentModel.ISupportInitialize)(this.previewPictureBox)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.opacityUpDown)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.maxEntriesNumeric)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.intervalNumeric)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.minNumeric)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.maxNumeric)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ratioNumeric)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.secondaryColorPreview)).EndInit();
			this.leftPanel.ResumeLayout(Constants.GetInt32(62892) != 0);
			this.leftPanel.PerformLayout();
			this.rightPanel.ResumeLayout(Constants.GetInt32(62896) != 0);
			this.rightPanel.PerformLayout();
			this.ResumeLayout(Constants.GetInt32(62900) != 0);
		}

		#endregion

	}
}
