using System;
using System.Windows.Forms;

namespace App
{
    public sealed partial class MainForm11 : Form
    {
        private void InitializeComponent()
        {
            this.components = new global::System.ComponentModel.Container();
            global::System.ComponentModel.ComponentResourceManager componentResourceManager2 = new global::System.ComponentModel.ComponentResourceManager(global::System.Type.GetTypeFromHandle(global::ResourceTypeProvider.GetTypeHandle()));
            this.previousButton = new global::System.Windows.Forms.Button();
            this.thumbnailList = new global::System.Windows.Forms.ImageList(this.components);
            this.nextButton = new global::System.Windows.Forms.Button();
            this.toolbarPanel = new global::System.Windows.Forms.Panel();
            this.titleLabel = new global::System.Windows.Forms.Label();
            this.statusLabel = new global::System.Windows.Forms.Label();
            this.pageLabel = new global::System.Windows.Forms.Label();
            this.countLabel = new global::System.Windows.Forms.Label();
            this.bottomUpDown = new global::System.Windows.Forms.NumericUpDown();
            this.leftInput = new global::System.Windows.Forms.NumericUpDown();
            this.bottomInput = new global::System.Windows.Forms.NumericUpDown();
            this.fourthNumeric = new global::System.Windows.Forms.NumericUpDown();
            this.sizeLabel = new global::System.Windows.Forms.Label();
            this.applyButton = new global::System.Windows.Forms.Button();
            this.resetButton = new global::System.Windows.Forms.Button();
            this.refreshTimer = new global::System.Windows.Forms.Timer(this.components);
            this.iconList = new global::System.Windows.Forms.ImageList(this.components);
            this.zoomInButton = new global::System.Windows.Forms.Button();
            this.zoomOutButton = new global::System.Windows.Forms.Button();
            this.firstPageButton = new global::System.Windows.Forms.Button();
            this.lastPageButton = new global::System.Windows.Forms.Button();
            this.pageNumberInput = new global::System.Windows.Forms.NumericUpDown();
            this.totalLabel = new global::System.Windows.Forms.Label();
            this.headerLabel = new global::System.Windows.Forms.Label();
            this.contentPanel = new global::System.Windows.Forms.Panel();
            this.captionLabel = new global::System.Windows.Forms.Label();
            this.previewBox = new global::System.Windows.Forms.PictureBox();
            this.messageLabel = new global::System.Windows.Forms.Label();
            this.hintLabel = new global::System.Windows.Forms.Label();
            this.searchBox = new global::System.Windows.Forms.TextBox();
            this.closeButton = new global::System.Windows.Forms.Button();
            this.toolbarPanel.SuspendLayout();
            ((global::System.ComponentModel.ISupportInitialize)this.bottomUpDown).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)this.leftInput).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)this.bottomInput).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)this.fourthNumeric).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)this.pageNumberInput).BeginInit();
            this.contentPanel.SuspendLayout();
            ((global::System.ComponentModel.ISupportInitialize)this.previewBox).BeginInit();
            this.SuspendLayout();
            // 
            // previousButton
            // 
            this.previousButton.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 12f, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.previousButton.ImageAlign = global::System.Drawing.ContentAlignment.BottomCenter;
            this.previousButton.ImageKey = StringTable.Get(101333);
            this.previousButton.ImageList = this.thumbnailList;
            this.previousButton.Location = new global::System.Drawing.Point(24, 349);
            this.previousButton.Name = "label17";
            this.previousButton.Size = new global::System.Drawing.Size(366, 57);
            this.previousButton.TabIndex = 25;
            this.previousButton.Text = "Amazon@ Link (c.pa):";
            this.previousButton.TextImageRelation = global::System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.previousButton.UseVisualStyleBackColor = true;
            this.previousButton.Click += new global::System.EventHandler(this.RestoreInputValues);
            // 
            // thumbnailList
            // 
            this.thumbnailList.ImageStream = ((global::System.Windows.Forms.ImageListStreamer)(componentResourceManager2.GetObject(StringTable.Get(101421))));
            this.thumbnailList.TransparentColor = global::System.Drawing.Color.Transparent;
            this.thumbnailList.Images.SetKeyName(Constants.GetInt(72604), StringTable.Get(101333));
            this.thumbnailList.Images.SetKeyName(Constants.GetInt(72608), StringTable.Get(101478));
            // 
            // nextButton
            // 
            this.nextButton.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 12f, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.nextButton.ImageAlign = global::System.Drawing.ContentAlignment.BottomCenter;
            this.nextButton.ImageKey = StringTable.Get(101478);
            this.nextButton.ImageList = this.thumbnailList;
            this.nextButton.Location = new global::System.Drawing.Point(24, 306);
            this.nextButton.Name = "label16";
            this.nextButton.Size = new global::System.Drawing.Size(366, 56);
            this.nextButton.TabIndex = 24;
            this.nextButton.Text = "audible.com/cd Link (dc.pb):";
            this.nextButton.TextImageRelation = global::System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.nextButton.UseVisualStyleBackColor = true;
            this.nextButton.Click += new global::System.EventHandler(this.SyncInputsToSelection);
            // 
            // toolbarPanel
            // 
            this.toolbarPanel.BorderStyle = global::System.Windows.Forms.BorderStyle.Fixed3D;
            this.toolbarPanel.Controls.Add(this.previousButton);
            this.toolbarPanel.Controls.Add(this.nextButton);
            this.toolbarPanel.Controls.Add(this.titleLabel);
            this.toolbarPanel.Controls.Add(this.statusLabel);
            this.toolbarPanel.Controls.Add(this.pageLabel);
            this.toolbarPanel.Controls.Add(this.countLabel);
            this.toolbarPanel.Controls.Add(this.bottomUpDown);
            this.toolbarPanel.Controls.Add(this.leftInput);
            this.toolbarPanel.Controls.Add(this.bottomInput);
            this.toolbarPanel.Controls.Add(this.fourthNumeric);
            this.toolbarPanel.Controls.Add(this.sizeLabel);
            this.toolbarPanel.Location = new global::System.Drawing.Point(244, 309);
            this.toolbarPanel.Name = "textBoxTitle";
            this.toolbarPanel.Size = new global::System.Drawing.Size(134, 20);
            this.toolbarPanel.TabIndex = 0;
            // 
            // titleLabel
            // 
            this.titleLabel.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 12f, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.titleLabel.Location = new global::System.Drawing.Point(46, 14);
            this.titleLabel.Name = "label24";
            this.titleLabel.Size = new global::System.Drawing.Size(324, 46);
            this.titleLabel.TabIndex = 12;
            this.titleLabel.Text = "With supressed I do not need to change album to single, also the title will be sh" +
        "orter in tunes (Mozart E... instead of Mozart Edition)";
            this.titleLabel.TextAlign = global::System.Drawing.ContentAlignment.MiddleRight;
            // 
            // statusLabel
            // 
            this.statusLabel.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 12f, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.statusLabel.Location = new global::System.Drawing.Point(46, 60);
            this.statusLabel.Name = "label25";
            this.statusLabel.Size = new global::System.Drawing.Size(322, 46);
            this.statusLabel.TabIndex = 12;
            this.statusLabel.Text = "Prices in iTunes are maintained in $ , so there is always a $ sign.";
            this.statusLabel.TextAlign = global::System.Drawing.ContentAlignment.MiddleRight;
            // 
            // pageLabel
            // 
            this.pageLabel.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 12f, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.pageLabel.Location = new global::System.Drawing.Point(42, 122);
            this.pageLabel.Name = "label18";
            this.pageLabel.Size = new global::System.Drawing.Size(322, 46);
            this.pageLabel.TabIndex = 12;
            this.pageLabel.Text = "# starts for all Albums which contain, Saint-Saens. In iTunes it is called Saint S" +
        "aens ";
            this.pageLabel.TextAlign = global::System.Drawing.ContentAlignment.MiddleRight;
            // 
            // countLabel
            // 
            this.countLabel.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 12f, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.countLabel.Location = new global::System.Drawing.Point(46, 168);
            this.countLabel.Name = "label27";
            this.countLabel.Size = new global::System.Drawing.Size(322, 46);
            this.countLabel.TabIndex = 12;
            this.countLabel.Text = "@ starts in iTunes means single - I use this to enter the best performing song in " +
        "an album. If you ever even played an album with Bernstein you know what I mean. " +
        "He always plays his theme song. 1 star single songs are listening candy (Ameli," +
        "z)";
            this.countLabel.TextAlign = global::System.Drawing.ContentAlignment.MiddleRight;
            // 
            // bottomUpDown
            // 
            this.bottomUpDown.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 16f, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.bottomUpDown.Location = new global::System.Drawing.Point(46, 229);
            this.bottomUpDown.Name = "button1";
            this.bottomUpDown.Size = new global::System.Drawing.Size(54, 48);
            this.bottomUpDown.TabIndex = 20;
            this.bottomUpDown.ValueChanged += new global::System.EventHandler(this.HandleStep2Changed);
            // 
            // leftInput
            // 
            this.leftInput.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 16f, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.leftInput.Location = new global::System.Drawing.Point(112, 229);
            this.leftInput.Name = "button2";
            this.leftInput.Size = new global::System.Drawing.Size(54, 48);
            this.leftInput.TabIndex = 20;
            this.leftInput.ValueChanged += new global::System.EventHandler(this.HandleStep1Changed);
            // 
            // bottomInput
            // 
            this.bottomInput.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 16f, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.bottomInput.Location = new global::System.Drawing.Point(179, 229);
            this.bottomInput.Name = "button3";
            this.bottomInput.Size = new global::System.Drawing.Size(54, 48);
            this.bottomInput.TabIndex = 20;
            this.bottomInput.ValueChanged += new global::System.EventHandler(this.HandleStep4Changed);
            // 
            // fourthNumeric
            // 
            this.fourthNumeric.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 16f, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.fourthNumeric.Location = new global::System.Drawing.Point(245, 229);
            this.fourthNumeric.Name = "button4";
            this.fourthNumeric.Size = new global::System.Drawing.Size(54, 48);
            this.fourthNumeric.TabIndex = 20;
            this.fourthNumeric.ValueChanged += new global::System.EventHandler(this.HandleStep3Changed);
            // 
            // sizeLabel
            // 
            this.sizeLabel.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 12f, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.sizeLabel.Location = new global::System.Drawing.Point(44, 90);
            this.sizeLabel.Name = "label26";
            this.sizeLabel.Size = new global::System.Drawing.Size(322, 32);
            this.sizeLabel.TabIndex = 12;
            this.sizeLabel.Text = "9, 99, whatever your album costs today ";
            this.sizeLabel.TextAlign = global::System.Drawing.ContentAlignment.TopRight;
            // 
            // applyButton
            // 
            this.applyButton.DialogResult = global::System.Windows.Forms.DialogResult.Cancel;
            this.applyButton.Font = new global::System.Drawing.Font("Microsoft Sans Serif", Constants.GetFloat(73032), (global::System.Drawing.FontStyle)Constants.GetInt(73036), (global::System.Drawing.GraphicsUnit)Constants.GetInt(73040), (byte)Constants.GetInt(73044));
            this.applyButton.Location = new global::System.Drawing.Point(113, 384);
            this.applyButton.Name = "button7";
            this.applyButton.Size = new global::System.Drawing.Size(196, 24);
            this.applyButton.TabIndex = 21;
            this.applyButton.Text = "Cancel";
            this.applyButton.UseVisualStyleBackColor = Constants.GetInt(73068) != 0;
            this.applyButton.Click += new global::System.EventHandler(this.HandleApplyClick);
            // 
            // resetButton
            // 
            this.resetButton.DialogResult = global::System.Windows.Forms.DialogResult.OK;
            this.resetButton.Location = new global::System.Drawing.Point(113, 343);
            this.resetButton.Name = "button6";
            this.resetButton.Size = new global::System.Drawing.Size(196, 24);
            this.resetButton.TabIndex = 21;
            this.resetButton.Text = "OK";
            this.resetButton.UseVisualStyleBackColor = Constants.GetInt(73096) != 0;
            this.resetButton.Click += new global::System.EventHandler(this.HandleResetClick);
            // 
            // refreshTimer
            // 
            this.refreshTimer.Enabled = Constants.GetInt(73100) != 0;
            this.refreshTimer.Interval = Constants.GetInt(73104);
            this.refreshTimer.Tick += new global::System.EventHandler(this.OnTick);
            // 
            // iconList
            // 
            this.iconList.ImageStream = ((global::System.Windows.Forms.ImageListStreamer)(componentResourceManager2.GetObject(StringTable.Get(24562))));
            this.iconList.TransparentColor = global::System.Drawing.Color.Transparent;
            this.iconList.Images.SetKeyName(Constants.GetInt(73108), StringTable.Get(102429));
            this.iconList.Images.SetKeyName(Constants.GetInt(73112), StringTable.Get(102350));
            this.iconList.Images.SetKeyName(Constants.GetInt(73116), StringTable.Get(102454));
            this.iconList.Images.SetKeyName(Constants.GetInt(73120), StringTable.Get(102475));
            this.iconList.Images.SetKeyName(Constants.GetInt(73124), StringTable.Get(105567));
            this.iconList.Images.SetKeyName(Constants.GetInt(73128), StringTable.Get(105576));
            // 
            // zoomInButton
            // 
            this.zoomInButton.Font = new global::System.Drawing.Font("Microsoft Sans Serif", Constants.GetFloat(73132), (global::System.Drawing.FontStyle)Constants.GetInt(73136), (global::System.Drawing.GraphicsUnit)Constants.GetInt(73140), (byte)Constants.GetInt(73144));
            this.zoomInButton.ImageKey = StringTable.Get(102454);
            this.zoomInButton.ImageList = this.iconList;
            this.zoomInButton.Location = new global::System.Drawing.Point(148, 309);
            this.zoomInButton.Name = "label70";
            this.zoomInButton.Size = new global::System.Drawing.Size(90, 25);
            this.zoomInButton.TabIndex = 33;
            this.zoomInButton.UseVisualStyleBackColor = Constants.GetInt(73168) != 0;
            this.zoomInButton.MouseDown += new global::System.Windows.Forms.MouseEventHandler(this.OnCostAMouseDown);
            this.zoomInButton.MouseUp += new global::System.Windows.Forms.MouseEventHandler(this.OnMaxAMouseUp);
            // 
            // zoomOutButton
            // 
            this.zoomOutButton.Font = new global::System.Drawing.Font("Microsoft Sans Serif", Constants.GetFloat(73172), (global::System.Drawing.FontStyle)Constants.GetInt(73176), (global::System.Drawing.GraphicsUnit)Constants.GetInt(73180), (byte)Constants.GetInt(73184));
            this.zoomOutButton.ImageKey = StringTable.Get(102475);
            this.zoomOutButton.ImageList = this.iconList;
            this.zoomOutButton.Location = new global::System.Drawing.Point(126, 312);
            this.zoomOutButton.Name = "label4";
            this.zoomOutButton.Size = new global::System.Drawing.Size(90, 25);
            this.zoomOutButton.TabIndex = 33;
            this.zoomOutButton.UseVisualStyleBackColor = Constants.GetInt(73208) != 0;
            this.zoomOutButton.MouseDown += new global::System.Windows.Forms.MouseEventHandler(this.OnCostBMouseDown);
            this.zoomOutButton.MouseUp += new global::System.Windows.Forms.MouseEventHandler(this.OnMaxBMouseUp);
            // 
            // firstPageButton
            // 
            this.firstPageButton.Font = new global::System.Drawing.Font("Microsoft Sans Serif", Constants.GetFloat(73212), (global::System.Drawing.FontStyle)Constants.GetInt(73216), (global::System.Drawing.GraphicsUnit)Constants.GetInt(73220), (byte)Constants.GetInt(73224));
            this.firstPageButton.ImageKey = StringTable.Get(102429);
            this.firstPageButton.ImageList = this.iconList;
            this.firstPageButton.Location = new global::System.Drawing.Point(104, 312);
            this.firstPageButton.Name = "label3";
            this.firstPageButton.Size = new global::System.Drawing.Size(90, 25);
            this.firstPageButton.TabIndex = 33;
            this.firstPageButton.UseVisualStyleBackColor = Constants.GetInt(73248) != 0;
            this.firstPageButton.MouseDown += new global::System.Windows.Forms.MouseEventHandler(this.OnQuantityAMouseDown);
            this.firstPageButton.MouseUp += new global::System.Windows.Forms.MouseEventHandler(this.OnMinAMouseUp);
            // 
            // lastPageButton
            // 
            this.lastPageButton.Font = new global::System.Drawing.Font("Microsoft Sans Serif", Constants.GetFloat(73252), (global::System.Drawing.FontStyle)Constants.GetInt(73256), (global::System.Drawing.GraphicsUnit)Constants.GetInt(73260), (byte)Constants.GetInt(73264));
            this.lastPageButton.ImageKey = StringTable.Get(102350);
            this.lastPageButton.ImageList = this.iconList;
            this.lastPageButton.Location = new global::System.Drawing.Point(169, 312);
            this.lastPageButton.Name = "label2";
            this.lastPageButton.Size = new global::System.Drawing.Size(90, 25);
            this.lastPageButton.TabIndex = 33;
            this.lastPageButton.UseVisualStyleBackColor = Constants.GetInt(73288) != 0;
            this.lastPageButton.MouseDown += new global::System.Windows.Forms.MouseEventHandler(this.OnQuantityBMouseDown);
            this.lastPageButton.MouseUp += new global::System.Windows.Forms.MouseEventHandler(this.OnMinBMouseUp);
            // 
            // pageNumberInput
            // 
            int[] incrementBits = new int[Constants.GetInt(73292)];
            incrementBits[Constants.GetInt(73296)] = Constants.GetInt(73300);
            this.pageNumberInput.Increment = new decimal(incrementBits);
            this.pageNumberInput.Location = new global::System.Drawing.Point(44, 135);
            this.pageNumberInput.Maximum = new decimal(new int[] {
            30000,
            0,
            0,
            0});
            this.pageNumberInput.Name = "numericUpDownCopies";
            this.pageNumberInput.Size = new global::System.Drawing.Size(53, 20);
            this.pageNumberInput.TabIndex = 30;
            int[] valueBits = new int[Constants.GetInt(73336)];
            valueBits[Constants.GetInt(73340)] = Constants.GetInt(73344);
            this.pageNumberInput.Value = new decimal(valueBits);
            // 
            // totalLabel
            // 
            this.totalLabel.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 10f, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.totalLabel.Location = new global::System.Drawing.Point(40, 35);
            this.totalLabel.Name = "label6";
            this.totalLabel.Size = new global::System.Drawing.Size(86, 56);
            this.totalLabel.TabIndex = 21;
            this.totalLabel.Text = "#";
            this.totalLabel.TextAlign = global::System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // headerLabel
            // 
            this.headerLabel.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 10f, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.headerLabel.Location = new global::System.Drawing.Point(41, 102);
            this.headerLabel.Name = "label8";
            this.headerLabel.Size = new global::System.Drawing.Size(86, 26);
            this.headerLabel.TabIndex = 21;
            this.headerLabel.Text = "rating";
            this.headerLabel.TextAlign = global::System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // contentPanel
            // 
            this.contentPanel.BorderStyle = global::System.Windows.Forms.BorderStyle.Fixed3D;
            this.contentPanel.Controls.Add(this.headerLabel);
            this.contentPanel.Controls.Add(this.totalLabel);
            this.contentPanel.Controls.Add(this.pageNumberInput);
            this.contentPanel.Controls.Add(this.lastPageButton);
            this.contentPanel.Controls.Add(this.firstPageButton);
            this.contentPanel.Controls.Add(this.zoomOutButton);
            this.contentPanel.Controls.Add(this.zoomInButton);
            this.contentPanel.Location = new global::System.Drawing.Point(30, 13);
            this.contentPanel.Name = "textBoxDescription";
            this.contentPanel.Size = new global::System.Drawing.Size(44, 20);
            this.contentPanel.TabIndex = 0;
            // 
            // captionLabel
            // 
            this.captionLabel.Location = new global::System.Drawing.Point(205, 17);
            this.captionLabel.Name = "label5";
            this.captionLabel.Size = new global::System.Drawing.Size(187, 177);
            this.captionLabel.TabIndex = 34;
            this.captionLabel.Text = "Album Pic";
            // 
            // previewBox
            // 
            InstanceHolder64.Apply(this.previewBox, SingletonHolderBi.Invoke());
            this.previewBox.Location = new global::System.Drawing.Point(33, 87);
            this.previewBox.Name = "pictureBoxLossless";
            this.previewBox.Size = new global::System.Drawing.Size(20, 20);
            this.previewBox.TabIndex = 35;
            this.previewBox.TabStop = false;
            this.previewBox.MouseDown += new global::System.Windows.Forms.MouseEventHandler(this.MoveSelection);
            this.previewBox.MouseMove += new global::System.Windows.Forms.MouseEventHandler(this.OnSelectionMouseMove);
            this.previewBox.MouseUp += new global::System.Windows.Forms.MouseEventHandler(this.ShowContextMenu);
            // 
            // messageLabel
            // 
            this.messageLabel.Location = new global::System.Drawing.Point(93, 91);
            this.messageLabel.Name = "label12";
            this.messageLabel.Size = new global::System.Drawing.Size(90, 18);
            this.messageLabel.TabIndex = 36;
            this.messageLabel.Text = "Music Copies";
            // 
            // hintLabel
            // 
            InstanceHolder23.Apply(this.hintLabel, InstanceHolder038.Invoke());
            this.hintLabel.Location = new global::System.Drawing.Point(208, 198);
            this.hintLabel.Name = "label14";
            this.hintLabel.Size = new global::System.Drawing.Size(184, 25);
            this.hintLabel.TabIndex = 36;
            this.hintLabel.Text = "Music Info Pic";
            // 
            // searchBox
            // 
            this.searchBox.Location = new global::System.Drawing.Point(244, 284);
            this.searchBox.Name = "textBoxExtra";
            this.searchBox.Size = new global::System.Drawing.Size(134, 20);
            this.searchBox.TabIndex = 37;
            this.searchBox.Text = "ca";
            this.searchBox.TextChanged += new global::System.EventHandler(this.HandleFormLoad);
            this.searchBox.KeyDown += new global::System.Windows.Forms.KeyEventHandler(this.HandleKeyDown);
            this.searchBox.Leave += new global::System.EventHandler(this.HandleRefreshClick);
            // 
            // closeButton
            // 
            this.closeButton.Location = new global::System.Drawing.Point(26, 381);
            this.closeButton.Name = "comboBoxCategory";
            this.closeButton.Size = new global::System.Drawing.Size(61, 21);
            this.closeButton.TabIndex = 38;
            this.closeButton.Text = StringTable.Get(105877);
            this.closeButton.UseVisualStyleBackColor = Constants.GetInt(73576) != 0;
            this.closeButton.Click += new global::System.EventHandler(this.ApplyNumericValues);
            // 
            // MainForm11
            // 
            this.AutoScaleDimensions = new global::System.Drawing.SizeF(6f, 13f);
            this.AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.Font;
            this.AcceptButton = this.resetButton;
            this.ClientSize = new global::System.Drawing.Size(663, 453);
            this.Controls.Add(this.closeButton);
            this.Controls.Add(this.searchBox);
            this.Controls.Add(this.hintLabel);
            this.Controls.Add(this.messageLabel);
            this.Controls.Add(this.previewBox);
            this.Controls.Add(this.captionLabel);
            this.Controls.Add(this.contentPanel);
            this.Controls.Add(this.resetButton);
            this.Controls.Add(this.applyButton);
            this.Controls.Add(this.toolbarPanel);
            this.FormBorderStyle = global::System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = Constants.GetInt(73604) != 0;
            this.MaximizeBox = Constants.GetInt(73608) != 0;
            this.MinimizeBox = Constants.GetInt(73612) != 0;
            this.Name = StringTable.Get(105888);
            this.ShowIcon = false;
            this.ShowInTaskbar = Constants.GetInt(73620) != 0;
            this.StartPosition = global::System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Create New Album";
            this.Closing += new global::System.ComponentModel.CancelEventHandler(this.HandleClosing);
            this.Closed += new global::System.EventHandler(this.HandleClosed);
            this.FormClosed += new global::System.Windows.Forms.FormClosedEventHandler(this.HandleFormClosed);
            this.Load += new global::System.EventHandler(this.HandleLoad);
            this.Paint += new global::System.Windows.Forms.PaintEventHandler(this.HandlePaint);
            this.MouseDown += new global::System.Windows.Forms.MouseEventHandler(this.HandlePreviewMouseDown);
            this.MouseMove += new global::System.Windows.Forms.MouseEventHandler(this.HandlePreviewMouseUp);
            this.MouseUp += new global::System.Windows.Forms.MouseEventHandler(this.HandlePreviewMouseMove);
            this.toolbarPanel.ResumeLayout(false);
            ((global::System.ComponentModel.ISupportInitialize)this.bottomUpDown).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)this.leftInput).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)this.bottomInput).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)this.fourthNumeric).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)this.pageNumberInput).EndInit();
            this.contentPanel.ResumeLayout(false);
            ((global::System.ComponentModel.ISupportInitialize)this.previewBox).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
