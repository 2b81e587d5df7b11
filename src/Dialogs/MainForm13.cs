using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace App
{
    // Upload details of a rendered video: title, description, tags, category and privacy.
    // detailsOnly = true (before a render, MainForm12): OK keeps the details in SavedValue1..4 / SavedCheck.
    // detailsOnly = false (after the render, or "upload an existing video" from the main window with no file):
    // Upload puts the video and its details into the upload queue folder, one job file per video.
    public sealed class MainForm13 : Form
    {
        // Title, description, tags (comma-separated) and category of the video; SavedCheck = private video.
        public string SavedValue1 = "";
        public string SavedValue2 = "";
        public string SavedValue3 = "";
        public string SavedValue4 = "";
        public bool SavedCheck;

        private readonly bool detailsOnly;

        public MainForm13(string fileName, bool detailsOnly)
        {
            this.detailsOnly = detailsOnly;
            InitializeComponent();
            fileTextBox.Text = fileName ?? "";
            fileTextBox.ReadOnly = fileName != null;
            browseButton.Enabled = fileName == null;
            categoryComboBox.SelectedIndex = 0;
            if (detailsOnly)
            {
                okButton.Text = "OK";
                infoLabel.Text = "Enter the details now: the video is uploaded with them once it has been rendered.";
            }
            else
            {
                okButton.Text = "Upload";
                infoLabel.Text = "Upload puts the video and these details into the upload queue folder:\n" + QueueFolder;
            }
        }

        // The folder of upload jobs: one text file per video, read by the uploader.
        public static string QueueFolder
        {
            get { return Path.Combine(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "App"), "Uploads"); }
        }

        // Shows the details kept in SavedValue1..4 and SavedCheck.
        public void RestoreState()
        {
            titleTextBox.Text = SavedValue1 ?? "";
            descriptionTextBox.Text = SavedValue2 ?? "";
            tagsTextBox.Text = SavedValue3 ?? "";
            int category = categoryComboBox.FindStringExact(SavedValue4 ?? "");
            categoryComboBox.SelectedIndex = category >= 0 ? category : 0;
            privateCheckBox.Checked = SavedCheck;
        }

        private void OnBrowseClick(object sender, EventArgs e)
        {
            openDialog.Filter = "Video files (*.mp4;*.avi;*.mov)|*.mp4;*.avi;*.mov|All files (*.*)|*.*";
            openDialog.InitialDirectory = Program.ReadSetting("ExportFolder");
            if (openDialog.ShowDialog(this) != DialogResult.OK)
            {
                return;
            }
            fileTextBox.Text = openDialog.FileName;
            if (titleTextBox.Text.Trim().Length == 0)
            {
                titleTextBox.Text = Path.GetFileNameWithoutExtension(openDialog.FileName);
            }
        }

        private void OnOkClick(object sender, EventArgs e)
        {
            if (titleTextBox.Text.Trim().Length == 0)
            {
                MessageBox.Show("Enter a title for the video.", Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                titleTextBox.Focus();
                return;
            }
            SavedValue1 = titleTextBox.Text.Trim();
            SavedValue2 = descriptionTextBox.Text;
            SavedValue3 = tagsTextBox.Text.Trim();
            SavedValue4 = categoryComboBox.Text;
            SavedCheck = privateCheckBox.Checked;
            if (!detailsOnly && !QueueUpload())
            {
                return;
            }
            DialogResult = DialogResult.OK;
            Close();
        }

        // Writes the upload job: the video's path and its details, one "name<TAB>value" a line.
        private bool QueueUpload()
        {
            string video = fileTextBox.Text.Trim();
            if (video.Length == 0 || !File.Exists(video))
            {
                MessageBox.Show("Choose the video file to upload.", Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            try
            {
                Directory.CreateDirectory(QueueFolder);
                string job = Path.Combine(QueueFolder, Path.GetFileName(video) + ".upload.txt");
                var text = new StringBuilder();
                text.Append("video\t").Append(Path.GetFullPath(video)).Append('\n');
                text.Append("title\t").Append(Escape(SavedValue1)).Append('\n');
                text.Append("description\t").Append(Escape(SavedValue2)).Append('\n');
                text.Append("tags\t").Append(Escape(SavedValue3)).Append('\n');
                text.Append("category\t").Append(Escape(SavedValue4)).Append('\n');
                text.Append("privacy\t").Append(SavedCheck ? "private" : "public").Append('\n');
                File.WriteAllText(job, text.ToString(), new UTF8Encoding(false));
                return true;
            }
            catch (Exception ex)
            {
                MessageBox.Show("The upload could not be queued: " + ex.Message, Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        private static string Escape(string value)
        {
            return (value ?? "").Replace("\\", "\\\\").Replace("\t", "\\t").Replace("\r", "\\r").Replace("\n", "\\n");
        }

        private void OnCancelClick(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void InitializeComponent()
        {
            components = new Container();
            fileLabel = new Label();
            fileTextBox = new TextBox();
            browseButton = new Button();
            titleLabel = new Label();
            titleTextBox = new TextBox();
            descriptionLabel = new Label();
            descriptionTextBox = new TextBox();
            tagsLabel = new Label();
            tagsTextBox = new TextBox();
            categoryLabel = new Label();
            categoryComboBox = new ComboBox();
            privateCheckBox = new CheckBox();
            infoLabel = new Label();
            okButton = new Button();
            cancelButton = new Button();
            openDialog = new OpenFileDialog();
            SuspendLayout();
            //
            // fileLabel
            //
            fileLabel.AutoSize = true;
            fileLabel.Location = new Point(12, 15);
            fileLabel.Name = "fileLabel";
            fileLabel.Size = new Size(56, 13);
            fileLabel.TabIndex = 0;
            fileLabel.Text = "Video file:";
            //
            // fileTextBox
            //
            fileTextBox.Location = new Point(90, 12);
            fileTextBox.Name = "fileTextBox";
            fileTextBox.Size = new Size(300, 20);
            fileTextBox.TabIndex = 1;
            //
            // browseButton
            //
            browseButton.Location = new Point(396, 10);
            browseButton.Name = "browseButton";
            browseButton.Size = new Size(76, 24);
            browseButton.TabIndex = 2;
            browseButton.Text = "Browse...";
            browseButton.UseVisualStyleBackColor = true;
            browseButton.Click += new EventHandler(OnBrowseClick);
            //
            // titleLabel
            //
            titleLabel.AutoSize = true;
            titleLabel.Location = new Point(12, 45);
            titleLabel.Name = "titleLabel";
            titleLabel.Size = new Size(30, 13);
            titleLabel.TabIndex = 3;
            titleLabel.Text = "Title:";
            //
            // titleTextBox
            //
            titleTextBox.Location = new Point(90, 42);
            titleTextBox.MaxLength = 100;
            titleTextBox.Name = "titleTextBox";
            titleTextBox.Size = new Size(382, 20);
            titleTextBox.TabIndex = 4;
            //
            // descriptionLabel
            //
            descriptionLabel.AutoSize = true;
            descriptionLabel.Location = new Point(12, 73);
            descriptionLabel.Name = "descriptionLabel";
            descriptionLabel.Size = new Size(63, 13);
            descriptionLabel.TabIndex = 5;
            descriptionLabel.Text = "Description:";
            //
            // descriptionTextBox
            //
            descriptionTextBox.AcceptsReturn = true;
            descriptionTextBox.Location = new Point(90, 70);
            descriptionTextBox.Multiline = true;
            descriptionTextBox.Name = "descriptionTextBox";
            descriptionTextBox.ScrollBars = ScrollBars.Vertical;
            descriptionTextBox.Size = new Size(382, 80);
            descriptionTextBox.TabIndex = 6;
            //
            // tagsLabel
            //
            tagsLabel.AutoSize = true;
            tagsLabel.Location = new Point(12, 161);
            tagsLabel.Name = "tagsLabel";
            tagsLabel.Size = new Size(34, 13);
            tagsLabel.TabIndex = 7;
            tagsLabel.Text = "Tags:";
            //
            // tagsTextBox
            //
            tagsTextBox.Location = new Point(90, 158);
            tagsTextBox.Name = "tagsTextBox";
            tagsTextBox.Size = new Size(382, 20);
            tagsTextBox.TabIndex = 8;
            //
            // categoryLabel
            //
            categoryLabel.AutoSize = true;
            categoryLabel.Location = new Point(12, 189);
            categoryLabel.Name = "categoryLabel";
            categoryLabel.Size = new Size(52, 13);
            categoryLabel.TabIndex = 9;
            categoryLabel.Text = "Category:";
            //
            // categoryComboBox
            //
            categoryComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            categoryComboBox.Items.AddRange(new object[] { "Autos & Vehicles", "Sports", "Travel & Events", "Film & Animation", "People & Blogs", "Entertainment", "Education" });
            categoryComboBox.Location = new Point(90, 186);
            categoryComboBox.Name = "categoryComboBox";
            categoryComboBox.Size = new Size(180, 21);
            categoryComboBox.TabIndex = 10;
            //
            // privateCheckBox
            //
            privateCheckBox.AutoSize = true;
            privateCheckBox.Location = new Point(290, 188);
            privateCheckBox.Name = "privateCheckBox";
            privateCheckBox.Size = new Size(170, 17);
            privateCheckBox.TabIndex = 11;
            privateCheckBox.Text = "Private (only you can see it)";
            privateCheckBox.UseVisualStyleBackColor = true;
            //
            // infoLabel
            //
            infoLabel.Location = new Point(12, 218);
            infoLabel.Name = "infoLabel";
            infoLabel.Size = new Size(460, 42);
            infoLabel.TabIndex = 12;
            //
            // okButton
            //
            okButton.Location = new Point(316, 268);
            okButton.Name = "okButton";
            okButton.Size = new Size(75, 25);
            okButton.TabIndex = 13;
            okButton.Text = "OK";
            okButton.UseVisualStyleBackColor = true;
            okButton.Click += new EventHandler(OnOkClick);
            //
            // cancelButton
            //
            cancelButton.Location = new Point(397, 268);
            cancelButton.Name = "cancelButton";
            cancelButton.Size = new Size(75, 25);
            cancelButton.TabIndex = 14;
            cancelButton.Text = "Cancel";
            cancelButton.UseVisualStyleBackColor = true;
            cancelButton.Click += new EventHandler(OnCancelClick);
            //
            // MainForm13
            //
            AcceptButton = okButton;
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            CancelButton = cancelButton;
            ClientSize = new Size(484, 305);
            Controls.Add(fileLabel);
            Controls.Add(fileTextBox);
            Controls.Add(browseButton);
            Controls.Add(titleLabel);
            Controls.Add(titleTextBox);
            Controls.Add(descriptionLabel);
            Controls.Add(descriptionTextBox);
            Controls.Add(tagsLabel);
            Controls.Add(tagsTextBox);
            Controls.Add(categoryLabel);
            Controls.Add(categoryComboBox);
            Controls.Add(privateCheckBox);
            Controls.Add(infoLabel);
            Controls.Add(okButton);
            Controls.Add(cancelButton);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "MainForm13";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Upload Video";
            ResumeLayout(false);
            PerformLayout();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        private IContainer components;
        private Label fileLabel;
        private TextBox fileTextBox;
        private Button browseButton;
        private Label titleLabel;
        private TextBox titleTextBox;
        private Label descriptionLabel;
        private TextBox descriptionTextBox;
        private Label tagsLabel;
        private TextBox tagsTextBox;
        private Label categoryLabel;
        private ComboBox categoryComboBox;
        private CheckBox privateCheckBox;
        private Label infoLabel;
        private Button okButton;
        private Button cancelButton;
        private OpenFileDialog openDialog;
    }
}
