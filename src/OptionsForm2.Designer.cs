using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace App
{
    // The controls of the value and timer gauge panel, created and placed (its fields are declared in
    // OptionsForm2.cs).
    public sealed partial class OptionsForm2 : Form
    {
        private void InitializeComponent()
        {
            components = new Container();
            tooltip = new ToolTip(components);
            limitLabel = new Label();
            firstCombo = new ComboBox();
            modeLabel = new Label();
            statusCombo = new ComboBox();
            statusLabel = new Label();
            limitInput = new NumericUpDown();
            pageModeLabelEnabled = new Label();
            statusPicture = new PictureBox();
            pageModeLabel = new Label();
            pageModeCombo = new ComboBox();
            autoCheck = new CheckBox();
            pagesLabel = new Label();
            minPagesInput = new NumericUpDown();
            pageCountLabel = new Label();
            pageCountInput = new NumericUpDown();
            sizeLabel = new Label();
            heightEnabledCheck = new CheckBox();
            heightBox = new NumericUpDown();
            secureCheck = new CheckBox();
            widthBox = new NumericUpDown();
            pageSizeLabel = new Label();
            depthEnabledCheck = new CheckBox();
            depthBox = new NumericUpDown();
            opacityEnabledCheck = new CheckBox();
            opacityBox = new NumericUpDown();
            compressCheck = new CheckBox();
            warningPicture = new PictureBox();
            expireCheck = new CheckBox();
            pageSizeEnabledCheck = new CheckBox();
            hintLabel = new Label();
            hintInput = new NumericUpDown();
            hintCheck = new CheckBox();
            logCheck = new CheckBox();
            timeoutLabel = new Label();
            timeoutInput = new NumericUpDown();
            retryLabel = new Label();
            heightUpDown = new NumericUpDown();
            optionTwoCheck = new CheckBox();
            infoPicture = new PictureBox();
            autoSaveCheck = new CheckBox();
            helpPicture = new PictureBox();
            cleanupCheck = new CheckBox();
            cleanupPicture = new PictureBox();
            borderCheck = new CheckBox();
            nameBox = new TextBox();
            previewPicture = new PictureBox();
            maxPagesInput = new NumericUpDown();
            indexCheck = new CheckBox();
            expirePicture = new PictureBox();
            indexLabel = new Label();
            indexInput = new NumericUpDown();
            durationLabel = new Label();
            durationInput = new NumericUpDown();
            lockTimeCheck = new CheckBox();
            lockCheck = new CheckBox();
            colorPreview = new PictureBox();
            lockLabel = new Label();
            backupAgeInput = new NumericUpDown();
            backupCheck = new CheckBox();
            backupPicture = new PictureBox();
            backupAgeCheck = new CheckBox();
            backupAgePicture = new PictureBox();
            lockModeCheck = new CheckBox();
            lockModeLabel = new Label();
            lockModeCombo = new ComboBox();
            lockTimeLabel = new Label();
            lockTimeInput = new NumericUpDown();
            lockRetryLabel = new Label();
            lockRetryInput = new NumericUpDown();
            lockTimeSuffixLabel = new Label();
            ((ISupportInitialize)limitInput).BeginInit();
            ((ISupportInitialize)statusPicture).BeginInit();
            ((ISupportInitialize)minPagesInput).BeginInit();
            ((ISupportInitialize)pageCountInput).BeginInit();
            ((ISupportInitialize)heightBox).BeginInit();
            ((ISupportInitialize)widthBox).BeginInit();
            ((ISupportInitialize)depthBox).BeginInit();
            ((ISupportInitialize)opacityBox).BeginInit();
            ((ISupportInitialize)warningPicture).BeginInit();
            ((ISupportInitialize)hintInput).BeginInit();
            ((ISupportInitialize)timeoutInput).BeginInit();
            ((ISupportInitialize)heightUpDown).BeginInit();
            ((ISupportInitialize)infoPicture).BeginInit();
            ((ISupportInitialize)helpPicture).BeginInit();
            ((ISupportInitialize)cleanupPicture).BeginInit();
            ((ISupportInitialize)previewPicture).BeginInit();
            ((ISupportInitialize)maxPagesInput).BeginInit();
            ((ISupportInitialize)expirePicture).BeginInit();
            ((ISupportInitialize)indexInput).BeginInit();
            ((ISupportInitialize)durationInput).BeginInit();
            ((ISupportInitialize)colorPreview).BeginInit();
            ((ISupportInitialize)backupAgeInput).BeginInit();
            ((ISupportInitialize)backupPicture).BeginInit();
            ((ISupportInitialize)backupAgePicture).BeginInit();
            ((ISupportInitialize)lockTimeInput).BeginInit();
            ((ISupportInitialize)lockRetryInput).BeginInit();
            SuspendLayout();
            //
            // limitLabel
            //
            limitLabel.Location = new Point(8, 8);
            limitLabel.Size = new Size(88, 21);
            limitLabel.TextAlign = ContentAlignment.MiddleLeft;
            limitLabel.Name = "limitLabel";
            limitLabel.TabIndex = 0;
            limitLabel.Text = "Data channel:";
            //
            // firstCombo
            //
            firstCombo.DropDownStyle = ComboBoxStyle.DropDownList;
            firstCombo.FormattingEnabled = true;
            firstCombo.Location = new Point(100, 8);
            firstCombo.Size = new Size(222, 21);
            firstCombo.Name = "firstCombo";
            firstCombo.TabIndex = 1;
            tooltip.SetToolTip(firstCombo, "The data channel whose value the gauge shows. The caption turns red when the input has no such channel.");
            firstCombo.SelectedIndexChanged += new EventHandler(OnFirstComboChanged);
            //
            // modeLabel
            //
            modeLabel.Location = new Point(8, 34);
            modeLabel.Size = new Size(88, 21);
            modeLabel.TextAlign = ContentAlignment.MiddleLeft;
            modeLabel.Name = "modeLabel";
            modeLabel.TabIndex = 2;
            modeLabel.Text = "Mode:";
            //
            // statusCombo
            //
            statusCombo.DropDownStyle = ComboBoxStyle.DropDownList;
            statusCombo.FormattingEnabled = true;
            statusCombo.Location = new Point(100, 34);
            statusCombo.Size = new Size(222, 21);
            statusCombo.Name = "statusCombo";
            statusCombo.TabIndex = 3;
            tooltip.SetToolTip(statusCombo, "What the gauge shows: the current value, a lap timer or a statistic over the period.");
            statusCombo.SelectedIndexChanged += new EventHandler(OnStatusModeChanged);
            //
            // statusLabel
            //
            statusLabel.Location = new Point(8, 60);
            statusLabel.Size = new Size(88, 21);
            statusLabel.TextAlign = ContentAlignment.MiddleLeft;
            statusLabel.Name = "statusLabel";
            statusLabel.TabIndex = 4;
            statusLabel.Text = "Period (s):";
            //
            // limitInput
            //
            limitInput.DecimalPlaces = 1;
            limitInput.Location = new Point(100, 60);
            limitInput.Maximum = 3600m;
            limitInput.Minimum = 0m;
            limitInput.Size = new Size(64, 20);
            limitInput.Name = "limitInput";
            limitInput.TabIndex = 5;
            tooltip.SetToolTip(limitInput, "Length of the period the statistic is taken over, in seconds.");
            limitInput.ValueChanged += new EventHandler(OnLimitValueChanged);
            //
            // pageModeLabelEnabled
            //
            pageModeLabelEnabled.Location = new Point(172, 60);
            pageModeLabelEnabled.Size = new Size(92, 21);
            pageModeLabelEnabled.TextAlign = ContentAlignment.MiddleLeft;
            pageModeLabelEnabled.Name = "pageModeLabelEnabled";
            pageModeLabelEnabled.TabIndex = 6;
            pageModeLabelEnabled.Text = "Record color:";
            //
            // statusPicture
            //
            statusPicture.BackColor = Color.White;
            statusPicture.BorderStyle = BorderStyle.FixedSingle;
            statusPicture.Cursor = Cursors.Hand;
            statusPicture.Location = new Point(268, 60);
            statusPicture.Size = new Size(40, 20);
            statusPicture.TabStop = false;
            statusPicture.Name = "statusPicture";
            tooltip.SetToolTip(statusPicture, "Color of the value while it sets a new record. Click to choose it.");
            statusPicture.Click += new EventHandler(OnStatusColorClick);
            //
            // pageModeLabel
            //
            pageModeLabel.Location = new Point(8, 86);
            pageModeLabel.Size = new Size(88, 21);
            pageModeLabel.TextAlign = ContentAlignment.MiddleLeft;
            pageModeLabel.Name = "pageModeLabel";
            pageModeLabel.TabIndex = 7;
            pageModeLabel.Text = "Timer channel:";
            //
            // pageModeCombo
            //
            pageModeCombo.DropDownStyle = ComboBoxStyle.DropDownList;
            pageModeCombo.FormattingEnabled = true;
            pageModeCombo.Location = new Point(100, 86);
            pageModeCombo.Size = new Size(222, 21);
            pageModeCombo.Name = "pageModeCombo";
            pageModeCombo.TabIndex = 8;
            tooltip.SetToolTip(pageModeCombo, "The channel that holds the lap or session time.");
            pageModeCombo.SelectedIndexChanged += new EventHandler(OnTypeComboChanged);
            //
            // autoCheck
            //
            autoCheck.AutoSize = true;
            autoCheck.Location = new Point(100, 115);
            autoCheck.UseVisualStyleBackColor = true;
            autoCheck.Name = "autoCheck";
            autoCheck.TabIndex = 9;
            autoCheck.Text = "Timer channel holds a running time";
            tooltip.SetToolTip(autoCheck, "The timer channel counts time; the best and slower lap colors then apply.");
            autoCheck.CheckedChanged += new EventHandler(OnAutoToggled);
            //
            // pagesLabel
            //
            pagesLabel.Location = new Point(8, 138);
            pagesLabel.Size = new Size(88, 21);
            pagesLabel.TextAlign = ContentAlignment.MiddleLeft;
            pagesLabel.Name = "pagesLabel";
            pagesLabel.TabIndex = 10;
            pagesLabel.Text = "Decimals:";
            //
            // minPagesInput
            //
            minPagesInput.Location = new Point(100, 138);
            minPagesInput.Maximum = 5m;
            minPagesInput.Minimum = 0m;
            minPagesInput.Size = new Size(50, 20);
            minPagesInput.Name = "minPagesInput";
            minPagesInput.TabIndex = 11;
            tooltip.SetToolTip(minPagesInput, "Number of decimals shown for the value.");
            minPagesInput.ValueChanged += new EventHandler(OnLoadRepeat);
            //
            // pageCountLabel
            //
            pageCountLabel.Location = new Point(160, 138);
            pageCountLabel.Size = new Size(100, 21);
            pageCountLabel.TextAlign = ContentAlignment.MiddleLeft;
            pageCountLabel.Name = "pageCountLabel";
            pageCountLabel.TabIndex = 12;
            pageCountLabel.Text = "Timer decimals:";
            //
            // pageCountInput
            //
            pageCountInput.Location = new Point(264, 138);
            pageCountInput.Maximum = 6m;
            pageCountInput.Minimum = 0m;
            pageCountInput.Size = new Size(50, 20);
            pageCountInput.Name = "pageCountInput";
            pageCountInput.TabIndex = 13;
            tooltip.SetToolTip(pageCountInput, "Number of decimals shown for times.");
            pageCountInput.ValueChanged += new EventHandler(OnPageCountChanged);
            //
            // sizeLabel
            //
            sizeLabel.Location = new Point(8, 164);
            sizeLabel.Size = new Size(88, 21);
            sizeLabel.TextAlign = ContentAlignment.MiddleLeft;
            sizeLabel.Name = "sizeLabel";
            sizeLabel.TabIndex = 14;
            sizeLabel.Text = "Min / max:";
            //
            // heightEnabledCheck
            //
            heightEnabledCheck.AutoSize = true;
            heightEnabledCheck.Location = new Point(100, 167);
            heightEnabledCheck.UseVisualStyleBackColor = true;
            heightEnabledCheck.Name = "heightEnabledCheck";
            heightEnabledCheck.TabIndex = 15;
            tooltip.SetToolTip(heightEnabledCheck, "Fixed minimum of the scale (unchecked: automatic).");
            heightEnabledCheck.CheckedChanged += new EventHandler(OnHeightEnabledChanged);
            //
            // heightBox
            //
            heightBox.DecimalPlaces = 2;
            heightBox.Location = new Point(118, 164);
            heightBox.Maximum = 100000m;
            heightBox.Minimum = -100000m;
            heightBox.Size = new Size(80, 20);
            heightBox.Name = "heightBox";
            heightBox.TabIndex = 16;
            tooltip.SetToolTip(heightBox, "Minimum of the scale.");
            heightBox.ValueChanged += new EventHandler(OnHeightValueChanged);
            //
            // secureCheck
            //
            secureCheck.AutoSize = true;
            secureCheck.Location = new Point(206, 167);
            secureCheck.UseVisualStyleBackColor = true;
            secureCheck.Name = "secureCheck";
            secureCheck.TabIndex = 17;
            tooltip.SetToolTip(secureCheck, "Fixed maximum of the scale (unchecked: automatic).");
            secureCheck.CheckedChanged += new EventHandler(OnWidthEnabledChanged);
            //
            // widthBox
            //
            widthBox.DecimalPlaces = 2;
            widthBox.Location = new Point(224, 164);
            widthBox.Maximum = 100000m;
            widthBox.Minimum = -100000m;
            widthBox.Size = new Size(80, 20);
            widthBox.Name = "widthBox";
            widthBox.TabIndex = 18;
            tooltip.SetToolTip(widthBox, "Maximum of the scale.");
            widthBox.ValueChanged += new EventHandler(OnWidthValueChanged);
            //
            // pageSizeLabel
            //
            pageSizeLabel.Location = new Point(8, 190);
            pageSizeLabel.Size = new Size(88, 21);
            pageSizeLabel.TextAlign = ContentAlignment.MiddleLeft;
            pageSizeLabel.Name = "pageSizeLabel";
            pageSizeLabel.TabIndex = 19;
            pageSizeLabel.Text = "Warnings:";
            //
            // depthEnabledCheck
            //
            depthEnabledCheck.AutoSize = true;
            depthEnabledCheck.Location = new Point(100, 193);
            depthEnabledCheck.UseVisualStyleBackColor = true;
            depthEnabledCheck.Name = "depthEnabledCheck";
            depthEnabledCheck.TabIndex = 20;
            tooltip.SetToolTip(depthEnabledCheck, "Warn when the value rises above this limit.");
            depthEnabledCheck.CheckedChanged += new EventHandler(OnDepthEnabledChanged);
            //
            // depthBox
            //
            depthBox.DecimalPlaces = 2;
            depthBox.Location = new Point(118, 190);
            depthBox.Maximum = 100000m;
            depthBox.Minimum = -100000m;
            depthBox.Size = new Size(80, 20);
            depthBox.Name = "depthBox";
            depthBox.TabIndex = 21;
            tooltip.SetToolTip(depthBox, "Upper warning limit.");
            depthBox.ValueChanged += new EventHandler(OnDepthValueChanged);
            //
            // opacityEnabledCheck
            //
            opacityEnabledCheck.AutoSize = true;
            opacityEnabledCheck.Location = new Point(206, 193);
            opacityEnabledCheck.UseVisualStyleBackColor = true;
            opacityEnabledCheck.Name = "opacityEnabledCheck";
            opacityEnabledCheck.TabIndex = 22;
            tooltip.SetToolTip(opacityEnabledCheck, "Warn when the value falls below this limit.");
            opacityEnabledCheck.CheckedChanged += new EventHandler(OnOpacityEnabledChanged);
            //
            // opacityBox
            //
            opacityBox.DecimalPlaces = 2;
            opacityBox.Location = new Point(224, 190);
            opacityBox.Maximum = 100000m;
            opacityBox.Minimum = -100000m;
            opacityBox.Size = new Size(80, 20);
            opacityBox.Name = "opacityBox";
            opacityBox.TabIndex = 23;
            tooltip.SetToolTip(opacityBox, "Lower warning limit.");
            opacityBox.ValueChanged += new EventHandler(OnOpacityValueChanged);
            //
            // compressCheck
            //
            compressCheck.AutoSize = true;
            compressCheck.Location = new Point(8, 219);
            compressCheck.UseVisualStyleBackColor = true;
            compressCheck.Name = "compressCheck";
            compressCheck.TabIndex = 24;
            compressCheck.Text = "Warning color";
            tooltip.SetToolTip(compressCheck, "Show the value in the warning color past a warning limit.");
            compressCheck.CheckedChanged += new EventHandler(OnWarningToggled);
            //
            // warningPicture
            //
            warningPicture.BackColor = Color.White;
            warningPicture.BorderStyle = BorderStyle.FixedSingle;
            warningPicture.Cursor = Cursors.Hand;
            warningPicture.Location = new Point(110, 216);
            warningPicture.Size = new Size(40, 20);
            warningPicture.TabStop = false;
            warningPicture.Name = "warningPicture";
            tooltip.SetToolTip(warningPicture, "Warning color. Click to choose it.");
            warningPicture.Click += new EventHandler(OnWarningColorClick);
            //
            // expireCheck
            //
            expireCheck.AutoSize = true;
            expireCheck.Location = new Point(172, 219);
            expireCheck.UseVisualStyleBackColor = true;
            expireCheck.Name = "expireCheck";
            expireCheck.TabIndex = 25;
            expireCheck.Text = "Blink";
            tooltip.SetToolTip(expireCheck, "Blink while the value is past a warning limit.");
            expireCheck.CheckedChanged += new EventHandler(OnOptionFlagsChanged);
            //
            // pageSizeEnabledCheck
            //
            pageSizeEnabledCheck.AutoSize = true;
            pageSizeEnabledCheck.Location = new Point(240, 219);
            pageSizeEnabledCheck.UseVisualStyleBackColor = true;
            pageSizeEnabledCheck.Name = "pageSizeEnabledCheck";
            pageSizeEnabledCheck.TabIndex = 26;
            pageSizeEnabledCheck.Text = "Shadow";
            tooltip.SetToolTip(pageSizeEnabledCheck, "Draw a shadow behind the text.");
            pageSizeEnabledCheck.CheckedChanged += new EventHandler(OnOptionFlagsChanged);
            //
            // hintLabel
            //
            hintLabel.Location = new Point(8, 242);
            hintLabel.Size = new Size(88, 21);
            hintLabel.TextAlign = ContentAlignment.MiddleLeft;
            hintLabel.Name = "hintLabel";
            hintLabel.TabIndex = 27;
            hintLabel.Text = "Scale marks:";
            //
            // hintInput
            //
            hintInput.Location = new Point(100, 242);
            hintInput.Maximum = 50m;
            hintInput.Minimum = 0m;
            hintInput.Size = new Size(50, 20);
            hintInput.Name = "hintInput";
            hintInput.TabIndex = 28;
            tooltip.SetToolTip(hintInput, "Number of marks on the scale.");
            hintInput.ValueChanged += new EventHandler(OnResetClick);
            //
            // hintCheck
            //
            hintCheck.AutoSize = true;
            hintCheck.Location = new Point(160, 245);
            hintCheck.UseVisualStyleBackColor = true;
            hintCheck.Name = "hintCheck";
            hintCheck.TabIndex = 29;
            hintCheck.Text = "Auto";
            tooltip.SetToolTip(hintCheck, "Choose the number of scale marks automatically.");
            hintCheck.CheckedChanged += new EventHandler(OnResetRepeat);
            //
            // logCheck
            //
            logCheck.AutoSize = true;
            logCheck.Location = new Point(240, 245);
            logCheck.UseVisualStyleBackColor = true;
            logCheck.Name = "logCheck";
            logCheck.TabIndex = 30;
            logCheck.Text = "Log scale";
            tooltip.SetToolTip(logCheck, "Logarithmic scale.");
            logCheck.CheckedChanged += new EventHandler(OnOptionFlagsChanged);
            //
            // timeoutLabel
            //
            timeoutLabel.Location = new Point(8, 268);
            timeoutLabel.Size = new Size(88, 21);
            timeoutLabel.TextAlign = ContentAlignment.MiddleLeft;
            timeoutLabel.Name = "timeoutLabel";
            timeoutLabel.TabIndex = 31;
            timeoutLabel.Text = "Smoothing (ms):";
            //
            // timeoutInput
            //
            timeoutInput.Increment = 50m;
            timeoutInput.Location = new Point(100, 268);
            timeoutInput.Maximum = 5000m;
            timeoutInput.Minimum = 0m;
            timeoutInput.Size = new Size(64, 20);
            timeoutInput.Name = "timeoutInput";
            timeoutInput.TabIndex = 32;
            tooltip.SetToolTip(timeoutInput, "Smooths the value over this many milliseconds (0: off).");
            timeoutInput.ValueChanged += new EventHandler(OnTimeoutValueChanged);
            //
            // retryLabel
            //
            retryLabel.Location = new Point(172, 268);
            retryLabel.Size = new Size(88, 21);
            retryLabel.TextAlign = ContentAlignment.MiddleLeft;
            retryLabel.Name = "retryLabel";
            retryLabel.TabIndex = 33;
            retryLabel.Text = "Text size (%):";
            //
            // heightUpDown
            //
            heightUpDown.Increment = 5m;
            heightUpDown.Location = new Point(264, 268);
            heightUpDown.Maximum = 250m;
            heightUpDown.Minimum = 10m;
            heightUpDown.Size = new Size(50, 20);
            heightUpDown.Name = "heightUpDown";
            heightUpDown.TabIndex = 34;
            tooltip.SetToolTip(heightUpDown, "Size of the value text, in percent of the object.");
            heightUpDown.ValueChanged += new EventHandler(HeightUpDownValueChanged);
            //
            // optionTwoCheck
            //
            optionTwoCheck.AutoSize = true;
            optionTwoCheck.Location = new Point(8, 297);
            optionTwoCheck.UseVisualStyleBackColor = true;
            optionTwoCheck.Name = "optionTwoCheck";
            optionTwoCheck.TabIndex = 35;
            optionTwoCheck.Text = "Text color";
            tooltip.SetToolTip(optionTwoCheck, "Draw the value text.");
            optionTwoCheck.CheckedChanged += new EventHandler(OnSaveRepeat);
            //
            // infoPicture
            //
            infoPicture.BackColor = Color.White;
            infoPicture.BorderStyle = BorderStyle.FixedSingle;
            infoPicture.Cursor = Cursors.Hand;
            infoPicture.Location = new Point(110, 294);
            infoPicture.Size = new Size(40, 20);
            infoPicture.TabStop = false;
            infoPicture.Name = "infoPicture";
            tooltip.SetToolTip(infoPicture, "Text color. Click to choose it.");
            infoPicture.Click += new EventHandler(OnInfoColorClick);
            //
            // autoSaveCheck
            //
            autoSaveCheck.AutoSize = true;
            autoSaveCheck.Location = new Point(172, 297);
            autoSaveCheck.UseVisualStyleBackColor = true;
            autoSaveCheck.Name = "autoSaveCheck";
            autoSaveCheck.TabIndex = 36;
            autoSaveCheck.Text = "Background";
            tooltip.SetToolTip(autoSaveCheck, "Fill the background of the object.");
            autoSaveCheck.CheckedChanged += new EventHandler(OnSaveRepeat);
            //
            // helpPicture
            //
            helpPicture.BackColor = Color.White;
            helpPicture.BorderStyle = BorderStyle.FixedSingle;
            helpPicture.Cursor = Cursors.Hand;
            helpPicture.Location = new Point(268, 294);
            helpPicture.Size = new Size(40, 20);
            helpPicture.TabStop = false;
            helpPicture.Name = "helpPicture";
            tooltip.SetToolTip(helpPicture, "Background color. Click to choose it.");
            helpPicture.Click += new EventHandler(OnHelpColorClick);
            //
            // cleanupCheck
            //
            cleanupCheck.AutoSize = true;
            cleanupCheck.Location = new Point(8, 323);
            cleanupCheck.UseVisualStyleBackColor = true;
            cleanupCheck.Name = "cleanupCheck";
            cleanupCheck.TabIndex = 37;
            cleanupCheck.Text = "Outline";
            tooltip.SetToolTip(cleanupCheck, "Outline the text.");
            cleanupCheck.CheckedChanged += new EventHandler(OnSaveRepeat);
            //
            // cleanupPicture
            //
            cleanupPicture.BackColor = Color.White;
            cleanupPicture.BorderStyle = BorderStyle.FixedSingle;
            cleanupPicture.Cursor = Cursors.Hand;
            cleanupPicture.Location = new Point(110, 320);
            cleanupPicture.Size = new Size(40, 20);
            cleanupPicture.TabStop = false;
            cleanupPicture.Name = "cleanupPicture";
            tooltip.SetToolTip(cleanupPicture, "Outline color. Click to choose it.");
            cleanupPicture.Click += new EventHandler(OnCleanupColorClick);
            //
            // borderCheck
            //
            borderCheck.AutoSize = true;
            borderCheck.Location = new Point(8, 349);
            borderCheck.UseVisualStyleBackColor = true;
            borderCheck.Name = "borderCheck";
            borderCheck.TabIndex = 38;
            borderCheck.Text = "Caption";
            tooltip.SetToolTip(borderCheck, "Show a caption beside the value.");
            borderCheck.CheckedChanged += new EventHandler(OnSaveRepeat);
            //
            // nameBox
            //
            nameBox.Location = new Point(80, 346);
            nameBox.MaxLength = 63;
            nameBox.Size = new Size(132, 20);
            nameBox.Name = "nameBox";
            nameBox.TabIndex = 39;
            tooltip.SetToolTip(nameBox, "Caption text (Enter shows the caption).");
            nameBox.TextChanged += new EventHandler(OnPreviewClick);
            nameBox.KeyDown += new KeyEventHandler(OnKeyNavigate);
            //
            // previewPicture
            //
            previewPicture.BackColor = Color.White;
            previewPicture.BorderStyle = BorderStyle.FixedSingle;
            previewPicture.Cursor = Cursors.Hand;
            previewPicture.Location = new Point(218, 346);
            previewPicture.Size = new Size(40, 20);
            previewPicture.TabStop = false;
            previewPicture.Name = "previewPicture";
            tooltip.SetToolTip(previewPicture, "Caption color. Click to choose it.");
            previewPicture.Click += new EventHandler(OnSaveClick);
            //
            // maxPagesInput
            //
            maxPagesInput.Location = new Point(264, 346);
            maxPagesInput.Maximum = 72m;
            maxPagesInput.Minimum = 6m;
            maxPagesInput.Size = new Size(50, 20);
            maxPagesInput.Name = "maxPagesInput";
            maxPagesInput.TabIndex = 40;
            tooltip.SetToolTip(maxPagesInput, "Caption text size, in points.");
            maxPagesInput.ValueChanged += new EventHandler(OnWidthChanged);
            //
            // indexCheck
            //
            indexCheck.AutoSize = true;
            indexCheck.Location = new Point(8, 375);
            indexCheck.UseVisualStyleBackColor = true;
            indexCheck.Name = "indexCheck";
            indexCheck.TabIndex = 41;
            indexCheck.Text = "Value bar";
            tooltip.SetToolTip(indexCheck, "Draw a bar that shows the value between the scale minimum and maximum.");
            indexCheck.CheckedChanged += new EventHandler(OnTimerTick);
            //
            // expirePicture
            //
            expirePicture.BackColor = Color.White;
            expirePicture.BorderStyle = BorderStyle.FixedSingle;
            expirePicture.Cursor = Cursors.Hand;
            expirePicture.Location = new Point(110, 372);
            expirePicture.Size = new Size(40, 20);
            expirePicture.TabStop = false;
            expirePicture.Name = "expirePicture";
            tooltip.SetToolTip(expirePicture, "Bar color. Click to choose it.");
            expirePicture.Click += new EventHandler(OnExportClick);
            //
            // indexLabel
            //
            indexLabel.Location = new Point(172, 372);
            indexLabel.Size = new Size(88, 21);
            indexLabel.TextAlign = ContentAlignment.MiddleLeft;
            indexLabel.Name = "indexLabel";
            indexLabel.TabIndex = 42;
            indexLabel.Text = "Thickness:";
            //
            // indexInput
            //
            indexInput.Location = new Point(264, 372);
            indexInput.Maximum = 50m;
            indexInput.Minimum = 1m;
            indexInput.Size = new Size(50, 20);
            indexInput.Name = "indexInput";
            indexInput.TabIndex = 43;
            tooltip.SetToolTip(indexInput, "Thickness of the bar, in pixels.");
            indexInput.ValueChanged += new EventHandler(OnExportRepeat);
            //
            // durationLabel
            //
            durationLabel.Location = new Point(8, 398);
            durationLabel.Size = new Size(88, 21);
            durationLabel.TextAlign = ContentAlignment.MiddleLeft;
            durationLabel.Name = "durationLabel";
            durationLabel.TabIndex = 44;
            durationLabel.Text = "Bar length (%):";
            //
            // durationInput
            //
            durationInput.DecimalPlaces = 1;
            durationInput.Location = new Point(100, 398);
            durationInput.Maximum = 100m;
            durationInput.Minimum = 0m;
            durationInput.Size = new Size(64, 20);
            durationInput.Name = "durationInput";
            durationInput.TabIndex = 45;
            tooltip.SetToolTip(durationInput, "Length of the bar, in percent of the object.");
            durationInput.ValueChanged += new EventHandler(WidthUpDownValueChanged);
            //
            // lockTimeCheck
            //
            lockTimeCheck.AutoSize = true;
            lockTimeCheck.Location = new Point(172, 401);
            lockTimeCheck.UseVisualStyleBackColor = true;
            lockTimeCheck.Name = "lockTimeCheck";
            lockTimeCheck.TabIndex = 46;
            lockTimeCheck.Text = "Rounded border";
            tooltip.SetToolTip(lockTimeCheck, "Round the corners of the bar border.");
            lockTimeCheck.CheckedChanged += new EventHandler(FlagCheckedChanged);
            //
            // lockCheck
            //
            lockCheck.AutoSize = true;
            lockCheck.Location = new Point(8, 427);
            lockCheck.UseVisualStyleBackColor = true;
            lockCheck.Name = "lockCheck";
            lockCheck.TabIndex = 47;
            lockCheck.Text = "Bar border";
            tooltip.SetToolTip(lockCheck, "Draw a border around the bar.");
            lockCheck.CheckedChanged += new EventHandler(ShowBorderCheckedChanged);
            //
            // colorPreview
            //
            colorPreview.BackColor = Color.White;
            colorPreview.BorderStyle = BorderStyle.FixedSingle;
            colorPreview.Cursor = Cursors.Hand;
            colorPreview.Location = new Point(110, 424);
            colorPreview.Size = new Size(40, 20);
            colorPreview.TabStop = false;
            colorPreview.Name = "colorPreview";
            tooltip.SetToolTip(colorPreview, "Bar border color. Click to choose it.");
            colorPreview.Click += new EventHandler(ColorPreviewClick);
            //
            // lockLabel
            //
            lockLabel.Location = new Point(172, 424);
            lockLabel.Size = new Size(88, 21);
            lockLabel.TextAlign = ContentAlignment.MiddleLeft;
            lockLabel.Name = "lockLabel";
            lockLabel.TabIndex = 48;
            lockLabel.Text = "Border width:";
            //
            // backupAgeInput
            //
            backupAgeInput.DecimalPlaces = 1;
            backupAgeInput.Increment = 0.5m;
            backupAgeInput.Location = new Point(264, 424);
            backupAgeInput.Maximum = 20m;
            backupAgeInput.Minimum = 0m;
            backupAgeInput.Size = new Size(50, 20);
            backupAgeInput.Name = "backupAgeInput";
            backupAgeInput.TabIndex = 49;
            tooltip.SetToolTip(backupAgeInput, "Width of the bar border, in pixels.");
            backupAgeInput.ValueChanged += new EventHandler(ThicknessUpDownValueChanged);
            //
            // backupCheck
            //
            backupCheck.AutoSize = true;
            backupCheck.Location = new Point(8, 453);
            backupCheck.UseVisualStyleBackColor = true;
            backupCheck.Name = "backupCheck";
            backupCheck.TabIndex = 50;
            backupCheck.Text = "Best lap";
            tooltip.SetToolTip(backupCheck, "Show a lap that is the best so far in this color.");
            backupCheck.CheckedChanged += new EventHandler(OnResetRepeat);
            //
            // backupPicture
            //
            backupPicture.BackColor = Color.White;
            backupPicture.BorderStyle = BorderStyle.FixedSingle;
            backupPicture.Cursor = Cursors.Hand;
            backupPicture.Location = new Point(110, 450);
            backupPicture.Size = new Size(40, 20);
            backupPicture.TabStop = false;
            backupPicture.Name = "backupPicture";
            tooltip.SetToolTip(backupPicture, "Best lap color. Click to choose it.");
            backupPicture.Click += new EventHandler(OnStartClick);
            //
            // backupAgeCheck
            //
            backupAgeCheck.AutoSize = true;
            backupAgeCheck.Location = new Point(172, 453);
            backupAgeCheck.UseVisualStyleBackColor = true;
            backupAgeCheck.Name = "backupAgeCheck";
            backupAgeCheck.TabIndex = 51;
            backupAgeCheck.Text = "Slower lap";
            tooltip.SetToolTip(backupAgeCheck, "Show a lap that is slower than the best in this color.");
            backupAgeCheck.CheckedChanged += new EventHandler(OnStartRepeat);
            //
            // backupAgePicture
            //
            backupAgePicture.BackColor = Color.White;
            backupAgePicture.BorderStyle = BorderStyle.FixedSingle;
            backupAgePicture.Cursor = Cursors.Hand;
            backupAgePicture.Location = new Point(268, 450);
            backupAgePicture.Size = new Size(40, 20);
            backupAgePicture.TabStop = false;
            backupAgePicture.Name = "backupAgePicture";
            tooltip.SetToolTip(backupAgePicture, "Slower lap color. Click to choose it.");
            backupAgePicture.Click += new EventHandler(OnLoadClick);
            //
            // lockModeCheck
            //
            lockModeCheck.AutoSize = true;
            lockModeCheck.Location = new Point(8, 479);
            lockModeCheck.UseVisualStyleBackColor = true;
            lockModeCheck.Name = "lockModeCheck";
            lockModeCheck.TabIndex = 52;
            lockModeCheck.Text = "Only use the data of this time range";
            tooltip.SetToolTip(lockModeCheck, "Only take the data between the start and the end of this range.");
            lockModeCheck.CheckedChanged += new EventHandler(OnPathRepeat);
            //
            // lockModeLabel
            //
            lockModeLabel.Location = new Point(8, 502);
            lockModeLabel.Size = new Size(88, 21);
            lockModeLabel.TextAlign = ContentAlignment.MiddleLeft;
            lockModeLabel.Name = "lockModeLabel";
            lockModeLabel.TabIndex = 53;
            lockModeLabel.Text = "Lap:";
            //
            // lockModeCombo
            //
            lockModeCombo.DropDownStyle = ComboBoxStyle.DropDownList;
            lockModeCombo.FormattingEnabled = true;
            lockModeCombo.Location = new Point(100, 502);
            lockModeCombo.Size = new Size(100, 21);
            lockModeCombo.Name = "lockModeCombo";
            lockModeCombo.TabIndex = 54;
            tooltip.SetToolTip(lockModeCombo, "Pick a lap to take its start and length, or (Custom) to type them.");
            lockModeCombo.SelectedIndexChanged += new EventHandler(OnPathChanged);
            //
            // lockTimeLabel
            //
            lockTimeLabel.Location = new Point(8, 528);
            lockTimeLabel.Size = new Size(88, 21);
            lockTimeLabel.TextAlign = ContentAlignment.MiddleLeft;
            lockTimeLabel.Name = "lockTimeLabel";
            lockTimeLabel.TabIndex = 55;
            lockTimeLabel.Text = "Start (s):";
            //
            // lockTimeInput
            //
            lockTimeInput.DecimalPlaces = 3;
            lockTimeInput.Location = new Point(100, 528);
            lockTimeInput.Maximum = 36000m;
            lockTimeInput.Minimum = 0m;
            lockTimeInput.Size = new Size(80, 20);
            lockTimeInput.Name = "lockTimeInput";
            lockTimeInput.TabIndex = 56;
            tooltip.SetToolTip(lockTimeInput, "Start of the range, in seconds of the input.");
            lockTimeInput.ValueChanged += new EventHandler(OnZoomInClick);
            //
            // lockRetryLabel
            //
            lockRetryLabel.Location = new Point(186, 528);
            lockRetryLabel.Size = new Size(56, 21);
            lockRetryLabel.TextAlign = ContentAlignment.MiddleLeft;
            lockRetryLabel.Name = "lockRetryLabel";
            lockRetryLabel.TabIndex = 57;
            lockRetryLabel.Text = "Length:";
            //
            // lockRetryInput
            //
            lockRetryInput.DecimalPlaces = 3;
            lockRetryInput.Location = new Point(244, 528);
            lockRetryInput.Maximum = 36000m;
            lockRetryInput.Minimum = 0m;
            lockRetryInput.Size = new Size(64, 20);
            lockRetryInput.Name = "lockRetryInput";
            lockRetryInput.TabIndex = 58;
            tooltip.SetToolTip(lockRetryInput, "Length of the range, in seconds.");
            lockRetryInput.ValueChanged += new EventHandler(OnZoomOutClick);
            //
            // lockTimeSuffixLabel
            //
            lockTimeSuffixLabel.Location = new Point(310, 528);
            lockTimeSuffixLabel.Size = new Size(16, 21);
            lockTimeSuffixLabel.TextAlign = ContentAlignment.MiddleLeft;
            lockTimeSuffixLabel.Name = "lockTimeSuffixLabel";
            lockTimeSuffixLabel.TabIndex = 59;
            lockTimeSuffixLabel.Text = "s";
            //
            // OptionsForm2
            //
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(330, 556);
            ControlBox = false;
            Controls.Add(limitLabel);
            Controls.Add(firstCombo);
            Controls.Add(modeLabel);
            Controls.Add(statusCombo);
            Controls.Add(statusLabel);
            Controls.Add(limitInput);
            Controls.Add(pageModeLabelEnabled);
            Controls.Add(statusPicture);
            Controls.Add(pageModeLabel);
            Controls.Add(pageModeCombo);
            Controls.Add(autoCheck);
            Controls.Add(pagesLabel);
            Controls.Add(minPagesInput);
            Controls.Add(pageCountLabel);
            Controls.Add(pageCountInput);
            Controls.Add(sizeLabel);
            Controls.Add(heightEnabledCheck);
            Controls.Add(heightBox);
            Controls.Add(secureCheck);
            Controls.Add(widthBox);
            Controls.Add(pageSizeLabel);
            Controls.Add(depthEnabledCheck);
            Controls.Add(depthBox);
            Controls.Add(opacityEnabledCheck);
            Controls.Add(opacityBox);
            Controls.Add(compressCheck);
            Controls.Add(warningPicture);
            Controls.Add(expireCheck);
            Controls.Add(pageSizeEnabledCheck);
            Controls.Add(hintLabel);
            Controls.Add(hintInput);
            Controls.Add(hintCheck);
            Controls.Add(logCheck);
            Controls.Add(timeoutLabel);
            Controls.Add(timeoutInput);
            Controls.Add(retryLabel);
            Controls.Add(heightUpDown);
            Controls.Add(optionTwoCheck);
            Controls.Add(infoPicture);
            Controls.Add(autoSaveCheck);
            Controls.Add(helpPicture);
            Controls.Add(cleanupCheck);
            Controls.Add(cleanupPicture);
            Controls.Add(borderCheck);
            Controls.Add(nameBox);
            Controls.Add(previewPicture);
            Controls.Add(maxPagesInput);
            Controls.Add(indexCheck);
            Controls.Add(expirePicture);
            Controls.Add(indexLabel);
            Controls.Add(indexInput);
            Controls.Add(durationLabel);
            Controls.Add(durationInput);
            Controls.Add(lockTimeCheck);
            Controls.Add(lockCheck);
            Controls.Add(colorPreview);
            Controls.Add(lockLabel);
            Controls.Add(backupAgeInput);
            Controls.Add(backupCheck);
            Controls.Add(backupPicture);
            Controls.Add(backupAgeCheck);
            Controls.Add(backupAgePicture);
            Controls.Add(lockModeCheck);
            Controls.Add(lockModeLabel);
            Controls.Add(lockModeCombo);
            Controls.Add(lockTimeLabel);
            Controls.Add(lockTimeInput);
            Controls.Add(lockRetryLabel);
            Controls.Add(lockRetryInput);
            Controls.Add(lockTimeSuffixLabel);
            FormBorderStyle = FormBorderStyle.None;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "OptionsForm2";
            ShowIcon = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.Manual;
            Text = "Value and timer";
            Load += new EventHandler(OnIdle);
            ((ISupportInitialize)limitInput).EndInit();
            ((ISupportInitialize)statusPicture).EndInit();
            ((ISupportInitialize)minPagesInput).EndInit();
            ((ISupportInitialize)pageCountInput).EndInit();
            ((ISupportInitialize)heightBox).EndInit();
            ((ISupportInitialize)widthBox).EndInit();
            ((ISupportInitialize)depthBox).EndInit();
            ((ISupportInitialize)opacityBox).EndInit();
            ((ISupportInitialize)warningPicture).EndInit();
            ((ISupportInitialize)hintInput).EndInit();
            ((ISupportInitialize)timeoutInput).EndInit();
            ((ISupportInitialize)heightUpDown).EndInit();
            ((ISupportInitialize)infoPicture).EndInit();
            ((ISupportInitialize)helpPicture).EndInit();
            ((ISupportInitialize)cleanupPicture).EndInit();
            ((ISupportInitialize)previewPicture).EndInit();
            ((ISupportInitialize)maxPagesInput).EndInit();
            ((ISupportInitialize)expirePicture).EndInit();
            ((ISupportInitialize)indexInput).EndInit();
            ((ISupportInitialize)durationInput).EndInit();
            ((ISupportInitialize)colorPreview).EndInit();
            ((ISupportInitialize)backupAgeInput).EndInit();
            ((ISupportInitialize)backupPicture).EndInit();
            ((ISupportInitialize)backupAgePicture).EndInit();
            ((ISupportInitialize)lockTimeInput).EndInit();
            ((ISupportInitialize)lockRetryInput).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
