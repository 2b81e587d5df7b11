using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace App
{
	// The templates page (start page): a header, a 3 x 3 page of template thumbnails with a scroll bar, the chosen
	// template's details at the right, the templates folder, the two options and the buttons at the bottom.
	public sealed partial class MainForm9 : Form
	{
		private void InitializeComponent()
		{
			this.components = new Container();
			this.logoBox = new PictureBox();
			this.titleLabel = new Label();
			this.subtitleLabel = new Label();
			this.iconBox = new PictureBox();
			this.iconCaption = new Label();
			this.previewBox = new PictureBox();
			this.previewCaption = new Label();
			this.thumbBox = new PictureBox();
			this.thumbCaption = new Label();
			this.badgeBox = new PictureBox();
			this.badgeCaption = new Label();
			this.bannerBox = new PictureBox();
			this.bannerCaption = new Label();
			this.frameBox = new PictureBox();
			this.frameCaption = new Label();
			this.overlayBox = new PictureBox();
			this.overlayCaption = new Label();
			this.shadowBox = new PictureBox();
			this.shadowCaption = new Label();
			this.glowBox = new PictureBox();
			this.glowCaption = new Label();
			this.footerBox = new PictureBox();
			this.confirmButton = new Button();
			this.cancelButton = new Button();
			this.showHintCheck = new CheckBox();
			this.fileDialog = new OpenFileDialog();
			this.refreshTimer = new Timer(this.components);
			this.hintTips = new ToolTip(this.components);
			this.statusLabel = new Label();
			this.statusIcon = new PictureBox();
			this.versionLabel = new Label();
			this.pathLabel = new Label();
			this.pathIcon = new PictureBox();
			this.sizeLabel = new Label();
			this.sizeIcon = new PictureBox();
			this.authorLabel = new Label();
			this.authorIcon = new PictureBox();
			this.listScroll = new VScrollBar();
			this.browseButton = new Button();
			this.autoSaveCheck = new CheckBox();
			this.iconList = new ImageList(this.components);
			this.applyButton = new Button();
			this.footerLabel = new Label();
			this.footerIcon = new PictureBox();
			this.hintLabel = new Label();
			this.hintIcon = new PictureBox();
			this.helpLabel = new Label();
			this.helpIcon = new PictureBox();
			this.creditLabel = new Label();
			this.noteIcon = new PictureBox();
			this.noteLabel = new Label();
			this.lockIcon = new PictureBox();
			((ISupportInitialize)this.logoBox).BeginInit();
			((ISupportInitialize)this.iconBox).BeginInit();
			((ISupportInitialize)this.previewBox).BeginInit();
			((ISupportInitialize)this.thumbBox).BeginInit();
			((ISupportInitialize)this.badgeBox).BeginInit();
			((ISupportInitialize)this.bannerBox).BeginInit();
			((ISupportInitialize)this.frameBox).BeginInit();
			((ISupportInitialize)this.overlayBox).BeginInit();
			((ISupportInitialize)this.shadowBox).BeginInit();
			((ISupportInitialize)this.glowBox).BeginInit();
			((ISupportInitialize)this.footerBox).BeginInit();
			((ISupportInitialize)this.statusIcon).BeginInit();
			((ISupportInitialize)this.pathIcon).BeginInit();
			((ISupportInitialize)this.sizeIcon).BeginInit();
			((ISupportInitialize)this.authorIcon).BeginInit();
			((ISupportInitialize)this.footerIcon).BeginInit();
			((ISupportInitialize)this.hintIcon).BeginInit();
			((ISupportInitialize)this.helpIcon).BeginInit();
			((ISupportInitialize)this.noteIcon).BeginInit();
			((ISupportInitialize)this.lockIcon).BeginInit();
			this.SuspendLayout();
			//
			// logoBox
			//
			this.logoBox.Location = new Point(12, 10);
			this.logoBox.Name = "logoBox";
			this.logoBox.Size = new Size(48, 48);
			this.logoBox.SizeMode = PictureBoxSizeMode.CenterImage;
			this.logoBox.TabIndex = 0;
			this.logoBox.TabStop = false;
			//
			// titleLabel
			//
			this.titleLabel.Location = new Point(70, 12);
			this.titleLabel.Name = "titleLabel";
			this.titleLabel.Size = new Size(560, 26);
			this.titleLabel.TabIndex = 1;
			this.titleLabel.Text = "Templates";
			this.titleLabel.Font = new Font("Microsoft Sans Serif", 14.25F, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
			//
			// subtitleLabel
			//
			this.subtitleLabel.Location = new Point(70, 40);
			this.subtitleLabel.Name = "subtitleLabel";
			this.subtitleLabel.Size = new Size(778, 18);
			this.subtitleLabel.TabIndex = 2;
			this.subtitleLabel.Text = "Pick a template: its display objects join the project, then each of the template's inputs gets a file.";
			//
			// iconBox
			//
			this.iconBox.Location = new Point(12, 72);
			this.iconBox.Name = "iconBox";
			this.iconBox.Size = new Size(192, 108);
			this.iconBox.SizeMode = PictureBoxSizeMode.Zoom;
			this.iconBox.TabIndex = 3;
			this.iconBox.TabStop = false;
			this.iconBox.BackColor = Color.FromArgb(40, 40, 40);
			this.iconBox.BorderStyle = BorderStyle.FixedSingle;
			this.iconBox.Cursor = Cursors.Hand;
			this.iconBox.Click += new EventHandler(this.Thumbnail_Click);
			this.iconBox.DoubleClick += new EventHandler(this.Thumbnail_DoubleClick);
			this.iconBox.Paint += new PaintEventHandler(this.Thumbnail_Paint);
			this.hintTips.SetToolTip(this.iconBox, "Click to choose this template, double-click to use it.");
			//
			// iconCaption
			//
			this.iconCaption.Location = new Point(12, 182);
			this.iconCaption.Name = "iconCaption";
			this.iconCaption.Size = new Size(192, 16);
			this.iconCaption.TabIndex = 4;
			this.iconCaption.Text = "";
			this.iconCaption.AutoEllipsis = true;
			this.iconCaption.TextAlign = ContentAlignment.MiddleCenter;
			this.iconCaption.Cursor = Cursors.Hand;
			this.iconCaption.Click += new EventHandler(this.Thumbnail_Click);
			this.iconCaption.DoubleClick += new EventHandler(this.Thumbnail_DoubleClick);
			//
			// previewBox
			//
			this.previewBox.Location = new Point(212, 72);
			this.previewBox.Name = "previewBox";
			this.previewBox.Size = new Size(192, 108);
			this.previewBox.SizeMode = PictureBoxSizeMode.Zoom;
			this.previewBox.TabIndex = 5;
			this.previewBox.TabStop = false;
			this.previewBox.BackColor = Color.FromArgb(40, 40, 40);
			this.previewBox.BorderStyle = BorderStyle.FixedSingle;
			this.previewBox.Cursor = Cursors.Hand;
			this.previewBox.Click += new EventHandler(this.Thumbnail_Click);
			this.previewBox.DoubleClick += new EventHandler(this.Thumbnail_DoubleClick);
			this.previewBox.Paint += new PaintEventHandler(this.Thumbnail_Paint);
			this.hintTips.SetToolTip(this.previewBox, "Click to choose this template, double-click to use it.");
			//
			// previewCaption
			//
			this.previewCaption.Location = new Point(212, 182);
			this.previewCaption.Name = "previewCaption";
			this.previewCaption.Size = new Size(192, 16);
			this.previewCaption.TabIndex = 6;
			this.previewCaption.Text = "";
			this.previewCaption.AutoEllipsis = true;
			this.previewCaption.TextAlign = ContentAlignment.MiddleCenter;
			this.previewCaption.Cursor = Cursors.Hand;
			this.previewCaption.Click += new EventHandler(this.Thumbnail_Click);
			this.previewCaption.DoubleClick += new EventHandler(this.Thumbnail_DoubleClick);
			//
			// thumbBox
			//
			this.thumbBox.Location = new Point(412, 72);
			this.thumbBox.Name = "thumbBox";
			this.thumbBox.Size = new Size(192, 108);
			this.thumbBox.SizeMode = PictureBoxSizeMode.Zoom;
			this.thumbBox.TabIndex = 7;
			this.thumbBox.TabStop = false;
			this.thumbBox.BackColor = Color.FromArgb(40, 40, 40);
			this.thumbBox.BorderStyle = BorderStyle.FixedSingle;
			this.thumbBox.Cursor = Cursors.Hand;
			this.thumbBox.Click += new EventHandler(this.Thumbnail_Click);
			this.thumbBox.DoubleClick += new EventHandler(this.Thumbnail_DoubleClick);
			this.thumbBox.Paint += new PaintEventHandler(this.Thumbnail_Paint);
			this.hintTips.SetToolTip(this.thumbBox, "Click to choose this template, double-click to use it.");
			//
			// thumbCaption
			//
			this.thumbCaption.Location = new Point(412, 182);
			this.thumbCaption.Name = "thumbCaption";
			this.thumbCaption.Size = new Size(192, 16);
			this.thumbCaption.TabIndex = 8;
			this.thumbCaption.Text = "";
			this.thumbCaption.AutoEllipsis = true;
			this.thumbCaption.TextAlign = ContentAlignment.MiddleCenter;
			this.thumbCaption.Cursor = Cursors.Hand;
			this.thumbCaption.Click += new EventHandler(this.Thumbnail_Click);
			this.thumbCaption.DoubleClick += new EventHandler(this.Thumbnail_DoubleClick);
			//
			// badgeBox
			//
			this.badgeBox.Location = new Point(12, 200);
			this.badgeBox.Name = "badgeBox";
			this.badgeBox.Size = new Size(192, 108);
			this.badgeBox.SizeMode = PictureBoxSizeMode.Zoom;
			this.badgeBox.TabIndex = 9;
			this.badgeBox.TabStop = false;
			this.badgeBox.BackColor = Color.FromArgb(40, 40, 40);
			this.badgeBox.BorderStyle = BorderStyle.FixedSingle;
			this.badgeBox.Cursor = Cursors.Hand;
			this.badgeBox.Click += new EventHandler(this.Thumbnail_Click);
			this.badgeBox.DoubleClick += new EventHandler(this.Thumbnail_DoubleClick);
			this.badgeBox.Paint += new PaintEventHandler(this.Thumbnail_Paint);
			this.hintTips.SetToolTip(this.badgeBox, "Click to choose this template, double-click to use it.");
			//
			// badgeCaption
			//
			this.badgeCaption.Location = new Point(12, 310);
			this.badgeCaption.Name = "badgeCaption";
			this.badgeCaption.Size = new Size(192, 16);
			this.badgeCaption.TabIndex = 10;
			this.badgeCaption.Text = "";
			this.badgeCaption.AutoEllipsis = true;
			this.badgeCaption.TextAlign = ContentAlignment.MiddleCenter;
			this.badgeCaption.Cursor = Cursors.Hand;
			this.badgeCaption.Click += new EventHandler(this.Thumbnail_Click);
			this.badgeCaption.DoubleClick += new EventHandler(this.Thumbnail_DoubleClick);
			//
			// bannerBox
			//
			this.bannerBox.Location = new Point(212, 200);
			this.bannerBox.Name = "bannerBox";
			this.bannerBox.Size = new Size(192, 108);
			this.bannerBox.SizeMode = PictureBoxSizeMode.Zoom;
			this.bannerBox.TabIndex = 11;
			this.bannerBox.TabStop = false;
			this.bannerBox.BackColor = Color.FromArgb(40, 40, 40);
			this.bannerBox.BorderStyle = BorderStyle.FixedSingle;
			this.bannerBox.Cursor = Cursors.Hand;
			this.bannerBox.Click += new EventHandler(this.Thumbnail_Click);
			this.bannerBox.DoubleClick += new EventHandler(this.Thumbnail_DoubleClick);
			this.bannerBox.Paint += new PaintEventHandler(this.Thumbnail_Paint);
			this.hintTips.SetToolTip(this.bannerBox, "Click to choose this template, double-click to use it.");
			//
			// bannerCaption
			//
			this.bannerCaption.Location = new Point(212, 310);
			this.bannerCaption.Name = "bannerCaption";
			this.bannerCaption.Size = new Size(192, 16);
			this.bannerCaption.TabIndex = 12;
			this.bannerCaption.Text = "";
			this.bannerCaption.AutoEllipsis = true;
			this.bannerCaption.TextAlign = ContentAlignment.MiddleCenter;
			this.bannerCaption.Cursor = Cursors.Hand;
			this.bannerCaption.Click += new EventHandler(this.Thumbnail_Click);
			this.bannerCaption.DoubleClick += new EventHandler(this.Thumbnail_DoubleClick);
			//
			// frameBox
			//
			this.frameBox.Location = new Point(412, 200);
			this.frameBox.Name = "frameBox";
			this.frameBox.Size = new Size(192, 108);
			this.frameBox.SizeMode = PictureBoxSizeMode.Zoom;
			this.frameBox.TabIndex = 13;
			this.frameBox.TabStop = false;
			this.frameBox.BackColor = Color.FromArgb(40, 40, 40);
			this.frameBox.BorderStyle = BorderStyle.FixedSingle;
			this.frameBox.Cursor = Cursors.Hand;
			this.frameBox.Click += new EventHandler(this.Thumbnail_Click);
			this.frameBox.DoubleClick += new EventHandler(this.Thumbnail_DoubleClick);
			this.frameBox.Paint += new PaintEventHandler(this.Thumbnail_Paint);
			this.hintTips.SetToolTip(this.frameBox, "Click to choose this template, double-click to use it.");
			//
			// frameCaption
			//
			this.frameCaption.Location = new Point(412, 310);
			this.frameCaption.Name = "frameCaption";
			this.frameCaption.Size = new Size(192, 16);
			this.frameCaption.TabIndex = 14;
			this.frameCaption.Text = "";
			this.frameCaption.AutoEllipsis = true;
			this.frameCaption.TextAlign = ContentAlignment.MiddleCenter;
			this.frameCaption.Cursor = Cursors.Hand;
			this.frameCaption.Click += new EventHandler(this.Thumbnail_Click);
			this.frameCaption.DoubleClick += new EventHandler(this.Thumbnail_DoubleClick);
			//
			// overlayBox
			//
			this.overlayBox.Location = new Point(12, 328);
			this.overlayBox.Name = "overlayBox";
			this.overlayBox.Size = new Size(192, 108);
			this.overlayBox.SizeMode = PictureBoxSizeMode.Zoom;
			this.overlayBox.TabIndex = 15;
			this.overlayBox.TabStop = false;
			this.overlayBox.BackColor = Color.FromArgb(40, 40, 40);
			this.overlayBox.BorderStyle = BorderStyle.FixedSingle;
			this.overlayBox.Cursor = Cursors.Hand;
			this.overlayBox.Click += new EventHandler(this.Thumbnail_Click);
			this.overlayBox.DoubleClick += new EventHandler(this.Thumbnail_DoubleClick);
			this.overlayBox.Paint += new PaintEventHandler(this.Thumbnail_Paint);
			this.hintTips.SetToolTip(this.overlayBox, "Click to choose this template, double-click to use it.");
			//
			// overlayCaption
			//
			this.overlayCaption.Location = new Point(12, 438);
			this.overlayCaption.Name = "overlayCaption";
			this.overlayCaption.Size = new Size(192, 16);
			this.overlayCaption.TabIndex = 16;
			this.overlayCaption.Text = "";
			this.overlayCaption.AutoEllipsis = true;
			this.overlayCaption.TextAlign = ContentAlignment.MiddleCenter;
			this.overlayCaption.Cursor = Cursors.Hand;
			this.overlayCaption.Click += new EventHandler(this.Thumbnail_Click);
			this.overlayCaption.DoubleClick += new EventHandler(this.Thumbnail_DoubleClick);
			//
			// shadowBox
			//
			this.shadowBox.Location = new Point(212, 328);
			this.shadowBox.Name = "shadowBox";
			this.shadowBox.Size = new Size(192, 108);
			this.shadowBox.SizeMode = PictureBoxSizeMode.Zoom;
			this.shadowBox.TabIndex = 17;
			this.shadowBox.TabStop = false;
			this.shadowBox.BackColor = Color.FromArgb(40, 40, 40);
			this.shadowBox.BorderStyle = BorderStyle.FixedSingle;
			this.shadowBox.Cursor = Cursors.Hand;
			this.shadowBox.Click += new EventHandler(this.Thumbnail_Click);
			this.shadowBox.DoubleClick += new EventHandler(this.Thumbnail_DoubleClick);
			this.shadowBox.Paint += new PaintEventHandler(this.Thumbnail_Paint);
			this.hintTips.SetToolTip(this.shadowBox, "Click to choose this template, double-click to use it.");
			//
			// shadowCaption
			//
			this.shadowCaption.Location = new Point(212, 438);
			this.shadowCaption.Name = "shadowCaption";
			this.shadowCaption.Size = new Size(192, 16);
			this.shadowCaption.TabIndex = 18;
			this.shadowCaption.Text = "";
			this.shadowCaption.AutoEllipsis = true;
			this.shadowCaption.TextAlign = ContentAlignment.MiddleCenter;
			this.shadowCaption.Cursor = Cursors.Hand;
			this.shadowCaption.Click += new EventHandler(this.Thumbnail_Click);
			this.shadowCaption.DoubleClick += new EventHandler(this.Thumbnail_DoubleClick);
			//
			// glowBox
			//
			this.glowBox.Location = new Point(412, 328);
			this.glowBox.Name = "glowBox";
			this.glowBox.Size = new Size(192, 108);
			this.glowBox.SizeMode = PictureBoxSizeMode.Zoom;
			this.glowBox.TabIndex = 19;
			this.glowBox.TabStop = false;
			this.glowBox.BackColor = Color.FromArgb(40, 40, 40);
			this.glowBox.BorderStyle = BorderStyle.FixedSingle;
			this.glowBox.Cursor = Cursors.Hand;
			this.glowBox.Click += new EventHandler(this.Thumbnail_Click);
			this.glowBox.DoubleClick += new EventHandler(this.Thumbnail_DoubleClick);
			this.glowBox.Paint += new PaintEventHandler(this.Thumbnail_Paint);
			this.hintTips.SetToolTip(this.glowBox, "Click to choose this template, double-click to use it.");
			//
			// glowCaption
			//
			this.glowCaption.Location = new Point(412, 438);
			this.glowCaption.Name = "glowCaption";
			this.glowCaption.Size = new Size(192, 16);
			this.glowCaption.TabIndex = 20;
			this.glowCaption.Text = "";
			this.glowCaption.AutoEllipsis = true;
			this.glowCaption.TextAlign = ContentAlignment.MiddleCenter;
			this.glowCaption.Cursor = Cursors.Hand;
			this.glowCaption.Click += new EventHandler(this.Thumbnail_Click);
			this.glowCaption.DoubleClick += new EventHandler(this.Thumbnail_DoubleClick);
			//
			// listScroll
			//
			this.listScroll.LargeChange = 3;
			this.listScroll.Location = new Point(610, 72);
			this.listScroll.Maximum = 2;
			this.listScroll.Name = "listScroll";
			this.listScroll.Size = new Size(17, 382);
			this.listScroll.TabIndex = 21;
			this.hintTips.SetToolTip(this.listScroll, "Scroll through the templates.");
			this.listScroll.ValueChanged += new EventHandler(this.ListScroll_ValueChanged);
			//
			// statusIcon
			//
			this.statusIcon.Location = new Point(640, 72);
			this.statusIcon.Name = "statusIcon";
			this.statusIcon.Size = new Size(16, 16);
			this.statusIcon.SizeMode = PictureBoxSizeMode.CenterImage;
			this.statusIcon.TabIndex = 22;
			this.statusIcon.TabStop = false;
			//
			// statusLabel
			//
			this.statusLabel.Location = new Point(660, 72);
			this.statusLabel.Name = "statusLabel";
			this.statusLabel.Size = new Size(188, 34);
			this.statusLabel.TabIndex = 23;
			this.statusLabel.Text = "";
			this.statusLabel.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
			this.statusLabel.AutoEllipsis = true;
			//
			// pathIcon
			//
			this.pathIcon.Location = new Point(640, 112);
			this.pathIcon.Name = "pathIcon";
			this.pathIcon.Size = new Size(16, 16);
			this.pathIcon.SizeMode = PictureBoxSizeMode.CenterImage;
			this.pathIcon.TabIndex = 24;
			this.pathIcon.TabStop = false;
			//
			// pathLabel
			//
			this.pathLabel.Location = new Point(660, 112);
			this.pathLabel.Name = "pathLabel";
			this.pathLabel.Size = new Size(168, 30);
			this.pathLabel.TabIndex = 25;
			this.pathLabel.Text = "";
			this.pathLabel.AutoEllipsis = true;
			//
			// lockIcon
			//
			this.lockIcon.Location = new Point(832, 112);
			this.lockIcon.Name = "lockIcon";
			this.lockIcon.Size = new Size(16, 16);
			this.lockIcon.SizeMode = PictureBoxSizeMode.CenterImage;
			this.lockIcon.TabIndex = 26;
			this.lockIcon.TabStop = false;
			this.hintTips.SetToolTip(this.lockIcon, "The template file is read-only.");
			//
			// sizeIcon
			//
			this.sizeIcon.Location = new Point(640, 150);
			this.sizeIcon.Name = "sizeIcon";
			this.sizeIcon.Size = new Size(16, 16);
			this.sizeIcon.SizeMode = PictureBoxSizeMode.CenterImage;
			this.sizeIcon.TabIndex = 27;
			this.sizeIcon.TabStop = false;
			//
			// sizeLabel
			//
			this.sizeLabel.Location = new Point(660, 150);
			this.sizeLabel.Name = "sizeLabel";
			this.sizeLabel.Size = new Size(188, 30);
			this.sizeLabel.TabIndex = 28;
			this.sizeLabel.Text = "";
			//
			// authorIcon
			//
			this.authorIcon.Location = new Point(640, 188);
			this.authorIcon.Name = "authorIcon";
			this.authorIcon.Size = new Size(16, 16);
			this.authorIcon.SizeMode = PictureBoxSizeMode.CenterImage;
			this.authorIcon.TabIndex = 29;
			this.authorIcon.TabStop = false;
			//
			// authorLabel
			//
			this.authorLabel.Location = new Point(660, 188);
			this.authorLabel.Name = "authorLabel";
			this.authorLabel.Size = new Size(188, 30);
			this.authorLabel.TabIndex = 30;
			this.authorLabel.Text = "";
			//
			// noteIcon
			//
			this.noteIcon.Location = new Point(640, 226);
			this.noteIcon.Name = "noteIcon";
			this.noteIcon.Size = new Size(16, 16);
			this.noteIcon.SizeMode = PictureBoxSizeMode.CenterImage;
			this.noteIcon.TabIndex = 31;
			this.noteIcon.TabStop = false;
			//
			// noteLabel
			//
			this.noteLabel.Location = new Point(660, 226);
			this.noteLabel.Name = "noteLabel";
			this.noteLabel.Size = new Size(188, 60);
			this.noteLabel.TabIndex = 32;
			this.noteLabel.Text = "";
			//
			// hintIcon
			//
			this.hintIcon.Location = new Point(640, 294);
			this.hintIcon.Name = "hintIcon";
			this.hintIcon.Size = new Size(16, 16);
			this.hintIcon.SizeMode = PictureBoxSizeMode.CenterImage;
			this.hintIcon.TabIndex = 33;
			this.hintIcon.TabStop = false;
			//
			// hintLabel
			//
			this.hintLabel.Location = new Point(660, 294);
			this.hintLabel.Name = "hintLabel";
			this.hintLabel.Size = new Size(188, 44);
			this.hintLabel.TabIndex = 34;
			this.hintLabel.Text = "Click a template to see what it holds; double-click it to use it.";
			//
			// helpIcon
			//
			this.helpIcon.Location = new Point(640, 346);
			this.helpIcon.Name = "helpIcon";
			this.helpIcon.Size = new Size(16, 16);
			this.helpIcon.SizeMode = PictureBoxSizeMode.CenterImage;
			this.helpIcon.TabIndex = 35;
			this.helpIcon.TabStop = false;
			//
			// helpLabel
			//
			this.helpLabel.Location = new Point(660, 346);
			this.helpLabel.Name = "helpLabel";
			this.helpLabel.Size = new Size(188, 16);
			this.helpLabel.TabIndex = 36;
			this.helpLabel.Text = "Help on templates";
			this.helpLabel.Cursor = Cursors.Hand;
			this.helpLabel.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Underline, GraphicsUnit.Point, (byte)0);
			this.helpLabel.ForeColor = Color.Blue;
			this.helpLabel.Click += new EventHandler(this.HelpLabel_Click);
			//
			// creditLabel
			//
			this.creditLabel.Location = new Point(640, 372);
			this.creditLabel.Name = "creditLabel";
			this.creditLabel.Size = new Size(208, 80);
			this.creditLabel.TabIndex = 37;
			this.creditLabel.Text = "To make a template, use Export Template in the main window's File menu; templates are kept in the folder named below.";
			//
			// footerBox
			//
			this.footerBox.Location = new Point(12, 462);
			this.footerBox.Name = "footerBox";
			this.footerBox.Size = new Size(836, 2);
			this.footerBox.SizeMode = PictureBoxSizeMode.Normal;
			this.footerBox.TabIndex = 38;
			this.footerBox.TabStop = false;
			this.footerBox.BorderStyle = BorderStyle.Fixed3D;
			//
			// footerIcon
			//
			this.footerIcon.Location = new Point(12, 472);
			this.footerIcon.Name = "footerIcon";
			this.footerIcon.Size = new Size(16, 16);
			this.footerIcon.SizeMode = PictureBoxSizeMode.CenterImage;
			this.footerIcon.TabIndex = 39;
			this.footerIcon.TabStop = false;
			//
			// footerLabel
			//
			this.footerLabel.Location = new Point(32, 472);
			this.footerLabel.Name = "footerLabel";
			this.footerLabel.Size = new Size(816, 16);
			this.footerLabel.TabIndex = 40;
			this.footerLabel.Text = "Templates folder:";
			this.footerLabel.AutoEllipsis = true;
			//
			// showHintCheck
			//
			this.showHintCheck.Location = new Point(12, 496);
			this.showHintCheck.Name = "showHintCheck";
			this.showHintCheck.Size = new Size(330, 20);
			this.showHintCheck.TabIndex = 41;
			this.showHintCheck.Text = "Show this page when the program starts";
			this.hintTips.SetToolTip(this.showHintCheck, "Open the templates page each time the program starts.");
			this.showHintCheck.UseVisualStyleBackColor = true;
			this.showHintCheck.CheckedChanged += new EventHandler(this.ShowHintCheck_CheckedChanged);
			//
			// autoSaveCheck
			//
			this.autoSaveCheck.Location = new Point(12, 520);
			this.autoSaveCheck.Name = "autoSaveCheck";
			this.autoSaveCheck.Size = new Size(330, 20);
			this.autoSaveCheck.TabIndex = 42;
			this.autoSaveCheck.Text = "Choose the input files after picking a template";
			this.hintTips.SetToolTip(this.autoSaveCheck, "After a template is chosen, ask which file each of its inputs shows.");
			this.autoSaveCheck.UseVisualStyleBackColor = true;
			this.autoSaveCheck.CheckedChanged += new EventHandler(this.AutoSaveCheck_CheckedChanged);
			//
			// versionLabel
			//
			this.versionLabel.Location = new Point(12, 570);
			this.versionLabel.Name = "versionLabel";
			this.versionLabel.Size = new Size(250, 16);
			this.versionLabel.TabIndex = 43;
			this.versionLabel.Text = "";
			this.versionLabel.ForeColor = SystemColors.GrayText;
			//
			// browseButton
			//
			this.browseButton.Location = new Point(352, 560);
			this.browseButton.Name = "browseButton";
			this.browseButton.Size = new Size(100, 28);
			this.browseButton.TabIndex = 44;
			this.browseButton.Text = "Browse...";
			this.hintTips.SetToolTip(this.browseButton, "Use a template file from another folder.");
			this.browseButton.UseVisualStyleBackColor = true;
			this.browseButton.Click += new EventHandler(this.BrowseButton_Click);
			//
			// applyButton
			//
			this.applyButton.Location = new Point(458, 560);
			this.applyButton.Name = "applyButton";
			this.applyButton.Size = new Size(90, 28);
			this.applyButton.TabIndex = 45;
			this.applyButton.Text = "Delete";
			this.hintTips.SetToolTip(this.applyButton, "Delete the chosen template from the templates folder.");
			this.applyButton.UseVisualStyleBackColor = true;
			this.applyButton.Click += new EventHandler(this.ApplyButton_Click);
			//
			// confirmButton
			//
			this.confirmButton.Location = new Point(554, 560);
			this.confirmButton.Name = "confirmButton";
			this.confirmButton.Size = new Size(150, 28);
			this.confirmButton.TabIndex = 46;
			this.confirmButton.Text = "Use Template";
			this.hintTips.SetToolTip(this.confirmButton, "Use the chosen template.");
			this.confirmButton.UseVisualStyleBackColor = true;
			this.confirmButton.Click += new EventHandler(this.ConfirmButton_Click);
			//
			// cancelButton
			//
			this.cancelButton.Location = new Point(710, 560);
			this.cancelButton.Name = "cancelButton";
			this.cancelButton.Size = new Size(138, 28);
			this.cancelButton.TabIndex = 47;
			this.cancelButton.Text = "Cancel";
			this.hintTips.SetToolTip(this.cancelButton, "Close this page without using a template.");
			this.cancelButton.UseVisualStyleBackColor = true;
			this.cancelButton.ImageList = this.iconList;
			this.cancelButton.TextImageRelation = TextImageRelation.ImageBeforeText;
			this.cancelButton.Click += new EventHandler(this.CancelButton_Click);
			//
			// iconList
			//
			this.iconList.ColorDepth = ColorDepth.Depth32Bit;
			this.iconList.ImageSize = new Size(16, 16);
			this.iconList.TransparentColor = Color.Transparent;
			//
			// fileDialog
			//
			this.fileDialog.DefaultExt = "rrt";
			this.fileDialog.Filter = "Templates (*.rrt)|*.rrt|All files (*.*)|*.*";
			this.fileDialog.RestoreDirectory = true;
			this.fileDialog.Title = "Open a Template";
			//
			// refreshTimer
			//
			this.refreshTimer.Interval = 2000;
			this.refreshTimer.Tick += new EventHandler(this.RefreshTimer_Tick);
			//
			// MainForm9
			//
			this.AcceptButton = this.confirmButton;
			this.AutoScaleDimensions = new SizeF(6F, 13F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.CancelButton = this.cancelButton;
			this.ClientSize = new Size(860, 600);
			this.Controls.Add(this.logoBox);
			this.Controls.Add(this.titleLabel);
			this.Controls.Add(this.subtitleLabel);
			this.Controls.Add(this.iconBox);
			this.Controls.Add(this.iconCaption);
			this.Controls.Add(this.previewBox);
			this.Controls.Add(this.previewCaption);
			this.Controls.Add(this.thumbBox);
			this.Controls.Add(this.thumbCaption);
			this.Controls.Add(this.badgeBox);
			this.Controls.Add(this.badgeCaption);
			this.Controls.Add(this.bannerBox);
			this.Controls.Add(this.bannerCaption);
			this.Controls.Add(this.frameBox);
			this.Controls.Add(this.frameCaption);
			this.Controls.Add(this.overlayBox);
			this.Controls.Add(this.overlayCaption);
			this.Controls.Add(this.shadowBox);
			this.Controls.Add(this.shadowCaption);
			this.Controls.Add(this.glowBox);
			this.Controls.Add(this.glowCaption);
			this.Controls.Add(this.footerBox);
			this.Controls.Add(this.confirmButton);
			this.Controls.Add(this.cancelButton);
			this.Controls.Add(this.showHintCheck);
			this.Controls.Add(this.statusLabel);
			this.Controls.Add(this.statusIcon);
			this.Controls.Add(this.versionLabel);
			this.Controls.Add(this.pathLabel);
			this.Controls.Add(this.pathIcon);
			this.Controls.Add(this.sizeLabel);
			this.Controls.Add(this.sizeIcon);
			this.Controls.Add(this.authorLabel);
			this.Controls.Add(this.authorIcon);
			this.Controls.Add(this.listScroll);
			this.Controls.Add(this.browseButton);
			this.Controls.Add(this.autoSaveCheck);
			this.Controls.Add(this.applyButton);
			this.Controls.Add(this.footerLabel);
			this.Controls.Add(this.footerIcon);
			this.Controls.Add(this.hintLabel);
			this.Controls.Add(this.hintIcon);
			this.Controls.Add(this.helpLabel);
			this.Controls.Add(this.helpIcon);
			this.Controls.Add(this.creditLabel);
			this.Controls.Add(this.noteIcon);
			this.Controls.Add(this.noteLabel);
			this.Controls.Add(this.lockIcon);
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "MainForm9";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = FormStartPosition.CenterParent;
			this.Text = "Templates";
			this.Load += new EventHandler(this.MainForm9_Load);
			this.VisibleChanged += new EventHandler(this.MainForm9_VisibleChanged);
			((ISupportInitialize)this.logoBox).EndInit();
			((ISupportInitialize)this.iconBox).EndInit();
			((ISupportInitialize)this.previewBox).EndInit();
			((ISupportInitialize)this.thumbBox).EndInit();
			((ISupportInitialize)this.badgeBox).EndInit();
			((ISupportInitialize)this.bannerBox).EndInit();
			((ISupportInitialize)this.frameBox).EndInit();
			((ISupportInitialize)this.overlayBox).EndInit();
			((ISupportInitialize)this.shadowBox).EndInit();
			((ISupportInitialize)this.glowBox).EndInit();
			((ISupportInitialize)this.footerBox).EndInit();
			((ISupportInitialize)this.statusIcon).EndInit();
			((ISupportInitialize)this.pathIcon).EndInit();
			((ISupportInitialize)this.sizeIcon).EndInit();
			((ISupportInitialize)this.authorIcon).EndInit();
			((ISupportInitialize)this.footerIcon).EndInit();
			((ISupportInitialize)this.hintIcon).EndInit();
			((ISupportInitialize)this.helpIcon).EndInit();
			((ISupportInitialize)this.noteIcon).EndInit();
			((ISupportInitialize)this.lockIcon).EndInit();
			this.ResumeLayout(false);
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
