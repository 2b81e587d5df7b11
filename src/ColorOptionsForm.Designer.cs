using System.Drawing;
using System.Windows.Forms;
using System;

namespace App
{
    public sealed partial class ColorOptionsForm : Form
    {
        private void InitializeComponent()
        {
            int[] bits;
            this.components = new System.ComponentModel.Container();
            this.themeComboBox = new System.Windows.Forms.ComboBox();
            this.statusLabel = new System.Windows.Forms.Label();
            this.captionLabel = new System.Windows.Forms.Label();
            this.widthUpDown = new System.Windows.Forms.NumericUpDown();
            this.heightUpDown = new System.Windows.Forms.NumericUpDown();
            this.widthLabel = new System.Windows.Forms.Label();
            this.soundCheck = new System.Windows.Forms.CheckBox();
            this.notifyCheck = new System.Windows.Forms.CheckBox();
            this.volumeLabel = new System.Windows.Forms.Label();
            this.volumeUpDown = new System.Windows.Forms.NumericUpDown();
            this.delayUpDown = new System.Windows.Forms.NumericUpDown();
            this.delayLabel = new System.Windows.Forms.Label();
            this.iconsCheck = new System.Windows.Forms.CheckBox();
            this.startupCheck = new System.Windows.Forms.CheckBox();
            this.trayCheck = new System.Windows.Forms.CheckBox();
            this.iconPictureA = new System.Windows.Forms.PictureBox();
            this.iconPictureB = new System.Windows.Forms.PictureBox();
            this.tooltipsCheck = new System.Windows.Forms.CheckBox();
            this.stateLabel = new System.Windows.Forms.Label();
            this.iconPictureC = new System.Windows.Forms.PictureBox();
            this.zoomLabel = new System.Windows.Forms.Label();
            this.iconPictureD = new System.Windows.Forms.PictureBox();
            this.opacityLabel = new System.Windows.Forms.Label();
            this.iconPictureE = new System.Windows.Forms.PictureBox();
            this.iconPictureF = new System.Windows.Forms.PictureBox();
            this.shadowCheck = new System.Windows.Forms.CheckBox();
            this.shadowUpDown = new System.Windows.Forms.NumericUpDown();
            this.shadowLabel = new System.Windows.Forms.Label();
            this.applyButton = new System.Windows.Forms.Button();
            this.pathTextBox = new System.Windows.Forms.TextBox();
            this.firstColorCheck = new System.Windows.Forms.CheckBox();
            this.firstColorBox = new System.Windows.Forms.PictureBox();
            this.themeLabel = new System.Windows.Forms.Label();
            this.languageComboBox = new System.Windows.Forms.ComboBox();
            this.languageCheck = new System.Windows.Forms.CheckBox();
            this.logCheck = new System.Windows.Forms.CheckBox();
            this.iconPictureH = new System.Windows.Forms.PictureBox();
            this.sizeLabel = new System.Windows.Forms.Label();
            this.sizeUpDown = new System.Windows.Forms.NumericUpDown();
            this.iconPictureI = new System.Windows.Forms.PictureBox();
            this.previewCheck = new System.Windows.Forms.CheckBox();
            this.hintToolTip = new System.Windows.Forms.ToolTip(this.components);
            this.compactUpDown = new System.Windows.Forms.NumericUpDown();
            this.compactCheck = new System.Windows.Forms.CheckBox();
            this.pathUpDown = new System.Windows.Forms.NumericUpDown();
            this.iconPictureJ = new System.Windows.Forms.PictureBox();
            this.highContrastCheck = new System.Windows.Forms.CheckBox();
            this.previewPaneCheck = new System.Windows.Forms.CheckBox();
            this.iconPictureK = new System.Windows.Forms.PictureBox();
            this.opacityUpDown = new System.Windows.Forms.NumericUpDown();
            this.proxyCheck = new System.Windows.Forms.CheckBox();
            this.iconPictureL = new System.Windows.Forms.PictureBox();
            this.opacityCaption = new System.Windows.Forms.Label();
            this.pathLabel = new System.Windows.Forms.Label();
            this.pathUpDownExtra = new System.Windows.Forms.NumericUpDown();
            ((System.ComponentModel.ISupportInitialize)(this.widthUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.heightUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.volumeUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.delayUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.iconPictureA)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.iconPictureB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.iconPictureC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.iconPictureD)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.iconPictureE)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.iconPictureF)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.shadowUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.firstColorBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.iconPictureH)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sizeUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.iconPictureI)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.compactUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pathUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.iconPictureJ)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.iconPictureK)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.opacityUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.iconPictureL)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pathUpDownExtra)).BeginInit();
            this.SuspendLayout();
            // 
            // themeComboBox
            // 
            this.themeComboBox.DropDownStyle = (System.Windows.Forms.ComboBoxStyle)Constants.GetInt(51792);
            this.themeComboBox.FormattingEnabled = Constants.GetInt(51796) != 0;
            this.themeComboBox.Location = new System.Drawing.Point(Constants.GetInt(51800), Constants.GetInt(51804));
            this.themeComboBox.Name = StringTable.GetString(2379);
            this.themeComboBox.Size = new System.Drawing.Size(Constants.GetInt(51808), Constants.GetInt(51812));
            this.themeComboBox.TabIndex = Constants.GetInt(51816);
            this.hintToolTip.SetToolTip(this.themeComboBox, StringTable.GetString(76272));
            this.themeComboBox.SelectedIndexChanged += new System.EventHandler(this.OnTextFieldChanged);
            // 
            // statusLabel
            // 
            this.statusLabel.Location = new System.Drawing.Point(Constants.GetInt(51820), Constants.GetInt(51824));
            this.statusLabel.Name = StringTable.GetString(2475);
            this.statusLabel.Size = new System.Drawing.Size(Constants.GetInt(51828), Constants.GetInt(51832));
            this.statusLabel.TabIndex = Constants.GetInt(51836);
            this.statusLabel.Text = StringTable.GetString(2492);
            this.statusLabel.TextAlign = (System.Drawing.ContentAlignment)Constants.GetInt(51840);
            // 
            // captionLabel
            // 
            this.captionLabel.Location = new System.Drawing.Point(Constants.GetInt(51844), Constants.GetInt(51848));
            this.captionLabel.Name = StringTable.GetString(2353);
            this.captionLabel.Size = new System.Drawing.Size(Constants.GetInt(51852), Constants.GetInt(51856));
            this.captionLabel.TabIndex = Constants.GetInt(51860);
            this.captionLabel.Text = StringTable.GetString(2366);
            this.captionLabel.TextAlign = (System.Drawing.ContentAlignment)Constants.GetInt(51864);
            // 
            // widthUpDown
            // 
            this.widthUpDown.DecimalPlaces = Constants.GetInt(51868);
            this.widthUpDown.Location = new System.Drawing.Point(Constants.GetInt(51872), Constants.GetInt(51876));
            bits = IntArrays.CreateInts(Constants.GetInt(51880));
            bits[Constants.GetInt(51884)] = Constants.GetInt(51888);
            this.widthUpDown.Maximum = new decimal(bits);
            bits = IntArrays.CreateInts(Constants.GetInt(51892));
            bits[Constants.GetInt(51896)] = Constants.GetInt(51900);
            bits[Constants.GetInt(51904)] = Constants.GetInt(51908);
            this.widthUpDown.Minimum = new decimal(bits);
            this.widthUpDown.Name = StringTable.GetString(2340);
            this.widthUpDown.Size = new System.Drawing.Size(Constants.GetInt(51912), Constants.GetInt(51916));
            this.widthUpDown.TabIndex = Constants.GetInt(51920);
            this.hintToolTip.SetToolTip(this.widthUpDown, StringTable.GetString(7111));
            this.widthUpDown.ValueChanged += new System.EventHandler(this.OnFirstFloatEdited);
            // 
            // heightUpDown
            // 
            this.heightUpDown.DecimalPlaces = Constants.GetInt(51924);
            this.heightUpDown.Location = new System.Drawing.Point(Constants.GetInt(51928), Constants.GetInt(51932));
            bits = IntArrays.CreateInts(Constants.GetInt(51936));
            bits[Constants.GetInt(51940)] = Constants.GetInt(51944);
            this.heightUpDown.Maximum = new decimal(bits);
            bits = IntArrays.CreateInts(Constants.GetInt(51948));
            bits[Constants.GetInt(51952)] = Constants.GetInt(51956);
            bits[Constants.GetInt(51960)] = Constants.GetInt(51964);
            this.heightUpDown.Minimum = new decimal(bits);
            this.heightUpDown.Name = StringTable.GetString(2327);
            this.heightUpDown.Size = new System.Drawing.Size(Constants.GetInt(51968), Constants.GetInt(51972));
            this.heightUpDown.TabIndex = Constants.GetInt(51976);
            this.hintToolTip.SetToolTip(this.heightUpDown, StringTable.GetString(7026));
            this.heightUpDown.ValueChanged += new System.EventHandler(this.OnSecondFloatEdited);
            // 
            // widthLabel
            // 
            this.widthLabel.AutoSize = Constants.GetInt(51980) != 0;
            this.widthLabel.Location = new System.Drawing.Point(Constants.GetInt(51984), Constants.GetInt(51988));
            this.widthLabel.Name = StringTable.GetString(2309);
            this.widthLabel.Size = new System.Drawing.Size(Constants.GetInt(51992), Constants.GetInt(51996));
            this.widthLabel.TabIndex = Constants.GetInt(52000);
            this.widthLabel.Text = StringTable.GetString(2322);
            // 
            // soundCheck
            // 
            this.soundCheck.AutoSize = Constants.GetInt(52004) != 0;
            this.soundCheck.Location = new System.Drawing.Point(Constants.GetInt(52008), Constants.GetInt(52012));
            this.soundCheck.Name = StringTable.GetString(2284);
            this.soundCheck.Size = new System.Drawing.Size(Constants.GetInt(52016), Constants.GetInt(52020));
            this.soundCheck.TabIndex = Constants.GetInt(52024);
            this.hintToolTip.SetToolTip(this.soundCheck, StringTable.GetString(7111));
            this.soundCheck.UseVisualStyleBackColor = Constants.GetInt(52028) != 0;
            this.soundCheck.CheckedChanged += new System.EventHandler(this.OnFirstFloatChanged);
            // 
            // notifyCheck
            // 
            this.notifyCheck.AutoSize = Constants.GetInt(52032) != 0;
            this.notifyCheck.Location = new System.Drawing.Point(Constants.GetInt(52036), Constants.GetInt(52040));
            this.notifyCheck.Name = StringTable.GetString(2259);
            this.notifyCheck.Size = new System.Drawing.Size(Constants.GetInt(52044), Constants.GetInt(52048));
            this.notifyCheck.TabIndex = Constants.GetInt(52052);
            this.hintToolTip.SetToolTip(this.notifyCheck, StringTable.GetString(7026));
            this.notifyCheck.UseVisualStyleBackColor = Constants.GetInt(52056) != 0;
            this.notifyCheck.CheckedChanged += new System.EventHandler(this.OnSecondFloatChanged);
            // 
            // volumeLabel
            // 
            this.volumeLabel.Location = new System.Drawing.Point(Constants.GetInt(52060), Constants.GetInt(52064));
            this.volumeLabel.Name = StringTable.GetString(82637);
            this.volumeLabel.Size = new System.Drawing.Size(Constants.GetInt(52068), Constants.GetInt(52072));
            this.volumeLabel.TabIndex = Constants.GetInt(52076);
            this.volumeLabel.Text = StringTable.GetString(82660);
            this.volumeLabel.TextAlign = (System.Drawing.ContentAlignment)Constants.GetInt(52080);
            // 
            // volumeUpDown
            // 
            this.volumeUpDown.Location = new System.Drawing.Point(Constants.GetInt(52084), Constants.GetInt(52088));
            bits = IntArrays.CreateInts(Constants.GetInt(52092));
            bits[Constants.GetInt(52096)] = Constants.GetInt(52100);
            this.volumeUpDown.Maximum = new decimal(bits);
            bits = IntArrays.CreateInts(Constants.GetInt(52104));
            bits[Constants.GetInt(52108)] = Constants.GetInt(52112);
            this.volumeUpDown.Minimum = new decimal(bits);
            this.volumeUpDown.Name = StringTable.GetString(76023);
            this.volumeUpDown.Size = new System.Drawing.Size(Constants.GetInt(52116), Constants.GetInt(52120));
            this.volumeUpDown.TabIndex = Constants.GetInt(52124);
            this.hintToolTip.SetToolTip(this.volumeUpDown, StringTable.GetString(76046));
            bits = IntArrays.CreateInts(Constants.GetInt(52128));
            bits[Constants.GetInt(52132)] = Constants.GetInt(52136);
            this.volumeUpDown.Value = new decimal(bits);
            this.volumeUpDown.ValueChanged += new System.EventHandler(this.OnDecimalValueEdited);
            // 
            // delayUpDown
            // 
            this.delayUpDown.Location = new System.Drawing.Point(Constants.GetInt(52140), Constants.GetInt(52144));
            bits = IntArrays.CreateInts(Constants.GetInt(52148));
            bits[Constants.GetInt(52152)] = Constants.GetInt(52156);
            this.delayUpDown.Maximum = new decimal(bits);
            this.delayUpDown.Name = StringTable.GetString(75937);
            this.delayUpDown.Size = new System.Drawing.Size(Constants.GetInt(52160), Constants.GetInt(52164));
            this.delayUpDown.TabIndex = Constants.GetInt(52168);
            this.hintToolTip.SetToolTip(this.delayUpDown, StringTable.GetString(75960));
            this.delayUpDown.ValueChanged += new System.EventHandler(this.OnShortValueEdited);
            // 
            // delayLabel
            // 
            this.delayLabel.Location = new System.Drawing.Point(Constants.GetInt(52172), Constants.GetInt(52176));
            this.delayLabel.Name = StringTable.GetString(27144);
            this.delayLabel.Size = new System.Drawing.Size(Constants.GetInt(52180), Constants.GetInt(52184));
            this.delayLabel.TabIndex = Constants.GetInt(52188);
            this.delayLabel.Text = StringTable.GetString(75861);
            this.delayLabel.TextAlign = (System.Drawing.ContentAlignment)Constants.GetInt(52192);
            // 
            // iconsCheck
            // 
            this.iconsCheck.AutoSize = Constants.GetInt(52196) != 0;
            this.iconsCheck.Location = new System.Drawing.Point(Constants.GetInt(52200), Constants.GetInt(52204));
            this.iconsCheck.Name = StringTable.GetString(75826);
            this.iconsCheck.RightToLeft = (System.Windows.Forms.RightToLeft)Constants.GetInt(52208);
            this.iconsCheck.Size = new System.Drawing.Size(Constants.GetInt(52212), Constants.GetInt(52216));
            this.iconsCheck.TabIndex = Constants.GetInt(52220);
            this.hintToolTip.SetToolTip(this.iconsCheck, StringTable.GetString(75876));
            this.iconsCheck.UseVisualStyleBackColor = Constants.GetInt(52224) != 0;
            this.iconsCheck.CheckedChanged += new System.EventHandler(this.OnShortValueChanged);
            // 
            // startupCheck
            // 
            this.startupCheck.AutoSize = Constants.GetInt(52228) != 0;
            this.startupCheck.Location = new System.Drawing.Point(Constants.GetInt(52232), Constants.GetInt(52236));
            this.startupCheck.Name = StringTable.GetString(75707);
            this.startupCheck.Size = new System.Drawing.Size(Constants.GetInt(52240), Constants.GetInt(52244));
            this.startupCheck.TabIndex = Constants.GetInt(52248);
            this.startupCheck.Text = StringTable.GetString(82673);
            this.hintToolTip.SetToolTip(this.startupCheck, StringTable.GetString(82680));
            this.startupCheck.UseVisualStyleBackColor = Constants.GetInt(52252) != 0;
            this.startupCheck.CheckedChanged += new System.EventHandler(this.OnFirstFlagToggled);
            // 
            // trayCheck
            // 
            this.trayCheck.AutoSize = Constants.GetInt(52256) != 0;
            this.trayCheck.Location = new System.Drawing.Point(Constants.GetInt(52260), Constants.GetInt(52264));
            this.trayCheck.Name = StringTable.GetString(75600);
            this.trayCheck.Size = new System.Drawing.Size(Constants.GetInt(52268), Constants.GetInt(52272));
            this.trayCheck.TabIndex = Constants.GetInt(52276);
            this.trayCheck.Text = StringTable.GetString(75619);
            this.hintToolTip.SetToolTip(this.trayCheck, StringTable.GetString(82789));
            this.trayCheck.UseVisualStyleBackColor = Constants.GetInt(52280) != 0;
            this.trayCheck.CheckedChanged += new System.EventHandler(this.OnRefreshRequested2);
            // 
            // iconPictureA
            // 
            this.iconPictureA.BackColor = InstanceHolder842.Invoke();
            this.iconPictureA.BorderStyle = (System.Windows.Forms.BorderStyle)Constants.GetInt(52284);
            this.iconPictureA.Cursor = InstanceHolder038.Invoke();
            this.iconPictureA.Location = new System.Drawing.Point(Constants.GetInt(52288), Constants.GetInt(52292));
            this.iconPictureA.Name = StringTable.GetString(75542);
            this.iconPictureA.Size = new System.Drawing.Size(Constants.GetInt(52296), Constants.GetInt(52300));
            this.iconPictureA.TabIndex = Constants.GetInt(52304);
            this.iconPictureA.TabStop = Constants.GetInt(52308) != 0;
            this.hintToolTip.SetToolTip(this.iconPictureA, StringTable.GetString(75567));
            this.iconPictureA.Click += new System.EventHandler(this.OnColorPickerOpened);
            // 
            // iconPictureB
            // 
            this.iconPictureB.BackColor = InstanceHolder842.Invoke();
            this.iconPictureB.BorderStyle = (System.Windows.Forms.BorderStyle)Constants.GetInt(52312);
            this.iconPictureB.Cursor = InstanceHolder038.Invoke();
            this.iconPictureB.Location = new System.Drawing.Point(Constants.GetInt(52316), Constants.GetInt(52320));
            this.iconPictureB.Name = StringTable.GetString(36214);
            this.iconPictureB.Size = new System.Drawing.Size(Constants.GetInt(52324), Constants.GetInt(52328));
            this.iconPictureB.TabIndex = Constants.GetInt(52332);
            this.iconPictureB.TabStop = Constants.GetInt(52336) != 0;
            this.hintToolTip.SetToolTip(this.iconPictureB, StringTable.GetString(36302));
            this.iconPictureB.Click += new System.EventHandler(this.OnForegroundColorChanged);
            // 
            // tooltipsCheck
            // 
            this.tooltipsCheck.AutoSize = Constants.GetInt(52340) != 0;
            this.tooltipsCheck.Location = new System.Drawing.Point(Constants.GetInt(52344), Constants.GetInt(52348));
            this.tooltipsCheck.Name = StringTable.GetString(36272);
            this.tooltipsCheck.Size = new System.Drawing.Size(Constants.GetInt(52352), Constants.GetInt(52356));
            this.tooltipsCheck.TabIndex = Constants.GetInt(52360);
            this.tooltipsCheck.Text = StringTable.GetString(36291);
            this.hintToolTip.SetToolTip(this.tooltipsCheck, StringTable.GetString(36302));
            this.tooltipsCheck.UseVisualStyleBackColor = Constants.GetInt(52364) != 0;
            this.tooltipsCheck.CheckedChanged += new System.EventHandler(this.OnIdleRefresh);
            // 
            // stateLabel
            // 
            this.stateLabel.Location = new System.Drawing.Point(Constants.GetInt(52368), Constants.GetInt(52372));
            this.stateLabel.Name = StringTable.GetString(82822);
            this.stateLabel.Size = new System.Drawing.Size(Constants.GetInt(52376), Constants.GetInt(52380));
            this.stateLabel.TabIndex = Constants.GetInt(52384);
            this.stateLabel.Text = StringTable.GetString(82622);
            this.stateLabel.TextAlign = (System.Drawing.ContentAlignment)Constants.GetInt(52388);
            // 
            // iconPictureC
            // 
            this.iconPictureC.BackColor = InstanceHolder842.Invoke();
            this.iconPictureC.BorderStyle = (System.Windows.Forms.BorderStyle)Constants.GetInt(52392);
            this.iconPictureC.Cursor = InstanceHolder038.Invoke();
            this.iconPictureC.Location = new System.Drawing.Point(Constants.GetInt(52396), Constants.GetInt(52400));
            this.iconPictureC.Name = StringTable.GetString(75424);
            this.iconPictureC.Size = new System.Drawing.Size(Constants.GetInt(52404), Constants.GetInt(52408));
            this.iconPictureC.TabIndex = Constants.GetInt(52412);
            this.iconPictureC.TabStop = Constants.GetInt(52416) != 0;
            this.hintToolTip.SetToolTip(this.iconPictureC, StringTable.GetString(75453));
            this.iconPictureC.Click += new System.EventHandler(this.OnBorderColorChanged);
            // 
            // zoomLabel
            // 
            this.zoomLabel.Location = new System.Drawing.Point(Constants.GetInt(52420), Constants.GetInt(52424));
            this.zoomLabel.Name = StringTable.GetString(82841);
            this.zoomLabel.Size = new System.Drawing.Size(Constants.GetInt(52428), Constants.GetInt(52432));
            this.zoomLabel.TabIndex = Constants.GetInt(52436);
            this.zoomLabel.Text = StringTable.GetString(70054);
            this.zoomLabel.TextAlign = (System.Drawing.ContentAlignment)Constants.GetInt(52440);
            // 
            // iconPictureD
            // 
            this.iconPictureD.BackColor = InstanceHolder842.Invoke();
            this.iconPictureD.BorderStyle = (System.Windows.Forms.BorderStyle)Constants.GetInt(52444);
            this.iconPictureD.Cursor = InstanceHolder038.Invoke();
            this.iconPictureD.Location = new System.Drawing.Point(Constants.GetInt(52448), Constants.GetInt(52452));
            this.iconPictureD.Name = StringTable.GetString(69903);
            this.iconPictureD.Size = new System.Drawing.Size(Constants.GetInt(52456), Constants.GetInt(52460));
            this.iconPictureD.TabIndex = Constants.GetInt(52464);
            this.iconPictureD.TabStop = Constants.GetInt(52468) != 0;
            this.hintToolTip.SetToolTip(this.iconPictureD, StringTable.GetString(69932));
            this.iconPictureD.Click += new System.EventHandler(this.OnOutlineColorChanged);
            // 
            // opacityLabel
            // 
            this.opacityLabel.Location = new System.Drawing.Point(Constants.GetInt(52472), Constants.GetInt(52476));
            this.opacityLabel.Name = StringTable.GetString(82870);
            this.opacityLabel.Size = new System.Drawing.Size(Constants.GetInt(52480), Constants.GetInt(52484));
            this.opacityLabel.TabIndex = Constants.GetInt(52488);
            this.opacityLabel.Text = StringTable.GetString(82895);
            this.opacityLabel.TextAlign = (System.Drawing.ContentAlignment)Constants.GetInt(52492);
            // 
            // iconPictureE
            // 
            this.iconPictureE.BackColor = InstanceHolder842.Invoke();
            this.iconPictureE.BorderStyle = (System.Windows.Forms.BorderStyle)Constants.GetInt(52496);
            this.iconPictureE.Cursor = InstanceHolder038.Invoke();
            this.iconPictureE.Location = new System.Drawing.Point(Constants.GetInt(52500), Constants.GetInt(52504));
            this.iconPictureE.Name = StringTable.GetString(75241);
            this.iconPictureE.Size = new System.Drawing.Size(Constants.GetInt(52508), Constants.GetInt(52512));
            this.iconPictureE.TabIndex = Constants.GetInt(52516);
            this.iconPictureE.TabStop = Constants.GetInt(52520) != 0;
            this.hintToolTip.SetToolTip(this.iconPictureE, StringTable.GetString(75266));
            this.iconPictureE.Click += new System.EventHandler(this.OnFillColorChanged);
            // 
            // iconPictureF
            // 
            this.iconPictureF.BackColor = InstanceHolder842.Invoke();
            this.iconPictureF.BorderStyle = (System.Windows.Forms.BorderStyle)Constants.GetInt(52524);
            this.iconPictureF.Cursor = InstanceHolder038.Invoke();
            this.iconPictureF.Location = new System.Drawing.Point(Constants.GetInt(52528), Constants.GetInt(52532));
            this.iconPictureF.Name = StringTable.GetString(73810);
            this.iconPictureF.Size = new System.Drawing.Size(Constants.GetInt(52536), Constants.GetInt(52540));
            this.iconPictureF.TabIndex = Constants.GetInt(52544);
            this.iconPictureF.TabStop = Constants.GetInt(52548) != 0;
            this.hintToolTip.SetToolTip(this.iconPictureF, StringTable.GetString(73833));
            this.iconPictureF.Click += new System.EventHandler(this.OnHighlightColorChanged);
            // 
            // shadowCheck
            // 
            this.shadowCheck.AutoSize = Constants.GetInt(52552) != 0;
            this.shadowCheck.Location = new System.Drawing.Point(Constants.GetInt(52556), Constants.GetInt(52560));
            this.shadowCheck.Name = StringTable.GetString(75158);
            this.shadowCheck.Size = new System.Drawing.Size(Constants.GetInt(52564), Constants.GetInt(52568));
            this.shadowCheck.TabIndex = Constants.GetInt(52572);
            this.shadowCheck.Text = StringTable.GetString(75177);
            this.hintToolTip.SetToolTip(this.shadowCheck, StringTable.GetString(75186));
            this.shadowCheck.UseVisualStyleBackColor = Constants.GetInt(52576) != 0;
            this.shadowCheck.CheckedChanged += new System.EventHandler(this.OnUpdateRequested);
            // 
            // shadowUpDown
            // 
            this.shadowUpDown.DecimalPlaces = Constants.GetInt(52580);
            this.shadowUpDown.Location = new System.Drawing.Point(Constants.GetInt(52584), Constants.GetInt(52588));
            bits = IntArrays.CreateInts(Constants.GetInt(52592));
            bits[Constants.GetInt(52596)] = Constants.GetInt(52600);
            this.shadowUpDown.Maximum = new decimal(bits);
            bits = IntArrays.CreateInts(Constants.GetInt(52604));
            bits[Constants.GetInt(52608)] = Constants.GetInt(52612);
            bits[Constants.GetInt(52616)] = Constants.GetInt(52620);
            this.shadowUpDown.Minimum = new decimal(bits);
            this.shadowUpDown.Name = StringTable.GetString(69771);
            this.shadowUpDown.Size = new System.Drawing.Size(Constants.GetInt(52624), Constants.GetInt(52628));
            this.shadowUpDown.TabIndex = Constants.GetInt(52632);
            this.hintToolTip.SetToolTip(this.shadowUpDown, StringTable.GetString(69810));
            this.shadowUpDown.ValueChanged += new System.EventHandler(this.OnScaleChanged);
            // 
            // shadowLabel
            // 
            this.shadowLabel.Location = new System.Drawing.Point(Constants.GetInt(52636), Constants.GetInt(52640));
            this.shadowLabel.Name = StringTable.GetString(69717);
            this.shadowLabel.Size = new System.Drawing.Size(Constants.GetInt(52644), Constants.GetInt(52648));
            this.shadowLabel.TabIndex = Constants.GetInt(52652);
            this.shadowLabel.Text = StringTable.GetString(69756);
            this.shadowLabel.TextAlign = (System.Drawing.ContentAlignment)Constants.GetInt(52656);
            // 
            // applyButton
            // 
            this.applyButton.Font = new System.Drawing.Font(StringTable.GetString(3053), Constants.GetFloat(52660), (System.Drawing.FontStyle)Constants.GetInt(52664), (System.Drawing.GraphicsUnit)Constants.GetInt(52668), (byte)Constants.GetInt(52672));
            this.applyButton.Location = new System.Drawing.Point(Constants.GetInt(52676), Constants.GetInt(52680));
            this.applyButton.Name = StringTable.GetString(82908);
            this.applyButton.Size = new System.Drawing.Size(Constants.GetInt(52684), Constants.GetInt(52688));
            this.applyButton.TabIndex = Constants.GetInt(52692);
            this.applyButton.Text = StringTable.GetString(82931);
            this.hintToolTip.SetToolTip(this.applyButton, StringTable.GetString(82970));
            this.applyButton.UseVisualStyleBackColor = Constants.GetInt(52696) != 0;
            this.applyButton.Click += new System.EventHandler(this.OnFormLoad);
            // 
            // pathTextBox
            // 
            this.pathTextBox.Location = new System.Drawing.Point(Constants.GetInt(52700), Constants.GetInt(52704));
            this.pathTextBox.MaxLength = Constants.GetInt(52708);
            this.pathTextBox.Name = StringTable.GetString(2738);
            this.pathTextBox.Size = new System.Drawing.Size(Constants.GetInt(52712), Constants.GetInt(52716));
            this.pathTextBox.TabIndex = Constants.GetInt(52720);
            this.pathTextBox.Text = StringTable.GetString(76341);
            this.hintToolTip.SetToolTip(this.pathTextBox, StringTable.GetString(2780));
            this.pathTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.HandleKeyDown);
            InstanceHolder343.Apply(this.pathTextBox, new System.EventHandler(this.OnRefreshClicked));
            // 
            // firstColorCheck
            // 
            this.firstColorCheck.AutoSize = Constants.GetInt(52724) != 0;
            this.firstColorCheck.Location = new System.Drawing.Point(Constants.GetInt(52728), Constants.GetInt(52732));
            this.firstColorCheck.Name = StringTable.GetString(7863);
            this.firstColorCheck.Size = new System.Drawing.Size(Constants.GetInt(52736), Constants.GetInt(52740));
            this.firstColorCheck.TabIndex = Constants.GetInt(52744);
            this.firstColorCheck.Text = StringTable.GetString(35835);
            this.hintToolTip.SetToolTip(this.firstColorCheck, StringTable.GetString(83079));
            this.firstColorCheck.UseVisualStyleBackColor = Constants.GetInt(52748) != 0;
            this.firstColorCheck.CheckedChanged += new System.EventHandler(this.OnFirstCheckChanged);
            // 
            // firstColorBox
            // 
            this.firstColorBox.BackColor = InstanceHolder842.Invoke();
            this.firstColorBox.BorderStyle = (System.Windows.Forms.BorderStyle)Constants.GetInt(52752);
            this.firstColorBox.Cursor = InstanceHolder038.Invoke();
            this.firstColorBox.Location = new System.Drawing.Point(Constants.GetInt(52756), Constants.GetInt(52760));
            this.firstColorBox.Name = StringTable.GetString(2688);
            this.firstColorBox.Size = new System.Drawing.Size(Constants.GetInt(52764), Constants.GetInt(52768));
            this.firstColorBox.TabIndex = Constants.GetInt(52772);
            this.firstColorBox.TabStop = Constants.GetInt(52776) != 0;
            this.hintToolTip.SetToolTip(this.firstColorBox, StringTable.GetString(2715));
            this.firstColorBox.Click += new System.EventHandler(this.PickFirstColor);
            // 
            // themeLabel
            // 
            this.themeLabel.Location = new System.Drawing.Point(Constants.GetInt(52780), Constants.GetInt(52784));
            this.themeLabel.Name = StringTable.GetString(23118);
            this.themeLabel.Size = new System.Drawing.Size(Constants.GetInt(52788), Constants.GetInt(52792));
            this.themeLabel.TabIndex = Constants.GetInt(52796);
            this.themeLabel.Text = StringTable.GetString(78530);
            this.themeLabel.TextAlign = (System.Drawing.ContentAlignment)Constants.GetInt(52800);
            // 
            // languageComboBox
            // 
            this.languageComboBox.DropDownStyle = (System.Windows.Forms.ComboBoxStyle)Constants.GetInt(52804);
            this.languageComboBox.FormattingEnabled = Constants.GetInt(52808) != 0;
            this.languageComboBox.Location = new System.Drawing.Point(Constants.GetInt(52812), Constants.GetInt(52816));
            this.languageComboBox.Name = StringTable.GetString(23022);
            this.languageComboBox.Size = new System.Drawing.Size(Constants.GetInt(52820), Constants.GetInt(52824));
            this.languageComboBox.TabIndex = Constants.GetInt(52828);
            this.hintToolTip.SetToolTip(this.languageComboBox, StringTable.GetString(83108));
            this.languageComboBox.SelectedIndexChanged += new System.EventHandler(this.OnModeSelected);
            // 
            // languageCheck
            // 
            this.languageCheck.AutoSize = Constants.GetInt(52832) != 0;
            this.languageCheck.Location = new System.Drawing.Point(Constants.GetInt(52836), Constants.GetInt(52840));
            this.languageCheck.Name = StringTable.GetString(36697);
            this.languageCheck.Size = new System.Drawing.Size(Constants.GetInt(52844), Constants.GetInt(52848));
            this.languageCheck.TabIndex = Constants.GetInt(52852);
            this.languageCheck.Text = StringTable.GetString(69118);
            this.hintToolTip.SetToolTip(this.languageCheck, StringTable.GetString(36747));
            this.languageCheck.UseVisualStyleBackColor = Constants.GetInt(52856) != 0;
            this.languageCheck.CheckedChanged += new System.EventHandler(this.OnSecondFlagToggled);
            // 
            // logCheck
            // 
            this.logCheck.AutoSize = Constants.GetInt(52860) != 0;
            this.logCheck.Location = new System.Drawing.Point(Constants.GetInt(52864), Constants.GetInt(52868));
            this.logCheck.Name = StringTable.GetString(68891);
            this.logCheck.Size = new System.Drawing.Size(Constants.GetInt(52872), Constants.GetInt(52876));
            this.logCheck.TabIndex = Constants.GetInt(52880);
            this.logCheck.Text = StringTable.GetString(68914);
            this.hintToolTip.SetToolTip(this.logCheck, StringTable.GetString(68939));
            this.logCheck.UseVisualStyleBackColor = Constants.GetInt(52884) != 0;
            this.logCheck.CheckedChanged += new System.EventHandler(this.OnSecondCheckChanged);
            // 
            // iconPictureH
            // 
            this.iconPictureH.BackColor = InstanceHolder842.Invoke();
            this.iconPictureH.BorderStyle = (System.Windows.Forms.BorderStyle)Constants.GetInt(52888);
            this.iconPictureH.Cursor = InstanceHolder038.Invoke();
            this.iconPictureH.Location = new System.Drawing.Point(Constants.GetInt(52892), Constants.GetInt(52896));
            this.iconPictureH.Name = StringTable.GetString(68837);
            this.iconPictureH.Size = new System.Drawing.Size(Constants.GetInt(52900), Constants.GetInt(52904));
            this.iconPictureH.TabIndex = Constants.GetInt(52908);
            this.iconPictureH.TabStop = Constants.GetInt(52912) != 0;
            this.hintToolTip.SetToolTip(this.iconPictureH, StringTable.GetString(68866));
            this.iconPictureH.Click += new System.EventHandler(this.PickSecondColor);
            // 
            // sizeLabel
            // 
            this.sizeLabel.Location = new System.Drawing.Point(Constants.GetInt(52916), Constants.GetInt(52920));
            this.sizeLabel.Name = StringTable.GetString(81113);
            this.sizeLabel.Size = new System.Drawing.Size(Constants.GetInt(52924), Constants.GetInt(52928));
            this.sizeLabel.TabIndex = Constants.GetInt(52932);
            this.sizeLabel.Text = StringTable.GetString(69756);
            this.sizeLabel.TextAlign = (System.Drawing.ContentAlignment)Constants.GetInt(52936);
            // 
            // sizeUpDown
            // 
            this.sizeUpDown.DecimalPlaces = Constants.GetInt(52940);
            this.sizeUpDown.Location = new System.Drawing.Point(Constants.GetInt(52944), Constants.GetInt(52948));
            bits = IntArrays.CreateInts(Constants.GetInt(52952));
            bits[Constants.GetInt(52956)] = Constants.GetInt(52960);
            this.sizeUpDown.Maximum = new decimal(bits);
            bits = IntArrays.CreateInts(Constants.GetInt(52964));
            bits[Constants.GetInt(52968)] = Constants.GetInt(52972);
            bits[Constants.GetInt(52976)] = Constants.GetInt(52980);
            this.sizeUpDown.Minimum = new decimal(bits);
            this.sizeUpDown.Name = StringTable.GetString(81154);
            this.sizeUpDown.Size = new System.Drawing.Size(Constants.GetInt(52984), Constants.GetInt(52988));
            this.sizeUpDown.TabIndex = Constants.GetInt(52992);
            this.hintToolTip.SetToolTip(this.sizeUpDown, StringTable.GetString(83143));
            this.sizeUpDown.ValueChanged += new System.EventHandler(this.OnRatioChanged);
            // 
            // iconPictureI
            // 
            this.iconPictureI.BackColor = InstanceHolder842.Invoke();
            this.iconPictureI.BorderStyle = (System.Windows.Forms.BorderStyle)Constants.GetInt(52996);
            this.iconPictureI.Cursor = InstanceHolder038.Invoke();
            this.iconPictureI.Location = new System.Drawing.Point(Constants.GetInt(53000), Constants.GetInt(53004));
            this.iconPictureI.Name = StringTable.GetString(70217);
            this.iconPictureI.Size = new System.Drawing.Size(Constants.GetInt(53008), Constants.GetInt(53012));
            this.iconPictureI.TabIndex = Constants.GetInt(53016);
            this.iconPictureI.TabStop = Constants.GetInt(53020) != 0;
            this.hintToolTip.SetToolTip(this.iconPictureI, StringTable.GetString(69932));
            this.iconPictureI.Click += new System.EventHandler(this.OnSettingsLoaded);
            // 
            // previewCheck
            // 
            this.previewCheck.AutoSize = Constants.GetInt(53024) != 0;
            this.previewCheck.Location = new System.Drawing.Point(Constants.GetInt(53028), Constants.GetInt(53032));
            this.previewCheck.Name = StringTable.GetString(80999);
            this.previewCheck.Size = new System.Drawing.Size(Constants.GetInt(53036), Constants.GetInt(53040));
            this.previewCheck.TabIndex = Constants.GetInt(53044);
            this.hintToolTip.SetToolTip(this.previewCheck, StringTable.GetString(81034));
            this.previewCheck.UseVisualStyleBackColor = Constants.GetInt(53048) != 0;
            this.previewCheck.CheckedChanged += new System.EventHandler(this.OnEnabledChanged);
            // 
            // compactUpDown
            // 
            this.compactUpDown.Font = new System.Drawing.Font(StringTable.GetString(3053), Constants.GetFloat(53052), (System.Drawing.FontStyle)Constants.GetInt(53056), (System.Drawing.GraphicsUnit)Constants.GetInt(53060), (byte)Constants.GetInt(53064));
            this.compactUpDown.Location = new System.Drawing.Point(Constants.GetInt(53068), Constants.GetInt(53072));
            bits = IntArrays.CreateInts(Constants.GetInt(53076));
            bits[Constants.GetInt(53080)] = Constants.GetInt(53084);
            this.compactUpDown.Maximum = new decimal(bits);
            bits = IntArrays.CreateInts(Constants.GetInt(53088));
            bits[Constants.GetInt(53092)] = Constants.GetInt(53096);
            this.compactUpDown.Minimum = new decimal(bits);
            this.compactUpDown.Name = StringTable.GetString(68777);
            this.compactUpDown.Size = new System.Drawing.Size(Constants.GetInt(53100), Constants.GetInt(53104));
            this.compactUpDown.TabIndex = Constants.GetInt(53108);
            this.hintToolTip.SetToolTip(this.compactUpDown, StringTable.GetString(68804));
            bits = IntArrays.CreateInts(Constants.GetInt(53112));
            bits[Constants.GetInt(53116)] = Constants.GetInt(53120);
            this.compactUpDown.Value = new decimal(bits);
            this.compactUpDown.ValueChanged += new System.EventHandler(this.OnFirstWidthChanged);
            // 
            // compactCheck
            // 
            this.compactCheck.AutoSize = Constants.GetInt(53124) != 0;
            this.compactCheck.Font = new System.Drawing.Font(StringTable.GetString(3053), Constants.GetFloat(53128), (System.Drawing.FontStyle)Constants.GetInt(53132), (System.Drawing.GraphicsUnit)Constants.GetInt(53136), (byte)Constants.GetInt(53140));
            this.compactCheck.Location = new System.Drawing.Point(Constants.GetInt(53144), Constants.GetInt(53148));
            this.compactCheck.Name = StringTable.GetString(68682);
            this.compactCheck.Size = new System.Drawing.Size(Constants.GetInt(53152), Constants.GetInt(53156));
            this.compactCheck.TabIndex = Constants.GetInt(53160);
            this.compactCheck.Text = StringTable.GetString(68715);
            this.hintToolTip.SetToolTip(this.compactCheck, StringTable.GetString(68730));
            this.compactCheck.UseVisualStyleBackColor = Constants.GetInt(53164) != 0;
            this.compactCheck.CheckedChanged += new System.EventHandler(this.OnFillChanged);
            // 
            // pathUpDown
            // 
            this.pathUpDown.Font = new System.Drawing.Font(StringTable.GetString(3053), Constants.GetFloat(53168), (System.Drawing.FontStyle)Constants.GetInt(53172), (System.Drawing.GraphicsUnit)Constants.GetInt(53176), (byte)Constants.GetInt(53180));
            this.pathUpDown.Location = new System.Drawing.Point(Constants.GetInt(53184), Constants.GetInt(53188));
            bits = IntArrays.CreateInts(Constants.GetInt(53192));
            bits[Constants.GetInt(53196)] = Constants.GetInt(53200);
            this.pathUpDown.Maximum = new decimal(bits);
            bits = IntArrays.CreateInts(Constants.GetInt(53204));
            bits[Constants.GetInt(53208)] = Constants.GetInt(53212);
            this.pathUpDown.Minimum = new decimal(bits);
            this.pathUpDown.Name = StringTable.GetString(8106);
            this.pathUpDown.Size = new System.Drawing.Size(Constants.GetInt(53216), Constants.GetInt(53220));
            this.pathUpDown.TabIndex = Constants.GetInt(53224);
            this.hintToolTip.SetToolTip(this.pathUpDown, StringTable.GetString(35804));
            bits = IntArrays.CreateInts(Constants.GetInt(53228));
            bits[Constants.GetInt(53232)] = Constants.GetInt(53236);
            this.pathUpDown.Value = new decimal(bits);
            this.pathUpDown.ValueChanged += new System.EventHandler(this.OnSecondWidthChanged);
            // 
            // iconPictureJ
            // 
            this.iconPictureJ.BackColor = InstanceHolder842.Invoke();
            this.iconPictureJ.BorderStyle = (System.Windows.Forms.BorderStyle)Constants.GetInt(53240);
            this.iconPictureJ.Cursor = InstanceHolder038.Invoke();
            this.iconPictureJ.Location = new System.Drawing.Point(Constants.GetInt(53244), Constants.GetInt(53248));
            this.iconPictureJ.Name = StringTable.GetString(78452);
            this.iconPictureJ.Size = new System.Drawing.Size(Constants.GetInt(53252), Constants.GetInt(53256));
            this.iconPictureJ.TabIndex = Constants.GetInt(53260);
            this.iconPictureJ.TabStop = Constants.GetInt(53264) != 0;
            this.hintToolTip.SetToolTip(this.iconPictureJ, StringTable.GetString(78479));
            this.iconPictureJ.Click += new System.EventHandler(this.OnColorChosen);
            // 
            // highContrastCheck
            // 
            this.highContrastCheck.AutoSize = Constants.GetInt(53268) != 0;
            this.highContrastCheck.Location = new System.Drawing.Point(Constants.GetInt(53272), Constants.GetInt(53276));
            this.highContrastCheck.Name = StringTable.GetString(78344);
            this.highContrastCheck.Size = new System.Drawing.Size(Constants.GetInt(53280), Constants.GetInt(53284));
            this.highContrastCheck.TabIndex = Constants.GetInt(53288);
            this.hintToolTip.SetToolTip(this.highContrastCheck, StringTable.GetString(83234));
            this.highContrastCheck.UseVisualStyleBackColor = Constants.GetInt(53292) != 0;
            this.highContrastCheck.CheckedChanged += new System.EventHandler(this.OnStateRestored);
            // 
            // previewPaneCheck
            // 
            this.previewPaneCheck.AutoSize = Constants.GetInt(53296) != 0;
            this.previewPaneCheck.Location = new System.Drawing.Point(Constants.GetInt(53300), Constants.GetInt(53304));
            this.previewPaneCheck.Name = StringTable.GetString(80660);
            this.previewPaneCheck.Size = new System.Drawing.Size(Constants.GetInt(53308), Constants.GetInt(53312));
            this.previewPaneCheck.TabIndex = Constants.GetInt(53316);
            this.hintToolTip.SetToolTip(this.previewPaneCheck, StringTable.GetString(80691));
            this.previewPaneCheck.UseVisualStyleBackColor = Constants.GetInt(53320) != 0;
            this.previewPaneCheck.CheckedChanged += new System.EventHandler(this.OnRefreshRequested);
            // 
            // iconPictureK
            // 
            this.iconPictureK.BackColor = InstanceHolder842.Invoke();
            this.iconPictureK.BorderStyle = (System.Windows.Forms.BorderStyle)Constants.GetInt(53324);
            this.iconPictureK.Cursor = InstanceHolder038.Invoke();
            this.iconPictureK.Location = new System.Drawing.Point(Constants.GetInt(53328), Constants.GetInt(53332));
            this.iconPictureK.Name = StringTable.GetString(80746);
            this.iconPictureK.Size = new System.Drawing.Size(Constants.GetInt(53336), Constants.GetInt(53340));
            this.iconPictureK.TabIndex = Constants.GetInt(53344);
            this.iconPictureK.TabStop = Constants.GetInt(53348) != 0;
            this.hintToolTip.SetToolTip(this.iconPictureK, StringTable.GetString(80773));
            this.iconPictureK.Click += new System.EventHandler(this.OnShadowColorChanged);
            // 
            // opacityUpDown
            // 
            this.opacityUpDown.Font = new System.Drawing.Font(StringTable.GetString(3053), Constants.GetFloat(53352), (System.Drawing.FontStyle)Constants.GetInt(53356), (System.Drawing.GraphicsUnit)Constants.GetInt(53360), (byte)Constants.GetInt(53364));
            this.opacityUpDown.Location = new System.Drawing.Point(Constants.GetInt(53368), Constants.GetInt(53372));
            bits = IntArrays.CreateInts(Constants.GetInt(53376));
            bits[Constants.GetInt(53380)] = Constants.GetInt(53384);
            this.opacityUpDown.Maximum = new decimal(bits);
            bits = IntArrays.CreateInts(Constants.GetInt(53388));
            bits[Constants.GetInt(53392)] = Constants.GetInt(53396);
            this.opacityUpDown.Minimum = new decimal(bits);
            this.opacityUpDown.Name = StringTable.GetString(74103);
            this.opacityUpDown.Size = new System.Drawing.Size(Constants.GetInt(53400), Constants.GetInt(53404));
            this.opacityUpDown.TabIndex = Constants.GetInt(53408);
            this.hintToolTip.SetToolTip(this.opacityUpDown, StringTable.GetString(74130));
            bits = IntArrays.CreateInts(Constants.GetInt(53412));
            bits[Constants.GetInt(53416)] = Constants.GetInt(53420);
            this.opacityUpDown.Value = new decimal(bits);
            this.opacityUpDown.ValueChanged += new System.EventHandler(this.OnOpacityChanged);
            // 
            // proxyCheck
            // 
            this.proxyCheck.AutoSize = Constants.GetInt(53424) != 0;
            this.proxyCheck.Location = new System.Drawing.Point(Constants.GetInt(53428), Constants.GetInt(53432));
            this.proxyCheck.Name = StringTable.GetString(79043);
            this.proxyCheck.Size = new System.Drawing.Size(Constants.GetInt(53436), Constants.GetInt(53440));
            this.proxyCheck.TabIndex = Constants.GetInt(53444);
            this.hintToolTip.SetToolTip(this.proxyCheck, StringTable.GetString(79074));
            this.proxyCheck.UseVisualStyleBackColor = Constants.GetInt(53448) != 0;
            this.proxyCheck.CheckedChanged += new System.EventHandler(this.OnFlagsToggled);
            // 
            // iconPictureL
            // 
            this.iconPictureL.BackColor = InstanceHolder842.Invoke();
            this.iconPictureL.BorderStyle = (System.Windows.Forms.BorderStyle)Constants.GetInt(53452);
            this.iconPictureL.Cursor = InstanceHolder038.Invoke();
            this.iconPictureL.Location = new System.Drawing.Point(Constants.GetInt(53456), Constants.GetInt(53460));
            this.iconPictureL.Name = StringTable.GetString(79141);
            this.iconPictureL.Size = new System.Drawing.Size(Constants.GetInt(53464), Constants.GetInt(53468));
            this.iconPictureL.TabIndex = Constants.GetInt(53472);
            this.iconPictureL.TabStop = Constants.GetInt(53476) != 0;
            this.hintToolTip.SetToolTip(this.iconPictureL, StringTable.GetString(79172));
            this.iconPictureL.Click += new System.EventHandler(this.OnBackgroundColorChanged);
            // 
            // opacityCaption
            // 
            this.opacityCaption.Font = new System.Drawing.Font(StringTable.GetString(3053), Constants.GetFloat(53480), (System.Drawing.FontStyle)Constants.GetInt(53484), (System.Drawing.GraphicsUnit)Constants.GetInt(53488), (byte)Constants.GetInt(53492));
            this.opacityCaption.Location = new System.Drawing.Point(Constants.GetInt(53496), Constants.GetInt(53500));
            this.opacityCaption.Name = StringTable.GetString(83295);
            this.opacityCaption.Size = new System.Drawing.Size(Constants.GetInt(53504), Constants.GetInt(53508));
            this.opacityCaption.TabIndex = Constants.GetInt(53512);
            this.opacityCaption.Text = StringTable.GetString(74090);
            this.opacityCaption.TextAlign = (System.Drawing.ContentAlignment)Constants.GetInt(53516);
            // 
            // pathLabel
            // 
            this.pathLabel.Font = new System.Drawing.Font(StringTable.GetString(3053), Constants.GetFloat(53520), (System.Drawing.FontStyle)Constants.GetInt(53524), (System.Drawing.GraphicsUnit)Constants.GetInt(53528), (byte)Constants.GetInt(53532));
            this.pathLabel.Location = new System.Drawing.Point(Constants.GetInt(53536), Constants.GetInt(53540));
            this.pathLabel.Name = StringTable.GetString(27108);
            this.pathLabel.Size = new System.Drawing.Size(Constants.GetInt(53544), Constants.GetInt(53548));
            this.pathLabel.TabIndex = Constants.GetInt(53552);
            this.pathLabel.Text = StringTable.GetString(82466);
            this.pathLabel.TextAlign = (System.Drawing.ContentAlignment)Constants.GetInt(53556);
            this.pathLabel.Click += new System.EventHandler(this.ResetSettings);
            // 
            // pathUpDownExtra
            // 
            this.pathUpDownExtra.Font = new System.Drawing.Font(StringTable.GetString(3053), Constants.GetFloat(53560), (System.Drawing.FontStyle)Constants.GetInt(53564), (System.Drawing.GraphicsUnit)Constants.GetInt(53568), (byte)Constants.GetInt(53572));
            bits = IntArrays.CreateInts(Constants.GetInt(53576));
            bits[Constants.GetInt(53580)] = Constants.GetInt(53584);
            this.pathUpDownExtra.Increment = new decimal(bits);
            this.pathUpDownExtra.Location = new System.Drawing.Point(Constants.GetInt(53588), Constants.GetInt(53592));
            bits = IntArrays.CreateInts(Constants.GetInt(53596));
            bits[Constants.GetInt(53600)] = Constants.GetInt(53604);
            this.pathUpDownExtra.Maximum = new decimal(bits);
            this.pathUpDownExtra.Name = StringTable.GetString(82497);
            this.pathUpDownExtra.Size = new System.Drawing.Size(Constants.GetInt(53608), Constants.GetInt(53612));
            this.pathUpDownExtra.TabIndex = Constants.GetInt(53616);
            this.hintToolTip.SetToolTip(this.pathUpDownExtra, StringTable.GetString(82512));
            this.pathUpDownExtra.ValueChanged += new System.EventHandler(this.OnAlphaChanged);
            // 
            // ColorOptionsForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(Constants.GetFloat(53620), Constants.GetFloat(53624));
            this.AutoScaleMode = (System.Windows.Forms.AutoScaleMode)Constants.GetInt(53628);
            this.ClientSize = new System.Drawing.Size(Constants.GetInt(53632), Constants.GetInt(53636));
            this.ControlBox = Constants.GetInt(53640) != 0;
            this.Controls.Add(this.pathLabel);
            this.Controls.Add(this.pathUpDownExtra);
            this.Controls.Add(this.proxyCheck);
            this.Controls.Add(this.iconPictureL);
            this.Controls.Add(this.opacityCaption);
            this.Controls.Add(this.opacityUpDown);
            this.Controls.Add(this.previewPaneCheck);
            this.Controls.Add(this.iconPictureK);
            this.Controls.Add(this.highContrastCheck);
            this.Controls.Add(this.iconPictureJ);
            this.Controls.Add(this.pathUpDown);
            this.Controls.Add(this.compactCheck);
            this.Controls.Add(this.compactUpDown);
            this.Controls.Add(this.previewCheck);
            this.Controls.Add(this.sizeLabel);
            this.Controls.Add(this.sizeUpDown);
            this.Controls.Add(this.iconPictureI);
            this.Controls.Add(this.iconPictureH);
            this.Controls.Add(this.logCheck);
            this.Controls.Add(this.themeLabel);
            this.Controls.Add(this.languageComboBox);
            this.Controls.Add(this.languageCheck);
            this.Controls.Add(this.firstColorBox);
            this.Controls.Add(this.firstColorCheck);
            this.Controls.Add(this.pathTextBox);
            this.Controls.Add(this.applyButton);
            this.Controls.Add(this.shadowLabel);
            this.Controls.Add(this.shadowUpDown);
            this.Controls.Add(this.iconPictureF);
            this.Controls.Add(this.shadowCheck);
            this.Controls.Add(this.iconPictureE);
            this.Controls.Add(this.opacityLabel);
            this.Controls.Add(this.iconPictureD);
            this.Controls.Add(this.zoomLabel);
            this.Controls.Add(this.iconPictureC);
            this.Controls.Add(this.stateLabel);
            this.Controls.Add(this.iconPictureB);
            this.Controls.Add(this.tooltipsCheck);
            this.Controls.Add(this.iconPictureA);
            this.Controls.Add(this.trayCheck);
            this.Controls.Add(this.startupCheck);
            this.Controls.Add(this.iconsCheck);
            this.Controls.Add(this.delayUpDown);
            this.Controls.Add(this.delayLabel);
            this.Controls.Add(this.volumeUpDown);
            this.Controls.Add(this.volumeLabel);
            this.Controls.Add(this.notifyCheck);
            this.Controls.Add(this.soundCheck);
            this.Controls.Add(this.widthLabel);
            this.Controls.Add(this.heightUpDown);
            this.Controls.Add(this.widthUpDown);
            this.Controls.Add(this.captionLabel);
            this.Controls.Add(this.themeComboBox);
            this.Controls.Add(this.statusLabel);
            this.FormBorderStyle = (System.Windows.Forms.FormBorderStyle)Constants.GetInt(53644);
            EagerForgeHolder.Invoke(this, Constants.GetInt(53648) != 0);
            SingletonHolderH.Invoke(this, Constants.GetInt(53652) != 0);
            this.Name = StringTable.GetString(83322);
            InstanceHolder058.Invoke(this, Constants.GetInt(53656) != 0);
            InstanceHolder09.Invoke(this, Constants.GetInt(53660) != 0);
            this.StartPosition = (System.Windows.Forms.FormStartPosition)Constants.GetInt(53664);
            this.Text = StringTable.GetString(53295);
            InstanceHolder04.Invoke(this, new System.EventHandler(this.OnFormEvent));
            ((System.ComponentModel.ISupportInitialize)(this.widthUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.heightUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.volumeUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.delayUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.iconPictureA)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.iconPictureB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.iconPictureC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.iconPictureD)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.iconPictureE)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.iconPictureF)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.shadowUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.firstColorBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.iconPictureH)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sizeUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.iconPictureI)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.compactUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pathUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.iconPictureJ)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.iconPictureK)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.opacityUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.iconPictureL)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pathUpDownExtra)).EndInit();
            this.ResumeLayout(Constants.GetInt(53668) != 0);
            this.PerformLayout();
        }
    }
}
