using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace App
{
    // The compare and sync window: an input (left) beside the project's time line and a second input to compare
    // with (right). The field names are the ones the class's code uses; the comments say what each control is.
    public sealed partial class MainForm6 : Form
    {
        private IContainer components;
        private ToolTip toolTip;
        private Timer playbackTimer;                 // playback clock and idle refresh

        private Label primaryLabel;
        private ComboBox leftCombo;                  // the input being synced (canvasWidth)
        private Label referenceLabel;
        private ComboBox filterComboBox;             // the input to compare with (canvasHeight)
        private Panel rightIcon;                     // picture of the input (player leftHandle)
        private Panel leftIcon;                      // picture of the compared input (player rightHandle)

        private TrackBar contrastTrack;              // the input's own time, 0 .. speedStep
        private Label leftLabel;                     // "Input time:", red when the input has no picture there
        private TextBox searchTextBox;               // the input's own time as text
        private Button inputStartButton;
        private Button inputBackFastButton;
        private Button inputBackButton;
        private Button inputForwardButton;
        private Button inputForwardFastButton;
        private Button inputEndButton;

        private TrackBar brightnessTrack;            // project time, 0 .. positionStep
        private Label positionLabel;
        private TextBox pathTextBox;                 // project time as text
        private Button projectStartButton;
        private Button projectBackFastButton;
        private Button projectBackButton;
        private Button projectForwardButton;
        private Button projectForwardFastButton;
        private Button projectEndButton;

        private Button exitButton;                   // play / pause
        private Button refreshButton;                // linked / free
        private Label captionLabel;                  // what the linked / free mode does

        private RadioButton fitRadio;                // the input's start in the project follows the two times
        private Label timeLabel;                     // where the input starts automatically ("(2.5)")
        private RadioButton actualSizeRadio;         // the input starts at the time typed in commentTextBox
        private TextBox commentTextBox;
        private Label hintLabel;                     // "Speed:", red for a speed below zero
        private TextBox filterTextBox;               // playback speed of the input
        private Label titleLabel;
        private ComboBox formatCombo;                // how the player draws a data log (languageCode)
        private GroupBox filesGroup;                 // data channel of a data log input
        private ComboBox deviceCombo;
        private Button applyButton;

        private void InitializeComponent()
        {
            components = new Container();
            toolTip = new ToolTip(components);
            playbackTimer = new Timer(components);
            primaryLabel = new Label();
            leftCombo = new ComboBox();
            referenceLabel = new Label();
            filterComboBox = new ComboBox();
            rightIcon = new Panel();
            leftIcon = new Panel();
            contrastTrack = new TrackBar();
            leftLabel = new Label();
            searchTextBox = new TextBox();
            inputStartButton = new Button();
            inputBackFastButton = new Button();
            inputBackButton = new Button();
            inputForwardButton = new Button();
            inputForwardFastButton = new Button();
            inputEndButton = new Button();
            brightnessTrack = new TrackBar();
            positionLabel = new Label();
            pathTextBox = new TextBox();
            projectStartButton = new Button();
            projectBackFastButton = new Button();
            projectBackButton = new Button();
            projectForwardButton = new Button();
            projectForwardFastButton = new Button();
            projectEndButton = new Button();
            exitButton = new Button();
            refreshButton = new Button();
            captionLabel = new Label();
            fitRadio = new RadioButton();
            timeLabel = new Label();
            actualSizeRadio = new RadioButton();
            commentTextBox = new TextBox();
            hintLabel = new Label();
            filterTextBox = new TextBox();
            titleLabel = new Label();
            formatCombo = new ComboBox();
            filesGroup = new GroupBox();
            deviceCombo = new ComboBox();
            applyButton = new Button();
            ((ISupportInitialize)contrastTrack).BeginInit();
            ((ISupportInitialize)brightnessTrack).BeginInit();
            filesGroup.SuspendLayout();
            SuspendLayout();

            playbackTimer.Interval = 33;
            playbackTimer.Tick += new EventHandler(OnPlaybackTick);

            // inputs
            primaryLabel.AutoSize = true;
            primaryLabel.Location = new Point(12, 15);
            primaryLabel.Name = "primaryLabel";
            primaryLabel.Size = new Size(34, 13);
            primaryLabel.TabIndex = 0;
            primaryLabel.Text = "Input:";

            leftCombo.DropDownStyle = ComboBoxStyle.DropDownList;
            leftCombo.Location = new Point(60, 12);
            leftCombo.Name = "leftCombo";
            leftCombo.Size = new Size(312, 21);
            leftCombo.TabIndex = 1;
            toolTip.SetToolTip(leftCombo, "The input to sync with the project");
            leftCombo.SelectedIndexChanged += new EventHandler(OnLeftComboChanged);

            referenceLabel.AutoSize = true;
            referenceLabel.Location = new Point(388, 15);
            referenceLabel.Name = "referenceLabel";
            referenceLabel.Size = new Size(75, 13);
            referenceLabel.TabIndex = 2;
            referenceLabel.Text = "Compare with:";

            filterComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            filterComboBox.Location = new Point(470, 12);
            filterComboBox.Name = "filterComboBox";
            filterComboBox.Size = new Size(278, 21);
            filterComboBox.TabIndex = 3;
            toolTip.SetToolTip(filterComboBox, "A second input, shown at the project time");
            filterComboBox.SelectedIndexChanged += new EventHandler(OnRightComboChanged);

            // pictures
            rightIcon.BackColor = Color.Black;
            rightIcon.BorderStyle = BorderStyle.FixedSingle;
            rightIcon.Location = new Point(12, 42);
            rightIcon.Name = "rightIcon";
            rightIcon.Size = new Size(360, 203);
            rightIcon.TabIndex = 4;
            rightIcon.Click += new EventHandler(OnEmptyClick);
            rightIcon.Paint += new PaintEventHandler(OnPreviewPaint);

            leftIcon.BackColor = Color.Black;
            leftIcon.BorderStyle = BorderStyle.FixedSingle;
            leftIcon.Location = new Point(388, 42);
            leftIcon.Name = "leftIcon";
            leftIcon.Size = new Size(360, 203);
            leftIcon.TabIndex = 5;
            leftIcon.Click += new EventHandler(OnEmptyClick);
            leftIcon.Paint += new PaintEventHandler(OnPreviewRefresh);

            // the input's own time
            contrastTrack.LargeChange = 50;
            contrastTrack.Location = new Point(12, 251);
            contrastTrack.Maximum = 1000;
            contrastTrack.Name = "contrastTrack";
            contrastTrack.Size = new Size(360, 45);
            contrastTrack.TabIndex = 6;
            contrastTrack.TickFrequency = 50;
            toolTip.SetToolTip(contrastTrack, "The input's own time");
            contrastTrack.Scroll += new EventHandler(OnRightTrackScrolled);
            contrastTrack.ValueChanged += new EventHandler(OnPollTick);
            contrastTrack.MouseDown += new MouseEventHandler(OnRightTrackMouseDown);
            contrastTrack.MouseMove += new MouseEventHandler(OnRightTrackMouseMove);

            leftLabel.AutoSize = true;
            leftLabel.Location = new Point(12, 302);
            leftLabel.Name = "leftLabel";
            leftLabel.Size = new Size(59, 13);
            leftLabel.TabIndex = 7;
            leftLabel.Text = "Input time:";

            searchTextBox.Location = new Point(80, 299);
            searchTextBox.Name = "searchTextBox";
            searchTextBox.Size = new Size(80, 20);
            searchTextBox.TabIndex = 8;
            searchTextBox.TextAlign = HorizontalAlignment.Right;
            toolTip.SetToolTip(searchTextBox, "Type the input's time in seconds and press Enter");
            searchTextBox.Enter += new EventHandler(OnRightTextEntered);
            searchTextBox.KeyDown += new KeyEventHandler(OnRightTextKeyDown);
            searchTextBox.Leave += new EventHandler(OnRightTextChanged);

            SetStepButton(inputStartButton, "inputStartButton", "|<", 166, 9, "Go to the input's start");
            inputStartButton.Click += new EventHandler(OnSpeedResetClick);
            SetStepButton(inputBackFastButton, "inputBackFastButton", "<<", 198, 10, "One second back (Shift: ten seconds)");
            inputBackFastButton.Click += new EventHandler(OnSpeedDecreaseFastClick);
            SetStepButton(inputBackButton, "inputBackButton", "<", 230, 11, "A tenth of a second back");
            inputBackButton.Click += new EventHandler(OnSpeedDecreaseClick);
            SetStepButton(inputForwardButton, "inputForwardButton", ">", 262, 12, "A tenth of a second forward");
            inputForwardButton.Click += new EventHandler(OnSpeedIncreaseClick);
            SetStepButton(inputForwardFastButton, "inputForwardFastButton", ">>", 294, 13, "One second forward (Shift: ten seconds)");
            inputForwardFastButton.Click += new EventHandler(OnSpeedIncreaseFastClick);
            SetStepButton(inputEndButton, "inputEndButton", ">|", 326, 14, "Go to the input's end");
            inputEndButton.Click += new EventHandler(OnSpeedMaxClick);

            // project time
            brightnessTrack.LargeChange = 50;
            brightnessTrack.Location = new Point(388, 251);
            brightnessTrack.Maximum = 1000;
            brightnessTrack.Name = "brightnessTrack";
            brightnessTrack.Size = new Size(360, 45);
            brightnessTrack.TabIndex = 15;
            brightnessTrack.TickFrequency = 50;
            toolTip.SetToolTip(brightnessTrack, "Project time");
            brightnessTrack.Scroll += new EventHandler(OnLeftTrackScrolled);
            brightnessTrack.ValueChanged += new EventHandler(OnRightTextLeave);
            brightnessTrack.MouseDown += new MouseEventHandler(OnLeftTrackMouseDown);
            brightnessTrack.MouseMove += new MouseEventHandler(OnLeftTrackMouseMove);

            positionLabel.AutoSize = true;
            positionLabel.Location = new Point(388, 302);
            positionLabel.Name = "positionLabel";
            positionLabel.Size = new Size(68, 13);
            positionLabel.TabIndex = 16;
            positionLabel.Text = "Project time:";

            pathTextBox.Location = new Point(464, 299);
            pathTextBox.Name = "pathTextBox";
            pathTextBox.Size = new Size(80, 20);
            pathTextBox.TabIndex = 17;
            pathTextBox.TextAlign = HorizontalAlignment.Right;
            toolTip.SetToolTip(pathTextBox, "Type the project time in seconds and press Enter");
            pathTextBox.KeyDown += new KeyEventHandler(OnLeftTextKeyDown);
            pathTextBox.Leave += new EventHandler(OnLeftTextChanged);

            SetStepButton(projectStartButton, "projectStartButton", "|<", 554, 18, "Go to the project's start");
            projectStartButton.Click += new EventHandler(OnPositionStartClick);
            SetStepButton(projectBackFastButton, "projectBackFastButton", "<<", 586, 19, "One second back (Shift: ten seconds)");
            projectBackFastButton.Click += new EventHandler(OnPositionBackFastClick);
            SetStepButton(projectBackButton, "projectBackButton", "<", 618, 20, "A tenth of a second back");
            projectBackButton.Click += new EventHandler(OnPositionBackClick);
            SetStepButton(projectForwardButton, "projectForwardButton", ">", 650, 21, "A tenth of a second forward");
            projectForwardButton.Click += new EventHandler(OnPositionForwardClick);
            SetStepButton(projectForwardFastButton, "projectForwardFastButton", ">>", 682, 22, "One second forward (Shift: ten seconds)");
            projectForwardFastButton.Click += new EventHandler(OnPositionForwardFastClick);
            SetStepButton(projectEndButton, "projectEndButton", ">|", 714, 23, "Go to the project's end");
            projectEndButton.Click += new EventHandler(OnPositionEndClick);

            // play, link
            exitButton.Location = new Point(12, 333);
            exitButton.Name = "exitButton";
            exitButton.Size = new Size(75, 23);
            exitButton.TabIndex = 24;
            exitButton.Text = "Play";
            exitButton.UseVisualStyleBackColor = true;
            toolTip.SetToolTip(exitButton, "Play both from the project time");
            exitButton.Click += new EventHandler(OnPlayStateChanged);

            refreshButton.Location = new Point(93, 333);
            refreshButton.Name = "refreshButton";
            refreshButton.Size = new Size(75, 23);
            refreshButton.TabIndex = 25;
            refreshButton.Text = "Free";
            refreshButton.UseVisualStyleBackColor = true;
            toolTip.SetToolTip(refreshButton, "Move the input with the project time, or on its own to change the sync");
            refreshButton.Click += new EventHandler(OnToggleButtonClick);

            captionLabel.Location = new Point(176, 330);
            captionLabel.Name = "captionLabel";
            captionLabel.Size = new Size(572, 30);
            captionLabel.TabIndex = 26;
            captionLabel.Text = "";

            // sync values
            fitRadio.AutoSize = true;
            fitRadio.Checked = true;
            fitRadio.Location = new Point(12, 370);
            fitRadio.Name = "fitRadio";
            fitRadio.Size = new Size(120, 17);
            fitRadio.TabIndex = 27;
            fitRadio.TabStop = true;
            fitRadio.Text = "Start automatically";
            fitRadio.UseVisualStyleBackColor = true;
            toolTip.SetToolTip(fitRadio, "The input starts in the project where the two times meet");

            timeLabel.AutoSize = true;
            timeLabel.Location = new Point(150, 372);
            timeLabel.Name = "timeLabel";
            timeLabel.Size = new Size(24, 13);
            timeLabel.TabIndex = 28;
            timeLabel.Text = "(0)";

            actualSizeRadio.AutoSize = true;
            actualSizeRadio.Location = new Point(12, 395);
            actualSizeRadio.Name = "actualSizeRadio";
            actualSizeRadio.Size = new Size(112, 17);
            actualSizeRadio.TabIndex = 29;
            actualSizeRadio.Text = "Start at project time:";
            actualSizeRadio.UseVisualStyleBackColor = true;
            toolTip.SetToolTip(actualSizeRadio, "The input starts at the project time typed beside (seconds)");
            actualSizeRadio.CheckedChanged += new EventHandler(OnScaleTextChanged);

            commentTextBox.Location = new Point(150, 394);
            commentTextBox.Name = "commentTextBox";
            commentTextBox.Size = new Size(70, 20);
            commentTextBox.TabIndex = 30;
            commentTextBox.TextAlign = HorizontalAlignment.Right;
            toolTip.SetToolTip(commentTextBox, "Project time (seconds) at which the input starts; press Enter");
            commentTextBox.KeyDown += new KeyEventHandler(OnInputKeyDown);
            commentTextBox.Leave += new EventHandler(OnInputLeave);
            commentTextBox.TextChanged += new EventHandler(OnInputChanged);

            hintLabel.AutoSize = true;
            hintLabel.Location = new Point(388, 374);
            hintLabel.Name = "hintLabel";
            hintLabel.Size = new Size(41, 13);
            hintLabel.TabIndex = 31;
            hintLabel.Text = "Speed:";

            filterTextBox.Location = new Point(470, 371);
            filterTextBox.Name = "filterTextBox";
            filterTextBox.Size = new Size(70, 20);
            filterTextBox.TabIndex = 32;
            filterTextBox.TextAlign = HorizontalAlignment.Right;
            toolTip.SetToolTip(filterTextBox, "Playback speed of the input (1 = as recorded); press Enter");
            filterTextBox.KeyDown += new KeyEventHandler(OnScaleKeyDown);
            filterTextBox.Leave += new EventHandler(OnScaleLeave);

            titleLabel.AutoSize = true;
            titleLabel.Location = new Point(388, 399);
            titleLabel.Name = "titleLabel";
            titleLabel.Size = new Size(74, 13);
            titleLabel.TabIndex = 33;
            titleLabel.Text = "Show data as:";

            formatCombo.DropDownStyle = ComboBoxStyle.DropDownList;
            formatCombo.Location = new Point(470, 396);
            formatCombo.Name = "formatCombo";
            formatCombo.Size = new Size(160, 21);
            formatCombo.TabIndex = 34;
            toolTip.SetToolTip(formatCombo, "How the player draws a data log");
            formatCombo.SelectedIndexChanged += new EventHandler(OnFormatChanged);

            // data channel
            deviceCombo.DropDownStyle = ComboBoxStyle.DropDownList;
            deviceCombo.Location = new Point(10, 21);
            deviceCombo.Name = "deviceCombo";
            deviceCombo.Size = new Size(300, 21);
            deviceCombo.TabIndex = 0;
            toolTip.SetToolTip(deviceCombo, "A channel of the data log");

            applyButton.Location = new Point(318, 20);
            applyButton.Name = "applyButton";
            applyButton.Size = new Size(75, 23);
            applyButton.TabIndex = 1;
            applyButton.Text = "Apply";
            applyButton.UseVisualStyleBackColor = true;
            toolTip.SetToolTip(applyButton, "Hand the channel and the project time to the engine");
            applyButton.Click += new EventHandler(OnApplyClick);

            filesGroup.Controls.Add(deviceCombo);
            filesGroup.Controls.Add(applyButton);
            filesGroup.Location = new Point(12, 428);
            filesGroup.Name = "filesGroup";
            filesGroup.Size = new Size(736, 54);
            filesGroup.TabIndex = 35;
            filesGroup.TabStop = false;
            filesGroup.Text = "Data channel";

            // form
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(760, 494);
            Controls.Add(primaryLabel);
            Controls.Add(leftCombo);
            Controls.Add(referenceLabel);
            Controls.Add(filterComboBox);
            Controls.Add(rightIcon);
            Controls.Add(leftIcon);
            Controls.Add(contrastTrack);
            Controls.Add(leftLabel);
            Controls.Add(searchTextBox);
            Controls.Add(inputStartButton);
            Controls.Add(inputBackFastButton);
            Controls.Add(inputBackButton);
            Controls.Add(inputForwardButton);
            Controls.Add(inputForwardFastButton);
            Controls.Add(inputEndButton);
            Controls.Add(brightnessTrack);
            Controls.Add(positionLabel);
            Controls.Add(pathTextBox);
            Controls.Add(projectStartButton);
            Controls.Add(projectBackFastButton);
            Controls.Add(projectBackButton);
            Controls.Add(projectForwardButton);
            Controls.Add(projectForwardFastButton);
            Controls.Add(projectEndButton);
            Controls.Add(exitButton);
            Controls.Add(refreshButton);
            Controls.Add(captionLabel);
            Controls.Add(fitRadio);
            Controls.Add(timeLabel);
            Controls.Add(actualSizeRadio);
            Controls.Add(commentTextBox);
            Controls.Add(hintLabel);
            Controls.Add(filterTextBox);
            Controls.Add(titleLabel);
            Controls.Add(formatCombo);
            Controls.Add(filesGroup);
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "MainForm6";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Compare and Sync Inputs";
            FormClosing += new FormClosingEventHandler(OnPlayerClosing);
            Load += new EventHandler(OnPlayerLoad);
            Shown += new EventHandler(OnInputShown);
            ((ISupportInitialize)contrastTrack).EndInit();
            ((ISupportInitialize)brightnessTrack).EndInit();
            filesGroup.ResumeLayout(false);
            ResumeLayout(false);
            PerformLayout();
        }

        // One of the small step buttons under a time line.
        private void SetStepButton(Button button, string name, string text, int x, int tabIndex, string tip)
        {
            button.Location = new Point(x, 297);
            button.Name = name;
            button.Size = new Size(32, 23);
            button.TabIndex = tabIndex;
            button.Text = text;
            button.UseVisualStyleBackColor = true;
            toolTip.SetToolTip(button, tip);
        }
    }
}
