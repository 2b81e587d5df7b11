using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace App
{
    // The input properties dialog: its controls and their layout (the fields declared in MainForm3.cs,
    // the tab pages and the further controls declared here). Several fields name one control: the class's files
    // call the same control by different names (e.g. scrollOffset, scrollLevel and scrollFourth are hScrollBar1).
    // What an unregistered copy hides (ApplyVisibility) takes its caption and Reset button with it: the frame offset,
    // speed and transition sit in panelLeft, each colour's Reset button in the label that shows its value, the scaling
    // quality's group in panelFooter, the background colour and its Fully transparent button in label41 (its caption).
    public sealed partial class MainForm3 : Form
    {
        private TabControl tabControl;
        private TabPage tabPicture;
        private TabPage tabColour;
        private TabPage tabFrame;
        private TabPage tabData;
        private TabPage tabChannels;
        private Button buttonApply;
        private Button buttonResetDepth;
        private Button buttonResetPalette;
        private Button buttonResetQuality;
        private Button buttonZoomOut;
        private Button buttonZoomIn;
        private Button buttonClearBackground;
        private Button buttonLapSetup;
        private Button buttonShowMap;
        private ComboBox comboSource13;
        private ComboBox textBoxSwitch1;
        private ComboBox textBoxSwitch2;
        private ComboBox textBoxSwitch3;
        private ComboBox textBoxSwitch4;
        private TextBox textBoxRate;
        private CheckBox checkBoxRateFlag;
        private HScrollBar scrollOffset;
        private HScrollBar scrollLevel;
        private HScrollBar scrollFourth;
        private Label labelFourthValue;
        private PictureBox pictureBoxBackground;
        private PictureBox pictureBoxAltColor;
        private CheckBox checkBoxAlphaMode;
        private CheckBox optionFirst;
        private CheckBox checkBoxAlpha;
        private CheckBox optionSecond;
        private NumericUpDown numericAlpha;
        private NumericUpDown numericAmount;
        private ComboBox comboStyle;
        private NumericUpDown numericScale;
        private CheckBox checkBoxOptionA;
        private CheckBox checkBoxOptionB;
        private CheckBox checkBoxOptionC;
        private CheckBox checkBoxToggle;
        private NumericUpDown numericCount1;
        private NumericUpDown numericCount2;
        private NumericUpDown numericFactor;
        private NumericUpDown indexUpDown;
        private TextBox textBoxNumber1;
        private TextBox textBoxNumber2;
        private TextBox textBoxNumber3;
        private ComboBox formatComboBox;
        private ComboBox firstUnitComboBox;
        private ComboBox secondUnitComboBox;
        private Label resultLabel;
        private Control formatOptionControl1;
        private Control formatOptionControl2;
        private Control formatOptionControl3;
        private Control formatOptionControl4;
        private Label labelZoom;
        private Panel panelOptionA;
        private Panel panelOptionB;
        private Panel panelOptionC;
        private CheckBox stateCheckBox;
        private ComboBox comboSource1;
        private ComboBox comboSource2;
        private ComboBox comboSource3;
        private ComboBox comboSource4;
        private ComboBox comboSource5;
        private ComboBox comboSource6;
        private ComboBox comboSource7;
        private ComboBox comboSource8;
        private ComboBox comboSource9;
        private ComboBox comboSource10;
        private ComboBox comboSource11;
        private ComboBox comboSource12;
        private ComboBox comboSource14;
        private ComboBox comboLabel1;
        private TextBox textBoxValue1;
        private TextBox firstGroupTextBox;
        private Control firstGroupControl1;
        private Control firstGroupControl2;
        private Control firstGroupControl3;
        private Control firstGroupControl4;
        private ComboBox comboSource15;
        private ComboBox comboLabel2;
        private TextBox textBoxValue2;
        private TextBox secondGroupTextBox;
        private Control secondGroupControl1;
        private Control secondGroupControl2;
        private Control secondGroupControl3;
        private Control secondGroupControl4;
        private ComboBox comboSource16;
        private ComboBox comboLabel3;
        private TextBox textBoxValue3;
        private TextBox thirdGroupTextBox;
        private Control thirdGroupControl1;
        private Control thirdGroupControl2;
        private Control thirdGroupControl3;
        private Control thirdGroupControl4;
        private ComboBox comboSource17;
        private ComboBox comboLabel4;
        private TextBox textBoxValue4;
        private TextBox fourthGroupTextBox;
        private Control fourthGroupControl1;
        private Control fourthGroupControl2;
        private Control fourthGroupControl3;
        private Control fourthGroupControl4;

        private void InitializeComponent()
        {
            components = new Container();
            toolTip = new ToolTip(components);
            animationTimer = new Timer(components);
            imageList = new ImageList(components);
            openFileDialog = new OpenFileDialog();
            saveFileDialog = new SaveFileDialog();
            tabControl = new TabControl();
            tabPicture = new TabPage();
            tabColour = new TabPage();
            tabFrame = new TabPage();
            tabData = new TabPage();
            tabChannels = new TabPage();
            buttonBrowseFolder = new Button();
            buttonExport = new Button();
            checkBox8 = new CheckBox();
            buttonApply = new Button();
            buttonOk = new Button();
            buttonCancel = new Button();
            groupBoxFrame = new GroupBox();
            pictureBoxPreview = new PictureBox();
            labelMarginC = new Label();
            labelLeft = new Label();
            numericTop = new NumericUpDown();
            labelMarginA = new Label();
            leftNumeric = new NumericUpDown();
            labelTop = new Label();
            numericBottom = new NumericUpDown();
            labelMarginB = new Label();
            bottomNumeric = new NumericUpDown();
            labelMarginD = new Label();
            buttonBrowse = new Button();
            buttonReset = new Button();
            groupBoxTiming = new GroupBox();
            labelPreview = new Label();
            numericFrameIndex = new NumericUpDown();
            labelFrameIndex = new Label();
            button1 = new Button();
            checkBoxVisible = new CheckBox();
            labelSpeedValue = new Label();
            scrollSpeed = new HScrollBar();
            labelSpeed = new Label();
            button2 = new Button();
            label1 = new Label();
            textBox1 = new TextBox();
            label2 = new Label();
            checkBox1 = new CheckBox();
            labelEffect = new Label();
            panelLeft = new Panel();
            radioButtonNone = new RadioButton();
            radioButtonFade = new RadioButton();
            radioButtonSlide = new RadioButton();
            radioButtonZoom = new RadioButton();
            radioButtonRotate = new RadioButton();
            labelColor = new Label();
            labelRedValue = new Label();
            scrollRed = new HScrollBar();
            labelGreenValue = new Label();
            button3 = new Button();
            labelBlue = new Label();
            scrollGreen = new HScrollBar();
            labelAlpha = new Label();
            button5 = new Button();
            labelAlphaValue = new Label();
            scrollBlue = new HScrollBar();
            labelBlueValue = new Label();
            button4 = new Button();
            label17 = new Label();
            hScrollBar1 = new HScrollBar();
            label16 = new Label();
            button6 = new Button();
            labelSaturation = new Label();
            scrollHue = new HScrollBar();
            labelHue = new Label();
            button7 = new Button();
            checkBoxSaturation = new CheckBox();
            labelBrightness = new Label();
            pictureBoxColor = new PictureBox();
            buttonPickColor = new Button();
            labelPalette = new Label();
            numericPaletteDepth = new NumericUpDown();
            buttonResetDepth = new Button();
            labelPaletteSize = new Label();
            numericPaletteSize = new NumericUpDown();
            buttonResetPalette = new Button();
            groupBoxOutput = new GroupBox();
            labelQuality = new Label();
            panelFooter = new Panel();
            radioButtonPng = new RadioButton();
            radioButtonQualityLow = new RadioButton();
            radioButtonQualityHigh = new RadioButton();
            radioButtonQualityBest = new RadioButton();
            radioButtonQualityMedium = new RadioButton();
            numericQuality = new NumericUpDown();
            buttonResetQuality = new Button();
            labelFormat = new Label();
            comboFormat = new ComboBox();
            label47 = new Label();
            label43 = new Label();
            comboBox24 = new ComboBox();
            panelRight = new Panel();
            label42 = new Label();
            numericUpDown6 = new NumericUpDown();
            panelHeader = new Panel();
            label44 = new Label();
            zoomNumeric = new NumericUpDown();
            buttonZoomOut = new Button();
            buttonZoomIn = new Button();
            buttonImport = new Button();
            zoomTrackBar = new TrackBar();
            label46 = new Label();
            panel1 = new Panel();
            pictureBox1 = new PictureBox();
            panelBody = new Panel();
            checkBox6 = new CheckBox();
            checkBox7 = new CheckBox();
            numericUpDown5 = new NumericUpDown();
            label41 = new Label();
            buttonClearBackground = new Button();
            groupBox1 = new GroupBox();
            label38 = new Label();
            textBox13 = new TextBox();
            label28 = new Label();
            numericUpDown3 = new NumericUpDown();
            label3 = new Label();
            comboBox23 = new ComboBox();
            label18 = new Label();
            numericUpDown1 = new NumericUpDown();
            label19 = new Label();
            numericUpDown2 = new NumericUpDown();
            label20 = new Label();
            label37 = new Label();
            checkBox3 = new CheckBox();
            checkBox4 = new CheckBox();
            checkBox5 = new CheckBox();
            checkBox2 = new CheckBox();
            label36 = new Label();
            numericUpDown4 = new NumericUpDown();
            label4 = new Label();
            textBox2 = new TextBox();
            label5 = new Label();
            textBox3 = new TextBox();
            label6 = new Label();
            textBox4 = new TextBox();
            label7 = new Label();
            comboBox13 = new ComboBox();
            label8 = new Label();
            comboBox14 = new ComboBox();
            label9 = new Label();
            label10 = new Label();
            label11 = new Label();
            buttonLapSetup = new Button();
            buttonShowMap = new Button();
            label39 = new Label();
            label12 = new Label();
            comboBox1 = new ComboBox();
            label13 = new Label();
            comboBox2 = new ComboBox();
            label14 = new Label();
            comboBox3 = new ComboBox();
            label15 = new Label();
            comboBox4 = new ComboBox();
            label21 = new Label();
            comboBox5 = new ComboBox();
            label22 = new Label();
            comboBox6 = new ComboBox();
            label23 = new Label();
            comboBox7 = new ComboBox();
            label24 = new Label();
            comboBox8 = new ComboBox();
            label25 = new Label();
            comboBox9 = new ComboBox();
            label26 = new Label();
            comboBox10 = new ComboBox();
            label27 = new Label();
            comboBox11 = new ComboBox();
            label29 = new Label();
            comboBox12 = new ComboBox();
            label30 = new Label();
            comboSource13 = new ComboBox();
            label40 = new Label();
            label31 = new Label();
            label32 = new Label();
            label33 = new Label();
            label34 = new Label();
            label35 = new Label();
            textBox5 = new TextBox();
            comboBox15 = new ComboBox();
            comboBox16 = new ComboBox();
            textBox6 = new TextBox();
            textBoxSwitch1 = new ComboBox();
            textBox7 = new TextBox();
            comboBox17 = new ComboBox();
            comboBox18 = new ComboBox();
            textBox8 = new TextBox();
            textBoxSwitch2 = new ComboBox();
            textBox9 = new TextBox();
            comboBox19 = new ComboBox();
            comboBox20 = new ComboBox();
            textBox10 = new TextBox();
            textBoxSwitch3 = new ComboBox();
            textBox11 = new TextBox();
            comboBox21 = new ComboBox();
            comboBox22 = new ComboBox();
            textBox12 = new TextBox();
            textBoxSwitch4 = new ComboBox();
            tabControl.SuspendLayout();
            tabPicture.SuspendLayout();
            tabColour.SuspendLayout();
            tabFrame.SuspendLayout();
            tabData.SuspendLayout();
            tabChannels.SuspendLayout();
            groupBoxFrame.SuspendLayout();
            groupBoxTiming.SuspendLayout();
            panelLeft.SuspendLayout();
            groupBoxOutput.SuspendLayout();
            panelFooter.SuspendLayout();
            panelRight.SuspendLayout();
            panelHeader.SuspendLayout();
            panel1.SuspendLayout();
            panelBody.SuspendLayout();
            groupBox1.SuspendLayout();
            ((ISupportInitialize)pictureBoxPreview).BeginInit();
            ((ISupportInitialize)numericTop).BeginInit();
            ((ISupportInitialize)leftNumeric).BeginInit();
            ((ISupportInitialize)numericBottom).BeginInit();
            ((ISupportInitialize)bottomNumeric).BeginInit();
            ((ISupportInitialize)numericFrameIndex).BeginInit();
            ((ISupportInitialize)pictureBoxColor).BeginInit();
            ((ISupportInitialize)numericPaletteDepth).BeginInit();
            ((ISupportInitialize)numericPaletteSize).BeginInit();
            ((ISupportInitialize)numericQuality).BeginInit();
            ((ISupportInitialize)numericUpDown6).BeginInit();
            ((ISupportInitialize)zoomNumeric).BeginInit();
            ((ISupportInitialize)zoomTrackBar).BeginInit();
            ((ISupportInitialize)pictureBox1).BeginInit();
            ((ISupportInitialize)numericUpDown5).BeginInit();
            ((ISupportInitialize)numericUpDown3).BeginInit();
            ((ISupportInitialize)numericUpDown1).BeginInit();
            ((ISupportInitialize)numericUpDown2).BeginInit();
            ((ISupportInitialize)numericUpDown4).BeginInit();
            SuspendLayout();
            //
            // other names of the same controls
            //
            textBoxRate = textBox1;
            checkBoxRateFlag = checkBox1;
            scrollOffset = hScrollBar1;
            scrollLevel = hScrollBar1;
            scrollFourth = hScrollBar1;
            labelFourthValue = label16;
            pictureBoxBackground = pictureBox1;
            pictureBoxAltColor = pictureBox1;
            checkBoxAlphaMode = checkBox6;
            optionFirst = checkBox6;
            checkBoxAlpha = checkBox7;
            optionSecond = checkBox7;
            numericAlpha = numericUpDown5;
            numericAmount = numericUpDown5;
            comboStyle = comboBox24;
            numericScale = numericUpDown6;
            checkBoxOptionA = checkBox3;
            checkBoxOptionB = checkBox4;
            checkBoxOptionC = checkBox5;
            checkBoxToggle = checkBox2;
            numericCount1 = numericUpDown1;
            numericCount2 = numericUpDown2;
            numericFactor = numericUpDown4;
            indexUpDown = numericUpDown3;
            textBoxNumber1 = textBox2;
            textBoxNumber2 = textBox3;
            textBoxNumber3 = textBox4;
            formatComboBox = comboBox23;
            firstUnitComboBox = comboBox13;
            secondUnitComboBox = comboBox14;
            resultLabel = label10;
            formatOptionControl1 = label18;
            formatOptionControl2 = numericUpDown1;
            formatOptionControl3 = label19;
            formatOptionControl4 = numericUpDown2;
            labelZoom = label44;
            panelOptionA = panel1;
            panelOptionB = panelBody;
            panelOptionC = panelRight;
            stateCheckBox = checkBox8;
            comboSource1 = comboBox1;
            comboSource2 = comboBox2;
            comboSource3 = comboBox3;
            comboSource4 = comboBox4;
            comboSource5 = comboBox5;
            comboSource6 = comboBox6;
            comboSource7 = comboBox7;
            comboSource8 = comboBox8;
            comboSource9 = comboBox9;
            comboSource10 = comboBox10;
            comboSource11 = comboBox11;
            comboSource12 = comboBox12;
            comboSource14 = comboBox15;
            comboLabel1 = comboBox16;
            textBoxValue1 = textBox6;
            firstGroupTextBox = textBox5;
            firstGroupControl1 = comboBox15;
            firstGroupControl2 = comboBox16;
            firstGroupControl3 = textBox6;
            firstGroupControl4 = textBoxSwitch1;
            comboSource15 = comboBox17;
            comboLabel2 = comboBox18;
            textBoxValue2 = textBox8;
            secondGroupTextBox = textBox7;
            secondGroupControl1 = comboBox17;
            secondGroupControl2 = comboBox18;
            secondGroupControl3 = textBox8;
            secondGroupControl4 = textBoxSwitch2;
            comboSource16 = comboBox19;
            comboLabel3 = comboBox20;
            textBoxValue3 = textBox10;
            thirdGroupTextBox = textBox9;
            thirdGroupControl1 = comboBox19;
            thirdGroupControl2 = comboBox20;
            thirdGroupControl3 = textBox10;
            thirdGroupControl4 = textBoxSwitch3;
            comboSource17 = comboBox21;
            comboLabel4 = comboBox22;
            textBoxValue4 = textBox12;
            fourthGroupTextBox = textBox11;
            fourthGroupControl1 = comboBox21;
            fourthGroupControl2 = comboBox22;
            fourthGroupControl3 = textBox12;
            fourthGroupControl4 = textBoxSwitch4;
            //
            // tabControl
            //
            tabControl.Controls.Add(tabPicture);
            tabControl.Controls.Add(tabColour);
            tabControl.Controls.Add(tabFrame);
            tabControl.Controls.Add(tabData);
            tabControl.Controls.Add(tabChannels);
            tabControl.Location = new Point(8, 8);
            tabControl.Name = "tabControl";
            tabControl.Size = new Size(816, 470);
            tabControl.TabIndex = 0;
            //
            // tabPicture
            //
            tabPicture.Controls.Add(groupBoxFrame);
            tabPicture.Controls.Add(groupBoxTiming);
            tabPicture.Location = new Point(4, 22);
            tabPicture.Name = "tabPicture";
            tabPicture.Size = new Size(808, 444);
            tabPicture.TabIndex = 1;
            tabPicture.Padding = new Padding(3);
            tabPicture.Text = "Picture";
            tabPicture.UseVisualStyleBackColor = true;
            //
            // tabColour
            //
            tabColour.Controls.Add(labelColor);
            tabColour.Controls.Add(labelRedValue);
            tabColour.Controls.Add(scrollRed);
            tabColour.Controls.Add(labelGreenValue);
            labelGreenValue.Controls.Add(button3);
            tabColour.Controls.Add(labelBlue);
            tabColour.Controls.Add(scrollGreen);
            tabColour.Controls.Add(labelAlpha);
            labelAlpha.Controls.Add(button5);
            tabColour.Controls.Add(labelAlphaValue);
            tabColour.Controls.Add(scrollBlue);
            tabColour.Controls.Add(labelBlueValue);
            labelBlueValue.Controls.Add(button4);
            tabColour.Controls.Add(label17);
            tabColour.Controls.Add(hScrollBar1);
            tabColour.Controls.Add(label16);
            label16.Controls.Add(button6);
            tabColour.Controls.Add(labelSaturation);
            tabColour.Controls.Add(scrollHue);
            tabColour.Controls.Add(labelHue);
            labelHue.Controls.Add(button7);
            tabColour.Controls.Add(checkBoxSaturation);
            tabColour.Controls.Add(labelBrightness);
            tabColour.Controls.Add(pictureBoxColor);
            tabColour.Controls.Add(buttonPickColor);
            tabColour.Controls.Add(labelPalette);
            tabColour.Controls.Add(numericPaletteDepth);
            tabColour.Controls.Add(buttonResetDepth);
            tabColour.Controls.Add(labelPaletteSize);
            tabColour.Controls.Add(numericPaletteSize);
            tabColour.Controls.Add(buttonResetPalette);
            tabColour.Location = new Point(4, 22);
            tabColour.Name = "tabColour";
            tabColour.Size = new Size(808, 444);
            tabColour.TabIndex = 2;
            tabColour.Padding = new Padding(3);
            tabColour.Text = "Colour";
            tabColour.UseVisualStyleBackColor = true;
            //
            // tabFrame
            //
            tabFrame.Controls.Add(panelFooter);
            tabFrame.Controls.Add(labelFormat);
            tabFrame.Controls.Add(comboFormat);
            tabFrame.Controls.Add(label47);
            tabFrame.Controls.Add(label43);
            tabFrame.Controls.Add(comboBox24);
            tabFrame.Controls.Add(panelRight);
            tabFrame.Controls.Add(panelHeader);
            tabFrame.Controls.Add(label46);
            tabFrame.Controls.Add(panel1);
            tabFrame.Controls.Add(panelBody);
            tabFrame.Location = new Point(4, 22);
            tabFrame.Name = "tabFrame";
            tabFrame.Size = new Size(808, 444);
            tabFrame.TabIndex = 3;
            tabFrame.Padding = new Padding(3);
            tabFrame.Text = "Frame";
            tabFrame.UseVisualStyleBackColor = true;
            //
            // tabData
            //
            tabData.Controls.Add(groupBox1);
            tabData.Location = new Point(4, 22);
            tabData.Name = "tabData";
            tabData.Size = new Size(808, 444);
            tabData.TabIndex = 4;
            tabData.Padding = new Padding(3);
            tabData.Text = "Data";
            tabData.UseVisualStyleBackColor = true;
            //
            // tabChannels
            //
            tabChannels.Controls.Add(label39);
            tabChannels.Controls.Add(label12);
            tabChannels.Controls.Add(comboBox1);
            tabChannels.Controls.Add(label13);
            tabChannels.Controls.Add(comboBox2);
            tabChannels.Controls.Add(label14);
            tabChannels.Controls.Add(comboBox3);
            tabChannels.Controls.Add(label15);
            tabChannels.Controls.Add(comboBox4);
            tabChannels.Controls.Add(label21);
            tabChannels.Controls.Add(comboBox5);
            tabChannels.Controls.Add(label22);
            tabChannels.Controls.Add(comboBox6);
            tabChannels.Controls.Add(label23);
            tabChannels.Controls.Add(comboBox7);
            tabChannels.Controls.Add(label24);
            tabChannels.Controls.Add(comboBox8);
            tabChannels.Controls.Add(label25);
            tabChannels.Controls.Add(comboBox9);
            tabChannels.Controls.Add(label26);
            tabChannels.Controls.Add(comboBox10);
            tabChannels.Controls.Add(label27);
            tabChannels.Controls.Add(comboBox11);
            tabChannels.Controls.Add(label29);
            tabChannels.Controls.Add(comboBox12);
            tabChannels.Controls.Add(label30);
            tabChannels.Controls.Add(comboSource13);
            tabChannels.Controls.Add(label40);
            tabChannels.Controls.Add(label31);
            tabChannels.Controls.Add(label32);
            tabChannels.Controls.Add(label33);
            tabChannels.Controls.Add(label34);
            tabChannels.Controls.Add(label35);
            tabChannels.Controls.Add(textBox5);
            tabChannels.Controls.Add(comboBox15);
            tabChannels.Controls.Add(comboBox16);
            tabChannels.Controls.Add(textBox6);
            tabChannels.Controls.Add(textBoxSwitch1);
            tabChannels.Controls.Add(textBox7);
            tabChannels.Controls.Add(comboBox17);
            tabChannels.Controls.Add(comboBox18);
            tabChannels.Controls.Add(textBox8);
            tabChannels.Controls.Add(textBoxSwitch2);
            tabChannels.Controls.Add(textBox9);
            tabChannels.Controls.Add(comboBox19);
            tabChannels.Controls.Add(comboBox20);
            tabChannels.Controls.Add(textBox10);
            tabChannels.Controls.Add(textBoxSwitch3);
            tabChannels.Controls.Add(textBox11);
            tabChannels.Controls.Add(comboBox21);
            tabChannels.Controls.Add(comboBox22);
            tabChannels.Controls.Add(textBox12);
            tabChannels.Controls.Add(textBoxSwitch4);
            tabChannels.Location = new Point(4, 22);
            tabChannels.Name = "tabChannels";
            tabChannels.Size = new Size(808, 444);
            tabChannels.TabIndex = 5;
            tabChannels.Padding = new Padding(3);
            tabChannels.Text = "Channels";
            tabChannels.UseVisualStyleBackColor = true;
            //
            // buttonBrowseFolder
            //
            buttonBrowseFolder.Location = new Point(8, 488);
            buttonBrowseFolder.Name = "buttonBrowseFolder";
            buttonBrowseFolder.Size = new Size(120, 26);
            buttonBrowseFolder.TabIndex = 6;
            buttonBrowseFolder.Text = "Load settings...";
            buttonBrowseFolder.UseVisualStyleBackColor = true;
            buttonBrowseFolder.Click += new EventHandler(SubmitEntry);
            //
            // buttonExport
            //
            buttonExport.Location = new Point(134, 488);
            buttonExport.Name = "buttonExport";
            buttonExport.Size = new Size(120, 26);
            buttonExport.TabIndex = 7;
            buttonExport.Text = "Save settings...";
            buttonExport.UseVisualStyleBackColor = true;
            buttonExport.Click += new EventHandler(RefreshEntryFields);
            //
            // checkBox8
            //
            checkBox8.Location = new Point(266, 492);
            checkBox8.Name = "checkBox8";
            checkBox8.Size = new Size(250, 20);
            checkBox8.TabIndex = 8;
            checkBox8.Text = "Show changes in the main window";
            checkBox8.UseVisualStyleBackColor = true;
            checkBox8.CheckedChanged += new EventHandler(OnFormShutdown);
            //
            // buttonApply
            //
            buttonApply.Location = new Point(560, 488);
            buttonApply.Name = "buttonApply";
            buttonApply.Size = new Size(84, 26);
            buttonApply.TabIndex = 9;
            buttonApply.Text = "Apply";
            buttonApply.UseVisualStyleBackColor = true;
            buttonApply.Click += new EventHandler(OnStepForwardClick);
            //
            // buttonOk
            //
            buttonOk.Location = new Point(650, 488);
            buttonOk.Name = "buttonOk";
            buttonOk.Size = new Size(84, 26);
            buttonOk.TabIndex = 10;
            buttonOk.Text = "OK";
            buttonOk.UseVisualStyleBackColor = true;
            buttonOk.Click += new EventHandler(OnOkClick);
            //
            // buttonCancel
            //
            buttonCancel.Location = new Point(740, 488);
            buttonCancel.Name = "buttonCancel";
            buttonCancel.Size = new Size(84, 26);
            buttonCancel.TabIndex = 11;
            buttonCancel.DialogResult = DialogResult.Cancel;
            buttonCancel.Text = "Cancel";
            buttonCancel.UseVisualStyleBackColor = true;
            //
            // groupBoxFrame
            //
            groupBoxFrame.Controls.Add(pictureBoxPreview);
            groupBoxFrame.Controls.Add(labelMarginC);
            groupBoxFrame.Controls.Add(labelLeft);
            groupBoxFrame.Controls.Add(numericTop);
            groupBoxFrame.Controls.Add(labelMarginA);
            groupBoxFrame.Controls.Add(leftNumeric);
            groupBoxFrame.Controls.Add(labelTop);
            groupBoxFrame.Controls.Add(numericBottom);
            groupBoxFrame.Controls.Add(labelMarginB);
            groupBoxFrame.Controls.Add(bottomNumeric);
            groupBoxFrame.Controls.Add(labelMarginD);
            groupBoxFrame.Controls.Add(buttonBrowse);
            groupBoxFrame.Controls.Add(buttonReset);
            groupBoxFrame.Location = new Point(8, 8);
            groupBoxFrame.Name = "groupBoxFrame";
            groupBoxFrame.Size = new Size(400, 428);
            groupBoxFrame.TabIndex = 12;
            groupBoxFrame.TabStop = false;
            groupBoxFrame.Text = "Crop";
            //
            // pictureBoxPreview
            //
            pictureBoxPreview.Location = new Point(12, 22);
            pictureBoxPreview.Name = "pictureBoxPreview";
            pictureBoxPreview.Size = new Size(376, 212);
            pictureBoxPreview.TabIndex = 13;
            pictureBoxPreview.BackColor = Color.Black;
            pictureBoxPreview.BorderStyle = BorderStyle.FixedSingle;
            pictureBoxPreview.Cursor = Cursors.SizeAll;
            pictureBoxPreview.TabStop = false;
            pictureBoxPreview.MouseDown += new MouseEventHandler(OnMouseDownCapture);
            pictureBoxPreview.MouseMove += new MouseEventHandler(OnMouseMoveDrag);
            pictureBoxPreview.MouseUp += new MouseEventHandler(OnMouseUpRelease);
            //
            // labelMarginC
            //
            labelMarginC.Location = new Point(12, 238);
            labelMarginC.Name = "labelMarginC";
            labelMarginC.Size = new Size(376, 18);
            labelMarginC.TabIndex = 14;
            labelMarginC.Text = "Drag the picture to move the area that is kept.";
            //
            // labelLeft
            //
            labelLeft.Location = new Point(12, 266);
            labelLeft.Name = "labelLeft";
            labelLeft.Size = new Size(56, 20);
            labelLeft.TabIndex = 15;
            labelLeft.Text = "Left:";
            labelLeft.TextAlign = ContentAlignment.MiddleLeft;
            //
            // numericTop
            //
            numericTop.Location = new Point(72, 266);
            numericTop.Name = "numericTop";
            numericTop.Size = new Size(80, 20);
            numericTop.TabIndex = 16;
            numericTop.Maximum = new decimal(65535);
            numericTop.ValueChanged += new EventHandler(GuardedRefresh);
            //
            // labelMarginA
            //
            labelMarginA.Location = new Point(200, 266);
            labelMarginA.Name = "labelMarginA";
            labelMarginA.Size = new Size(56, 20);
            labelMarginA.TabIndex = 17;
            labelMarginA.Text = "Right:";
            labelMarginA.TextAlign = ContentAlignment.MiddleLeft;
            //
            // leftNumeric
            //
            leftNumeric.Location = new Point(260, 266);
            leftNumeric.Name = "leftNumeric";
            leftNumeric.Size = new Size(80, 20);
            leftNumeric.TabIndex = 18;
            leftNumeric.Maximum = new decimal(65535);
            leftNumeric.ValueChanged += new EventHandler(CheckGateAndRefresh);
            //
            // labelTop
            //
            labelTop.Location = new Point(12, 294);
            labelTop.Name = "labelTop";
            labelTop.Size = new Size(56, 20);
            labelTop.TabIndex = 19;
            labelTop.Text = "Top:";
            labelTop.TextAlign = ContentAlignment.MiddleLeft;
            //
            // numericBottom
            //
            numericBottom.Location = new Point(72, 294);
            numericBottom.Name = "numericBottom";
            numericBottom.Size = new Size(80, 20);
            numericBottom.TabIndex = 20;
            numericBottom.Maximum = new decimal(65535);
            numericBottom.ValueChanged += new EventHandler(GuardedRefresh);
            //
            // labelMarginB
            //
            labelMarginB.Location = new Point(200, 294);
            labelMarginB.Name = "labelMarginB";
            labelMarginB.Size = new Size(56, 20);
            labelMarginB.TabIndex = 21;
            labelMarginB.Text = "Bottom:";
            labelMarginB.TextAlign = ContentAlignment.MiddleLeft;
            //
            // bottomNumeric
            //
            bottomNumeric.Location = new Point(260, 294);
            bottomNumeric.Name = "bottomNumeric";
            bottomNumeric.Size = new Size(80, 20);
            bottomNumeric.TabIndex = 22;
            bottomNumeric.Maximum = new decimal(65535);
            bottomNumeric.ValueChanged += new EventHandler(CheckGateAndRefresh);
            //
            // labelMarginD
            //
            labelMarginD.Location = new Point(12, 322);
            labelMarginD.Name = "labelMarginD";
            labelMarginD.Size = new Size(376, 18);
            labelMarginD.TabIndex = 23;
            labelMarginD.Text = "Margins in pixels.";
            //
            // buttonBrowse
            //
            buttonBrowse.Location = new Point(12, 350);
            buttonBrowse.Name = "buttonBrowse";
            buttonBrowse.Size = new Size(110, 26);
            buttonBrowse.TabIndex = 24;
            buttonBrowse.Text = "Crop...";
            buttonBrowse.UseVisualStyleBackColor = true;
            buttonBrowse.MouseClick += new MouseEventHandler(OnMouseClickAction);
            //
            // buttonReset
            //
            buttonReset.Location = new Point(130, 350);
            buttonReset.Name = "buttonReset";
            buttonReset.Size = new Size(110, 26);
            buttonReset.TabIndex = 25;
            buttonReset.Text = "No crop";
            buttonReset.UseVisualStyleBackColor = true;
            buttonReset.Click += new EventHandler(OnCropResetClick);
            //
            // groupBoxTiming
            //
            panelLeft.Controls.Add(labelPreview);
            panelLeft.Controls.Add(numericFrameIndex);
            panelLeft.Controls.Add(labelFrameIndex);
            panelLeft.Controls.Add(button1);
            panelLeft.Controls.Add(checkBoxVisible);
            panelLeft.Controls.Add(labelSpeedValue);
            panelLeft.Controls.Add(scrollSpeed);
            panelLeft.Controls.Add(labelSpeed);
            panelLeft.Controls.Add(button2);
            groupBoxTiming.Controls.Add(label1);
            groupBoxTiming.Controls.Add(textBox1);
            groupBoxTiming.Controls.Add(label2);
            groupBoxTiming.Controls.Add(checkBox1);
            panelLeft.Controls.Add(labelEffect);
            groupBoxTiming.Controls.Add(panelLeft);
            groupBoxTiming.Location = new Point(416, 8);
            groupBoxTiming.Name = "groupBoxTiming";
            groupBoxTiming.Size = new Size(384, 428);
            groupBoxTiming.TabIndex = 26;
            groupBoxTiming.TabStop = false;
            groupBoxTiming.Text = "Timing";
            //
            // labelPreview
            //
            labelPreview.Location = new Point(6, 2);
            labelPreview.Name = "labelPreview";
            labelPreview.Size = new Size(110, 20);
            labelPreview.TabIndex = 27;
            labelPreview.Text = "Frame offset:";
            labelPreview.TextAlign = ContentAlignment.MiddleLeft;
            //
            // numericFrameIndex
            //
            numericFrameIndex.Location = new Point(120, 2);
            numericFrameIndex.Name = "numericFrameIndex";
            numericFrameIndex.Size = new Size(90, 20);
            numericFrameIndex.TabIndex = 28;
            numericFrameIndex.Maximum = new decimal(100000);
            numericFrameIndex.Minimum = new decimal(-100000);
            numericFrameIndex.ValueChanged += new EventHandler(HandleTimerTick);
            //
            // labelFrameIndex
            //
            labelFrameIndex.Location = new Point(216, 2);
            labelFrameIndex.Name = "labelFrameIndex";
            labelFrameIndex.Size = new Size(70, 20);
            labelFrameIndex.TabIndex = 29;
            labelFrameIndex.Text = "frames";
            labelFrameIndex.TextAlign = ContentAlignment.MiddleLeft;
            //
            // button1
            //
            button1.Location = new Point(292, 0);
            button1.Name = "button1";
            button1.Size = new Size(74, 24);
            button1.TabIndex = 30;
            button1.Text = "Reset";
            button1.UseVisualStyleBackColor = true;
            button1.Click += new EventHandler(OnPresetAClick);
            //
            // checkBoxVisible
            //
            checkBoxVisible.Location = new Point(120, 28);
            checkBoxVisible.Name = "checkBoxVisible";
            checkBoxVisible.Size = new Size(200, 20);
            checkBoxVisible.TabIndex = 31;
            checkBoxVisible.AutoCheck = false;
            checkBoxVisible.Text = "Offset in use";
            checkBoxVisible.UseVisualStyleBackColor = true;
            //
            // labelSpeedValue
            //
            labelSpeedValue.Location = new Point(6, 60);
            labelSpeedValue.Name = "labelSpeedValue";
            labelSpeedValue.Size = new Size(110, 20);
            labelSpeedValue.TabIndex = 32;
            labelSpeedValue.Text = "Speed:";
            labelSpeedValue.TextAlign = ContentAlignment.MiddleLeft;
            //
            // scrollSpeed
            //
            scrollSpeed.Location = new Point(120, 62);
            scrollSpeed.Name = "scrollSpeed";
            scrollSpeed.Size = new Size(166, 17);
            scrollSpeed.TabIndex = 33;
            scrollSpeed.LargeChange = 10;
            scrollSpeed.Maximum = 209;
            scrollSpeed.Minimum = 10;
            scrollSpeed.Value = 100;
            scrollSpeed.ValueChanged += new EventHandler(UpdateCounterText);
            //
            // labelSpeed
            //
            labelSpeed.Location = new Point(120, 82);
            labelSpeed.Name = "labelSpeed";
            labelSpeed.Size = new Size(166, 18);
            labelSpeed.TabIndex = 34;
            labelSpeed.Text = "Normal";
            //
            // button2
            //
            button2.Location = new Point(292, 58);
            button2.Name = "button2";
            button2.Size = new Size(74, 24);
            button2.TabIndex = 35;
            button2.Text = "Normal";
            button2.UseVisualStyleBackColor = true;
            button2.Click += new EventHandler(OnPresetBClick);
            //
            // label1
            //
            label1.Location = new Point(12, 24);
            label1.Name = "label1";
            label1.Size = new Size(110, 20);
            label1.TabIndex = 36;
            label1.Text = "Frame rate:";
            label1.TextAlign = ContentAlignment.MiddleLeft;
            //
            // textBox1
            //
            textBox1.Location = new Point(126, 24);
            textBox1.Name = "textBox1";
            textBox1.Size = new Size(60, 20);
            textBox1.TabIndex = 37;
            textBox1.Text = "0";
            textBox1.TextAlign = HorizontalAlignment.Right;
            textBox1.KeyDown += new KeyEventHandler(OnKeyDownControl);
            textBox1.KeyUp += new KeyEventHandler(OnKeyUpControl);
            textBox1.Leave += new EventHandler(OnStepForwardClick);
            //
            // label2
            //
            label2.Location = new Point(192, 24);
            label2.Name = "label2";
            label2.Size = new Size(184, 20);
            label2.TabIndex = 38;
            label2.Text = "per second (0 = as recorded)";
            label2.TextAlign = ContentAlignment.MiddleLeft;
            //
            // checkBox1
            //
            checkBox1.Location = new Point(126, 50);
            checkBox1.Name = "checkBox1";
            checkBox1.Size = new Size(250, 20);
            checkBox1.TabIndex = 39;
            checkBox1.Text = "Deinterlace";
            checkBox1.UseVisualStyleBackColor = true;
            checkBox1.CheckedChanged += new EventHandler(OnPauseCheck);
            //
            // labelEffect
            //
            labelEffect.Location = new Point(6, 114);
            labelEffect.Name = "labelEffect";
            labelEffect.Size = new Size(110, 20);
            labelEffect.TabIndex = 40;
            labelEffect.Text = "Transition:";
            labelEffect.TextAlign = ContentAlignment.MiddleLeft;
            //
            // panelLeft
            //
            panelLeft.Controls.Add(radioButtonNone);
            panelLeft.Controls.Add(radioButtonFade);
            panelLeft.Controls.Add(radioButtonSlide);
            panelLeft.Controls.Add(radioButtonZoom);
            panelLeft.Controls.Add(radioButtonRotate);
            panelLeft.Location = new Point(6, 80);
            panelLeft.Name = "panelLeft";
            panelLeft.Size = new Size(372, 184);
            panelLeft.TabIndex = 41;
            //
            // radioButtonNone
            //
            radioButtonNone.Location = new Point(120, 112);
            radioButtonNone.Name = "radioButtonNone";
            radioButtonNone.Size = new Size(110, 20);
            radioButtonNone.TabIndex = 42;
            radioButtonNone.Checked = true;
            radioButtonNone.Text = "None";
            radioButtonNone.UseVisualStyleBackColor = true;
            radioButtonNone.CheckedChanged += new EventHandler(RefreshOnly);
            //
            // radioButtonFade
            //
            radioButtonFade.Location = new Point(120, 136);
            radioButtonFade.Name = "radioButtonFade";
            radioButtonFade.Size = new Size(110, 20);
            radioButtonFade.TabIndex = 43;
            radioButtonFade.Text = "Fade";
            radioButtonFade.UseVisualStyleBackColor = true;
            radioButtonFade.CheckedChanged += new EventHandler(RedrawDisplay);
            //
            // radioButtonSlide
            //
            radioButtonSlide.Location = new Point(120, 160);
            radioButtonSlide.Name = "radioButtonSlide";
            radioButtonSlide.Size = new Size(110, 20);
            radioButtonSlide.TabIndex = 44;
            radioButtonSlide.Text = "Slide";
            radioButtonSlide.UseVisualStyleBackColor = true;
            radioButtonSlide.CheckedChanged += new EventHandler(RefreshOnly);
            //
            // radioButtonZoom
            //
            radioButtonZoom.Location = new Point(244, 112);
            radioButtonZoom.Name = "radioButtonZoom";
            radioButtonZoom.Size = new Size(110, 20);
            radioButtonZoom.TabIndex = 45;
            radioButtonZoom.Text = "Zoom";
            radioButtonZoom.UseVisualStyleBackColor = true;
            radioButtonZoom.CheckedChanged += new EventHandler(RedrawDisplay);
            //
            // radioButtonRotate
            //
            radioButtonRotate.Location = new Point(244, 136);
            radioButtonRotate.Name = "radioButtonRotate";
            radioButtonRotate.Size = new Size(110, 20);
            radioButtonRotate.TabIndex = 46;
            radioButtonRotate.Text = "Rotate";
            radioButtonRotate.UseVisualStyleBackColor = true;
            radioButtonRotate.CheckedChanged += new EventHandler(RefreshOnly);
            //
            // labelColor
            //
            labelColor.Location = new Point(12, 12);
            labelColor.Name = "labelColor";
            labelColor.Size = new Size(780, 20);
            labelColor.TabIndex = 47;
            labelColor.Text = "Adjust the colours of the picture (100% leaves a colour as it is).";
            //
            // labelRedValue
            //
            labelRedValue.Location = new Point(12, 44);
            labelRedValue.Name = "labelRedValue";
            labelRedValue.Size = new Size(110, 20);
            labelRedValue.TabIndex = 48;
            labelRedValue.Text = "Red:";
            labelRedValue.TextAlign = ContentAlignment.MiddleLeft;
            //
            // scrollRed
            //
            scrollRed.Location = new Point(126, 46);
            scrollRed.Name = "scrollRed";
            scrollRed.Size = new Size(300, 17);
            scrollRed.TabIndex = 49;
            scrollRed.LargeChange = 10;
            scrollRed.Maximum = 209;
            scrollRed.Minimum = 0;
            scrollRed.Value = 100;
            scrollRed.ValueChanged += new EventHandler(ShowFirstPanel);
            //
            // labelGreenValue
            //
            labelGreenValue.Location = new Point(434, 42);
            labelGreenValue.Name = "labelGreenValue";
            labelGreenValue.Size = new Size(160, 24);
            labelGreenValue.TabIndex = 50;
            labelGreenValue.Text = "100%";
            labelGreenValue.TextAlign = ContentAlignment.MiddleLeft;
            //
            // button3
            //
            button3.Location = new Point(86, 0);
            button3.Name = "button3";
            button3.Size = new Size(74, 24);
            button3.TabIndex = 51;
            button3.Text = "Reset";
            button3.UseVisualStyleBackColor = true;
            button3.Click += new EventHandler(OnPresetCClick);
            //
            // labelBlue
            //
            labelBlue.Location = new Point(12, 76);
            labelBlue.Name = "labelBlue";
            labelBlue.Size = new Size(110, 20);
            labelBlue.TabIndex = 52;
            labelBlue.Text = "Green:";
            labelBlue.TextAlign = ContentAlignment.MiddleLeft;
            //
            // scrollGreen
            //
            scrollGreen.Location = new Point(126, 78);
            scrollGreen.Name = "scrollGreen";
            scrollGreen.Size = new Size(300, 17);
            scrollGreen.TabIndex = 53;
            scrollGreen.LargeChange = 10;
            scrollGreen.Maximum = 209;
            scrollGreen.Minimum = 0;
            scrollGreen.Value = 100;
            scrollGreen.ValueChanged += new EventHandler(ShowThirdPanel);
            //
            // labelAlpha
            //
            labelAlpha.Location = new Point(434, 74);
            labelAlpha.Name = "labelAlpha";
            labelAlpha.Size = new Size(160, 24);
            labelAlpha.TabIndex = 54;
            labelAlpha.Text = "100%";
            labelAlpha.TextAlign = ContentAlignment.MiddleLeft;
            //
            // button5
            //
            button5.Location = new Point(86, 0);
            button5.Name = "button5";
            button5.Size = new Size(74, 24);
            button5.TabIndex = 55;
            button5.Text = "Reset";
            button5.UseVisualStyleBackColor = true;
            button5.Click += new EventHandler(OnPresetEClick);
            //
            // labelAlphaValue
            //
            labelAlphaValue.Location = new Point(12, 108);
            labelAlphaValue.Name = "labelAlphaValue";
            labelAlphaValue.Size = new Size(110, 20);
            labelAlphaValue.TabIndex = 56;
            labelAlphaValue.Text = "Blue:";
            labelAlphaValue.TextAlign = ContentAlignment.MiddleLeft;
            //
            // scrollBlue
            //
            scrollBlue.Location = new Point(126, 110);
            scrollBlue.Name = "scrollBlue";
            scrollBlue.Size = new Size(300, 17);
            scrollBlue.TabIndex = 57;
            scrollBlue.LargeChange = 10;
            scrollBlue.Maximum = 209;
            scrollBlue.Minimum = 0;
            scrollBlue.Value = 100;
            scrollBlue.ValueChanged += new EventHandler(ShowSecondPanel);
            //
            // labelBlueValue
            //
            labelBlueValue.Location = new Point(434, 106);
            labelBlueValue.Name = "labelBlueValue";
            labelBlueValue.Size = new Size(160, 24);
            labelBlueValue.TabIndex = 58;
            labelBlueValue.Text = "100%";
            labelBlueValue.TextAlign = ContentAlignment.MiddleLeft;
            //
            // button4
            //
            button4.Location = new Point(86, 0);
            button4.Name = "button4";
            button4.Size = new Size(74, 24);
            button4.TabIndex = 59;
            button4.Text = "Reset";
            button4.UseVisualStyleBackColor = true;
            button4.Click += new EventHandler(OnPresetDClick);
            //
            // label17
            //
            label17.Location = new Point(12, 140);
            label17.Name = "label17";
            label17.Size = new Size(110, 20);
            label17.TabIndex = 60;
            label17.Text = "Brightness:";
            label17.TextAlign = ContentAlignment.MiddleLeft;
            //
            // hScrollBar1
            //
            hScrollBar1.Location = new Point(126, 142);
            hScrollBar1.Name = "hScrollBar1";
            hScrollBar1.Size = new Size(300, 17);
            hScrollBar1.TabIndex = 61;
            hScrollBar1.LargeChange = 10;
            hScrollBar1.Maximum = 109;
            hScrollBar1.Minimum = -100;
            hScrollBar1.Value = 0;
            hScrollBar1.ValueChanged += new EventHandler(ShowFourthPanel);
            //
            // label16
            //
            label16.Location = new Point(434, 138);
            label16.Name = "label16";
            label16.Size = new Size(160, 24);
            label16.TabIndex = 62;
            label16.Text = "0";
            label16.TextAlign = ContentAlignment.MiddleLeft;
            //
            // button6
            //
            button6.Location = new Point(86, 0);
            button6.Name = "button6";
            button6.Size = new Size(74, 24);
            button6.TabIndex = 63;
            button6.Text = "Reset";
            button6.UseVisualStyleBackColor = true;
            button6.Click += new EventHandler(OnPresetFClick);
            //
            // labelSaturation
            //
            labelSaturation.Location = new Point(12, 172);
            labelSaturation.Name = "labelSaturation";
            labelSaturation.Size = new Size(110, 20);
            labelSaturation.TabIndex = 64;
            labelSaturation.Text = "Hue shift:";
            labelSaturation.TextAlign = ContentAlignment.MiddleLeft;
            //
            // scrollHue
            //
            scrollHue.Location = new Point(126, 174);
            scrollHue.Name = "scrollHue";
            scrollHue.Size = new Size(300, 17);
            scrollHue.TabIndex = 65;
            scrollHue.LargeChange = 10;
            scrollHue.Maximum = 109;
            scrollHue.Minimum = 0;
            scrollHue.Value = 0;
            scrollHue.ValueChanged += new EventHandler(ShowFifthPanel);
            //
            // labelHue
            //
            labelHue.Location = new Point(434, 170);
            labelHue.Name = "labelHue";
            labelHue.Size = new Size(160, 24);
            labelHue.TabIndex = 66;
            labelHue.Text = "0%";
            labelHue.TextAlign = ContentAlignment.MiddleLeft;
            //
            // button7
            //
            button7.Location = new Point(86, 0);
            button7.Name = "button7";
            button7.Size = new Size(74, 24);
            button7.TabIndex = 67;
            button7.Text = "Reset";
            button7.UseVisualStyleBackColor = true;
            button7.Click += new EventHandler(OnPresetGClick);
            //
            // checkBoxSaturation
            //
            checkBoxSaturation.Location = new Point(126, 206);
            checkBoxSaturation.Name = "checkBoxSaturation";
            checkBoxSaturation.Size = new Size(300, 20);
            checkBoxSaturation.TabIndex = 68;
            checkBoxSaturation.CheckState = CheckState.Checked;
            checkBoxSaturation.Checked = true;
            checkBoxSaturation.Text = "In colour (clear for black and white)";
            checkBoxSaturation.UseVisualStyleBackColor = true;
            checkBoxSaturation.CheckedChanged += new EventHandler(ResetTotals);
            //
            // labelBrightness
            //
            labelBrightness.Location = new Point(12, 242);
            labelBrightness.Name = "labelBrightness";
            labelBrightness.Size = new Size(110, 20);
            labelBrightness.TabIndex = 69;
            labelBrightness.Text = "Tint:";
            labelBrightness.TextAlign = ContentAlignment.MiddleLeft;
            //
            // pictureBoxColor
            //
            pictureBoxColor.Location = new Point(126, 240);
            pictureBoxColor.Name = "pictureBoxColor";
            pictureBoxColor.Size = new Size(40, 22);
            pictureBoxColor.TabIndex = 70;
            pictureBoxColor.BackColor = Color.White;
            pictureBoxColor.BorderStyle = BorderStyle.FixedSingle;
            pictureBoxColor.Cursor = Cursors.Hand;
            pictureBoxColor.TabStop = false;
            pictureBoxColor.Click += new EventHandler(ConfirmSelection);
            //
            // buttonPickColor
            //
            buttonPickColor.Location = new Point(174, 238);
            buttonPickColor.Name = "buttonPickColor";
            buttonPickColor.Size = new Size(90, 26);
            buttonPickColor.TabIndex = 71;
            buttonPickColor.Text = "Choose...";
            buttonPickColor.UseVisualStyleBackColor = true;
            buttonPickColor.Click += new EventHandler(ConfirmSelection);
            //
            // labelPalette
            //
            labelPalette.Location = new Point(12, 282);
            labelPalette.Name = "labelPalette";
            labelPalette.Size = new Size(130, 20);
            labelPalette.TabIndex = 72;
            labelPalette.Text = "Colour depth (bits):";
            labelPalette.TextAlign = ContentAlignment.MiddleLeft;
            //
            // numericPaletteDepth
            //
            numericPaletteDepth.Location = new Point(146, 282);
            numericPaletteDepth.Name = "numericPaletteDepth";
            numericPaletteDepth.Size = new Size(70, 20);
            numericPaletteDepth.TabIndex = 73;
            numericPaletteDepth.Maximum = new decimal(8);
            numericPaletteDepth.Minimum = new decimal(1);
            numericPaletteDepth.Value = new decimal(8);
            numericPaletteDepth.ValueChanged += new EventHandler(CheckGateAndRefresh);
            //
            // buttonResetDepth
            //
            buttonResetDepth.Location = new Point(224, 280);
            buttonResetDepth.Name = "buttonResetDepth";
            buttonResetDepth.Size = new Size(74, 24);
            buttonResetDepth.TabIndex = 74;
            buttonResetDepth.Text = "Reset";
            buttonResetDepth.UseVisualStyleBackColor = true;
            buttonResetDepth.Click += new EventHandler(OnPresetHClick);
            //
            // labelPaletteSize
            //
            labelPaletteSize.Location = new Point(12, 314);
            labelPaletteSize.Name = "labelPaletteSize";
            labelPaletteSize.Size = new Size(130, 20);
            labelPaletteSize.TabIndex = 75;
            labelPaletteSize.Text = "Colours (0 = all):";
            labelPaletteSize.TextAlign = ContentAlignment.MiddleLeft;
            //
            // numericPaletteSize
            //
            numericPaletteSize.Location = new Point(146, 314);
            numericPaletteSize.Name = "numericPaletteSize";
            numericPaletteSize.Size = new Size(70, 20);
            numericPaletteSize.TabIndex = 76;
            numericPaletteSize.Maximum = new decimal(256);
            numericPaletteSize.ValueChanged += new EventHandler(GuardedRefresh);
            //
            // buttonResetPalette
            //
            buttonResetPalette.Location = new Point(224, 312);
            buttonResetPalette.Name = "buttonResetPalette";
            buttonResetPalette.Size = new Size(74, 24);
            buttonResetPalette.TabIndex = 77;
            buttonResetPalette.Text = "Reset";
            buttonResetPalette.UseVisualStyleBackColor = true;
            buttonResetPalette.Click += new EventHandler(OnPresetIClick);
            //
            // groupBoxOutput
            //
            groupBoxOutput.Controls.Add(labelQuality);
            groupBoxOutput.Controls.Add(radioButtonPng);
            groupBoxOutput.Controls.Add(radioButtonQualityLow);
            groupBoxOutput.Controls.Add(radioButtonQualityHigh);
            groupBoxOutput.Controls.Add(radioButtonQualityBest);
            groupBoxOutput.Controls.Add(radioButtonQualityMedium);
            groupBoxOutput.Controls.Add(numericQuality);
            groupBoxOutput.Controls.Add(buttonResetQuality);
            groupBoxOutput.Location = new Point(0, 0);
            groupBoxOutput.Name = "groupBoxOutput";
            groupBoxOutput.Size = new Size(392, 150);
            groupBoxOutput.TabIndex = 78;
            groupBoxOutput.TabStop = false;
            groupBoxOutput.Text = "Scaling quality";
            //
            // labelQuality
            //
            labelQuality.Location = new Point(12, 24);
            labelQuality.Name = "labelQuality";
            labelQuality.Size = new Size(84, 20);
            labelQuality.TabIndex = 79;
            labelQuality.Text = "Quality:";
            labelQuality.TextAlign = ContentAlignment.MiddleLeft;
            //
            // panelFooter
            //
            panelFooter.Controls.Add(groupBoxOutput);
            panelFooter.Location = new Point(8, 8);
            panelFooter.Name = "panelFooter";
            panelFooter.Size = new Size(392, 150);
            panelFooter.TabIndex = 80;
            //
            // radioButtonPng
            //
            radioButtonPng.Location = new Point(100, 22);
            radioButtonPng.Name = "radioButtonPng";
            radioButtonPng.Size = new Size(120, 20);
            radioButtonPng.TabIndex = 81;
            radioButtonPng.Checked = true;
            radioButtonPng.Text = "Default";
            radioButtonPng.UseVisualStyleBackColor = true;
            radioButtonPng.CheckedChanged += new EventHandler(RestoreBaseline);
            //
            // radioButtonQualityLow
            //
            radioButtonQualityLow.Location = new Point(100, 46);
            radioButtonQualityLow.Name = "radioButtonQualityLow";
            radioButtonQualityLow.Size = new Size(120, 20);
            radioButtonQualityLow.TabIndex = 82;
            radioButtonQualityLow.Text = "Low";
            radioButtonQualityLow.UseVisualStyleBackColor = true;
            radioButtonQualityLow.CheckedChanged += new EventHandler(ClearSubtotals);
            //
            // radioButtonQualityHigh
            //
            radioButtonQualityHigh.Location = new Point(100, 70);
            radioButtonQualityHigh.Name = "radioButtonQualityHigh";
            radioButtonQualityHigh.Size = new Size(120, 20);
            radioButtonQualityHigh.TabIndex = 83;
            radioButtonQualityHigh.Text = "High";
            radioButtonQualityHigh.UseVisualStyleBackColor = true;
            radioButtonQualityHigh.CheckedChanged += new EventHandler(ReloadDefaults);
            //
            // radioButtonQualityBest
            //
            radioButtonQualityBest.Location = new Point(100, 94);
            radioButtonQualityBest.Name = "radioButtonQualityBest";
            radioButtonQualityBest.Size = new Size(120, 20);
            radioButtonQualityBest.TabIndex = 84;
            radioButtonQualityBest.Text = "Best";
            radioButtonQualityBest.UseVisualStyleBackColor = true;
            radioButtonQualityBest.CheckedChanged += new EventHandler(RecalculateTotals);
            //
            // radioButtonQualityMedium
            //
            radioButtonQualityMedium.Location = new Point(240, 22);
            radioButtonQualityMedium.Name = "radioButtonQualityMedium";
            radioButtonQualityMedium.Size = new Size(120, 20);
            radioButtonQualityMedium.TabIndex = 85;
            radioButtonQualityMedium.Text = "Custom:";
            radioButtonQualityMedium.UseVisualStyleBackColor = true;
            radioButtonQualityMedium.CheckedChanged += new EventHandler(RedrawDisplay);
            //
            // numericQuality
            //
            numericQuality.Location = new Point(240, 46);
            numericQuality.Name = "numericQuality";
            numericQuality.Size = new Size(80, 20);
            numericQuality.TabIndex = 86;
            numericQuality.DecimalPlaces = 1;
            numericQuality.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            numericQuality.Maximum = new decimal(4);
            numericQuality.ValueChanged += new EventHandler(AccumulateIfAllowed);
            numericQuality.MouseDown += new MouseEventHandler(TrackMouseHold);
            //
            // buttonResetQuality
            //
            buttonResetQuality.Location = new Point(240, 72);
            buttonResetQuality.Name = "buttonResetQuality";
            buttonResetQuality.Size = new Size(80, 24);
            buttonResetQuality.TabIndex = 87;
            buttonResetQuality.Text = "Reset";
            buttonResetQuality.UseVisualStyleBackColor = true;
            buttonResetQuality.Click += new EventHandler(OnResetClick);
            //
            // labelFormat
            //
            labelFormat.Location = new Point(16, 172);
            labelFormat.Name = "labelFormat";
            labelFormat.Size = new Size(84, 20);
            labelFormat.TabIndex = 88;
            labelFormat.Text = "Flip:";
            labelFormat.TextAlign = ContentAlignment.MiddleLeft;
            //
            // comboFormat
            //
            comboFormat.Location = new Point(108, 170);
            comboFormat.Name = "comboFormat";
            comboFormat.Size = new Size(200, 21);
            comboFormat.TabIndex = 89;
            comboFormat.DropDownStyle = ComboBoxStyle.DropDownList;
            comboFormat.FormattingEnabled = true;
            comboFormat.SelectedIndexChanged += new EventHandler(RefreshOnly);
            //
            // label47
            //
            label47.Location = new Point(416, 12);
            label47.Name = "label47";
            label47.Size = new Size(384, 20);
            label47.TabIndex = 90;
            label47.Text = "How the picture fills its display object.";
            //
            // label43
            //
            label43.Location = new Point(416, 40);
            label43.Name = "label43";
            label43.Size = new Size(90, 20);
            label43.TabIndex = 91;
            label43.Text = "Fit:";
            label43.TextAlign = ContentAlignment.MiddleLeft;
            //
            // comboBox24
            //
            comboBox24.Location = new Point(510, 38);
            comboBox24.Name = "comboBox24";
            comboBox24.Size = new Size(200, 21);
            comboBox24.TabIndex = 92;
            comboBox24.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBox24.FormattingEnabled = true;
            comboBox24.SelectedIndexChanged += new EventHandler(SyncFlagState);
            //
            // panelRight
            //
            panelRight.Controls.Add(label42);
            panelRight.Controls.Add(numericUpDown6);
            panelRight.Location = new Point(416, 68);
            panelRight.Name = "panelRight";
            panelRight.Size = new Size(384, 28);
            panelRight.TabIndex = 93;
            //
            // label42
            //
            label42.Location = new Point(0, 4);
            label42.Name = "label42";
            label42.Size = new Size(90, 20);
            label42.TabIndex = 94;
            label42.Text = "Size (%):";
            label42.TextAlign = ContentAlignment.MiddleLeft;
            //
            // numericUpDown6
            //
            numericUpDown6.Location = new Point(94, 4);
            numericUpDown6.Name = "numericUpDown6";
            numericUpDown6.Size = new Size(80, 20);
            numericUpDown6.TabIndex = 95;
            numericUpDown6.Maximum = new decimal(1000);
            numericUpDown6.Minimum = new decimal(1);
            numericUpDown6.Value = new decimal(100);
            numericUpDown6.ValueChanged += new EventHandler(CheckGateAndRefresh);
            //
            // panelHeader
            //
            panelHeader.Controls.Add(label44);
            panelHeader.Controls.Add(zoomNumeric);
            panelHeader.Controls.Add(buttonZoomOut);
            panelHeader.Controls.Add(buttonZoomIn);
            panelHeader.Controls.Add(buttonImport);
            panelHeader.Controls.Add(zoomTrackBar);
            panelHeader.Location = new Point(416, 100);
            panelHeader.Name = "panelHeader";
            panelHeader.Size = new Size(384, 64);
            panelHeader.TabIndex = 96;
            //
            // label44
            //
            label44.Location = new Point(0, 4);
            label44.Name = "label44";
            label44.Size = new Size(90, 20);
            label44.TabIndex = 97;
            label44.Text = "Zoom (%):";
            label44.TextAlign = ContentAlignment.MiddleLeft;
            //
            // zoomNumeric
            //
            zoomNumeric.Location = new Point(94, 4);
            zoomNumeric.Name = "zoomNumeric";
            zoomNumeric.Size = new Size(80, 20);
            zoomNumeric.TabIndex = 98;
            zoomNumeric.Maximum = new decimal(400);
            zoomNumeric.Minimum = new decimal(10);
            zoomNumeric.Value = new decimal(100);
            zoomNumeric.ValueChanged += new EventHandler(ApplyIncrementToTotal);
            //
            // buttonZoomOut
            //
            buttonZoomOut.Location = new Point(182, 2);
            buttonZoomOut.Name = "buttonZoomOut";
            buttonZoomOut.Size = new Size(28, 24);
            buttonZoomOut.TabIndex = 99;
            buttonZoomOut.Text = "-";
            buttonZoomOut.UseVisualStyleBackColor = true;
            buttonZoomOut.Click += new EventHandler(ComputeCompoundTotal);
            //
            // buttonZoomIn
            //
            buttonZoomIn.Location = new Point(214, 2);
            buttonZoomIn.Name = "buttonZoomIn";
            buttonZoomIn.Size = new Size(28, 24);
            buttonZoomIn.TabIndex = 100;
            buttonZoomIn.Text = "+";
            buttonZoomIn.UseVisualStyleBackColor = true;
            buttonZoomIn.Click += new EventHandler(ComputeDecayTotal);
            //
            // buttonImport
            //
            buttonImport.Location = new Point(248, 2);
            buttonImport.Name = "buttonImport";
            buttonImport.Size = new Size(60, 24);
            buttonImport.TabIndex = 101;
            buttonImport.Text = "100%";
            buttonImport.UseVisualStyleBackColor = true;
            buttonImport.Click += new EventHandler(OnZoomResetClick);
            //
            // zoomTrackBar
            //
            zoomTrackBar.Location = new Point(94, 30);
            zoomTrackBar.Name = "zoomTrackBar";
            zoomTrackBar.Size = new Size(214, 30);
            zoomTrackBar.TabIndex = 102;
            zoomTrackBar.Maximum = 400;
            zoomTrackBar.Minimum = 10;
            zoomTrackBar.TickFrequency = 10;
            zoomTrackBar.TickStyle = TickStyle.None;
            zoomTrackBar.Value = 100;
            zoomTrackBar.Scroll += new EventHandler(OnZoomTrackScroll);
            //
            // label46
            //
            label46.Location = new Point(416, 296);
            label46.Name = "label46";
            label46.Size = new Size(384, 20);
            label46.TabIndex = 103;
            label46.Text = "Size and zoom are in percent of the display object.";
            //
            // panel1
            //
            panel1.Controls.Add(label41);
            panel1.Location = new Point(416, 172);
            panel1.Name = "panel1";
            panel1.Size = new Size(384, 28);
            panel1.TabIndex = 104;
            //
            // label41
            //
            label41.Controls.Add(pictureBox1);
            label41.Controls.Add(buttonClearBackground);
            label41.Location = new Point(0, 0);
            label41.Name = "label41";
            label41.Size = new Size(384, 28);
            label41.TabIndex = 105;
            label41.Text = "Background:";
            label41.TextAlign = ContentAlignment.MiddleLeft;
            //
            // pictureBox1
            //
            pictureBox1.Location = new Point(94, 2);
            pictureBox1.Name = "pictureBox1";
            pictureBox1.Size = new Size(40, 22);
            pictureBox1.TabIndex = 106;
            pictureBox1.BackColor = Color.Black;
            pictureBox1.BorderStyle = BorderStyle.FixedSingle;
            pictureBox1.Cursor = Cursors.Hand;
            pictureBox1.TabStop = false;
            pictureBox1.Click += new EventHandler(ApplyCurrentSelection);
            //
            // panelBody
            //
            panelBody.Controls.Add(checkBox6);
            panelBody.Controls.Add(checkBox7);
            panelBody.Controls.Add(numericUpDown5);
            panelBody.Location = new Point(416, 204);
            panelBody.Name = "panelBody";
            panelBody.Size = new Size(384, 84);
            panelBody.TabIndex = 107;
            //
            // checkBox6
            //
            checkBox6.Location = new Point(0, 2);
            checkBox6.Name = "checkBox6";
            checkBox6.Size = new Size(250, 20);
            checkBox6.TabIndex = 108;
            checkBox6.Text = "Transparent background";
            checkBox6.UseVisualStyleBackColor = true;
            checkBox6.CheckedChanged += new EventHandler(ResetAndRefresh);
            //
            // checkBox7
            //
            checkBox7.Location = new Point(0, 28);
            checkBox7.Name = "checkBox7";
            checkBox7.Size = new Size(230, 20);
            checkBox7.TabIndex = 109;
            checkBox7.Text = "Partly, opacity (0 clear to 255 solid):";
            checkBox7.UseVisualStyleBackColor = true;
            checkBox7.CheckedChanged += new EventHandler(AdvanceProgress);
            //
            // numericUpDown5
            //
            numericUpDown5.Location = new Point(236, 28);
            numericUpDown5.Name = "numericUpDown5";
            numericUpDown5.Size = new Size(70, 20);
            numericUpDown5.TabIndex = 110;
            numericUpDown5.Maximum = new decimal(255);
            numericUpDown5.ValueChanged += new EventHandler(AdvanceProgressWithBonus);
            //
            // buttonClearBackground
            //
            buttonClearBackground.Location = new Point(140, 2);
            buttonClearBackground.Name = "buttonClearBackground";
            buttonClearBackground.Size = new Size(120, 24);
            buttonClearBackground.TabIndex = 112;
            buttonClearBackground.Text = "Fully transparent";
            buttonClearBackground.UseVisualStyleBackColor = true;
            buttonClearBackground.Click += new EventHandler(AdvanceProgressWithRate);
            //
            // groupBox1
            //
            groupBox1.Controls.Add(label38);
            groupBox1.Controls.Add(textBox13);
            groupBox1.Controls.Add(label28);
            groupBox1.Controls.Add(numericUpDown3);
            groupBox1.Controls.Add(label3);
            groupBox1.Controls.Add(comboBox23);
            groupBox1.Controls.Add(label18);
            groupBox1.Controls.Add(numericUpDown1);
            groupBox1.Controls.Add(label19);
            groupBox1.Controls.Add(numericUpDown2);
            groupBox1.Controls.Add(label20);
            groupBox1.Controls.Add(label37);
            groupBox1.Controls.Add(checkBox3);
            groupBox1.Controls.Add(checkBox4);
            groupBox1.Controls.Add(checkBox5);
            groupBox1.Controls.Add(checkBox2);
            groupBox1.Controls.Add(label36);
            groupBox1.Controls.Add(numericUpDown4);
            groupBox1.Controls.Add(label4);
            groupBox1.Controls.Add(textBox2);
            groupBox1.Controls.Add(label5);
            groupBox1.Controls.Add(textBox3);
            groupBox1.Controls.Add(label6);
            groupBox1.Controls.Add(textBox4);
            groupBox1.Controls.Add(label7);
            groupBox1.Controls.Add(comboBox13);
            groupBox1.Controls.Add(label8);
            groupBox1.Controls.Add(comboBox14);
            groupBox1.Controls.Add(label9);
            groupBox1.Controls.Add(label10);
            groupBox1.Controls.Add(label11);
            groupBox1.Controls.Add(buttonLapSetup);
            groupBox1.Controls.Add(buttonShowMap);
            groupBox1.Location = new Point(8, 8);
            groupBox1.Name = "groupBox1";
            groupBox1.Size = new Size(792, 428);
            groupBox1.TabIndex = 113;
            groupBox1.TabStop = false;
            groupBox1.Text = "Data log";
            //
            // label38
            //
            label38.Location = new Point(12, 24);
            label38.Name = "label38";
            label38.Size = new Size(104, 20);
            label38.TabIndex = 114;
            label38.Text = "File:";
            label38.TextAlign = ContentAlignment.MiddleLeft;
            //
            // textBox13
            //
            textBox13.Location = new Point(120, 24);
            textBox13.Name = "textBox13";
            textBox13.Size = new Size(656, 20);
            textBox13.TabIndex = 115;
            textBox13.ReadOnly = true;
            //
            // label28
            //
            label28.Location = new Point(12, 52);
            label28.Name = "label28";
            label28.Size = new Size(104, 20);
            label28.TabIndex = 116;
            label28.Text = "Session in the file:";
            label28.TextAlign = ContentAlignment.MiddleLeft;
            //
            // numericUpDown3
            //
            numericUpDown3.Location = new Point(120, 52);
            numericUpDown3.Name = "numericUpDown3";
            numericUpDown3.Size = new Size(70, 20);
            numericUpDown3.TabIndex = 117;
            numericUpDown3.Maximum = new decimal(1000);
            numericUpDown3.Minimum = new decimal(1);
            numericUpDown3.Value = new decimal(1);
            numericUpDown3.ValueChanged += new EventHandler(ExportRecord);
            //
            // label3
            //
            label3.Location = new Point(12, 80);
            label3.Name = "label3";
            label3.Size = new Size(104, 20);
            label3.TabIndex = 118;
            label3.Text = "Format:";
            label3.TextAlign = ContentAlignment.MiddleLeft;
            //
            // comboBox23
            //
            comboBox23.Location = new Point(120, 80);
            comboBox23.Name = "comboBox23";
            comboBox23.Size = new Size(220, 21);
            comboBox23.TabIndex = 119;
            comboBox23.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBox23.FormattingEnabled = true;
            comboBox23.SelectedIndexChanged += new EventHandler(UpdateButtonStates);
            //
            // label18
            //
            label18.Location = new Point(360, 80);
            label18.Name = "label18";
            label18.Size = new Size(130, 20);
            label18.TabIndex = 120;
            label18.Text = "Lines to skip:";
            label18.TextAlign = ContentAlignment.MiddleLeft;
            //
            // numericUpDown1
            //
            numericUpDown1.Location = new Point(494, 80);
            numericUpDown1.Name = "numericUpDown1";
            numericUpDown1.Size = new Size(70, 20);
            numericUpDown1.TabIndex = 121;
            numericUpDown1.Maximum = new decimal(1000);
            numericUpDown1.ValueChanged += new EventHandler(GuardedRefresh);
            //
            // label19
            //
            label19.Location = new Point(360, 108);
            label19.Name = "label19";
            label19.Size = new Size(130, 20);
            label19.TabIndex = 122;
            label19.Text = "Readings per second:";
            label19.TextAlign = ContentAlignment.MiddleLeft;
            //
            // numericUpDown2
            //
            numericUpDown2.Location = new Point(494, 108);
            numericUpDown2.Name = "numericUpDown2";
            numericUpDown2.Size = new Size(70, 20);
            numericUpDown2.TabIndex = 123;
            numericUpDown2.Maximum = new decimal(1000);
            numericUpDown2.ValueChanged += new EventHandler(GuardedRefresh);
            //
            // label20
            //
            label20.Location = new Point(570, 108);
            label20.Name = "label20";
            label20.Size = new Size(206, 20);
            label20.TabIndex = 124;
            label20.Text = "(0 = from the time column)";
            label20.TextAlign = ContentAlignment.MiddleLeft;
            //
            // label37
            //
            label37.Location = new Point(12, 140);
            label37.Name = "label37";
            label37.Size = new Size(104, 20);
            label37.TabIndex = 125;
            label37.Text = "Options:";
            label37.TextAlign = ContentAlignment.MiddleLeft;
            //
            // checkBox3
            //
            checkBox3.Location = new Point(120, 140);
            checkBox3.Name = "checkBox3";
            checkBox3.Size = new Size(420, 20);
            checkBox3.TabIndex = 126;
            checkBox3.Text = "The time column holds the time of day";
            checkBox3.UseVisualStyleBackColor = true;
            checkBox3.CheckedChanged += new EventHandler(OnPauseCheck);
            //
            // checkBox4
            //
            checkBox4.Location = new Point(120, 164);
            checkBox4.Name = "checkBox4";
            checkBox4.Size = new Size(420, 20);
            checkBox4.TabIndex = 127;
            checkBox4.Text = "Positions are in degrees and minutes";
            checkBox4.UseVisualStyleBackColor = true;
            checkBox4.CheckedChanged += new EventHandler(OnPauseCheck);
            //
            // checkBox5
            //
            checkBox5.Location = new Point(120, 188);
            checkBox5.Name = "checkBox5";
            checkBox5.Size = new Size(420, 20);
            checkBox5.TabIndex = 128;
            checkBox5.Text = "Sideways g-force is positive to the left";
            checkBox5.UseVisualStyleBackColor = true;
            checkBox5.CheckedChanged += new EventHandler(OnPauseCheck);
            //
            // checkBox2
            //
            checkBox2.Location = new Point(120, 216);
            checkBox2.Name = "checkBox2";
            checkBox2.Size = new Size(220, 20);
            checkBox2.TabIndex = 129;
            checkBox2.Text = "Smooth the values";
            checkBox2.UseVisualStyleBackColor = true;
            checkBox2.CheckedChanged += new EventHandler(OnPauseCheck);
            //
            // label36
            //
            label36.Location = new Point(360, 216);
            label36.Name = "label36";
            label36.Size = new Size(130, 20);
            label36.TabIndex = 130;
            label36.Text = "Smoothing:";
            label36.TextAlign = ContentAlignment.MiddleLeft;
            //
            // numericUpDown4
            //
            numericUpDown4.Location = new Point(494, 216);
            numericUpDown4.Name = "numericUpDown4";
            numericUpDown4.Size = new Size(70, 20);
            numericUpDown4.TabIndex = 131;
            numericUpDown4.DecimalPlaces = 1;
            numericUpDown4.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            numericUpDown4.Maximum = new decimal(10);
            numericUpDown4.ValueChanged += new EventHandler(GuardedRefresh);
            //
            // label4
            //
            label4.Location = new Point(12, 252);
            label4.Name = "label4";
            label4.Size = new Size(104, 20);
            label4.TabIndex = 132;
            label4.Text = "Time scale:";
            label4.TextAlign = ContentAlignment.MiddleLeft;
            //
            // textBox2
            //
            textBox2.Location = new Point(120, 252);
            textBox2.Name = "textBox2";
            textBox2.Size = new Size(90, 20);
            textBox2.TabIndex = 133;
            textBox2.Text = "1";
            textBox2.TextAlign = HorizontalAlignment.Right;
            textBox2.KeyDown += new KeyEventHandler(HandleNavigationKeyDown);
            textBox2.Leave += new EventHandler(OnNudgeUpClick);
            //
            // label5
            //
            label5.Location = new Point(230, 252);
            label5.Name = "label5";
            label5.Size = new Size(90, 20);
            label5.TabIndex = 134;
            label5.Text = "Speed scale:";
            label5.TextAlign = ContentAlignment.MiddleLeft;
            //
            // textBox3
            //
            textBox3.Location = new Point(324, 252);
            textBox3.Name = "textBox3";
            textBox3.Size = new Size(90, 20);
            textBox3.TabIndex = 135;
            textBox3.Text = "1";
            textBox3.TextAlign = HorizontalAlignment.Right;
            textBox3.KeyDown += new KeyEventHandler(HandleNavigationKeyDown);
            textBox3.Leave += new EventHandler(OnNudgeDownClick);
            //
            // label6
            //
            label6.Location = new Point(440, 252);
            label6.Name = "label6";
            label6.Size = new Size(100, 20);
            label6.TabIndex = 136;
            label6.Text = "Distance scale:";
            label6.TextAlign = ContentAlignment.MiddleLeft;
            //
            // textBox4
            //
            textBox4.Location = new Point(544, 252);
            textBox4.Name = "textBox4";
            textBox4.Size = new Size(90, 20);
            textBox4.TabIndex = 137;
            textBox4.Text = "1";
            textBox4.TextAlign = HorizontalAlignment.Right;
            textBox4.KeyDown += new KeyEventHandler(HandleNavigationKeyDown);
            textBox4.Leave += new EventHandler(OnNudgeLeftClick);
            //
            // label7
            //
            label7.Location = new Point(12, 286);
            label7.Name = "label7";
            label7.Size = new Size(104, 20);
            label7.TabIndex = 138;
            label7.Text = "Unit factor: 1";
            label7.TextAlign = ContentAlignment.MiddleLeft;
            //
            // comboBox13
            //
            comboBox13.Location = new Point(120, 286);
            comboBox13.Name = "comboBox13";
            comboBox13.Size = new Size(90, 21);
            comboBox13.TabIndex = 139;
            comboBox13.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBox13.FormattingEnabled = true;
            comboBox13.SelectedIndexChanged += new EventHandler(OnUpdateTick);
            //
            // label8
            //
            label8.Location = new Point(216, 286);
            label8.Name = "label8";
            label8.Size = new Size(24, 20);
            label8.TabIndex = 140;
            label8.Text = "in";
            label8.TextAlign = ContentAlignment.MiddleCenter;
            //
            // comboBox14
            //
            comboBox14.Location = new Point(244, 286);
            comboBox14.Name = "comboBox14";
            comboBox14.Size = new Size(90, 21);
            comboBox14.TabIndex = 141;
            comboBox14.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBox14.FormattingEnabled = true;
            comboBox14.SelectedIndexChanged += new EventHandler(OnRefreshTick);
            //
            // label9
            //
            label9.Location = new Point(340, 286);
            label9.Name = "label9";
            label9.Size = new Size(20, 20);
            label9.TabIndex = 142;
            label9.Text = "=";
            label9.TextAlign = ContentAlignment.MiddleCenter;
            //
            // label10
            //
            label10.Location = new Point(364, 286);
            label10.Name = "label10";
            label10.Size = new Size(120, 20);
            label10.TabIndex = 143;
            label10.BorderStyle = BorderStyle.Fixed3D;
            label10.Text = "1";
            label10.TextAlign = ContentAlignment.MiddleRight;
            //
            // label11
            //
            label11.Location = new Point(490, 286);
            label11.Name = "label11";
            label11.Size = new Size(290, 20);
            label11.TabIndex = 144;
            label11.Text = "(type it as a scale above)";
            label11.TextAlign = ContentAlignment.MiddleLeft;
            //
            // buttonLapSetup
            //
            buttonLapSetup.Location = new Point(12, 330);
            buttonLapSetup.Name = "buttonLapSetup";
            buttonLapSetup.Size = new Size(140, 26);
            buttonLapSetup.TabIndex = 145;
            buttonLapSetup.Text = "Lap timing...";
            buttonLapSetup.UseVisualStyleBackColor = true;
            buttonLapSetup.Click += new EventHandler(OnFormLoad);
            //
            // buttonShowMap
            //
            buttonShowMap.Location = new Point(160, 330);
            buttonShowMap.Name = "buttonShowMap";
            buttonShowMap.Size = new Size(220, 26);
            buttonShowMap.TabIndex = 146;
            buttonShowMap.Text = "Show the start/finish line on a map";
            buttonShowMap.UseVisualStyleBackColor = true;
            buttonShowMap.Click += new EventHandler(OnSendReportClick);
            //
            // label39
            //
            label39.Location = new Point(12, 12);
            label39.Name = "label39";
            label39.Size = new Size(780, 20);
            label39.TabIndex = 147;
            label39.Text = "Choose the column that holds each value; choose (none) when the log does not have it.";
            //
            // label12
            //
            label12.Location = new Point(12, 40);
            label12.Name = "label12";
            label12.Size = new Size(110, 20);
            label12.TabIndex = 148;
            label12.Text = "Time:";
            label12.TextAlign = ContentAlignment.MiddleLeft;
            //
            // comboBox1
            //
            comboBox1.Location = new Point(126, 40);
            comboBox1.Name = "comboBox1";
            comboBox1.Size = new Size(220, 21);
            comboBox1.TabIndex = 149;
            comboBox1.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBox1.FormattingEnabled = true;
            //
            // label13
            //
            label13.Location = new Point(12, 68);
            label13.Name = "label13";
            label13.Size = new Size(110, 20);
            label13.TabIndex = 150;
            label13.Text = "Latitude:";
            label13.TextAlign = ContentAlignment.MiddleLeft;
            //
            // comboBox2
            //
            comboBox2.Location = new Point(126, 68);
            comboBox2.Name = "comboBox2";
            comboBox2.Size = new Size(220, 21);
            comboBox2.TabIndex = 151;
            comboBox2.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBox2.FormattingEnabled = true;
            //
            // label14
            //
            label14.Location = new Point(12, 96);
            label14.Name = "label14";
            label14.Size = new Size(110, 20);
            label14.TabIndex = 152;
            label14.Text = "Longitude:";
            label14.TextAlign = ContentAlignment.MiddleLeft;
            //
            // comboBox3
            //
            comboBox3.Location = new Point(126, 96);
            comboBox3.Name = "comboBox3";
            comboBox3.Size = new Size(220, 21);
            comboBox3.TabIndex = 153;
            comboBox3.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBox3.FormattingEnabled = true;
            //
            // label15
            //
            label15.Location = new Point(12, 124);
            label15.Name = "label15";
            label15.Size = new Size(110, 20);
            label15.TabIndex = 154;
            label15.Text = "Altitude:";
            label15.TextAlign = ContentAlignment.MiddleLeft;
            //
            // comboBox4
            //
            comboBox4.Location = new Point(126, 124);
            comboBox4.Name = "comboBox4";
            comboBox4.Size = new Size(220, 21);
            comboBox4.TabIndex = 155;
            comboBox4.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBox4.FormattingEnabled = true;
            //
            // label21
            //
            label21.Location = new Point(12, 152);
            label21.Name = "label21";
            label21.Size = new Size(110, 20);
            label21.TabIndex = 156;
            label21.Text = "Distance:";
            label21.TextAlign = ContentAlignment.MiddleLeft;
            //
            // comboBox5
            //
            comboBox5.Location = new Point(126, 152);
            comboBox5.Name = "comboBox5";
            comboBox5.Size = new Size(220, 21);
            comboBox5.TabIndex = 157;
            comboBox5.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBox5.FormattingEnabled = true;
            //
            // label22
            //
            label22.Location = new Point(12, 180);
            label22.Name = "label22";
            label22.Size = new Size(110, 20);
            label22.TabIndex = 158;
            label22.Text = "Speed:";
            label22.TextAlign = ContentAlignment.MiddleLeft;
            //
            // comboBox6
            //
            comboBox6.Location = new Point(126, 180);
            comboBox6.Name = "comboBox6";
            comboBox6.Size = new Size(220, 21);
            comboBox6.TabIndex = 159;
            comboBox6.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBox6.FormattingEnabled = true;
            //
            // label23
            //
            label23.Location = new Point(12, 208);
            label23.Name = "label23";
            label23.Size = new Size(110, 20);
            label23.TabIndex = 160;
            label23.Text = "Engine speed:";
            label23.TextAlign = ContentAlignment.MiddleLeft;
            //
            // comboBox7
            //
            comboBox7.Location = new Point(126, 208);
            comboBox7.Name = "comboBox7";
            comboBox7.Size = new Size(220, 21);
            comboBox7.TabIndex = 161;
            comboBox7.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBox7.FormattingEnabled = true;
            //
            // label24
            //
            label24.Location = new Point(412, 40);
            label24.Name = "label24";
            label24.Size = new Size(110, 20);
            label24.TabIndex = 162;
            label24.Text = "Gear:";
            label24.TextAlign = ContentAlignment.MiddleLeft;
            //
            // comboBox8
            //
            comboBox8.Location = new Point(526, 40);
            comboBox8.Name = "comboBox8";
            comboBox8.Size = new Size(220, 21);
            comboBox8.TabIndex = 163;
            comboBox8.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBox8.FormattingEnabled = true;
            //
            // label25
            //
            label25.Location = new Point(412, 68);
            label25.Name = "label25";
            label25.Size = new Size(110, 20);
            label25.TabIndex = 164;
            label25.Text = "Throttle:";
            label25.TextAlign = ContentAlignment.MiddleLeft;
            //
            // comboBox9
            //
            comboBox9.Location = new Point(526, 68);
            comboBox9.Name = "comboBox9";
            comboBox9.Size = new Size(220, 21);
            comboBox9.TabIndex = 165;
            comboBox9.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBox9.FormattingEnabled = true;
            //
            // label26
            //
            label26.Location = new Point(412, 96);
            label26.Name = "label26";
            label26.Size = new Size(110, 20);
            label26.TabIndex = 166;
            label26.Text = "Brake:";
            label26.TextAlign = ContentAlignment.MiddleLeft;
            //
            // comboBox10
            //
            comboBox10.Location = new Point(526, 96);
            comboBox10.Name = "comboBox10";
            comboBox10.Size = new Size(220, 21);
            comboBox10.TabIndex = 167;
            comboBox10.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBox10.FormattingEnabled = true;
            //
            // label27
            //
            label27.Location = new Point(412, 124);
            label27.Name = "label27";
            label27.Size = new Size(110, 20);
            label27.TabIndex = 168;
            label27.Text = "Steering:";
            label27.TextAlign = ContentAlignment.MiddleLeft;
            //
            // comboBox11
            //
            comboBox11.Location = new Point(526, 124);
            comboBox11.Name = "comboBox11";
            comboBox11.Size = new Size(220, 21);
            comboBox11.TabIndex = 169;
            comboBox11.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBox11.FormattingEnabled = true;
            //
            // label29
            //
            label29.Location = new Point(412, 152);
            label29.Name = "label29";
            label29.Size = new Size(110, 20);
            label29.TabIndex = 170;
            label29.Text = "Sideways g:";
            label29.TextAlign = ContentAlignment.MiddleLeft;
            //
            // comboBox12
            //
            comboBox12.Location = new Point(526, 152);
            comboBox12.Name = "comboBox12";
            comboBox12.Size = new Size(220, 21);
            comboBox12.TabIndex = 171;
            comboBox12.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBox12.FormattingEnabled = true;
            //
            // label30
            //
            label30.Location = new Point(412, 180);
            label30.Name = "label30";
            label30.Size = new Size(110, 20);
            label30.TabIndex = 172;
            label30.Text = "Forward g:";
            label30.TextAlign = ContentAlignment.MiddleLeft;
            //
            // comboSource13
            //
            comboSource13.Location = new Point(526, 180);
            comboSource13.Name = "comboSource13";
            comboSource13.Size = new Size(220, 21);
            comboSource13.TabIndex = 173;
            comboSource13.DropDownStyle = ComboBoxStyle.DropDownList;
            comboSource13.FormattingEnabled = true;
            //
            // label40
            //
            label40.Location = new Point(12, 244);
            label40.Name = "label40";
            label40.Size = new Size(780, 20);
            label40.TabIndex = 174;
            label40.Text = "Further columns: type a name to use one more column of the log.";
            //
            // label31
            //
            label31.Location = new Point(12, 268);
            label31.Name = "label31";
            label31.Size = new Size(130, 18);
            label31.TabIndex = 175;
            label31.Text = "Name";
            //
            // label32
            //
            label32.Location = new Point(150, 268);
            label32.Name = "label32";
            label32.Size = new Size(150, 18);
            label32.TabIndex = 176;
            label32.Text = "Column";
            //
            // label33
            //
            label33.Location = new Point(308, 268);
            label33.Name = "label33";
            label33.Size = new Size(130, 18);
            label33.TabIndex = 177;
            label33.Text = "Use as";
            //
            // label34
            //
            label34.Location = new Point(446, 268);
            label34.Name = "label34";
            label34.Size = new Size(70, 18);
            label34.TabIndex = 178;
            label34.Text = "Scale";
            //
            // label35
            //
            label35.Location = new Point(524, 268);
            label35.Name = "label35";
            label35.Size = new Size(80, 18);
            label35.TabIndex = 179;
            label35.Text = "Invert";
            //
            // textBox5
            //
            textBox5.Location = new Point(12, 288);
            textBox5.Name = "textBox5";
            textBox5.Size = new Size(130, 20);
            textBox5.TabIndex = 180;
            textBox5.TextChanged += new EventHandler(OnFirstTimerTick);
            textBox5.KeyDown += new KeyEventHandler(OnPrimaryKeysDown);
            //
            // comboBox15
            //
            comboBox15.Location = new Point(150, 288);
            comboBox15.Name = "comboBox15";
            comboBox15.Size = new Size(150, 21);
            comboBox15.TabIndex = 181;
            comboBox15.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBox15.FormattingEnabled = true;
            //
            // comboBox16
            //
            comboBox16.Location = new Point(308, 288);
            comboBox16.Name = "comboBox16";
            comboBox16.Size = new Size(130, 21);
            comboBox16.TabIndex = 182;
            comboBox16.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBox16.FormattingEnabled = true;
            //
            // textBox6
            //
            textBox6.Location = new Point(446, 288);
            textBox6.Name = "textBox6";
            textBox6.Size = new Size(70, 20);
            textBox6.TabIndex = 183;
            textBox6.Text = "1";
            textBox6.TextAlign = HorizontalAlignment.Right;
            textBox6.KeyDown += new KeyEventHandler(HandleEscapeKeyPress);
            //
            // textBoxSwitch1
            //
            textBoxSwitch1.Location = new Point(524, 288);
            textBoxSwitch1.Name = "textBoxSwitch1";
            textBoxSwitch1.Size = new Size(80, 21);
            textBoxSwitch1.TabIndex = 184;
            textBoxSwitch1.DropDownStyle = ComboBoxStyle.DropDownList;
            textBoxSwitch1.FormattingEnabled = true;
            //
            // textBox7
            //
            textBox7.Location = new Point(12, 316);
            textBox7.Name = "textBox7";
            textBox7.Size = new Size(130, 20);
            textBox7.TabIndex = 185;
            textBox7.TextChanged += new EventHandler(OnSecondTimerTick);
            textBox7.KeyDown += new KeyEventHandler(OnSecondaryKeysDown);
            //
            // comboBox17
            //
            comboBox17.Location = new Point(150, 316);
            comboBox17.Name = "comboBox17";
            comboBox17.Size = new Size(150, 21);
            comboBox17.TabIndex = 186;
            comboBox17.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBox17.FormattingEnabled = true;
            //
            // comboBox18
            //
            comboBox18.Location = new Point(308, 316);
            comboBox18.Name = "comboBox18";
            comboBox18.Size = new Size(130, 21);
            comboBox18.TabIndex = 187;
            comboBox18.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBox18.FormattingEnabled = true;
            //
            // textBox8
            //
            textBox8.Location = new Point(446, 316);
            textBox8.Name = "textBox8";
            textBox8.Size = new Size(70, 20);
            textBox8.TabIndex = 188;
            textBox8.Text = "1";
            textBox8.TextAlign = HorizontalAlignment.Right;
            textBox8.KeyDown += new KeyEventHandler(HandleEscapeKeyPress);
            //
            // textBoxSwitch2
            //
            textBoxSwitch2.Location = new Point(524, 316);
            textBoxSwitch2.Name = "textBoxSwitch2";
            textBoxSwitch2.Size = new Size(80, 21);
            textBoxSwitch2.TabIndex = 189;
            textBoxSwitch2.DropDownStyle = ComboBoxStyle.DropDownList;
            textBoxSwitch2.FormattingEnabled = true;
            //
            // textBox9
            //
            textBox9.Location = new Point(12, 344);
            textBox9.Name = "textBox9";
            textBox9.Size = new Size(130, 20);
            textBox9.TabIndex = 190;
            textBox9.TextChanged += new EventHandler(OnThirdTimerTick);
            textBox9.KeyDown += new KeyEventHandler(OnTertiaryKeysDown);
            //
            // comboBox19
            //
            comboBox19.Location = new Point(150, 344);
            comboBox19.Name = "comboBox19";
            comboBox19.Size = new Size(150, 21);
            comboBox19.TabIndex = 191;
            comboBox19.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBox19.FormattingEnabled = true;
            //
            // comboBox20
            //
            comboBox20.Location = new Point(308, 344);
            comboBox20.Name = "comboBox20";
            comboBox20.Size = new Size(130, 21);
            comboBox20.TabIndex = 192;
            comboBox20.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBox20.FormattingEnabled = true;
            //
            // textBox10
            //
            textBox10.Location = new Point(446, 344);
            textBox10.Name = "textBox10";
            textBox10.Size = new Size(70, 20);
            textBox10.TabIndex = 193;
            textBox10.Text = "1";
            textBox10.TextAlign = HorizontalAlignment.Right;
            textBox10.KeyDown += new KeyEventHandler(HandleEscapeKeyPress);
            //
            // textBoxSwitch3
            //
            textBoxSwitch3.Location = new Point(524, 344);
            textBoxSwitch3.Name = "textBoxSwitch3";
            textBoxSwitch3.Size = new Size(80, 21);
            textBoxSwitch3.TabIndex = 194;
            textBoxSwitch3.DropDownStyle = ComboBoxStyle.DropDownList;
            textBoxSwitch3.FormattingEnabled = true;
            //
            // textBox11
            //
            textBox11.Location = new Point(12, 372);
            textBox11.Name = "textBox11";
            textBox11.Size = new Size(130, 20);
            textBox11.TabIndex = 195;
            textBox11.TextChanged += new EventHandler(OnCheckTick);
            textBox11.KeyDown += new KeyEventHandler(OnQuaternaryKeysDown);
            //
            // comboBox21
            //
            comboBox21.Location = new Point(150, 372);
            comboBox21.Name = "comboBox21";
            comboBox21.Size = new Size(150, 21);
            comboBox21.TabIndex = 196;
            comboBox21.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBox21.FormattingEnabled = true;
            //
            // comboBox22
            //
            comboBox22.Location = new Point(308, 372);
            comboBox22.Name = "comboBox22";
            comboBox22.Size = new Size(130, 21);
            comboBox22.TabIndex = 197;
            comboBox22.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBox22.FormattingEnabled = true;
            //
            // textBox12
            //
            textBox12.Location = new Point(446, 372);
            textBox12.Name = "textBox12";
            textBox12.Size = new Size(70, 20);
            textBox12.TabIndex = 198;
            textBox12.Text = "1";
            textBox12.TextAlign = HorizontalAlignment.Right;
            textBox12.KeyDown += new KeyEventHandler(HandleEscapeKeyPress);
            //
            // textBoxSwitch4
            //
            textBoxSwitch4.Location = new Point(524, 372);
            textBoxSwitch4.Name = "textBoxSwitch4";
            textBoxSwitch4.Size = new Size(80, 21);
            textBoxSwitch4.TabIndex = 199;
            textBoxSwitch4.DropDownStyle = ComboBoxStyle.DropDownList;
            textBoxSwitch4.FormattingEnabled = true;
            //
            // animationTimer
            //
            animationTimer.Interval = 500;
            animationTimer.Tick += new EventHandler(OnLimitTimerTick);
            animationTimer.Tick += new EventHandler(OnPollTimerTick);
            //
            // imageList
            //
            imageList.ColorDepth = ColorDepth.Depth32Bit;
            imageList.ImageSize = new Size(16, 16);
            imageList.TransparentColor = Color.Transparent;
            //
            // openFileDialog, saveFileDialog
            //
            openFileDialog.RestoreDirectory = true;
            saveFileDialog.RestoreDirectory = true;
            //
            // toolTip
            //
            toolTip.SetToolTip(buttonBrowse, "Crop the picture in a larger window");
            toolTip.SetToolTip(buttonReset, "Show the whole picture");
            toolTip.SetToolTip(checkBox8, "Apply the changes to the project while this window is open");
            toolTip.SetToolTip(buttonBrowseFolder, "Load these settings from a file");
            toolTip.SetToolTip(buttonExport, "Save these settings to a file");
            toolTip.SetToolTip(buttonLapSetup, "Set the start/finish line used to time laps");
            toolTip.SetToolTip(pictureBoxPreview, "Drag to move the area that is kept");
            toolTip.SetToolTip(pictureBox1, "Click to choose the background colour");
            toolTip.SetToolTip(pictureBoxColor, "Click to choose the tint colour");
            //
            // MainForm3
            //
            AcceptButton = buttonOk;
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            CancelButton = buttonCancel;
            ClientSize = new Size(832, 524);
            Controls.Add(tabControl);
            Controls.Add(buttonBrowseFolder);
            Controls.Add(buttonExport);
            Controls.Add(checkBox8);
            Controls.Add(buttonApply);
            Controls.Add(buttonOk);
            Controls.Add(buttonCancel);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            KeyPreview = true;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "MainForm3";
            ShowIcon = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Input Properties";
            FormClosing += new FormClosingEventHandler(OnFormClosingStop);
            KeyDown += new KeyEventHandler(OnFormKeyDown);
            MouseMove += new MouseEventHandler(ReleaseDragState);
            ((ISupportInitialize)numericUpDown4).EndInit();
            ((ISupportInitialize)numericUpDown2).EndInit();
            ((ISupportInitialize)numericUpDown1).EndInit();
            ((ISupportInitialize)numericUpDown3).EndInit();
            ((ISupportInitialize)numericUpDown5).EndInit();
            ((ISupportInitialize)pictureBox1).EndInit();
            ((ISupportInitialize)zoomTrackBar).EndInit();
            ((ISupportInitialize)zoomNumeric).EndInit();
            ((ISupportInitialize)numericUpDown6).EndInit();
            ((ISupportInitialize)numericQuality).EndInit();
            ((ISupportInitialize)numericPaletteSize).EndInit();
            ((ISupportInitialize)numericPaletteDepth).EndInit();
            ((ISupportInitialize)pictureBoxColor).EndInit();
            ((ISupportInitialize)numericFrameIndex).EndInit();
            ((ISupportInitialize)bottomNumeric).EndInit();
            ((ISupportInitialize)numericBottom).EndInit();
            ((ISupportInitialize)leftNumeric).EndInit();
            ((ISupportInitialize)numericTop).EndInit();
            ((ISupportInitialize)pictureBoxPreview).EndInit();
            groupBox1.ResumeLayout(false);
            panelBody.ResumeLayout(false);
            panel1.ResumeLayout(false);
            panelHeader.ResumeLayout(false);
            panelRight.ResumeLayout(false);
            panelFooter.ResumeLayout(false);
            groupBoxOutput.ResumeLayout(false);
            panelLeft.ResumeLayout(false);
            groupBoxTiming.ResumeLayout(false);
            groupBoxFrame.ResumeLayout(false);
            tabChannels.ResumeLayout(false);
            tabData.ResumeLayout(false);
            tabFrame.ResumeLayout(false);
            tabColour.ResumeLayout(false);
            tabPicture.ResumeLayout(false);
            tabControl.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
