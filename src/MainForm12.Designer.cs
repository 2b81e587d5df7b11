using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace App
{
    // The "Render Video" dialog: its controls and the settings they edit.
    public sealed partial class MainForm12 : Form
    {
        // The main window that opened the dialog.
        private MainForm8 document;

        // Set by the owner: the user asked to render and upload.
        private bool autoRefresh;

        // True while the dialog fills its controls: the handlers then leave the settings alone.
        private bool isLoaded = true;

        // The render presets (MainForm12.cs) and the settings they fill in.
        private PageRecord[] presets;
        private uint formatIndex;                                   // file type: 0 MP4, 1 AVI, 2 MOV
        private global::NativeMethods.Converters.FontInfo currentMode; // the layout (output format) the frame follows
        private bool isDirty;                                       // move display objects outside the frame into it
        private uint dpiX;                                          // output width in pixels
        private uint dpiY;                                          // output height in pixels (from the layout's aspect)
        private uint currentDepth;                                  // frame rate x 1000
        private float currentScale;                                 // key frame interval in seconds
        private uint currentLimit;                                  // audio sample rate in Hz
        private global::NativeMethods.Alignment colorMode;          // video codec: 0 MPEG-4 ASP, 1 H.265, 2 H.264, 3 ProRes
        private uint columnCount;                                   // video bitrate in kbit/s
        private uint currentThreshold;                              // audio bitrate in kbit/s
        private global::NativeMethods.ScaleUnit activeSource;       // quality: 0 automatic (from the bitrate), 1-10
        private uint mask;                                          // 1 = upload the video after the render

        // The data log whose lap markers fill the lap range boxes (0 = none) and its number of markers.
        private uint cursorPosition;
        private int selectedIndex;

        private IContainer components;
        private Label presetLabel;
        private ComboBox lengthComboBox;
        private GroupBox formatGroupBox;
        private RadioButton mp4Radio;
        private RadioButton aviRadio;
        private RadioButton movRadio;
        private GroupBox videoGroupBox;
        private Label layoutLabel;
        private ComboBox colorComboBox;
        private CheckBox cropCheck;
        private Label widthLabel;
        private ComboBox depthBox;
        private Label sizeLabel;
        private Label rateLabel;
        private ComboBox formatComboBox;
        private GroupBox encodingGroupBox;
        private CheckBox compressCheckBox;
        private Label codecLabel;
        private ComboBox encodingComboBox;
        private Label keyLabel;
        private NumericUpDown scaleUpDown;
        private Label keyUnitLabel;
        private Label videoRateLabel;
        private NumericUpDown marginBottomInput;
        private Label videoUnitLabel;
        private Label audioRateLabel;
        private NumericUpDown marginTopInput;
        private Label audioUnitLabel;
        private Label sampleLabel;
        private ComboBox limitBox;
        private Label qualityLabel;
        private TrackBar qualityTrackBar;
        private Label qualityValueLabel;
        private GroupBox rangeGroupBox;
        private RadioButton verticalRadio;
        private RadioButton horizontalRadio;
        private CheckBox previewCheck;
        private TextBox prefixTextBox;
        private CheckBox heightCheckBox;
        private TextBox heightTextBox;
        private RadioButton fitRadio;
        private Label fromLapLabel;
        private ComboBox orientationComboBox;
        private Label toLapLabel;
        private ComboBox paperComboBox;
        private Label noteLabel;
        private CheckBox includeMetaCheck;
        private Button helpButton;
        private Button renderButton;
        private Button cancelButton;
        private SaveFileDialog saveDialog;

        private void InitializeComponent()
        {
            components = new Container();
            presetLabel = new Label();
            lengthComboBox = new ComboBox();
            formatGroupBox = new GroupBox();
            mp4Radio = new RadioButton();
            aviRadio = new RadioButton();
            movRadio = new RadioButton();
            videoGroupBox = new GroupBox();
            layoutLabel = new Label();
            colorComboBox = new ComboBox();
            cropCheck = new CheckBox();
            widthLabel = new Label();
            depthBox = new ComboBox();
            sizeLabel = new Label();
            rateLabel = new Label();
            formatComboBox = new ComboBox();
            encodingGroupBox = new GroupBox();
            compressCheckBox = new CheckBox();
            codecLabel = new Label();
            encodingComboBox = new ComboBox();
            keyLabel = new Label();
            scaleUpDown = new NumericUpDown();
            keyUnitLabel = new Label();
            videoRateLabel = new Label();
            marginBottomInput = new NumericUpDown();
            videoUnitLabel = new Label();
            audioRateLabel = new Label();
            marginTopInput = new NumericUpDown();
            audioUnitLabel = new Label();
            sampleLabel = new Label();
            limitBox = new ComboBox();
            qualityLabel = new Label();
            qualityTrackBar = new TrackBar();
            qualityValueLabel = new Label();
            rangeGroupBox = new GroupBox();
            verticalRadio = new RadioButton();
            horizontalRadio = new RadioButton();
            previewCheck = new CheckBox();
            prefixTextBox = new TextBox();
            heightCheckBox = new CheckBox();
            heightTextBox = new TextBox();
            fitRadio = new RadioButton();
            fromLapLabel = new Label();
            orientationComboBox = new ComboBox();
            toLapLabel = new Label();
            paperComboBox = new ComboBox();
            noteLabel = new Label();
            includeMetaCheck = new CheckBox();
            helpButton = new Button();
            renderButton = new Button();
            cancelButton = new Button();
            saveDialog = new SaveFileDialog();
            formatGroupBox.SuspendLayout();
            videoGroupBox.SuspendLayout();
            encodingGroupBox.SuspendLayout();
            ((ISupportInitialize)scaleUpDown).BeginInit();
            ((ISupportInitialize)marginBottomInput).BeginInit();
            ((ISupportInitialize)marginTopInput).BeginInit();
            ((ISupportInitialize)qualityTrackBar).BeginInit();
            rangeGroupBox.SuspendLayout();
            SuspendLayout();
            //
            // presetLabel
            //
            presetLabel.AutoSize = true;
            presetLabel.Location = new Point(12, 15);
            presetLabel.Name = "presetLabel";
            presetLabel.Size = new Size(40, 13);
            presetLabel.TabIndex = 0;
            presetLabel.Text = "Preset:";
            //
            // lengthComboBox
            //
            lengthComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            lengthComboBox.Location = new Point(110, 12);
            lengthComboBox.MaxDropDownItems = 16;
            lengthComboBox.Name = "lengthComboBox";
            lengthComboBox.Size = new Size(478, 21);
            lengthComboBox.TabIndex = 1;
            lengthComboBox.SelectedIndexChanged += new EventHandler(LoadSelectedPreset);
            //
            // mp4Radio
            //
            mp4Radio.AutoSize = true;
            mp4Radio.Location = new Point(12, 20);
            mp4Radio.Name = "mp4Radio";
            mp4Radio.Size = new Size(80, 17);
            mp4Radio.TabIndex = 0;
            mp4Radio.TabStop = true;
            mp4Radio.Text = "MP4 (.mp4)";
            mp4Radio.UseVisualStyleBackColor = true;
            mp4Radio.Click += new EventHandler(SelectFirstMode);
            //
            // aviRadio
            //
            aviRadio.AutoSize = true;
            aviRadio.Location = new Point(150, 20);
            aviRadio.Name = "aviRadio";
            aviRadio.Size = new Size(74, 17);
            aviRadio.TabIndex = 1;
            aviRadio.Text = "AVI (.avi)";
            aviRadio.UseVisualStyleBackColor = true;
            aviRadio.Click += new EventHandler(SelectSecondMode);
            //
            // movRadio
            //
            movRadio.AutoSize = true;
            movRadio.Location = new Point(288, 20);
            movRadio.Name = "movRadio";
            movRadio.Size = new Size(130, 17);
            movRadio.TabIndex = 2;
            movRadio.Text = "QuickTime MOV (.mov)";
            movRadio.UseVisualStyleBackColor = true;
            movRadio.Click += new EventHandler(SelectThirdMode);
            //
            // formatGroupBox
            //
            formatGroupBox.Controls.Add(mp4Radio);
            formatGroupBox.Controls.Add(aviRadio);
            formatGroupBox.Controls.Add(movRadio);
            formatGroupBox.Location = new Point(12, 45);
            formatGroupBox.Name = "formatGroupBox";
            formatGroupBox.Size = new Size(576, 48);
            formatGroupBox.TabIndex = 2;
            formatGroupBox.TabStop = false;
            formatGroupBox.Text = "File type";
            //
            // layoutLabel
            //
            layoutLabel.AutoSize = true;
            layoutLabel.Location = new Point(12, 23);
            layoutLabel.Name = "layoutLabel";
            layoutLabel.Size = new Size(42, 13);
            layoutLabel.TabIndex = 0;
            layoutLabel.Text = "Layout:";
            //
            // colorComboBox
            //
            colorComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            colorComboBox.Location = new Point(110, 20);
            colorComboBox.Name = "colorComboBox";
            colorComboBox.Size = new Size(300, 21);
            colorComboBox.TabIndex = 1;
            colorComboBox.SelectedIndexChanged += new EventHandler(ApplyModeFromText);
            //
            // cropCheck
            //
            cropCheck.AutoSize = true;
            cropCheck.Location = new Point(110, 47);
            cropCheck.Name = "cropCheck";
            cropCheck.Size = new Size(300, 17);
            cropCheck.TabIndex = 2;
            cropCheck.Text = "Move display objects that are outside this frame into it";
            cropCheck.UseVisualStyleBackColor = true;
            cropCheck.CheckedChanged += new EventHandler(HandleFlagChanged);
            //
            // widthLabel
            //
            widthLabel.AutoSize = true;
            widthLabel.Location = new Point(12, 74);
            widthLabel.Name = "widthLabel";
            widthLabel.Size = new Size(38, 13);
            widthLabel.TabIndex = 3;
            widthLabel.Text = "Width:";
            //
            // depthBox
            //
            depthBox.DropDownStyle = ComboBoxStyle.DropDownList;
            depthBox.Location = new Point(110, 71);
            depthBox.Name = "depthBox";
            depthBox.Size = new Size(150, 21);
            depthBox.TabIndex = 4;
            depthBox.SelectedIndexChanged += new EventHandler(ParseDepthText);
            //
            // sizeLabel
            //
            sizeLabel.AutoSize = true;
            sizeLabel.Location = new Point(266, 74);
            sizeLabel.Name = "sizeLabel";
            sizeLabel.Size = new Size(70, 13);
            sizeLabel.TabIndex = 5;
            sizeLabel.Text = "x 0 pixels";
            //
            // rateLabel
            //
            rateLabel.AutoSize = true;
            rateLabel.Location = new Point(12, 101);
            rateLabel.Name = "rateLabel";
            rateLabel.Size = new Size(60, 13);
            rateLabel.TabIndex = 6;
            rateLabel.Text = "Frame rate:";
            //
            // formatComboBox
            //
            formatComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            formatComboBox.Location = new Point(110, 98);
            formatComboBox.Name = "formatComboBox";
            formatComboBox.Size = new Size(150, 21);
            formatComboBox.TabIndex = 7;
            formatComboBox.SelectedIndexChanged += new EventHandler(ParseScaleText);
            //
            // videoGroupBox
            //
            videoGroupBox.Controls.Add(layoutLabel);
            videoGroupBox.Controls.Add(colorComboBox);
            videoGroupBox.Controls.Add(cropCheck);
            videoGroupBox.Controls.Add(widthLabel);
            videoGroupBox.Controls.Add(depthBox);
            videoGroupBox.Controls.Add(sizeLabel);
            videoGroupBox.Controls.Add(rateLabel);
            videoGroupBox.Controls.Add(formatComboBox);
            videoGroupBox.Location = new Point(12, 101);
            videoGroupBox.Name = "videoGroupBox";
            videoGroupBox.Size = new Size(576, 132);
            videoGroupBox.TabIndex = 3;
            videoGroupBox.TabStop = false;
            videoGroupBox.Text = "Video";
            //
            // compressCheckBox
            //
            compressCheckBox.AutoSize = true;
            compressCheckBox.Location = new Point(12, 20);
            compressCheckBox.Name = "compressCheckBox";
            compressCheckBox.Size = new Size(280, 17);
            compressCheckBox.TabIndex = 0;
            compressCheckBox.Text = "Change the encoding settings (a preset fills them in)";
            compressCheckBox.UseVisualStyleBackColor = true;
            compressCheckBox.CheckedChanged += new EventHandler(OnCompressChecked);
            //
            // codecLabel
            //
            codecLabel.AutoSize = true;
            codecLabel.Location = new Point(12, 48);
            codecLabel.Name = "codecLabel";
            codecLabel.Size = new Size(66, 13);
            codecLabel.TabIndex = 1;
            codecLabel.Text = "Video codec:";
            //
            // encodingComboBox
            //
            encodingComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            encodingComboBox.Location = new Point(110, 45);
            encodingComboBox.Name = "encodingComboBox";
            encodingComboBox.Size = new Size(150, 21);
            encodingComboBox.TabIndex = 2;
            encodingComboBox.SelectedIndexChanged += new EventHandler(HandleKindChanged);
            //
            // keyLabel
            //
            keyLabel.AutoSize = true;
            keyLabel.Location = new Point(300, 48);
            keyLabel.Name = "keyLabel";
            keyLabel.Size = new Size(88, 13);
            keyLabel.TabIndex = 3;
            keyLabel.Text = "Key frame every:";
            //
            // scaleUpDown
            //
            scaleUpDown.DecimalPlaces = 1;
            scaleUpDown.Increment = 0.5m;
            scaleUpDown.Location = new Point(410, 46);
            scaleUpDown.Maximum = 10m;
            scaleUpDown.Minimum = 0.1m;
            scaleUpDown.Name = "scaleUpDown";
            scaleUpDown.Size = new Size(60, 20);
            scaleUpDown.TabIndex = 4;
            scaleUpDown.Value = 2m;
            scaleUpDown.ValueChanged += new EventHandler(HandleScaleChanged);
            //
            // keyUnitLabel
            //
            keyUnitLabel.AutoSize = true;
            keyUnitLabel.Location = new Point(476, 48);
            keyUnitLabel.Name = "keyUnitLabel";
            keyUnitLabel.Size = new Size(47, 13);
            keyUnitLabel.TabIndex = 5;
            keyUnitLabel.Text = "seconds";
            //
            // videoRateLabel
            //
            videoRateLabel.AutoSize = true;
            videoRateLabel.Location = new Point(12, 75);
            videoRateLabel.Name = "videoRateLabel";
            videoRateLabel.Size = new Size(72, 13);
            videoRateLabel.TabIndex = 6;
            videoRateLabel.Text = "Video bitrate:";
            //
            // marginBottomInput
            //
            marginBottomInput.Increment = 500m;
            marginBottomInput.Location = new Point(110, 73);
            marginBottomInput.Maximum = 1000000m;
            marginBottomInput.Minimum = 100m;
            marginBottomInput.Name = "marginBottomInput";
            marginBottomInput.Size = new Size(80, 20);
            marginBottomInput.TabIndex = 7;
            marginBottomInput.Value = 8000m;
            marginBottomInput.ValueChanged += new EventHandler(HandleOffsetChanged);
            //
            // videoUnitLabel
            //
            videoUnitLabel.AutoSize = true;
            videoUnitLabel.Location = new Point(196, 75);
            videoUnitLabel.Name = "videoUnitLabel";
            videoUnitLabel.Size = new Size(36, 13);
            videoUnitLabel.TabIndex = 8;
            videoUnitLabel.Text = "kbit/s";
            //
            // audioRateLabel
            //
            audioRateLabel.AutoSize = true;
            audioRateLabel.Location = new Point(300, 75);
            audioRateLabel.Name = "audioRateLabel";
            audioRateLabel.Size = new Size(72, 13);
            audioRateLabel.TabIndex = 9;
            audioRateLabel.Text = "Audio bitrate:";
            //
            // marginTopInput
            //
            marginTopInput.Increment = 32m;
            marginTopInput.Location = new Point(410, 73);
            marginTopInput.Maximum = 512m;
            marginTopInput.Minimum = 32m;
            marginTopInput.Name = "marginTopInput";
            marginTopInput.Size = new Size(60, 20);
            marginTopInput.TabIndex = 10;
            marginTopInput.Value = 192m;
            marginTopInput.ValueChanged += new EventHandler(HandleThresholdChanged);
            //
            // audioUnitLabel
            //
            audioUnitLabel.AutoSize = true;
            audioUnitLabel.Location = new Point(476, 75);
            audioUnitLabel.Name = "audioUnitLabel";
            audioUnitLabel.Size = new Size(36, 13);
            audioUnitLabel.TabIndex = 11;
            audioUnitLabel.Text = "kbit/s";
            //
            // sampleLabel
            //
            sampleLabel.AutoSize = true;
            sampleLabel.Location = new Point(12, 102);
            sampleLabel.Name = "sampleLabel";
            sampleLabel.Size = new Size(92, 13);
            sampleLabel.TabIndex = 12;
            sampleLabel.Text = "Audio sampling:";
            //
            // limitBox
            //
            limitBox.DropDownStyle = ComboBoxStyle.DropDownList;
            limitBox.Location = new Point(110, 99);
            limitBox.Name = "limitBox";
            limitBox.Size = new Size(150, 21);
            limitBox.TabIndex = 13;
            limitBox.SelectedIndexChanged += new EventHandler(ParseLimitText);
            //
            // qualityLabel
            //
            qualityLabel.AutoSize = true;
            qualityLabel.Location = new Point(12, 131);
            qualityLabel.Name = "qualityLabel";
            qualityLabel.Size = new Size(42, 13);
            qualityLabel.TabIndex = 14;
            qualityLabel.Text = "Quality:";
            //
            // qualityTrackBar
            //
            qualityTrackBar.AutoSize = false;
            qualityTrackBar.Location = new Point(104, 125);
            qualityTrackBar.Maximum = 10;
            qualityTrackBar.Name = "qualityTrackBar";
            qualityTrackBar.Size = new Size(200, 30);
            qualityTrackBar.TabIndex = 15;
            qualityTrackBar.ValueChanged += new EventHandler(OnQualityScroll);
            //
            // qualityValueLabel
            //
            qualityValueLabel.AutoSize = true;
            qualityValueLabel.Location = new Point(310, 131);
            qualityValueLabel.Name = "qualityValueLabel";
            qualityValueLabel.Size = new Size(160, 13);
            qualityValueLabel.TabIndex = 16;
            qualityValueLabel.Text = "Automatic (from the bitrate)";
            //
            // encodingGroupBox
            //
            encodingGroupBox.Controls.Add(compressCheckBox);
            encodingGroupBox.Controls.Add(codecLabel);
            encodingGroupBox.Controls.Add(encodingComboBox);
            encodingGroupBox.Controls.Add(keyLabel);
            encodingGroupBox.Controls.Add(scaleUpDown);
            encodingGroupBox.Controls.Add(keyUnitLabel);
            encodingGroupBox.Controls.Add(videoRateLabel);
            encodingGroupBox.Controls.Add(marginBottomInput);
            encodingGroupBox.Controls.Add(videoUnitLabel);
            encodingGroupBox.Controls.Add(audioRateLabel);
            encodingGroupBox.Controls.Add(marginTopInput);
            encodingGroupBox.Controls.Add(audioUnitLabel);
            encodingGroupBox.Controls.Add(sampleLabel);
            encodingGroupBox.Controls.Add(limitBox);
            encodingGroupBox.Controls.Add(qualityLabel);
            encodingGroupBox.Controls.Add(qualityTrackBar);
            encodingGroupBox.Controls.Add(qualityValueLabel);
            encodingGroupBox.Location = new Point(12, 241);
            encodingGroupBox.Name = "encodingGroupBox";
            encodingGroupBox.Size = new Size(576, 162);
            encodingGroupBox.TabIndex = 4;
            encodingGroupBox.TabStop = false;
            encodingGroupBox.Text = "Encoding";
            //
            // verticalRadio
            //
            verticalRadio.AutoSize = true;
            verticalRadio.Location = new Point(12, 20);
            verticalRadio.Name = "verticalRadio";
            verticalRadio.Size = new Size(95, 17);
            verticalRadio.TabIndex = 0;
            verticalRadio.TabStop = true;
            verticalRadio.Text = "Entire project";
            verticalRadio.UseVisualStyleBackColor = true;
            verticalRadio.CheckedChanged += new EventHandler(OnResetClick);
            //
            // horizontalRadio
            //
            horizontalRadio.AutoSize = true;
            horizontalRadio.Location = new Point(12, 46);
            horizontalRadio.Name = "horizontalRadio";
            horizontalRadio.Size = new Size(80, 17);
            horizontalRadio.TabIndex = 1;
            horizontalRadio.Text = "Time range";
            horizontalRadio.UseVisualStyleBackColor = true;
            horizontalRadio.CheckedChanged += new EventHandler(OnMarginChanged);
            //
            // previewCheck
            //
            previewCheck.AutoSize = true;
            previewCheck.Location = new Point(130, 46);
            previewCheck.Name = "previewCheck";
            previewCheck.Size = new Size(49, 17);
            previewCheck.TabIndex = 2;
            previewCheck.Text = "From";
            previewCheck.UseVisualStyleBackColor = true;
            previewCheck.CheckedChanged += new EventHandler(OnPixelRadioChecked);
            previewCheck.Paint += new PaintEventHandler(OnPixelRadioPainted);
            //
            // prefixTextBox
            //
            prefixTextBox.Location = new Point(190, 44);
            prefixTextBox.Name = "prefixTextBox";
            prefixTextBox.Size = new Size(100, 20);
            prefixTextBox.TabIndex = 3;
            prefixTextBox.TextChanged += new EventHandler(OnScaleChanged);
            //
            // heightCheckBox
            //
            heightCheckBox.AutoSize = true;
            heightCheckBox.Location = new Point(310, 46);
            heightCheckBox.Name = "heightCheckBox";
            heightCheckBox.Size = new Size(39, 17);
            heightCheckBox.TabIndex = 4;
            heightCheckBox.Text = "To";
            heightCheckBox.UseVisualStyleBackColor = true;
            heightCheckBox.CheckedChanged += new EventHandler(OnPercentRadioChecked);
            heightCheckBox.Paint += new PaintEventHandler(OnPercentRadioPainted);
            //
            // heightTextBox
            //
            heightTextBox.Location = new Point(360, 44);
            heightTextBox.Name = "heightTextBox";
            heightTextBox.Size = new Size(100, 20);
            heightTextBox.TabIndex = 5;
            heightTextBox.TextChanged += new EventHandler(OnColorModeChanged);
            //
            // fitRadio
            //
            fitRadio.AutoSize = true;
            fitRadio.Location = new Point(12, 73);
            fitRadio.Name = "fitRadio";
            fitRadio.Size = new Size(48, 17);
            fitRadio.TabIndex = 6;
            fitRadio.Text = "Laps";
            fitRadio.UseVisualStyleBackColor = true;
            fitRadio.CheckedChanged += new EventHandler(OnDpiChanged);
            //
            // fromLapLabel
            //
            fromLapLabel.AutoSize = true;
            fromLapLabel.Location = new Point(130, 76);
            fromLapLabel.Name = "fromLapLabel";
            fromLapLabel.Size = new Size(30, 13);
            fromLapLabel.TabIndex = 7;
            fromLapLabel.Text = "From";
            //
            // orientationComboBox
            //
            orientationComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            orientationComboBox.DropDownWidth = 200;
            orientationComboBox.Location = new Point(190, 72);
            orientationComboBox.Name = "orientationComboBox";
            orientationComboBox.Size = new Size(110, 21);
            orientationComboBox.TabIndex = 8;
            orientationComboBox.SelectedIndexChanged += new EventHandler(OnWidthChanged);
            //
            // toLapLabel
            //
            toLapLabel.AutoSize = true;
            toLapLabel.Location = new Point(310, 76);
            toLapLabel.Name = "toLapLabel";
            toLapLabel.Size = new Size(20, 13);
            toLapLabel.TabIndex = 9;
            toLapLabel.Text = "To";
            //
            // paperComboBox
            //
            paperComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            paperComboBox.DropDownWidth = 200;
            paperComboBox.Location = new Point(360, 72);
            paperComboBox.Name = "paperComboBox";
            paperComboBox.Size = new Size(110, 21);
            paperComboBox.TabIndex = 10;
            paperComboBox.SelectedIndexChanged += new EventHandler(OnHeightChanged);
            //
            // rangeGroupBox
            //
            rangeGroupBox.Controls.Add(verticalRadio);
            rangeGroupBox.Controls.Add(horizontalRadio);
            rangeGroupBox.Controls.Add(previewCheck);
            rangeGroupBox.Controls.Add(prefixTextBox);
            rangeGroupBox.Controls.Add(heightCheckBox);
            rangeGroupBox.Controls.Add(heightTextBox);
            rangeGroupBox.Controls.Add(fitRadio);
            rangeGroupBox.Controls.Add(fromLapLabel);
            rangeGroupBox.Controls.Add(orientationComboBox);
            rangeGroupBox.Controls.Add(toLapLabel);
            rangeGroupBox.Controls.Add(paperComboBox);
            rangeGroupBox.Location = new Point(12, 411);
            rangeGroupBox.Name = "rangeGroupBox";
            rangeGroupBox.Size = new Size(576, 104);
            rangeGroupBox.TabIndex = 5;
            rangeGroupBox.TabStop = false;
            rangeGroupBox.Text = "Range to render";
            //
            // noteLabel
            //
            noteLabel.ForeColor = Color.Firebrick;
            noteLabel.Location = new Point(12, 523);
            noteLabel.Name = "noteLabel";
            noteLabel.Size = new Size(576, 30);
            noteLabel.TabIndex = 6;
            //
            // includeMetaCheck
            //
            includeMetaCheck.AutoSize = true;
            includeMetaCheck.Location = new Point(12, 559);
            includeMetaCheck.Name = "includeMetaCheck";
            includeMetaCheck.Size = new Size(330, 17);
            includeMetaCheck.TabIndex = 7;
            includeMetaCheck.Text = "Upload the video when it is rendered (enter its details first)";
            includeMetaCheck.UseVisualStyleBackColor = true;
            includeMetaCheck.CheckedChanged += new EventHandler(UpdateMaskFromCheck);
            //
            // helpButton
            //
            helpButton.Location = new Point(12, 587);
            helpButton.Name = "helpButton";
            helpButton.Size = new Size(75, 25);
            helpButton.TabIndex = 8;
            helpButton.Text = "Help";
            helpButton.UseVisualStyleBackColor = true;
            helpButton.Click += new EventHandler(OnHelpClick);
            //
            // renderButton
            //
            renderButton.Location = new Point(420, 587);
            renderButton.Name = "renderButton";
            renderButton.Size = new Size(84, 25);
            renderButton.TabIndex = 9;
            renderButton.Text = "Render...";
            renderButton.UseVisualStyleBackColor = true;
            renderButton.Click += new EventHandler(OnSaveClick);
            //
            // cancelButton
            //
            cancelButton.Location = new Point(510, 587);
            cancelButton.Name = "cancelButton";
            cancelButton.Size = new Size(78, 25);
            cancelButton.TabIndex = 10;
            cancelButton.Text = "Cancel";
            cancelButton.UseVisualStyleBackColor = true;
            cancelButton.Click += new EventHandler(HandleConfirmClick);
            //
            // saveDialog
            //
            saveDialog.OverwritePrompt = true;
            saveDialog.RestoreDirectory = true;
            //
            // MainForm12
            //
            AcceptButton = renderButton;
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            CancelButton = cancelButton;
            ClientSize = new Size(600, 624);
            Controls.Add(presetLabel);
            Controls.Add(lengthComboBox);
            Controls.Add(formatGroupBox);
            Controls.Add(videoGroupBox);
            Controls.Add(encodingGroupBox);
            Controls.Add(rangeGroupBox);
            Controls.Add(noteLabel);
            Controls.Add(includeMetaCheck);
            Controls.Add(helpButton);
            Controls.Add(renderButton);
            Controls.Add(cancelButton);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            HelpButton = true;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "MainForm12";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Render Video";
            HelpButtonClicked += new CancelEventHandler(HandleFormClosing);
            Load += new EventHandler(HandleFormLoad);
            Load += new EventHandler(OnFormLoad);
            Shown += new EventHandler(OnFormShown);
            formatGroupBox.ResumeLayout(false);
            formatGroupBox.PerformLayout();
            videoGroupBox.ResumeLayout(false);
            videoGroupBox.PerformLayout();
            encodingGroupBox.ResumeLayout(false);
            encodingGroupBox.PerformLayout();
            ((ISupportInitialize)scaleUpDown).EndInit();
            ((ISupportInitialize)marginBottomInput).EndInit();
            ((ISupportInitialize)marginTopInput).EndInit();
            ((ISupportInitialize)qualityTrackBar).EndInit();
            rangeGroupBox.ResumeLayout(false);
            rangeGroupBox.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
