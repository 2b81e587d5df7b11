using System;
using System.Drawing;
using System.Windows.Forms;

namespace App
{
    // InitializeComponent of the advanced style editor (its fields are declared in OptionsForm6.cs).
    public sealed partial class OptionsForm6 : Form
    {
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            hintTooltip = new ToolTip(components);
            refreshTimer = new Timer(components);
            openDialog = new OpenFileDialog();
            saveDialog = new SaveFileDialog();
            appearanceGroup = new GroupBox();
            themeLabel = new Label();
            sourceCombo = new ComboBox();
            fontLabel = new Label();
            pathComboBox = new ComboBox();
            widthLabel = new Label();
            enableCheckBox = new CheckBox();
            widthNumeric = new NumericUpDown();
            limitLabel = new Label();
            flagCheckBox = new CheckBox();
            heightNumeric = new NumericUpDown();
            intervalLabel = new Label();
            compressCheck = new CheckBox();
            historyNumeric = new NumericUpDown();
            previewCheck = new CheckBox();
            lastFlagCheckBox = new CheckBox();
            sortLabel = new Label();
            sizeUpDown = new NumericUpDown();
            columnLabel = new Label();
            backupCountNumeric = new NumericUpDown();
            batchLabel = new Label();
            batchNumeric = new NumericUpDown();
            badgeLabel = new Label();
            badgeCountNumeric = new NumericUpDown();
            cacheLabel = new Label();
            cacheNumeric = new NumericUpDown();
            retryLabel = new Label();
            firstUpDown = new NumericUpDown();
            invertCheckBox = new CheckBox();
            eighthUpDown = new NumericUpDown();
            formatLabel = new Label();
            formatComboBox = new ComboBox();
            autoSaveCheck = new CheckBox();
            backupCheck = new CheckBox();
            compactModeCheck = new CheckBox();
            limitNumeric = new NumericUpDown();
            flagThreeCheck = new CheckBox();
            enableCacheCheck = new CheckBox();
            secondUpDown = new NumericUpDown();
            enableLoggingCheck = new CheckBox();
            loggingGroup = new GroupBox();
            enableCheckBox2 = new CheckBox();
            pathTextBox = new TextBox();
            positionLabel = new Label();
            formatCombo = new ComboBox();
            fileLimitNumeric = new NumericUpDown();
            boldCheck = new CheckBox();
            alphaFlagCheckBox = new CheckBox();
            betaFlagCheckBox = new CheckBox();
            foreColorBox = new PictureBox();
            firstFlagCheckBox = new CheckBox();
            fileLimitLabel = new Label();
            firstNumeric = new NumericUpDown();
            columnCountNumeric = new NumericUpDown();
            displayGroup = new GroupBox();
            colorLabel = new Label();
            optionCheckBoxThree = new CheckBox();
            shadowPicture = new PictureBox();
            previewCheckBox = new CheckBox();
            colorPicture = new PictureBox();
            bannerLabel = new Label();
            confirmExitCheck = new CheckBox();
            statusPicture = new PictureBox();
            thresholdLabel = new Label();
            qualityNumeric = new NumericUpDown();
            iconLabel = new Label();
            iconPicture = new PictureBox();
            thumbnailLabel = new Label();
            thumbnailPicture = new PictureBox();
            cursorVisibleCheck = new CheckBox();
            separatorPicture = new PictureBox();
            extraFlagCheck = new CheckBox();
            fourthColorBox = new PictureBox();
            depthNumeric = new NumericUpDown();
            autoApplyCheck = new CheckBox();
            dividerPicture = new PictureBox();
            selectionLabel = new Label();
            previewPicture = new PictureBox();
            badgeCheck = new CheckBox();
            badgePicture = new PictureBox();
            gradientCheckBox = new CheckBox();
            doubleUpDown = new NumericUpDown();
            networkGroup = new GroupBox();
            offsetLabel = new Label();
            rowCountNumeric = new NumericUpDown();
            spacingLabel = new Label();
            offsetNumeric = new NumericUpDown();
            alphaLabel = new Label();
            fifthUpDown = new NumericUpDown();
            gradientLabel = new Label();
            gradientPicture = new PictureBox();
            accentCheck = new CheckBox();
            cursorPicture = new PictureBox();
            encodingLabel = new Label();
            languageCombo = new ComboBox();
            popupLabel = new Label();
            channelComboBox = new ComboBox();
            blinkRateLabel = new Label();
            blinkRateNumeric = new NumericUpDown();
            securityGroup = new GroupBox();
            trayLabel = new Label();
            firstValueInput = new NumericUpDown();
            bannerPicture = new PictureBox();
            advancedCheckBox = new CheckBox();
            checksumLabel = new Label();
            precisionNumeric = new NumericUpDown();
            firstColorBox = new PictureBox();
            minimapLabel = new Label();
            modePanel = new Panel();
            partialModeRadio = new RadioButton();
            marginNumeric = new NumericUpDown();
            fullModeRadio = new RadioButton();
            retryNumeric = new NumericUpDown();
            indentLabel = new Label();
            sizePanel = new Panel();
            largeSizeRadio = new RadioButton();
            ratioInput = new NumericUpDown();
            lowGainRadio = new RadioButton();
            heightUpDown = new NumericUpDown();
            advancedGroup = new GroupBox();
            animateCheck = new CheckBox();
            nameComboBox = new ComboBox();
            scaleLabel = new Label();
            scaleNumeric = new NumericUpDown();
            previewPictureBox = new PictureBox();
            pictureFlagCheckBox = new CheckBox();
            fifthFlagCheckBox = new CheckBox();
            flashCheck = new CheckBox();
            soundCheck = new CheckBox();
            notifyCheck = new CheckBox();
            durationLabel = new Label();
            durationNumeric = new NumericUpDown();
            retentionLabel = new Label();
            retentionNumeric = new NumericUpDown();
            flagFiveCheck = new CheckBox();
            flagSixCheck = new CheckBox();
            flagSevenCheck = new CheckBox();
            fontCombo2 = new ComboBox();
            tabWidthLabel = new Label();
            tabCountNumeric = new NumericUpDown();
            updateDelayLabel = new Label();
            fourthValueInput = new NumericUpDown();
            timeoutLabel = new Label();
            opacityNumeric = new NumericUpDown();
            delayEnabledCheckBox = new CheckBox();
            delayInput = new NumericUpDown();
            backupLabel = new Label();
            paddingNumeric = new NumericUpDown();
            countEnabledCheckBox = new CheckBox();
            countInput = new NumericUpDown();
            traceCheck = new CheckBox();
            fontCombo = new ComboBox();
            accentPicture = new PictureBox();
            traceLabel = new Label();
            alphaNumeric = new NumericUpDown();
            notifyLabel = new Label();
            opacityUpDown = new NumericUpDown();
            maxInput = new NumericUpDown();
            debugCheck = new CheckBox();
            logToFileCheck = new CheckBox();
            autoHideCheck = new CheckBox();
            statusLabel = new Label();
            hintLabel = new Label();
            browseButton = new Button();
            exportButton = new Button();
            resetButton = new Button();
            helpButton = new Button();
            applyButton = new Button();
            footerPicture = new PictureBox();
            okButton = new Button();
            cancelButton = new Button();
            appearanceGroup.SuspendLayout();
            loggingGroup.SuspendLayout();
            displayGroup.SuspendLayout();
            networkGroup.SuspendLayout();
            securityGroup.SuspendLayout();
            modePanel.SuspendLayout();
            sizePanel.SuspendLayout();
            advancedGroup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)widthNumeric).BeginInit();
            ((System.ComponentModel.ISupportInitialize)heightNumeric).BeginInit();
            ((System.ComponentModel.ISupportInitialize)historyNumeric).BeginInit();
            ((System.ComponentModel.ISupportInitialize)sizeUpDown).BeginInit();
            ((System.ComponentModel.ISupportInitialize)backupCountNumeric).BeginInit();
            ((System.ComponentModel.ISupportInitialize)batchNumeric).BeginInit();
            ((System.ComponentModel.ISupportInitialize)badgeCountNumeric).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cacheNumeric).BeginInit();
            ((System.ComponentModel.ISupportInitialize)firstUpDown).BeginInit();
            ((System.ComponentModel.ISupportInitialize)eighthUpDown).BeginInit();
            ((System.ComponentModel.ISupportInitialize)limitNumeric).BeginInit();
            ((System.ComponentModel.ISupportInitialize)secondUpDown).BeginInit();
            ((System.ComponentModel.ISupportInitialize)fileLimitNumeric).BeginInit();
            ((System.ComponentModel.ISupportInitialize)foreColorBox).BeginInit();
            ((System.ComponentModel.ISupportInitialize)firstNumeric).BeginInit();
            ((System.ComponentModel.ISupportInitialize)columnCountNumeric).BeginInit();
            ((System.ComponentModel.ISupportInitialize)shadowPicture).BeginInit();
            ((System.ComponentModel.ISupportInitialize)colorPicture).BeginInit();
            ((System.ComponentModel.ISupportInitialize)statusPicture).BeginInit();
            ((System.ComponentModel.ISupportInitialize)qualityNumeric).BeginInit();
            ((System.ComponentModel.ISupportInitialize)iconPicture).BeginInit();
            ((System.ComponentModel.ISupportInitialize)thumbnailPicture).BeginInit();
            ((System.ComponentModel.ISupportInitialize)separatorPicture).BeginInit();
            ((System.ComponentModel.ISupportInitialize)fourthColorBox).BeginInit();
            ((System.ComponentModel.ISupportInitialize)depthNumeric).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dividerPicture).BeginInit();
            ((System.ComponentModel.ISupportInitialize)previewPicture).BeginInit();
            ((System.ComponentModel.ISupportInitialize)badgePicture).BeginInit();
            ((System.ComponentModel.ISupportInitialize)doubleUpDown).BeginInit();
            ((System.ComponentModel.ISupportInitialize)rowCountNumeric).BeginInit();
            ((System.ComponentModel.ISupportInitialize)offsetNumeric).BeginInit();
            ((System.ComponentModel.ISupportInitialize)fifthUpDown).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gradientPicture).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cursorPicture).BeginInit();
            ((System.ComponentModel.ISupportInitialize)blinkRateNumeric).BeginInit();
            ((System.ComponentModel.ISupportInitialize)firstValueInput).BeginInit();
            ((System.ComponentModel.ISupportInitialize)bannerPicture).BeginInit();
            ((System.ComponentModel.ISupportInitialize)precisionNumeric).BeginInit();
            ((System.ComponentModel.ISupportInitialize)firstColorBox).BeginInit();
            ((System.ComponentModel.ISupportInitialize)marginNumeric).BeginInit();
            ((System.ComponentModel.ISupportInitialize)retryNumeric).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ratioInput).BeginInit();
            ((System.ComponentModel.ISupportInitialize)heightUpDown).BeginInit();
            ((System.ComponentModel.ISupportInitialize)scaleNumeric).BeginInit();
            ((System.ComponentModel.ISupportInitialize)previewPictureBox).BeginInit();
            ((System.ComponentModel.ISupportInitialize)durationNumeric).BeginInit();
            ((System.ComponentModel.ISupportInitialize)retentionNumeric).BeginInit();
            ((System.ComponentModel.ISupportInitialize)tabCountNumeric).BeginInit();
            ((System.ComponentModel.ISupportInitialize)fourthValueInput).BeginInit();
            ((System.ComponentModel.ISupportInitialize)opacityNumeric).BeginInit();
            ((System.ComponentModel.ISupportInitialize)delayInput).BeginInit();
            ((System.ComponentModel.ISupportInitialize)paddingNumeric).BeginInit();
            ((System.ComponentModel.ISupportInitialize)countInput).BeginInit();
            ((System.ComponentModel.ISupportInitialize)accentPicture).BeginInit();
            ((System.ComponentModel.ISupportInitialize)alphaNumeric).BeginInit();
            ((System.ComponentModel.ISupportInitialize)opacityUpDown).BeginInit();
            ((System.ComponentModel.ISupportInitialize)maxInput).BeginInit();
            ((System.ComponentModel.ISupportInitialize)footerPicture).BeginInit();
            SuspendLayout();
            //
            // appearanceGroup
            //
            appearanceGroup.Name = "appearanceGroup";
            appearanceGroup.Location = new Point(8, 8);
            appearanceGroup.Size = new Size(296, 440);
            appearanceGroup.TabIndex = 0;
            appearanceGroup.Text = "General";
            //
            // themeLabel
            //
            themeLabel.Name = "themeLabel";
            themeLabel.Location = new Point(8, 20);
            themeLabel.Size = new Size(84, 21);
            themeLabel.TabIndex = 0;
            themeLabel.Text = "Style:";
            themeLabel.TextAlign = ContentAlignment.MiddleLeft;
            //
            // sourceCombo
            //
            sourceCombo.Name = "sourceCombo";
            sourceCombo.Location = new Point(96, 20);
            sourceCombo.Size = new Size(188, 21);
            sourceCombo.TabIndex = 1;
            sourceCombo.DropDownStyle = ComboBoxStyle.DropDownList;
            hintTooltip.SetToolTip(sourceCombo, "Gauge design type");
            sourceCombo.SelectedIndexChanged += new EventHandler(OnLoadOptions);
            //
            // fontLabel
            //
            fontLabel.Name = "fontLabel";
            fontLabel.Location = new Point(8, 46);
            fontLabel.Size = new Size(84, 21);
            fontLabel.TabIndex = 2;
            fontLabel.Text = "Data channel:";
            fontLabel.TextAlign = ContentAlignment.MiddleLeft;
            //
            // pathComboBox
            //
            pathComboBox.Name = "pathComboBox";
            pathComboBox.Location = new Point(96, 46);
            pathComboBox.Size = new Size(188, 21);
            pathComboBox.TabIndex = 3;
            pathComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            hintTooltip.SetToolTip(pathComboBox, "Data channel that drives the gauge");
            pathComboBox.SelectedIndexChanged += new EventHandler(RefreshView);
            //
            // widthLabel
            //
            widthLabel.Name = "widthLabel";
            widthLabel.Location = new Point(8, 72);
            widthLabel.Size = new Size(84, 21);
            widthLabel.TabIndex = 4;
            widthLabel.Text = "Minimum:";
            widthLabel.TextAlign = ContentAlignment.MiddleLeft;
            //
            // enableCheckBox
            //
            enableCheckBox.Name = "enableCheckBox";
            enableCheckBox.Location = new Point(96, 75);
            enableCheckBox.Size = new Size(15, 14);
            enableCheckBox.TabIndex = 5;
            enableCheckBox.UseVisualStyleBackColor = true;
            hintTooltip.SetToolTip(enableCheckBox, "Fixed minimum value (unchecked: automatic)");
            enableCheckBox.CheckedChanged += new EventHandler(RefreshView);
            //
            // widthNumeric
            //
            widthNumeric.Name = "widthNumeric";
            widthNumeric.Location = new Point(116, 72);
            widthNumeric.Size = new Size(100, 20);
            widthNumeric.TabIndex = 6;
            widthNumeric.DecimalPlaces = 2;
            widthNumeric.Minimum = -100000M;
            widthNumeric.Maximum = 100000M;
            widthNumeric.ValueChanged += new EventHandler(RefreshView);
            //
            // limitLabel
            //
            limitLabel.Name = "limitLabel";
            limitLabel.Location = new Point(8, 98);
            limitLabel.Size = new Size(84, 21);
            limitLabel.TabIndex = 7;
            limitLabel.Text = "Maximum:";
            limitLabel.TextAlign = ContentAlignment.MiddleLeft;
            //
            // flagCheckBox
            //
            flagCheckBox.Name = "flagCheckBox";
            flagCheckBox.Location = new Point(96, 101);
            flagCheckBox.Size = new Size(15, 14);
            flagCheckBox.TabIndex = 8;
            flagCheckBox.UseVisualStyleBackColor = true;
            hintTooltip.SetToolTip(flagCheckBox, "Fixed maximum value (unchecked: automatic)");
            flagCheckBox.CheckedChanged += new EventHandler(RefreshView);
            //
            // heightNumeric
            //
            heightNumeric.Name = "heightNumeric";
            heightNumeric.Location = new Point(116, 98);
            heightNumeric.Size = new Size(100, 20);
            heightNumeric.TabIndex = 9;
            heightNumeric.DecimalPlaces = 2;
            heightNumeric.Minimum = -100000M;
            heightNumeric.Maximum = 100000M;
            heightNumeric.ValueChanged += new EventHandler(RefreshView);
            //
            // intervalLabel
            //
            intervalLabel.Name = "intervalLabel";
            intervalLabel.Location = new Point(8, 124);
            intervalLabel.Size = new Size(84, 21);
            intervalLabel.TabIndex = 10;
            intervalLabel.Text = "Labels:";
            intervalLabel.TextAlign = ContentAlignment.MiddleLeft;
            //
            // compressCheck
            //
            compressCheck.Name = "compressCheck";
            compressCheck.Location = new Point(96, 127);
            compressCheck.Size = new Size(15, 14);
            compressCheck.TabIndex = 11;
            compressCheck.UseVisualStyleBackColor = true;
            hintTooltip.SetToolTip(compressCheck, "Fixed label count (unchecked: automatic)");
            compressCheck.CheckedChanged += new EventHandler(RefreshView);
            //
            // historyNumeric
            //
            historyNumeric.Name = "historyNumeric";
            historyNumeric.Location = new Point(116, 124);
            historyNumeric.Size = new Size(60, 20);
            historyNumeric.TabIndex = 12;
            historyNumeric.Minimum = 0M;
            historyNumeric.Maximum = 50M;
            historyNumeric.ValueChanged += new EventHandler(RefreshView);
            //
            // previewCheck
            //
            previewCheck.Name = "previewCheck";
            previewCheck.Location = new Point(8, 152);
            previewCheck.AutoSize = true;
            previewCheck.Size = new Size(120, 17);
            previewCheck.TabIndex = 13;
            previewCheck.Text = "Logarithmic scale";
            previewCheck.UseVisualStyleBackColor = true;
            previewCheck.CheckedChanged += new EventHandler(OnFlagCheckedChanged);
            //
            // lastFlagCheckBox
            //
            lastFlagCheckBox.Name = "lastFlagCheckBox";
            lastFlagCheckBox.Location = new Point(150, 152);
            lastFlagCheckBox.AutoSize = true;
            lastFlagCheckBox.Size = new Size(70, 17);
            lastFlagCheckBox.TabIndex = 14;
            lastFlagCheckBox.Text = "Mirrored";
            lastFlagCheckBox.UseVisualStyleBackColor = true;
            lastFlagCheckBox.CheckedChanged += new EventHandler(OnLastFlagChanged);
            //
            // sortLabel
            //
            sortLabel.Name = "sortLabel";
            sortLabel.Location = new Point(8, 176);
            sortLabel.Size = new Size(84, 21);
            sortLabel.TabIndex = 15;
            sortLabel.Text = "Start angle:";
            sortLabel.TextAlign = ContentAlignment.MiddleLeft;
            //
            // sizeUpDown
            //
            sizeUpDown.Name = "sizeUpDown";
            sizeUpDown.Location = new Point(96, 176);
            sizeUpDown.Size = new Size(60, 20);
            sizeUpDown.TabIndex = 16;
            sizeUpDown.Minimum = 0M;
            sizeUpDown.Maximum = 359M;
            sizeUpDown.ValueChanged += new EventHandler(RefreshView);
            //
            // columnLabel
            //
            columnLabel.Name = "columnLabel";
            columnLabel.Location = new Point(164, 176);
            columnLabel.Size = new Size(52, 21);
            columnLabel.TabIndex = 17;
            columnLabel.Text = "Sweep:";
            columnLabel.TextAlign = ContentAlignment.MiddleLeft;
            //
            // backupCountNumeric
            //
            backupCountNumeric.Name = "backupCountNumeric";
            backupCountNumeric.Location = new Point(218, 176);
            backupCountNumeric.Size = new Size(60, 20);
            backupCountNumeric.TabIndex = 18;
            backupCountNumeric.Minimum = 10M;
            backupCountNumeric.Maximum = 360M;
            backupCountNumeric.Value = 10M;
            backupCountNumeric.ValueChanged += new EventHandler(RefreshView);
            //
            // batchLabel
            //
            batchLabel.Name = "batchLabel";
            batchLabel.Location = new Point(8, 202);
            batchLabel.Size = new Size(84, 21);
            batchLabel.TabIndex = 19;
            batchLabel.Text = "Opacity %:";
            batchLabel.TextAlign = ContentAlignment.MiddleLeft;
            //
            // batchNumeric
            //
            batchNumeric.Name = "batchNumeric";
            batchNumeric.Location = new Point(96, 202);
            batchNumeric.Size = new Size(60, 20);
            batchNumeric.TabIndex = 20;
            batchNumeric.Minimum = 10M;
            batchNumeric.Maximum = 100M;
            batchNumeric.Value = 10M;
            batchNumeric.ValueChanged += new EventHandler(OnFourthValueChanged);
            //
            // badgeLabel
            //
            badgeLabel.Name = "badgeLabel";
            badgeLabel.Location = new Point(8, 228);
            badgeLabel.Size = new Size(84, 21);
            badgeLabel.TabIndex = 21;
            badgeLabel.Text = "Smoothing:";
            badgeLabel.TextAlign = ContentAlignment.MiddleLeft;
            badgeLabel.Font = new Font(Font, FontStyle.Underline);
            badgeLabel.Cursor = Cursors.Hand;
            hintTooltip.SetToolTip(badgeLabel, "Click to reset the smoothing");
            badgeLabel.Click += new EventHandler(LoadSettings);
            //
            // badgeCountNumeric
            //
            badgeCountNumeric.Name = "badgeCountNumeric";
            badgeCountNumeric.Location = new Point(96, 228);
            badgeCountNumeric.Size = new Size(60, 20);
            badgeCountNumeric.TabIndex = 22;
            badgeCountNumeric.Increment = 5M;
            badgeCountNumeric.Minimum = 0M;
            badgeCountNumeric.Maximum = 100M;
            hintTooltip.SetToolTip(badgeCountNumeric, "Smooths the needle movement (0 = off)");
            badgeCountNumeric.ValueChanged += new EventHandler(RefreshView);
            //
            // cacheLabel
            //
            cacheLabel.Name = "cacheLabel";
            cacheLabel.Location = new Point(8, 254);
            cacheLabel.Size = new Size(84, 21);
            cacheLabel.TabIndex = 23;
            cacheLabel.Text = "Arc width:";
            cacheLabel.TextAlign = ContentAlignment.MiddleLeft;
            //
            // cacheNumeric
            //
            cacheNumeric.Name = "cacheNumeric";
            cacheNumeric.Location = new Point(96, 254);
            cacheNumeric.Size = new Size(60, 20);
            cacheNumeric.TabIndex = 24;
            cacheNumeric.Minimum = 1M;
            cacheNumeric.Maximum = 200M;
            cacheNumeric.Value = 1M;
            hintTooltip.SetToolTip(cacheNumeric, "Width of the swept arc (sweep gauge), in pixels");
            cacheNumeric.ValueChanged += new EventHandler(RefreshView);
            //
            // retryLabel
            //
            retryLabel.Name = "retryLabel";
            retryLabel.Location = new Point(8, 280);
            retryLabel.Size = new Size(84, 21);
            retryLabel.TabIndex = 25;
            retryLabel.Text = "Segments:";
            retryLabel.TextAlign = ContentAlignment.MiddleLeft;
            //
            // firstUpDown
            //
            firstUpDown.Name = "firstUpDown";
            firstUpDown.Location = new Point(96, 280);
            firstUpDown.Size = new Size(60, 20);
            firstUpDown.TabIndex = 26;
            firstUpDown.Minimum = 1M;
            firstUpDown.Maximum = 100M;
            firstUpDown.Value = 1M;
            firstUpDown.ValueChanged += new EventHandler(OnFirstValueChanged);
            //
            // invertCheckBox
            //
            invertCheckBox.Name = "invertCheckBox";
            invertCheckBox.Location = new Point(8, 308);
            invertCheckBox.AutoSize = true;
            invertCheckBox.Size = new Size(84, 17);
            invertCheckBox.TabIndex = 27;
            invertCheckBox.Text = "Bar size:";
            invertCheckBox.UseVisualStyleBackColor = true;
            hintTooltip.SetToolTip(invertCheckBox, "Custom bar size (unchecked: automatic)");
            invertCheckBox.CheckedChanged += new EventHandler(OnInvertCheckedChanged);
            //
            // eighthUpDown
            //
            eighthUpDown.Name = "eighthUpDown";
            eighthUpDown.Location = new Point(96, 306);
            eighthUpDown.Size = new Size(60, 20);
            eighthUpDown.TabIndex = 28;
            eighthUpDown.Minimum = 1M;
            eighthUpDown.Maximum = 255M;
            eighthUpDown.Value = 1M;
            eighthUpDown.ValueChanged += new EventHandler(OnEighthValueChanged);
            //
            // formatLabel
            //
            formatLabel.Name = "formatLabel";
            formatLabel.Location = new Point(8, 332);
            formatLabel.Size = new Size(84, 21);
            formatLabel.TabIndex = 29;
            formatLabel.Text = "Face style:";
            formatLabel.TextAlign = ContentAlignment.MiddleLeft;
            //
            // formatComboBox
            //
            formatComboBox.Name = "formatComboBox";
            formatComboBox.Location = new Point(96, 332);
            formatComboBox.Size = new Size(120, 21);
            formatComboBox.TabIndex = 30;
            formatComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            formatComboBox.Items.AddRange(new object[] { "Flat", "Gradient", "Glass" });
            formatComboBox.SelectedIndexChanged += new EventHandler(RefreshView);
            //
            // autoSaveCheck
            //
            autoSaveCheck.Name = "autoSaveCheck";
            autoSaveCheck.Location = new Point(8, 360);
            autoSaveCheck.AutoSize = true;
            autoSaveCheck.Size = new Size(100, 17);
            autoSaveCheck.TabIndex = 31;
            autoSaveCheck.Text = "Smooth edges";
            autoSaveCheck.UseVisualStyleBackColor = true;
            autoSaveCheck.CheckedChanged += new EventHandler(RefreshView);
            //
            // backupCheck
            //
            backupCheck.Name = "backupCheck";
            backupCheck.Location = new Point(150, 360);
            backupCheck.AutoSize = true;
            backupCheck.Size = new Size(100, 17);
            backupCheck.TabIndex = 32;
            backupCheck.Text = "Clip to frame";
            backupCheck.UseVisualStyleBackColor = true;
            backupCheck.CheckedChanged += new EventHandler(RefreshView);
            //
            // compactModeCheck
            //
            compactModeCheck.Name = "compactModeCheck";
            compactModeCheck.Location = new Point(8, 386);
            compactModeCheck.AutoSize = true;
            compactModeCheck.Size = new Size(84, 17);
            compactModeCheck.TabIndex = 33;
            compactModeCheck.Text = "Rim, width:";
            compactModeCheck.UseVisualStyleBackColor = true;
            compactModeCheck.CheckedChanged += new EventHandler(ApplyFlagFour);
            //
            // limitNumeric
            //
            limitNumeric.Name = "limitNumeric";
            limitNumeric.Location = new Point(96, 384);
            limitNumeric.Size = new Size(60, 20);
            limitNumeric.TabIndex = 34;
            limitNumeric.Minimum = 0M;
            limitNumeric.Maximum = 50M;
            limitNumeric.ValueChanged += new EventHandler(OnThirdValueChanged);
            //
            // flagThreeCheck
            //
            flagThreeCheck.Name = "flagThreeCheck";
            flagThreeCheck.Location = new Point(166, 386);
            flagThreeCheck.AutoSize = true;
            flagThreeCheck.Size = new Size(60, 17);
            flagThreeCheck.TabIndex = 35;
            flagThreeCheck.Text = "Bevel";
            flagThreeCheck.UseVisualStyleBackColor = true;
            flagThreeCheck.CheckedChanged += new EventHandler(ResetFlagFour);
            //
            // enableCacheCheck
            //
            enableCacheCheck.Name = "enableCacheCheck";
            enableCacheCheck.Location = new Point(8, 412);
            enableCacheCheck.AutoSize = true;
            enableCacheCheck.Size = new Size(84, 17);
            enableCacheCheck.TabIndex = 36;
            enableCacheCheck.Text = "Face, inset:";
            enableCacheCheck.UseVisualStyleBackColor = true;
            enableCacheCheck.CheckedChanged += new EventHandler(ApplyFlagTwo);
            //
            // secondUpDown
            //
            secondUpDown.Name = "secondUpDown";
            secondUpDown.Location = new Point(96, 410);
            secondUpDown.Size = new Size(60, 20);
            secondUpDown.TabIndex = 37;
            secondUpDown.Minimum = -50M;
            secondUpDown.Maximum = 50M;
            secondUpDown.ValueChanged += new EventHandler(OnSecondValueChanged);
            //
            // enableLoggingCheck
            //
            enableLoggingCheck.Name = "enableLoggingCheck";
            enableLoggingCheck.Location = new Point(166, 412);
            enableLoggingCheck.AutoSize = true;
            enableLoggingCheck.Size = new Size(90, 17);
            enableLoggingCheck.TabIndex = 38;
            enableLoggingCheck.Text = "Glass effect";
            enableLoggingCheck.UseVisualStyleBackColor = true;
            enableLoggingCheck.CheckedChanged += new EventHandler(ResetFlagTwo);
            //
            // loggingGroup
            //
            loggingGroup.Name = "loggingGroup";
            loggingGroup.Location = new Point(8, 464);
            loggingGroup.Size = new Size(296, 128);
            loggingGroup.TabIndex = 1;
            loggingGroup.Text = "Label";
            //
            // enableCheckBox2
            //
            enableCheckBox2.Name = "enableCheckBox2";
            enableCheckBox2.Location = new Point(8, 22);
            enableCheckBox2.AutoSize = true;
            enableCheckBox2.Size = new Size(84, 17);
            enableCheckBox2.TabIndex = 0;
            enableCheckBox2.Text = "Show:";
            enableCheckBox2.UseVisualStyleBackColor = true;
            hintTooltip.SetToolTip(enableCheckBox2, "Show the label");
            enableCheckBox2.CheckedChanged += new EventHandler(RefreshPreview);
            //
            // pathTextBox
            //
            pathTextBox.Name = "pathTextBox";
            pathTextBox.Location = new Point(96, 20);
            pathTextBox.Size = new Size(188, 20);
            pathTextBox.TabIndex = 1;
            pathTextBox.MaxLength = 63;
            hintTooltip.SetToolTip(pathTextBox, "Text of the label (Enter applies it)");
            pathTextBox.KeyDown += new KeyEventHandler(HandleEnterKey);
            pathTextBox.TextChanged += new EventHandler(UpdatePreview);
            //
            // positionLabel
            //
            positionLabel.Name = "positionLabel";
            positionLabel.Location = new Point(8, 46);
            positionLabel.Size = new Size(84, 21);
            positionLabel.TabIndex = 2;
            positionLabel.Text = "Font:";
            positionLabel.TextAlign = ContentAlignment.MiddleLeft;
            //
            // formatCombo
            //
            formatCombo.Name = "formatCombo";
            formatCombo.Location = new Point(96, 46);
            formatCombo.Size = new Size(130, 21);
            formatCombo.TabIndex = 3;
            formatCombo.DropDownStyle = ComboBoxStyle.DropDownList;
            formatCombo.SelectedIndexChanged += new EventHandler(OnPageChanged);
            //
            // fileLimitNumeric
            //
            fileLimitNumeric.Name = "fileLimitNumeric";
            fileLimitNumeric.Location = new Point(232, 46);
            fileLimitNumeric.Size = new Size(52, 20);
            fileLimitNumeric.TabIndex = 4;
            fileLimitNumeric.DecimalPlaces = 1;
            fileLimitNumeric.Minimum = 4M;
            fileLimitNumeric.Maximum = 72M;
            fileLimitNumeric.Value = 4M;
            hintTooltip.SetToolTip(fileLimitNumeric, "Label text size");
            fileLimitNumeric.ValueChanged += new EventHandler(ApplyThickness);
            //
            // boldCheck
            //
            boldCheck.Name = "boldCheck";
            boldCheck.Location = new Point(8, 74);
            boldCheck.AutoSize = true;
            boldCheck.Size = new Size(52, 17);
            boldCheck.TabIndex = 5;
            boldCheck.Text = "Bold";
            boldCheck.UseVisualStyleBackColor = true;
            boldCheck.CheckedChanged += new EventHandler(ToggleBold);
            //
            // alphaFlagCheckBox
            //
            alphaFlagCheckBox.Name = "alphaFlagCheckBox";
            alphaFlagCheckBox.Location = new Point(66, 74);
            alphaFlagCheckBox.AutoSize = true;
            alphaFlagCheckBox.Size = new Size(56, 17);
            alphaFlagCheckBox.TabIndex = 6;
            alphaFlagCheckBox.Text = "Italic";
            alphaFlagCheckBox.UseVisualStyleBackColor = true;
            alphaFlagCheckBox.CheckedChanged += new EventHandler(OnAlphaFlagChanged);
            //
            // betaFlagCheckBox
            //
            betaFlagCheckBox.Name = "betaFlagCheckBox";
            betaFlagCheckBox.Location = new Point(130, 74);
            betaFlagCheckBox.AutoSize = true;
            betaFlagCheckBox.Size = new Size(76, 17);
            betaFlagCheckBox.TabIndex = 7;
            betaFlagCheckBox.Text = "Underline";
            betaFlagCheckBox.UseVisualStyleBackColor = true;
            betaFlagCheckBox.CheckedChanged += new EventHandler(OnBetaFlagChanged);
            //
            // foreColorBox
            //
            foreColorBox.Name = "foreColorBox";
            foreColorBox.Location = new Point(232, 72);
            foreColorBox.Size = new Size(36, 20);
            foreColorBox.TabIndex = 8;
            foreColorBox.BackColor = Color.White;
            foreColorBox.BorderStyle = BorderStyle.FixedSingle;
            foreColorBox.Cursor = Cursors.Hand;
            foreColorBox.TabStop = false;
            hintTooltip.SetToolTip(foreColorBox, "Label color");
            foreColorBox.Click += new EventHandler(PickForeColor);
            //
            // firstFlagCheckBox
            //
            firstFlagCheckBox.Name = "firstFlagCheckBox";
            firstFlagCheckBox.Location = new Point(8, 100);
            firstFlagCheckBox.AutoSize = true;
            firstFlagCheckBox.Size = new Size(100, 17);
            firstFlagCheckBox.TabIndex = 9;
            firstFlagCheckBox.Text = "Auto position";
            firstFlagCheckBox.UseVisualStyleBackColor = true;
            firstFlagCheckBox.CheckedChanged += new EventHandler(SyncFirstNumeric);
            //
            // fileLimitLabel
            //
            fileLimitLabel.Name = "fileLimitLabel";
            fileLimitLabel.Location = new Point(120, 98);
            fileLimitLabel.Size = new Size(40, 21);
            fileLimitLabel.TabIndex = 10;
            fileLimitLabel.Text = "X/Y:";
            fileLimitLabel.TextAlign = ContentAlignment.MiddleLeft;
            //
            // firstNumeric
            //
            firstNumeric.Name = "firstNumeric";
            firstNumeric.Location = new Point(164, 98);
            firstNumeric.Size = new Size(56, 20);
            firstNumeric.TabIndex = 11;
            firstNumeric.Minimum = 0M;
            firstNumeric.Maximum = 4000M;
            firstNumeric.ValueChanged += new EventHandler(ApplyFirstNumeric);
            //
            // columnCountNumeric
            //
            columnCountNumeric.Name = "columnCountNumeric";
            columnCountNumeric.Location = new Point(228, 98);
            columnCountNumeric.Size = new Size(56, 20);
            columnCountNumeric.TabIndex = 12;
            columnCountNumeric.Minimum = 0M;
            columnCountNumeric.Maximum = 4000M;
            columnCountNumeric.ValueChanged += new EventHandler(ApplySecondNumeric);
            //
            // displayGroup
            //
            displayGroup.Name = "displayGroup";
            displayGroup.Location = new Point(312, 8);
            displayGroup.Size = new Size(296, 232);
            displayGroup.TabIndex = 2;
            displayGroup.Text = "Colors";
            //
            // colorLabel
            //
            colorLabel.Name = "colorLabel";
            colorLabel.Location = new Point(8, 20);
            colorLabel.Size = new Size(70, 21);
            colorLabel.TabIndex = 0;
            colorLabel.Text = "Main:";
            colorLabel.TextAlign = ContentAlignment.MiddleLeft;
            //
            // optionCheckBoxThree
            //
            optionCheckBoxThree.Name = "optionCheckBoxThree";
            optionCheckBoxThree.Location = new Point(80, 22);
            optionCheckBoxThree.AutoSize = true;
            optionCheckBoxThree.Size = new Size(64, 17);
            optionCheckBoxThree.TabIndex = 1;
            optionCheckBoxThree.Text = "Custom";
            optionCheckBoxThree.UseVisualStyleBackColor = true;
            hintTooltip.SetToolTip(optionCheckBoxThree, "Use custom color");
            optionCheckBoxThree.CheckedChanged += new EventHandler(OnSimpleRefresh);
            //
            // shadowPicture
            //
            shadowPicture.Name = "shadowPicture";
            shadowPicture.Location = new Point(150, 20);
            shadowPicture.Size = new Size(36, 20);
            shadowPicture.TabIndex = 2;
            shadowPicture.BackColor = Color.White;
            shadowPicture.BorderStyle = BorderStyle.FixedSingle;
            shadowPicture.Cursor = Cursors.Hand;
            shadowPicture.TabStop = false;
            hintTooltip.SetToolTip(shadowPicture, "Main gauge color");
            shadowPicture.Click += new EventHandler(OnFirstColorPick);
            //
            // previewCheckBox
            //
            previewCheckBox.Name = "previewCheckBox";
            previewCheckBox.Location = new Point(194, 23);
            previewCheckBox.Size = new Size(15, 14);
            previewCheckBox.TabIndex = 3;
            previewCheckBox.UseVisualStyleBackColor = true;
            hintTooltip.SetToolTip(previewCheckBox, "Custom secondary color (unchecked: automatic)");
            previewCheckBox.CheckedChanged += new EventHandler(OnToggleFirstFlag);
            //
            // colorPicture
            //
            colorPicture.Name = "colorPicture";
            colorPicture.Location = new Point(212, 20);
            colorPicture.Size = new Size(36, 20);
            colorPicture.TabIndex = 4;
            colorPicture.BackColor = Color.White;
            colorPicture.BorderStyle = BorderStyle.FixedSingle;
            colorPicture.Cursor = Cursors.Hand;
            colorPicture.TabStop = false;
            hintTooltip.SetToolTip(colorPicture, "Secondary (shading) color");
            colorPicture.Click += new EventHandler(OnSecondColorPick);
            //
            // bannerLabel
            //
            bannerLabel.Name = "bannerLabel";
            bannerLabel.Location = new Point(8, 46);
            bannerLabel.Size = new Size(70, 21);
            bannerLabel.TabIndex = 5;
            bannerLabel.Text = "Border:";
            bannerLabel.TextAlign = ContentAlignment.MiddleLeft;
            //
            // confirmExitCheck
            //
            confirmExitCheck.Name = "confirmExitCheck";
            confirmExitCheck.Location = new Point(80, 48);
            confirmExitCheck.AutoSize = true;
            confirmExitCheck.Size = new Size(64, 17);
            confirmExitCheck.TabIndex = 6;
            confirmExitCheck.Text = "Show";
            confirmExitCheck.UseVisualStyleBackColor = true;
            confirmExitCheck.CheckedChanged += new EventHandler(OnStateRefresh);
            //
            // statusPicture
            //
            statusPicture.Name = "statusPicture";
            statusPicture.Location = new Point(150, 46);
            statusPicture.Size = new Size(36, 20);
            statusPicture.TabIndex = 7;
            statusPicture.BackColor = Color.White;
            statusPicture.BorderStyle = BorderStyle.FixedSingle;
            statusPicture.Cursor = Cursors.Hand;
            statusPicture.TabStop = false;
            hintTooltip.SetToolTip(statusPicture, "Border color");
            statusPicture.Click += new EventHandler(OnThirdColorPick);
            //
            // thresholdLabel
            //
            thresholdLabel.Name = "thresholdLabel";
            thresholdLabel.Location = new Point(192, 46);
            thresholdLabel.Size = new Size(44, 21);
            thresholdLabel.TabIndex = 8;
            thresholdLabel.Text = "Width:";
            thresholdLabel.TextAlign = ContentAlignment.MiddleLeft;
            //
            // qualityNumeric
            //
            qualityNumeric.Name = "qualityNumeric";
            qualityNumeric.Location = new Point(238, 46);
            qualityNumeric.Size = new Size(46, 20);
            qualityNumeric.TabIndex = 9;
            qualityNumeric.Minimum = 0M;
            qualityNumeric.Maximum = 20M;
            qualityNumeric.ValueChanged += new EventHandler(OnRadioSelected);
            //
            // iconLabel
            //
            iconLabel.Name = "iconLabel";
            iconLabel.Location = new Point(8, 72);
            iconLabel.Size = new Size(70, 21);
            iconLabel.TabIndex = 10;
            iconLabel.Text = "Background:";
            iconLabel.TextAlign = ContentAlignment.MiddleLeft;
            //
            // iconPicture
            //
            iconPicture.Name = "iconPicture";
            iconPicture.Location = new Point(80, 72);
            iconPicture.Size = new Size(36, 20);
            iconPicture.TabIndex = 11;
            iconPicture.BackColor = Color.White;
            iconPicture.BorderStyle = BorderStyle.FixedSingle;
            iconPicture.Cursor = Cursors.Hand;
            iconPicture.TabStop = false;
            hintTooltip.SetToolTip(iconPicture, "Gauge background color");
            iconPicture.Click += new EventHandler(PickSecondColor);
            //
            // thumbnailLabel
            //
            thumbnailLabel.Name = "thumbnailLabel";
            thumbnailLabel.Location = new Point(8, 98);
            thumbnailLabel.Size = new Size(70, 21);
            thumbnailLabel.TabIndex = 12;
            thumbnailLabel.Text = "Ticks:";
            thumbnailLabel.TextAlign = ContentAlignment.MiddleLeft;
            //
            // thumbnailPicture
            //
            thumbnailPicture.Name = "thumbnailPicture";
            thumbnailPicture.Location = new Point(80, 98);
            thumbnailPicture.Size = new Size(36, 20);
            thumbnailPicture.TabIndex = 13;
            thumbnailPicture.BackColor = Color.White;
            thumbnailPicture.BorderStyle = BorderStyle.FixedSingle;
            thumbnailPicture.Cursor = Cursors.Hand;
            thumbnailPicture.TabStop = false;
            hintTooltip.SetToolTip(thumbnailPicture, "Tick color");
            thumbnailPicture.Click += new EventHandler(OnFourthColorPick);
            //
            // cursorVisibleCheck
            //
            cursorVisibleCheck.Name = "cursorVisibleCheck";
            cursorVisibleCheck.Location = new Point(124, 101);
            cursorVisibleCheck.Size = new Size(15, 14);
            cursorVisibleCheck.TabIndex = 14;
            cursorVisibleCheck.UseVisualStyleBackColor = true;
            hintTooltip.SetToolTip(cursorVisibleCheck, "Custom minor tick color (unchecked: automatic)");
            cursorVisibleCheck.CheckedChanged += new EventHandler(OnToggleSecondFlag);
            //
            // separatorPicture
            //
            separatorPicture.Name = "separatorPicture";
            separatorPicture.Location = new Point(142, 98);
            separatorPicture.Size = new Size(36, 20);
            separatorPicture.TabIndex = 15;
            separatorPicture.BackColor = Color.White;
            separatorPicture.BorderStyle = BorderStyle.FixedSingle;
            separatorPicture.Cursor = Cursors.Hand;
            separatorPicture.TabStop = false;
            hintTooltip.SetToolTip(separatorPicture, "Minor tick color");
            separatorPicture.Click += new EventHandler(OnSwatchOneClick);
            //
            // extraFlagCheck
            //
            extraFlagCheck.Name = "extraFlagCheck";
            extraFlagCheck.Location = new Point(8, 126);
            extraFlagCheck.AutoSize = true;
            extraFlagCheck.Size = new Size(64, 17);
            extraFlagCheck.TabIndex = 16;
            extraFlagCheck.Text = "Fill";
            extraFlagCheck.UseVisualStyleBackColor = true;
            hintTooltip.SetToolTip(extraFlagCheck, "Fill the gauge with a color");
            extraFlagCheck.CheckedChanged += new EventHandler(OnGuardedRefresh);
            //
            // fourthColorBox
            //
            fourthColorBox.Name = "fourthColorBox";
            fourthColorBox.Location = new Point(80, 124);
            fourthColorBox.Size = new Size(36, 20);
            fourthColorBox.TabIndex = 17;
            fourthColorBox.BackColor = Color.White;
            fourthColorBox.BorderStyle = BorderStyle.FixedSingle;
            fourthColorBox.Cursor = Cursors.Hand;
            fourthColorBox.TabStop = false;
            hintTooltip.SetToolTip(fourthColorBox, "Fill color");
            fourthColorBox.Click += new EventHandler(PickFourthColor);
            //
            // depthNumeric
            //
            depthNumeric.Name = "depthNumeric";
            depthNumeric.Location = new Point(124, 124);
            depthNumeric.Size = new Size(50, 20);
            depthNumeric.TabIndex = 18;
            depthNumeric.Minimum = 1M;
            depthNumeric.Maximum = 100M;
            depthNumeric.Value = 1M;
            hintTooltip.SetToolTip(depthNumeric, "Fill thickness");
            depthNumeric.ValueChanged += new EventHandler(OnThresholdChanged);
            //
            // autoApplyCheck
            //
            autoApplyCheck.Name = "autoApplyCheck";
            autoApplyCheck.Location = new Point(8, 152);
            autoApplyCheck.AutoSize = true;
            autoApplyCheck.Size = new Size(64, 17);
            autoApplyCheck.TabIndex = 19;
            autoApplyCheck.Text = "Zone";
            autoApplyCheck.UseVisualStyleBackColor = true;
            hintTooltip.SetToolTip(autoApplyCheck, "Highlight a range of values");
            autoApplyCheck.CheckedChanged += new EventHandler(RefreshLayout);
            //
            // dividerPicture
            //
            dividerPicture.Name = "dividerPicture";
            dividerPicture.Location = new Point(80, 150);
            dividerPicture.Size = new Size(36, 20);
            dividerPicture.TabIndex = 20;
            dividerPicture.BackColor = Color.White;
            dividerPicture.BorderStyle = BorderStyle.FixedSingle;
            dividerPicture.Cursor = Cursors.Hand;
            dividerPicture.TabStop = false;
            hintTooltip.SetToolTip(dividerPicture, "Zone color");
            dividerPicture.Click += new EventHandler(PickThirdColor);
            //
            // selectionLabel
            //
            selectionLabel.Name = "selectionLabel";
            selectionLabel.Location = new Point(8, 176);
            selectionLabel.Size = new Size(70, 21);
            selectionLabel.TabIndex = 21;
            selectionLabel.Text = "Readout box:";
            selectionLabel.TextAlign = ContentAlignment.MiddleLeft;
            //
            // previewPicture
            //
            previewPicture.Name = "previewPicture";
            previewPicture.Location = new Point(80, 176);
            previewPicture.Size = new Size(36, 20);
            previewPicture.TabIndex = 22;
            previewPicture.BackColor = Color.White;
            previewPicture.BorderStyle = BorderStyle.FixedSingle;
            previewPicture.Cursor = Cursors.Hand;
            previewPicture.TabStop = false;
            hintTooltip.SetToolTip(previewPicture, "Readout box color");
            previewPicture.Click += new EventHandler(OnSwatchFourClick);
            //
            // badgeCheck
            //
            badgeCheck.Name = "badgeCheck";
            badgeCheck.Location = new Point(124, 179);
            badgeCheck.Size = new Size(15, 14);
            badgeCheck.TabIndex = 23;
            badgeCheck.UseVisualStyleBackColor = true;
            hintTooltip.SetToolTip(badgeCheck, "Custom readout frame color (unchecked: automatic)");
            badgeCheck.CheckedChanged += new EventHandler(OnRefreshRequested);
            //
            // badgePicture
            //
            badgePicture.Name = "badgePicture";
            badgePicture.Location = new Point(142, 176);
            badgePicture.Size = new Size(36, 20);
            badgePicture.TabIndex = 24;
            badgePicture.BackColor = Color.White;
            badgePicture.BorderStyle = BorderStyle.FixedSingle;
            badgePicture.Cursor = Cursors.Hand;
            badgePicture.TabStop = false;
            hintTooltip.SetToolTip(badgePicture, "Readout frame color");
            badgePicture.Click += new EventHandler(OnSwatchSixClick);
            //
            // gradientCheckBox
            //
            gradientCheckBox.Name = "gradientCheckBox";
            gradientCheckBox.Location = new Point(8, 204);
            gradientCheckBox.AutoSize = true;
            gradientCheckBox.Size = new Size(80, 17);
            gradientCheckBox.TabIndex = 25;
            gradientCheckBox.Text = "Gradient";
            gradientCheckBox.UseVisualStyleBackColor = true;
            hintTooltip.SetToolTip(gradientCheckBox, "Shade the fill with a gradient");
            gradientCheckBox.CheckedChanged += new EventHandler(OnGradientValueChanged);
            //
            // doubleUpDown
            //
            doubleUpDown.Name = "doubleUpDown";
            doubleUpDown.Location = new Point(96, 202);
            doubleUpDown.Size = new Size(60, 20);
            doubleUpDown.TabIndex = 26;
            doubleUpDown.DecimalPlaces = 2;
            doubleUpDown.Increment = 0.05M;
            doubleUpDown.Minimum = 0M;
            doubleUpDown.Maximum = 1M;
            doubleUpDown.ValueChanged += new EventHandler(OnGradientCheckedChanged);
            //
            // networkGroup
            //
            networkGroup.Name = "networkGroup";
            networkGroup.Location = new Point(312, 248);
            networkGroup.Size = new Size(296, 180);
            networkGroup.TabIndex = 3;
            networkGroup.Text = "Needle";
            //
            // offsetLabel
            //
            offsetLabel.Name = "offsetLabel";
            offsetLabel.Location = new Point(8, 20);
            offsetLabel.Size = new Size(84, 21);
            offsetLabel.TabIndex = 0;
            offsetLabel.Text = "Length %:";
            offsetLabel.TextAlign = ContentAlignment.MiddleLeft;
            //
            // rowCountNumeric
            //
            rowCountNumeric.Name = "rowCountNumeric";
            rowCountNumeric.Location = new Point(96, 20);
            rowCountNumeric.Size = new Size(60, 20);
            rowCountNumeric.TabIndex = 1;
            rowCountNumeric.Minimum = 10M;
            rowCountNumeric.Maximum = 150M;
            rowCountNumeric.Value = 10M;
            rowCountNumeric.ValueChanged += new EventHandler(OnSeventhValueChanged);
            //
            // spacingLabel
            //
            spacingLabel.Name = "spacingLabel";
            spacingLabel.Location = new Point(8, 46);
            spacingLabel.Size = new Size(84, 21);
            spacingLabel.TabIndex = 2;
            spacingLabel.Text = "Width:";
            spacingLabel.TextAlign = ContentAlignment.MiddleLeft;
            //
            // offsetNumeric
            //
            offsetNumeric.Name = "offsetNumeric";
            offsetNumeric.Location = new Point(96, 46);
            offsetNumeric.Size = new Size(60, 20);
            offsetNumeric.TabIndex = 3;
            offsetNumeric.Minimum = 1M;
            offsetNumeric.Maximum = 50M;
            offsetNumeric.Value = 1M;
            offsetNumeric.ValueChanged += new EventHandler(OnSixthValueChanged);
            //
            // alphaLabel
            //
            alphaLabel.Name = "alphaLabel";
            alphaLabel.Location = new Point(8, 72);
            alphaLabel.Size = new Size(84, 21);
            alphaLabel.TabIndex = 4;
            alphaLabel.Text = "Tail %:";
            alphaLabel.TextAlign = ContentAlignment.MiddleLeft;
            //
            // fifthUpDown
            //
            fifthUpDown.Name = "fifthUpDown";
            fifthUpDown.Location = new Point(96, 72);
            fifthUpDown.Size = new Size(60, 20);
            fifthUpDown.TabIndex = 5;
            fifthUpDown.Minimum = -100M;
            fifthUpDown.Maximum = 100M;
            fifthUpDown.ValueChanged += new EventHandler(OnFifthValueChanged);
            //
            // gradientLabel
            //
            gradientLabel.Name = "gradientLabel";
            gradientLabel.Location = new Point(8, 98);
            gradientLabel.Size = new Size(84, 21);
            gradientLabel.TabIndex = 6;
            gradientLabel.Text = "Color:";
            gradientLabel.TextAlign = ContentAlignment.MiddleLeft;
            //
            // gradientPicture
            //
            gradientPicture.Name = "gradientPicture";
            gradientPicture.Location = new Point(96, 98);
            gradientPicture.Size = new Size(36, 20);
            gradientPicture.TabIndex = 7;
            gradientPicture.BackColor = Color.White;
            gradientPicture.BorderStyle = BorderStyle.FixedSingle;
            gradientPicture.Cursor = Cursors.Hand;
            gradientPicture.TabStop = false;
            hintTooltip.SetToolTip(gradientPicture, "Needle color");
            gradientPicture.Click += new EventHandler(OnSwatchTwoClick);
            //
            // accentCheck
            //
            accentCheck.Name = "accentCheck";
            accentCheck.Location = new Point(140, 101);
            accentCheck.Size = new Size(15, 14);
            accentCheck.TabIndex = 8;
            accentCheck.UseVisualStyleBackColor = true;
            hintTooltip.SetToolTip(accentCheck, "Custom needle shade (unchecked: automatic)");
            accentCheck.CheckedChanged += new EventHandler(OnOverrideCheckedChanged);
            //
            // cursorPicture
            //
            cursorPicture.Name = "cursorPicture";
            cursorPicture.Location = new Point(158, 98);
            cursorPicture.Size = new Size(36, 20);
            cursorPicture.TabIndex = 9;
            cursorPicture.BackColor = Color.White;
            cursorPicture.BorderStyle = BorderStyle.FixedSingle;
            cursorPicture.Cursor = Cursors.Hand;
            cursorPicture.TabStop = false;
            hintTooltip.SetToolTip(cursorPicture, "Needle shade color");
            cursorPicture.Click += new EventHandler(OnSwatchThreeClick);
            //
            // encodingLabel
            //
            encodingLabel.Name = "encodingLabel";
            encodingLabel.Location = new Point(8, 124);
            encodingLabel.Size = new Size(40, 21);
            encodingLabel.TabIndex = 10;
            encodingLabel.Text = "Tip:";
            encodingLabel.TextAlign = ContentAlignment.MiddleLeft;
            //
            // languageCombo
            //
            languageCombo.Name = "languageCombo";
            languageCombo.Location = new Point(50, 124);
            languageCombo.Size = new Size(90, 21);
            languageCombo.TabIndex = 11;
            languageCombo.DropDownStyle = ComboBoxStyle.DropDownList;
            languageCombo.SelectedIndexChanged += new EventHandler(OnModeChanged);
            //
            // popupLabel
            //
            popupLabel.Name = "popupLabel";
            popupLabel.Location = new Point(148, 124);
            popupLabel.Size = new Size(40, 21);
            popupLabel.TabIndex = 12;
            popupLabel.Text = "Base:";
            popupLabel.TextAlign = ContentAlignment.MiddleLeft;
            //
            // channelComboBox
            //
            channelComboBox.Name = "channelComboBox";
            channelComboBox.Location = new Point(190, 124);
            channelComboBox.Size = new Size(94, 21);
            channelComboBox.TabIndex = 13;
            channelComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            channelComboBox.SelectedIndexChanged += new EventHandler(OnChannelChanged);
            //
            // blinkRateLabel
            //
            blinkRateLabel.Name = "blinkRateLabel";
            blinkRateLabel.Location = new Point(8, 150);
            blinkRateLabel.Size = new Size(84, 21);
            blinkRateLabel.TabIndex = 14;
            blinkRateLabel.Text = "Shadow:";
            blinkRateLabel.TextAlign = ContentAlignment.MiddleLeft;
            //
            // blinkRateNumeric
            //
            blinkRateNumeric.Name = "blinkRateNumeric";
            blinkRateNumeric.Location = new Point(96, 150);
            blinkRateNumeric.Size = new Size(60, 20);
            blinkRateNumeric.TabIndex = 15;
            blinkRateNumeric.Minimum = -20M;
            blinkRateNumeric.Maximum = 20M;
            hintTooltip.SetToolTip(blinkRateNumeric, "Needle shadow offset");
            blinkRateNumeric.ValueChanged += new EventHandler(OnLimitChanged);
            //
            // securityGroup
            //
            securityGroup.Name = "securityGroup";
            securityGroup.Location = new Point(312, 436);
            securityGroup.Size = new Size(296, 128);
            securityGroup.TabIndex = 4;
            securityGroup.Text = "Thresholds";
            //
            // trayLabel
            //
            trayLabel.Name = "trayLabel";
            trayLabel.Location = new Point(8, 20);
            trayLabel.Size = new Size(84, 21);
            trayLabel.TabIndex = 0;
            trayLabel.Text = "Warning >";
            trayLabel.TextAlign = ContentAlignment.MiddleLeft;
            //
            // firstValueInput
            //
            firstValueInput.Name = "firstValueInput";
            firstValueInput.Location = new Point(96, 20);
            firstValueInput.Size = new Size(100, 20);
            firstValueInput.TabIndex = 1;
            firstValueInput.DecimalPlaces = 2;
            firstValueInput.Minimum = -100000M;
            firstValueInput.Maximum = 100000M;
            hintTooltip.SetToolTip(firstValueInput, "Above this value the gauge shows warning color");
            firstValueInput.ValueChanged += new EventHandler(ApplyFirstValue);
            //
            // bannerPicture
            //
            bannerPicture.Name = "bannerPicture";
            bannerPicture.Location = new Point(204, 20);
            bannerPicture.Size = new Size(36, 20);
            bannerPicture.TabIndex = 2;
            bannerPicture.BackColor = Color.White;
            bannerPicture.BorderStyle = BorderStyle.FixedSingle;
            bannerPicture.Cursor = Cursors.Hand;
            bannerPicture.TabStop = false;
            hintTooltip.SetToolTip(bannerPicture, "Warning color");
            bannerPicture.Click += new EventHandler(OnSwatchFiveClick);
            //
            // advancedCheckBox
            //
            advancedCheckBox.Name = "advancedCheckBox";
            advancedCheckBox.Location = new Point(8, 48);
            advancedCheckBox.AutoSize = true;
            advancedCheckBox.Size = new Size(66, 17);
            advancedCheckBox.TabIndex = 3;
            advancedCheckBox.Text = "Redline";
            advancedCheckBox.UseVisualStyleBackColor = true;
            hintTooltip.SetToolTip(advancedCheckBox, "Use a second (redline) color threshold.");
            advancedCheckBox.CheckedChanged += new EventHandler(UpdateOverrideControls);
            //
            // checksumLabel
            //
            checksumLabel.Name = "checksumLabel";
            checksumLabel.Location = new Point(76, 46);
            checksumLabel.Size = new Size(18, 21);
            checksumLabel.TabIndex = 4;
            checksumLabel.Text = ">";
            checksumLabel.TextAlign = ContentAlignment.MiddleLeft;
            //
            // precisionNumeric
            //
            precisionNumeric.Name = "precisionNumeric";
            precisionNumeric.Location = new Point(96, 46);
            precisionNumeric.Size = new Size(100, 20);
            precisionNumeric.TabIndex = 5;
            precisionNumeric.DecimalPlaces = 2;
            precisionNumeric.Minimum = -100000M;
            precisionNumeric.Maximum = 100000M;
            precisionNumeric.ValueChanged += new EventHandler(ApplySecondValue);
            //
            // firstColorBox
            //
            firstColorBox.Name = "firstColorBox";
            firstColorBox.Location = new Point(204, 46);
            firstColorBox.Size = new Size(36, 20);
            firstColorBox.TabIndex = 6;
            firstColorBox.BackColor = Color.White;
            firstColorBox.BorderStyle = BorderStyle.FixedSingle;
            firstColorBox.Cursor = Cursors.Hand;
            firstColorBox.TabStop = false;
            hintTooltip.SetToolTip(firstColorBox, "Redline color");
            firstColorBox.Click += new EventHandler(PickFirstColor);
            //
            // minimapLabel
            //
            minimapLabel.Name = "minimapLabel";
            minimapLabel.Location = new Point(8, 72);
            minimapLabel.Size = new Size(40, 21);
            minimapLabel.TabIndex = 7;
            minimapLabel.Text = "From:";
            minimapLabel.TextAlign = ContentAlignment.MiddleLeft;
            //
            // modePanel
            //
            modePanel.Name = "modePanel";
            modePanel.Location = new Point(50, 70);
            modePanel.Size = new Size(238, 24);
            modePanel.TabIndex = 8;
            //
            // partialModeRadio
            //
            partialModeRadio.Name = "partialModeRadio";
            partialModeRadio.Location = new Point(0, 3);
            partialModeRadio.AutoSize = true;
            partialModeRadio.Size = new Size(54, 17);
            partialModeRadio.TabIndex = 0;
            partialModeRadio.Text = "Value";
            partialModeRadio.UseVisualStyleBackColor = true;
            partialModeRadio.CheckedChanged += new EventHandler(OnPrimaryRadioClicked);
            //
            // marginNumeric
            //
            marginNumeric.Name = "marginNumeric";
            marginNumeric.Location = new Point(56, 1);
            marginNumeric.Size = new Size(72, 20);
            marginNumeric.TabIndex = 1;
            marginNumeric.DecimalPlaces = 2;
            marginNumeric.Minimum = -100000M;
            marginNumeric.Maximum = 100000M;
            marginNumeric.ValueChanged += new EventHandler(OnOffsetInputChanged);
            //
            // fullModeRadio
            //
            fullModeRadio.Name = "fullModeRadio";
            fullModeRadio.Location = new Point(134, 3);
            fullModeRadio.AutoSize = true;
            fullModeRadio.Size = new Size(58, 17);
            fullModeRadio.TabIndex = 2;
            fullModeRadio.Text = "Tick #";
            fullModeRadio.UseVisualStyleBackColor = true;
            fullModeRadio.CheckedChanged += new EventHandler(OnLowGainRadioClicked);
            //
            // retryNumeric
            //
            retryNumeric.Name = "retryNumeric";
            retryNumeric.Location = new Point(192, 1);
            retryNumeric.Size = new Size(44, 20);
            retryNumeric.TabIndex = 3;
            retryNumeric.Minimum = 1M;
            retryNumeric.Maximum = 50M;
            retryNumeric.Value = 1M;
            hintTooltip.SetToolTip(retryNumeric, "Major tick where the zone starts (counted from 1)");
            retryNumeric.ValueChanged += new EventHandler(ApplyWidth);
            //
            // indentLabel
            //
            indentLabel.Name = "indentLabel";
            indentLabel.Location = new Point(8, 98);
            indentLabel.Size = new Size(40, 21);
            indentLabel.TabIndex = 9;
            indentLabel.Text = "To:";
            indentLabel.TextAlign = ContentAlignment.MiddleLeft;
            //
            // sizePanel
            //
            sizePanel.Name = "sizePanel";
            sizePanel.Location = new Point(50, 96);
            sizePanel.Size = new Size(238, 24);
            sizePanel.TabIndex = 10;
            //
            // largeSizeRadio
            //
            largeSizeRadio.Name = "largeSizeRadio";
            largeSizeRadio.Location = new Point(0, 3);
            largeSizeRadio.AutoSize = true;
            largeSizeRadio.Size = new Size(54, 17);
            largeSizeRadio.TabIndex = 0;
            largeSizeRadio.Text = "Value";
            largeSizeRadio.UseVisualStyleBackColor = true;
            largeSizeRadio.CheckedChanged += new EventHandler(OnSecondaryRadioChanged);
            //
            // ratioInput
            //
            ratioInput.Name = "ratioInput";
            ratioInput.Location = new Point(56, 1);
            ratioInput.Size = new Size(72, 20);
            ratioInput.TabIndex = 1;
            ratioInput.DecimalPlaces = 2;
            ratioInput.Minimum = -100000M;
            ratioInput.Maximum = 100000M;
            ratioInput.ValueChanged += new EventHandler(OnRatioInputChanged);
            //
            // lowGainRadio
            //
            lowGainRadio.Name = "lowGainRadio";
            lowGainRadio.Location = new Point(134, 3);
            lowGainRadio.AutoSize = true;
            lowGainRadio.Size = new Size(58, 17);
            lowGainRadio.TabIndex = 2;
            lowGainRadio.Text = "Tick #";
            lowGainRadio.UseVisualStyleBackColor = true;
            lowGainRadio.CheckedChanged += new EventHandler(OnHighGainRadioChanged);
            //
            // heightUpDown
            //
            heightUpDown.Name = "heightUpDown";
            heightUpDown.Location = new Point(192, 1);
            heightUpDown.Size = new Size(44, 20);
            heightUpDown.TabIndex = 3;
            heightUpDown.Minimum = 1M;
            heightUpDown.Maximum = 50M;
            heightUpDown.Value = 1M;
            hintTooltip.SetToolTip(heightUpDown, "Major tick where the zone ends (counted from 1)");
            heightUpDown.ValueChanged += new EventHandler(ApplyHeight);
            //
            // advancedGroup
            //
            advancedGroup.Name = "advancedGroup";
            advancedGroup.Location = new Point(616, 8);
            advancedGroup.Size = new Size(296, 128);
            advancedGroup.TabIndex = 5;
            advancedGroup.Text = "Scale numbers";
            //
            // animateCheck
            //
            animateCheck.Name = "animateCheck";
            animateCheck.Location = new Point(8, 22);
            animateCheck.AutoSize = true;
            animateCheck.Size = new Size(84, 17);
            animateCheck.TabIndex = 0;
            animateCheck.Text = "Show, font:";
            animateCheck.UseVisualStyleBackColor = true;
            hintTooltip.SetToolTip(animateCheck, "Show the numbers along the gauge scale.");
            animateCheck.CheckedChanged += new EventHandler(RefreshView);
            //
            // nameComboBox
            //
            nameComboBox.Name = "nameComboBox";
            nameComboBox.Location = new Point(96, 20);
            nameComboBox.Size = new Size(188, 21);
            nameComboBox.TabIndex = 1;
            nameComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            nameComboBox.SelectedIndexChanged += new EventHandler(OnNameChanged);
            //
            // scaleLabel
            //
            scaleLabel.Name = "scaleLabel";
            scaleLabel.Location = new Point(8, 46);
            scaleLabel.Size = new Size(84, 21);
            scaleLabel.TabIndex = 2;
            scaleLabel.Text = "Size:";
            scaleLabel.TextAlign = ContentAlignment.MiddleLeft;
            //
            // scaleNumeric
            //
            scaleNumeric.Name = "scaleNumeric";
            scaleNumeric.Location = new Point(96, 46);
            scaleNumeric.Size = new Size(52, 20);
            scaleNumeric.TabIndex = 3;
            scaleNumeric.DecimalPlaces = 1;
            scaleNumeric.Minimum = 4M;
            scaleNumeric.Maximum = 72M;
            scaleNumeric.Value = 4M;
            hintTooltip.SetToolTip(scaleNumeric, "Number text size");
            scaleNumeric.ValueChanged += new EventHandler(ApplyScale);
            //
            // previewPictureBox
            //
            previewPictureBox.Name = "previewPictureBox";
            previewPictureBox.Location = new Point(156, 46);
            previewPictureBox.Size = new Size(36, 20);
            previewPictureBox.TabIndex = 4;
            previewPictureBox.BackColor = Color.White;
            previewPictureBox.BorderStyle = BorderStyle.FixedSingle;
            previewPictureBox.Cursor = Cursors.Hand;
            previewPictureBox.TabStop = false;
            hintTooltip.SetToolTip(previewPictureBox, "Number color");
            previewPictureBox.Click += new EventHandler(OnPictureColorPicked);
            //
            // pictureFlagCheckBox
            //
            pictureFlagCheckBox.Name = "pictureFlagCheckBox";
            pictureFlagCheckBox.Location = new Point(200, 48);
            pictureFlagCheckBox.AutoSize = true;
            pictureFlagCheckBox.Size = new Size(70, 17);
            pictureFlagCheckBox.TabIndex = 5;
            pictureFlagCheckBox.Text = "Rotated";
            pictureFlagCheckBox.UseVisualStyleBackColor = true;
            hintTooltip.SetToolTip(pictureFlagCheckBox, "Rotate along the arc");
            pictureFlagCheckBox.CheckedChanged += new EventHandler(OnThirdFlagChanged);
            //
            // fifthFlagCheckBox
            //
            fifthFlagCheckBox.Name = "fifthFlagCheckBox";
            fifthFlagCheckBox.Location = new Point(8, 74);
            fifthFlagCheckBox.AutoSize = true;
            fifthFlagCheckBox.Size = new Size(52, 17);
            fifthFlagCheckBox.TabIndex = 6;
            fifthFlagCheckBox.Text = "Bold";
            fifthFlagCheckBox.UseVisualStyleBackColor = true;
            fifthFlagCheckBox.CheckedChanged += new EventHandler(OnFifthFlagChanged);
            //
            // flashCheck
            //
            flashCheck.Name = "flashCheck";
            flashCheck.Location = new Point(66, 74);
            flashCheck.AutoSize = true;
            flashCheck.Size = new Size(56, 17);
            flashCheck.TabIndex = 7;
            flashCheck.Text = "Italic";
            flashCheck.UseVisualStyleBackColor = true;
            flashCheck.CheckedChanged += new EventHandler(OnFourthFlagChanged);
            //
            // soundCheck
            //
            soundCheck.Name = "soundCheck";
            soundCheck.Location = new Point(130, 74);
            soundCheck.AutoSize = true;
            soundCheck.Size = new Size(76, 17);
            soundCheck.TabIndex = 8;
            soundCheck.Text = "Underline";
            soundCheck.UseVisualStyleBackColor = true;
            soundCheck.CheckedChanged += new EventHandler(OnThirdFlagToggled);
            //
            // notifyCheck
            //
            notifyCheck.Name = "notifyCheck";
            notifyCheck.Location = new Point(8, 100);
            notifyCheck.AutoSize = true;
            notifyCheck.Size = new Size(52, 17);
            notifyCheck.TabIndex = 9;
            notifyCheck.Text = "Auto";
            notifyCheck.UseVisualStyleBackColor = true;
            hintTooltip.SetToolTip(notifyCheck, "Place the numbers automatically");
            notifyCheck.CheckedChanged += new EventHandler(SyncSecondNumeric);
            //
            // durationLabel
            //
            durationLabel.Name = "durationLabel";
            durationLabel.Location = new Point(64, 98);
            durationLabel.Size = new Size(40, 21);
            durationLabel.TabIndex = 10;
            durationLabel.Text = "Inset:";
            durationLabel.TextAlign = ContentAlignment.MiddleLeft;
            //
            // durationNumeric
            //
            durationNumeric.Name = "durationNumeric";
            durationNumeric.Location = new Point(106, 98);
            durationNumeric.Size = new Size(50, 20);
            durationNumeric.TabIndex = 11;
            durationNumeric.Minimum = 0M;
            durationNumeric.Maximum = 500M;
            durationNumeric.ValueChanged += new EventHandler(ApplyFourthNumeric);
            //
            // retentionLabel
            //
            retentionLabel.Name = "retentionLabel";
            retentionLabel.Location = new Point(164, 98);
            retentionLabel.Size = new Size(40, 21);
            retentionLabel.TabIndex = 12;
            retentionLabel.Text = "Step:";
            retentionLabel.TextAlign = ContentAlignment.MiddleLeft;
            //
            // retentionNumeric
            //
            retentionNumeric.Name = "retentionNumeric";
            retentionNumeric.Location = new Point(206, 98);
            retentionNumeric.Size = new Size(50, 20);
            retentionNumeric.TabIndex = 13;
            retentionNumeric.Minimum = 0M;
            retentionNumeric.Maximum = 1000M;
            retentionNumeric.ValueChanged += new EventHandler(ApplyThirdNumeric);
            //
            // flagFiveCheck
            //
            flagFiveCheck.Name = "flagFiveCheck";
            flagFiveCheck.Location = new Point(624, 146);
            flagFiveCheck.AutoSize = true;
            flagFiveCheck.Size = new Size(84, 17);
            flagFiveCheck.TabIndex = 6;
            flagFiveCheck.Text = "Tick marks";
            flagFiveCheck.UseVisualStyleBackColor = true;
            flagFiveCheck.CheckedChanged += new EventHandler(ApplyFlagFive);
            //
            // flagSixCheck
            //
            flagSixCheck.Name = "flagSixCheck";
            flagSixCheck.Location = new Point(712, 146);
            flagSixCheck.AutoSize = true;
            flagSixCheck.Size = new Size(56, 17);
            flagSixCheck.TabIndex = 7;
            flagSixCheck.Text = "Major";
            flagSixCheck.UseVisualStyleBackColor = true;
            flagSixCheck.CheckedChanged += new EventHandler(ResetFlagSixFive);
            //
            // flagSevenCheck
            //
            flagSevenCheck.Name = "flagSevenCheck";
            flagSevenCheck.Location = new Point(772, 146);
            flagSevenCheck.AutoSize = true;
            flagSevenCheck.Size = new Size(56, 17);
            flagSevenCheck.TabIndex = 8;
            flagSevenCheck.Text = "Minor";
            flagSevenCheck.UseVisualStyleBackColor = true;
            flagSevenCheck.CheckedChanged += new EventHandler(ResetFlagSevenFive);
            //
            // fontCombo2
            //
            fontCombo2.Name = "fontCombo2";
            fontCombo2.Location = new Point(836, 144);
            fontCombo2.Size = new Size(68, 21);
            fontCombo2.TabIndex = 9;
            fontCombo2.DropDownStyle = ComboBoxStyle.DropDownList;
            fontCombo2.Items.AddRange(new object[] { "Line", "Dot", "Wedge" });
            hintTooltip.SetToolTip(fontCombo2, "Tick shape");
            fontCombo2.SelectedIndexChanged += new EventHandler(RefreshView);
            //
            // tabWidthLabel
            //
            tabWidthLabel.Name = "tabWidthLabel";
            tabWidthLabel.Location = new Point(624, 170);
            tabWidthLabel.Size = new Size(100, 21);
            tabWidthLabel.TabIndex = 10;
            tabWidthLabel.Text = "Minor per major:";
            tabWidthLabel.TextAlign = ContentAlignment.MiddleLeft;
            //
            // tabCountNumeric
            //
            tabCountNumeric.Name = "tabCountNumeric";
            tabCountNumeric.Location = new Point(726, 170);
            tabCountNumeric.Size = new Size(50, 20);
            tabCountNumeric.TabIndex = 11;
            tabCountNumeric.Minimum = 0M;
            tabCountNumeric.Maximum = 20M;
            tabCountNumeric.ValueChanged += new EventHandler(ApplyThirdValue);
            //
            // updateDelayLabel
            //
            updateDelayLabel.Name = "updateDelayLabel";
            updateDelayLabel.Location = new Point(782, 170);
            updateDelayLabel.Size = new Size(60, 21);
            updateDelayLabel.TabIndex = 12;
            updateDelayLabel.Text = "Offset:";
            updateDelayLabel.TextAlign = ContentAlignment.MiddleLeft;
            //
            // fourthValueInput
            //
            fourthValueInput.Name = "fourthValueInput";
            fourthValueInput.Location = new Point(844, 170);
            fourthValueInput.Size = new Size(56, 20);
            fourthValueInput.TabIndex = 13;
            fourthValueInput.Minimum = -50M;
            fourthValueInput.Maximum = 50M;
            fourthValueInput.ValueChanged += new EventHandler(ApplyFourthValue);
            //
            // timeoutLabel
            //
            timeoutLabel.Name = "timeoutLabel";
            timeoutLabel.Location = new Point(624, 196);
            timeoutLabel.Size = new Size(56, 21);
            timeoutLabel.TabIndex = 14;
            timeoutLabel.Text = "Length:";
            timeoutLabel.TextAlign = ContentAlignment.MiddleLeft;
            //
            // opacityNumeric
            //
            opacityNumeric.Name = "opacityNumeric";
            opacityNumeric.Location = new Point(682, 196);
            opacityNumeric.Size = new Size(50, 20);
            opacityNumeric.TabIndex = 15;
            opacityNumeric.Minimum = 1M;
            opacityNumeric.Maximum = 100M;
            opacityNumeric.Value = 1M;
            opacityNumeric.ValueChanged += new EventHandler(OnRangeChanged);
            //
            // delayEnabledCheckBox
            //
            delayEnabledCheckBox.Name = "delayEnabledCheckBox";
            delayEnabledCheckBox.Location = new Point(742, 198);
            delayEnabledCheckBox.AutoSize = true;
            delayEnabledCheckBox.Size = new Size(60, 17);
            delayEnabledCheckBox.TabIndex = 16;
            delayEnabledCheckBox.Text = "Minor:";
            delayEnabledCheckBox.UseVisualStyleBackColor = true;
            hintTooltip.SetToolTip(delayEnabledCheckBox, "Custom minor tick length (unchecked: automatic)");
            delayEnabledCheckBox.CheckedChanged += new EventHandler(OnDelayEnabledChanged);
            //
            // delayInput
            //
            delayInput.Name = "delayInput";
            delayInput.Location = new Point(844, 196);
            delayInput.Size = new Size(56, 20);
            delayInput.TabIndex = 17;
            delayInput.Minimum = 1M;
            delayInput.Maximum = 100M;
            delayInput.Value = 1M;
            delayInput.ValueChanged += new EventHandler(OnDelayChanged);
            //
            // backupLabel
            //
            backupLabel.Name = "backupLabel";
            backupLabel.Location = new Point(624, 222);
            backupLabel.Size = new Size(56, 21);
            backupLabel.TabIndex = 18;
            backupLabel.Text = "Width:";
            backupLabel.TextAlign = ContentAlignment.MiddleLeft;
            //
            // paddingNumeric
            //
            paddingNumeric.Name = "paddingNumeric";
            paddingNumeric.Location = new Point(682, 222);
            paddingNumeric.Size = new Size(50, 20);
            paddingNumeric.TabIndex = 19;
            paddingNumeric.Minimum = 1M;
            paddingNumeric.Maximum = 20M;
            paddingNumeric.Value = 1M;
            paddingNumeric.ValueChanged += new EventHandler(OnStepChanged);
            //
            // countEnabledCheckBox
            //
            countEnabledCheckBox.Name = "countEnabledCheckBox";
            countEnabledCheckBox.Location = new Point(742, 224);
            countEnabledCheckBox.AutoSize = true;
            countEnabledCheckBox.Size = new Size(60, 17);
            countEnabledCheckBox.TabIndex = 20;
            countEnabledCheckBox.Text = "Gap:";
            countEnabledCheckBox.UseVisualStyleBackColor = true;
            hintTooltip.SetToolTip(countEnabledCheckBox, "Custom gap between ticks and numbers (unchecked: automatic)");
            countEnabledCheckBox.CheckedChanged += new EventHandler(OnCountEnabledChanged);
            //
            // countInput
            //
            countInput.Name = "countInput";
            countInput.Location = new Point(844, 222);
            countInput.Size = new Size(56, 20);
            countInput.TabIndex = 21;
            countInput.Minimum = 0M;
            countInput.Maximum = 50M;
            countInput.ValueChanged += new EventHandler(OnCountChanged);
            //
            // traceCheck
            //
            traceCheck.Name = "traceCheck";
            traceCheck.Location = new Point(624, 258);
            traceCheck.AutoSize = true;
            traceCheck.Size = new Size(104, 17);
            traceCheck.TabIndex = 22;
            traceCheck.Text = "Value readout";
            traceCheck.UseVisualStyleBackColor = true;
            hintTooltip.SetToolTip(traceCheck, "Show the value as text");
            traceCheck.CheckedChanged += new EventHandler(ToggleUnderline);
            //
            // fontCombo
            //
            fontCombo.Name = "fontCombo";
            fontCombo.Location = new Point(736, 256);
            fontCombo.Size = new Size(70, 21);
            fontCombo.TabIndex = 23;
            fontCombo.DropDownStyle = ComboBoxStyle.DropDownList;
            hintTooltip.SetToolTip(fontCombo, "Decimals shown");
            fontCombo.SelectedIndexChanged += new EventHandler(ApplyFontFamily);
            //
            // accentPicture
            //
            accentPicture.Name = "accentPicture";
            accentPicture.Location = new Point(816, 256);
            accentPicture.Size = new Size(36, 20);
            accentPicture.TabIndex = 24;
            accentPicture.BackColor = Color.White;
            accentPicture.BorderStyle = BorderStyle.FixedSingle;
            accentPicture.Cursor = Cursors.Hand;
            accentPicture.TabStop = false;
            hintTooltip.SetToolTip(accentPicture, "Readout text color");
            accentPicture.Click += new EventHandler(PickBackColor);
            //
            // traceLabel
            //
            traceLabel.Name = "traceLabel";
            traceLabel.Location = new Point(624, 282);
            traceLabel.Size = new Size(40, 21);
            traceLabel.TabIndex = 25;
            traceLabel.Text = "Size:";
            traceLabel.TextAlign = ContentAlignment.MiddleLeft;
            //
            // alphaNumeric
            //
            alphaNumeric.Name = "alphaNumeric";
            alphaNumeric.Location = new Point(666, 282);
            alphaNumeric.Size = new Size(52, 20);
            alphaNumeric.TabIndex = 26;
            alphaNumeric.DecimalPlaces = 1;
            alphaNumeric.Minimum = 4M;
            alphaNumeric.Maximum = 96M;
            alphaNumeric.Value = 4M;
            alphaNumeric.ValueChanged += new EventHandler(ApplySize);
            //
            // notifyLabel
            //
            notifyLabel.Name = "notifyLabel";
            notifyLabel.Location = new Point(726, 282);
            notifyLabel.Size = new Size(70, 21);
            notifyLabel.TabIndex = 27;
            notifyLabel.Text = "Offset X/Y:";
            notifyLabel.TextAlign = ContentAlignment.MiddleLeft;
            //
            // opacityUpDown
            //
            opacityUpDown.Name = "opacityUpDown";
            opacityUpDown.Location = new Point(798, 282);
            opacityUpDown.Size = new Size(48, 20);
            opacityUpDown.TabIndex = 28;
            opacityUpDown.Minimum = -100M;
            opacityUpDown.Maximum = 100M;
            opacityUpDown.ValueChanged += new EventHandler(ApplyOpacity);
            //
            // maxInput
            //
            maxInput.Name = "maxInput";
            maxInput.Location = new Point(852, 282);
            maxInput.Size = new Size(48, 20);
            maxInput.TabIndex = 29;
            maxInput.Minimum = -100M;
            maxInput.Maximum = 100M;
            maxInput.ValueChanged += new EventHandler(OnMaxChanged);
            //
            // debugCheck
            //
            debugCheck.Name = "debugCheck";
            debugCheck.Location = new Point(624, 310);
            debugCheck.AutoSize = true;
            debugCheck.Size = new Size(52, 17);
            debugCheck.TabIndex = 30;
            debugCheck.Text = "Bold";
            debugCheck.UseVisualStyleBackColor = true;
            debugCheck.CheckedChanged += new EventHandler(ToggleItalic);
            //
            // logToFileCheck
            //
            logToFileCheck.Name = "logToFileCheck";
            logToFileCheck.Location = new Point(690, 310);
            logToFileCheck.AutoSize = true;
            logToFileCheck.Size = new Size(56, 17);
            logToFileCheck.TabIndex = 31;
            logToFileCheck.Text = "Italic";
            logToFileCheck.UseVisualStyleBackColor = true;
            logToFileCheck.CheckedChanged += new EventHandler(ToggleStrikeout);
            //
            // autoHideCheck
            //
            autoHideCheck.Name = "autoHideCheck";
            autoHideCheck.Location = new Point(760, 310);
            autoHideCheck.AutoSize = true;
            autoHideCheck.Size = new Size(56, 17);
            autoHideCheck.TabIndex = 32;
            autoHideCheck.Text = "Units";
            autoHideCheck.UseVisualStyleBackColor = true;
            hintTooltip.SetToolTip(autoHideCheck, "Show the unit after the value");
            autoHideCheck.CheckedChanged += new EventHandler(ToggleWrap);
            //
            // statusLabel
            //
            statusLabel.Name = "statusLabel";
            statusLabel.Location = new Point(624, 342);
            statusLabel.Size = new Size(280, 21);
            statusLabel.TabIndex = 33;
            statusLabel.Text = "";
            statusLabel.TextAlign = ContentAlignment.MiddleLeft;
            //
            // hintLabel
            //
            hintLabel.Name = "hintLabel";
            hintLabel.Location = new Point(624, 368);
            hintLabel.Size = new Size(280, 60);
            hintLabel.TabIndex = 34;
            hintLabel.Text = "Changes show on the video at once. OK keeps them; Cancel restores the style the gauge had.";
            //
            // browseButton
            //
            browseButton.Name = "browseButton";
            browseButton.Location = new Point(624, 440);
            browseButton.Size = new Size(88, 23);
            browseButton.TabIndex = 35;
            browseButton.Text = "Load Style...";
            browseButton.UseVisualStyleBackColor = true;
            browseButton.Click += new EventHandler(OnImportClick);
            //
            // exportButton
            //
            exportButton.Name = "exportButton";
            exportButton.Location = new Point(720, 440);
            exportButton.Size = new Size(88, 23);
            exportButton.TabIndex = 36;
            exportButton.Text = "Save Style...";
            exportButton.UseVisualStyleBackColor = true;
            exportButton.Click += new EventHandler(OnExportClick);
            //
            // resetButton
            //
            resetButton.Name = "resetButton";
            resetButton.Location = new Point(816, 440);
            resetButton.Size = new Size(88, 23);
            resetButton.TabIndex = 37;
            resetButton.Text = "Reset";
            resetButton.UseVisualStyleBackColor = true;
            hintTooltip.SetToolTip(resetButton, "Restore the style the gauge had when this window opened");
            resetButton.Click += new EventHandler(OnResetClick);
            //
            // helpButton
            //
            helpButton.Name = "helpButton";
            helpButton.Location = new Point(624, 470);
            helpButton.Size = new Size(88, 23);
            helpButton.TabIndex = 38;
            helpButton.Text = "Help";
            helpButton.UseVisualStyleBackColor = true;
            helpButton.Click += new EventHandler(OnHelpClick);
            //
            // applyButton
            //
            applyButton.Name = "applyButton";
            applyButton.Location = new Point(720, 470);
            applyButton.Size = new Size(88, 23);
            applyButton.TabIndex = 39;
            applyButton.Text = "Apply";
            applyButton.UseVisualStyleBackColor = true;
            hintTooltip.SetToolTip(applyButton, "Write the style to the gauge and redraw it");
            applyButton.Click += new EventHandler(RefreshPreview2);
            //
            // footerPicture
            //
            footerPicture.Name = "footerPicture";
            footerPicture.Location = new Point(624, 500);
            footerPicture.Size = new Size(280, 92);
            footerPicture.TabIndex = 40;
            footerPicture.BackColor = Color.White;
            footerPicture.BorderStyle = BorderStyle.FixedSingle;
            footerPicture.TabStop = false;
            hintTooltip.SetToolTip(footerPicture, "Preview of the gauge colors");
            footerPicture.Paint += new PaintEventHandler(OnPreviewPaint);
            //
            // okButton
            //
            okButton.Name = "okButton";
            okButton.Location = new Point(720, 600);
            okButton.Size = new Size(88, 23);
            okButton.TabIndex = 41;
            okButton.Text = "OK";
            okButton.UseVisualStyleBackColor = true;
            okButton.DialogResult = DialogResult.OK;
            //
            // cancelButton
            //
            cancelButton.Name = "cancelButton";
            cancelButton.Location = new Point(816, 600);
            cancelButton.Size = new Size(88, 23);
            cancelButton.TabIndex = 42;
            cancelButton.Text = "Cancel";
            cancelButton.UseVisualStyleBackColor = true;
            cancelButton.DialogResult = DialogResult.Cancel;
            appearanceGroup.Controls.Add(themeLabel);
            appearanceGroup.Controls.Add(sourceCombo);
            appearanceGroup.Controls.Add(fontLabel);
            appearanceGroup.Controls.Add(pathComboBox);
            appearanceGroup.Controls.Add(widthLabel);
            appearanceGroup.Controls.Add(enableCheckBox);
            appearanceGroup.Controls.Add(widthNumeric);
            appearanceGroup.Controls.Add(limitLabel);
            appearanceGroup.Controls.Add(flagCheckBox);
            appearanceGroup.Controls.Add(heightNumeric);
            appearanceGroup.Controls.Add(intervalLabel);
            appearanceGroup.Controls.Add(compressCheck);
            appearanceGroup.Controls.Add(historyNumeric);
            appearanceGroup.Controls.Add(previewCheck);
            appearanceGroup.Controls.Add(lastFlagCheckBox);
            appearanceGroup.Controls.Add(sortLabel);
            appearanceGroup.Controls.Add(sizeUpDown);
            appearanceGroup.Controls.Add(columnLabel);
            appearanceGroup.Controls.Add(backupCountNumeric);
            appearanceGroup.Controls.Add(batchLabel);
            appearanceGroup.Controls.Add(batchNumeric);
            appearanceGroup.Controls.Add(badgeLabel);
            appearanceGroup.Controls.Add(badgeCountNumeric);
            appearanceGroup.Controls.Add(cacheLabel);
            appearanceGroup.Controls.Add(cacheNumeric);
            appearanceGroup.Controls.Add(retryLabel);
            appearanceGroup.Controls.Add(firstUpDown);
            appearanceGroup.Controls.Add(invertCheckBox);
            appearanceGroup.Controls.Add(eighthUpDown);
            appearanceGroup.Controls.Add(formatLabel);
            appearanceGroup.Controls.Add(formatComboBox);
            appearanceGroup.Controls.Add(autoSaveCheck);
            appearanceGroup.Controls.Add(backupCheck);
            appearanceGroup.Controls.Add(compactModeCheck);
            appearanceGroup.Controls.Add(limitNumeric);
            appearanceGroup.Controls.Add(flagThreeCheck);
            appearanceGroup.Controls.Add(enableCacheCheck);
            appearanceGroup.Controls.Add(secondUpDown);
            appearanceGroup.Controls.Add(enableLoggingCheck);
            loggingGroup.Controls.Add(enableCheckBox2);
            loggingGroup.Controls.Add(pathTextBox);
            loggingGroup.Controls.Add(positionLabel);
            loggingGroup.Controls.Add(formatCombo);
            loggingGroup.Controls.Add(fileLimitNumeric);
            loggingGroup.Controls.Add(boldCheck);
            loggingGroup.Controls.Add(alphaFlagCheckBox);
            loggingGroup.Controls.Add(betaFlagCheckBox);
            loggingGroup.Controls.Add(foreColorBox);
            loggingGroup.Controls.Add(firstFlagCheckBox);
            loggingGroup.Controls.Add(fileLimitLabel);
            loggingGroup.Controls.Add(firstNumeric);
            loggingGroup.Controls.Add(columnCountNumeric);
            displayGroup.Controls.Add(colorLabel);
            displayGroup.Controls.Add(optionCheckBoxThree);
            displayGroup.Controls.Add(shadowPicture);
            displayGroup.Controls.Add(previewCheckBox);
            displayGroup.Controls.Add(colorPicture);
            displayGroup.Controls.Add(bannerLabel);
            displayGroup.Controls.Add(confirmExitCheck);
            displayGroup.Controls.Add(statusPicture);
            displayGroup.Controls.Add(thresholdLabel);
            displayGroup.Controls.Add(qualityNumeric);
            displayGroup.Controls.Add(iconLabel);
            displayGroup.Controls.Add(iconPicture);
            displayGroup.Controls.Add(thumbnailLabel);
            displayGroup.Controls.Add(thumbnailPicture);
            displayGroup.Controls.Add(cursorVisibleCheck);
            displayGroup.Controls.Add(separatorPicture);
            displayGroup.Controls.Add(extraFlagCheck);
            displayGroup.Controls.Add(fourthColorBox);
            displayGroup.Controls.Add(depthNumeric);
            displayGroup.Controls.Add(autoApplyCheck);
            displayGroup.Controls.Add(dividerPicture);
            displayGroup.Controls.Add(selectionLabel);
            displayGroup.Controls.Add(previewPicture);
            displayGroup.Controls.Add(badgeCheck);
            displayGroup.Controls.Add(badgePicture);
            displayGroup.Controls.Add(gradientCheckBox);
            displayGroup.Controls.Add(doubleUpDown);
            networkGroup.Controls.Add(offsetLabel);
            networkGroup.Controls.Add(rowCountNumeric);
            networkGroup.Controls.Add(spacingLabel);
            networkGroup.Controls.Add(offsetNumeric);
            networkGroup.Controls.Add(alphaLabel);
            networkGroup.Controls.Add(fifthUpDown);
            networkGroup.Controls.Add(gradientLabel);
            networkGroup.Controls.Add(gradientPicture);
            networkGroup.Controls.Add(accentCheck);
            networkGroup.Controls.Add(cursorPicture);
            networkGroup.Controls.Add(encodingLabel);
            networkGroup.Controls.Add(languageCombo);
            networkGroup.Controls.Add(popupLabel);
            networkGroup.Controls.Add(channelComboBox);
            networkGroup.Controls.Add(blinkRateLabel);
            networkGroup.Controls.Add(blinkRateNumeric);
            securityGroup.Controls.Add(trayLabel);
            securityGroup.Controls.Add(firstValueInput);
            securityGroup.Controls.Add(bannerPicture);
            securityGroup.Controls.Add(advancedCheckBox);
            securityGroup.Controls.Add(checksumLabel);
            securityGroup.Controls.Add(precisionNumeric);
            securityGroup.Controls.Add(firstColorBox);
            securityGroup.Controls.Add(minimapLabel);
            securityGroup.Controls.Add(modePanel);
            securityGroup.Controls.Add(indentLabel);
            securityGroup.Controls.Add(sizePanel);
            modePanel.Controls.Add(partialModeRadio);
            modePanel.Controls.Add(marginNumeric);
            modePanel.Controls.Add(fullModeRadio);
            modePanel.Controls.Add(retryNumeric);
            sizePanel.Controls.Add(largeSizeRadio);
            sizePanel.Controls.Add(ratioInput);
            sizePanel.Controls.Add(lowGainRadio);
            sizePanel.Controls.Add(heightUpDown);
            advancedGroup.Controls.Add(animateCheck);
            advancedGroup.Controls.Add(nameComboBox);
            advancedGroup.Controls.Add(scaleLabel);
            advancedGroup.Controls.Add(scaleNumeric);
            advancedGroup.Controls.Add(previewPictureBox);
            advancedGroup.Controls.Add(pictureFlagCheckBox);
            advancedGroup.Controls.Add(fifthFlagCheckBox);
            advancedGroup.Controls.Add(flashCheck);
            advancedGroup.Controls.Add(soundCheck);
            advancedGroup.Controls.Add(notifyCheck);
            advancedGroup.Controls.Add(durationLabel);
            advancedGroup.Controls.Add(durationNumeric);
            advancedGroup.Controls.Add(retentionLabel);
            advancedGroup.Controls.Add(retentionNumeric);
            //
            // refreshTimer: redraws the main window shortly after a change
            //
            refreshTimer.Interval = 150;
            refreshTimer.Tick += new EventHandler(OnRefreshTimerTick);
            //
            // openDialog, saveDialog: style files
            //
            openDialog.Filter = "Gauge style (*.gaugestyle)|*.gaugestyle|All files (*.*)|*.*";
            openDialog.Title = "Load Gauge Style";
            saveDialog.DefaultExt = "gaugestyle";
            saveDialog.Filter = "Gauge style (*.gaugestyle)|*.gaugestyle";
            saveDialog.Title = "Save Gauge Style";
            //
            // OptionsForm6
            //
            AcceptButton = okButton;
            CancelButton = cancelButton;
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(920, 633);
            Controls.Add(appearanceGroup);
            Controls.Add(loggingGroup);
            Controls.Add(displayGroup);
            Controls.Add(networkGroup);
            Controls.Add(securityGroup);
            Controls.Add(advancedGroup);
            Controls.Add(flagFiveCheck);
            Controls.Add(flagSixCheck);
            Controls.Add(flagSevenCheck);
            Controls.Add(fontCombo2);
            Controls.Add(tabWidthLabel);
            Controls.Add(tabCountNumeric);
            Controls.Add(updateDelayLabel);
            Controls.Add(fourthValueInput);
            Controls.Add(timeoutLabel);
            Controls.Add(opacityNumeric);
            Controls.Add(delayEnabledCheckBox);
            Controls.Add(delayInput);
            Controls.Add(backupLabel);
            Controls.Add(paddingNumeric);
            Controls.Add(countEnabledCheckBox);
            Controls.Add(countInput);
            Controls.Add(traceCheck);
            Controls.Add(fontCombo);
            Controls.Add(accentPicture);
            Controls.Add(traceLabel);
            Controls.Add(alphaNumeric);
            Controls.Add(notifyLabel);
            Controls.Add(opacityUpDown);
            Controls.Add(maxInput);
            Controls.Add(debugCheck);
            Controls.Add(logToFileCheck);
            Controls.Add(autoHideCheck);
            Controls.Add(statusLabel);
            Controls.Add(hintLabel);
            Controls.Add(browseButton);
            Controls.Add(exportButton);
            Controls.Add(resetButton);
            Controls.Add(helpButton);
            Controls.Add(applyButton);
            Controls.Add(footerPicture);
            Controls.Add(okButton);
            Controls.Add(cancelButton);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "OptionsForm6";
            ShowIcon = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Advanced Style Options";
            ((System.ComponentModel.ISupportInitialize)widthNumeric).EndInit();
            ((System.ComponentModel.ISupportInitialize)heightNumeric).EndInit();
            ((System.ComponentModel.ISupportInitialize)historyNumeric).EndInit();
            ((System.ComponentModel.ISupportInitialize)sizeUpDown).EndInit();
            ((System.ComponentModel.ISupportInitialize)backupCountNumeric).EndInit();
            ((System.ComponentModel.ISupportInitialize)batchNumeric).EndInit();
            ((System.ComponentModel.ISupportInitialize)badgeCountNumeric).EndInit();
            ((System.ComponentModel.ISupportInitialize)cacheNumeric).EndInit();
            ((System.ComponentModel.ISupportInitialize)firstUpDown).EndInit();
            ((System.ComponentModel.ISupportInitialize)eighthUpDown).EndInit();
            ((System.ComponentModel.ISupportInitialize)limitNumeric).EndInit();
            ((System.ComponentModel.ISupportInitialize)secondUpDown).EndInit();
            ((System.ComponentModel.ISupportInitialize)fileLimitNumeric).EndInit();
            ((System.ComponentModel.ISupportInitialize)foreColorBox).EndInit();
            ((System.ComponentModel.ISupportInitialize)firstNumeric).EndInit();
            ((System.ComponentModel.ISupportInitialize)columnCountNumeric).EndInit();
            ((System.ComponentModel.ISupportInitialize)shadowPicture).EndInit();
            ((System.ComponentModel.ISupportInitialize)colorPicture).EndInit();
            ((System.ComponentModel.ISupportInitialize)statusPicture).EndInit();
            ((System.ComponentModel.ISupportInitialize)qualityNumeric).EndInit();
            ((System.ComponentModel.ISupportInitialize)iconPicture).EndInit();
            ((System.ComponentModel.ISupportInitialize)thumbnailPicture).EndInit();
            ((System.ComponentModel.ISupportInitialize)separatorPicture).EndInit();
            ((System.ComponentModel.ISupportInitialize)fourthColorBox).EndInit();
            ((System.ComponentModel.ISupportInitialize)depthNumeric).EndInit();
            ((System.ComponentModel.ISupportInitialize)dividerPicture).EndInit();
            ((System.ComponentModel.ISupportInitialize)previewPicture).EndInit();
            ((System.ComponentModel.ISupportInitialize)badgePicture).EndInit();
            ((System.ComponentModel.ISupportInitialize)doubleUpDown).EndInit();
            ((System.ComponentModel.ISupportInitialize)rowCountNumeric).EndInit();
            ((System.ComponentModel.ISupportInitialize)offsetNumeric).EndInit();
            ((System.ComponentModel.ISupportInitialize)fifthUpDown).EndInit();
            ((System.ComponentModel.ISupportInitialize)gradientPicture).EndInit();
            ((System.ComponentModel.ISupportInitialize)cursorPicture).EndInit();
            ((System.ComponentModel.ISupportInitialize)blinkRateNumeric).EndInit();
            ((System.ComponentModel.ISupportInitialize)firstValueInput).EndInit();
            ((System.ComponentModel.ISupportInitialize)bannerPicture).EndInit();
            ((System.ComponentModel.ISupportInitialize)precisionNumeric).EndInit();
            ((System.ComponentModel.ISupportInitialize)firstColorBox).EndInit();
            ((System.ComponentModel.ISupportInitialize)marginNumeric).EndInit();
            ((System.ComponentModel.ISupportInitialize)retryNumeric).EndInit();
            ((System.ComponentModel.ISupportInitialize)ratioInput).EndInit();
            ((System.ComponentModel.ISupportInitialize)heightUpDown).EndInit();
            ((System.ComponentModel.ISupportInitialize)scaleNumeric).EndInit();
            ((System.ComponentModel.ISupportInitialize)previewPictureBox).EndInit();
            ((System.ComponentModel.ISupportInitialize)durationNumeric).EndInit();
            ((System.ComponentModel.ISupportInitialize)retentionNumeric).EndInit();
            ((System.ComponentModel.ISupportInitialize)tabCountNumeric).EndInit();
            ((System.ComponentModel.ISupportInitialize)fourthValueInput).EndInit();
            ((System.ComponentModel.ISupportInitialize)opacityNumeric).EndInit();
            ((System.ComponentModel.ISupportInitialize)delayInput).EndInit();
            ((System.ComponentModel.ISupportInitialize)paddingNumeric).EndInit();
            ((System.ComponentModel.ISupportInitialize)countInput).EndInit();
            ((System.ComponentModel.ISupportInitialize)accentPicture).EndInit();
            ((System.ComponentModel.ISupportInitialize)alphaNumeric).EndInit();
            ((System.ComponentModel.ISupportInitialize)opacityUpDown).EndInit();
            ((System.ComponentModel.ISupportInitialize)maxInput).EndInit();
            ((System.ComponentModel.ISupportInitialize)footerPicture).EndInit();
            advancedGroup.ResumeLayout(false);
            advancedGroup.PerformLayout();
            sizePanel.ResumeLayout(false);
            sizePanel.PerformLayout();
            modePanel.ResumeLayout(false);
            modePanel.PerformLayout();
            securityGroup.ResumeLayout(false);
            securityGroup.PerformLayout();
            networkGroup.ResumeLayout(false);
            networkGroup.PerformLayout();
            displayGroup.ResumeLayout(false);
            displayGroup.PerformLayout();
            loggingGroup.ResumeLayout(false);
            loggingGroup.PerformLayout();
            appearanceGroup.ResumeLayout(false);
            appearanceGroup.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
