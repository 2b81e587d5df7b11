using System;
using System.Drawing;
using System.Windows.Forms;

namespace App
{
    public sealed partial class OptionsForm3 : Form
    {
        private System.ComponentModel.IContainer components;
        private Label captionLabel;
        private Label leftLabel;
        private NumericUpDown valueBox;
        private Label widthLabel;
        private NumericUpDown maxRetriesUpDown;
        private Label topLabel;
        private NumericUpDown heightUpDown;
        private Label heightLabel;
        private NumericUpDown delayUpDown;
        private Button centerHorizontallyButton;
        private Button centerVerticallyButton;
        private Label moveLabel;
        private NumericUpDown countBox;
        private Label statusLabel;
        private Button moveLeftButton;
        private Button moveRightButton;
        private Button moveUpButton;
        private Button moveDownButton;
        private Button cropButton;
        private ToolTip toolTip;

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            captionLabel = new Label();
            leftLabel = new Label();
            valueBox = new NumericUpDown();
            widthLabel = new Label();
            maxRetriesUpDown = new NumericUpDown();
            topLabel = new Label();
            heightUpDown = new NumericUpDown();
            heightLabel = new Label();
            delayUpDown = new NumericUpDown();
            centerHorizontallyButton = new Button();
            centerVerticallyButton = new Button();
            moveLabel = new Label();
            countBox = new NumericUpDown();
            statusLabel = new Label();
            moveLeftButton = new Button();
            moveRightButton = new Button();
            moveUpButton = new Button();
            moveDownButton = new Button();
            cropButton = new Button();
            toolTip = new ToolTip(components);
            ((System.ComponentModel.ISupportInitialize)valueBox).BeginInit();
            ((System.ComponentModel.ISupportInitialize)maxRetriesUpDown).BeginInit();
            ((System.ComponentModel.ISupportInitialize)heightUpDown).BeginInit();
            ((System.ComponentModel.ISupportInitialize)delayUpDown).BeginInit();
            ((System.ComponentModel.ISupportInitialize)countBox).BeginInit();
            SuspendLayout();
            // captionLabel
            captionLabel.AutoSize = true;
            captionLabel.Location = new Point(8, 8);
            captionLabel.Name = "captionLabel";
            captionLabel.Size = new Size(226, 13);
            captionLabel.Text = "Place and size in percent of the video frame:";
            // leftLabel
            leftLabel.Location = new Point(8, 31);
            leftLabel.Name = "leftLabel";
            leftLabel.Size = new Size(44, 15);
            leftLabel.Text = "Left:";
            // valueBox
            valueBox.DecimalPlaces = 2;
            valueBox.Location = new Point(56, 28);
            valueBox.Maximum = new decimal(100);
            valueBox.Minimum = new decimal(-1000);
            valueBox.Name = "valueBox";
            valueBox.Size = new Size(76, 20);
            valueBox.TabIndex = 0;
            toolTip.SetToolTip(valueBox, "Left edge, in percent of the frame width from the left");
            valueBox.ValueChanged += new EventHandler(OnPlacementChanged);
            // widthLabel
            widthLabel.Location = new Point(150, 31);
            widthLabel.Name = "widthLabel";
            widthLabel.Size = new Size(60, 15);
            widthLabel.Text = "Width:";
            // maxRetriesUpDown
            maxRetriesUpDown.DecimalPlaces = 2;
            maxRetriesUpDown.Location = new Point(214, 28);
            maxRetriesUpDown.Maximum = new decimal(1000);
            maxRetriesUpDown.Minimum = new decimal(1, 0, 0, false, 2);
            maxRetriesUpDown.Name = "maxRetriesUpDown";
            maxRetriesUpDown.Size = new Size(76, 20);
            maxRetriesUpDown.TabIndex = 1;
            maxRetriesUpDown.Value = new decimal(25);
            toolTip.SetToolTip(maxRetriesUpDown, "Width, in percent of the frame width");
            maxRetriesUpDown.ValueChanged += new EventHandler(OnPlacementChanged);
            // topLabel
            topLabel.Location = new Point(8, 57);
            topLabel.Name = "topLabel";
            topLabel.Size = new Size(44, 15);
            topLabel.Text = "Top:";
            // heightUpDown
            heightUpDown.DecimalPlaces = 2;
            heightUpDown.Location = new Point(56, 54);
            heightUpDown.Maximum = new decimal(100);
            heightUpDown.Minimum = new decimal(-1000);
            heightUpDown.Name = "heightUpDown";
            heightUpDown.Size = new Size(76, 20);
            heightUpDown.TabIndex = 2;
            toolTip.SetToolTip(heightUpDown, "Top edge, in percent of the frame height from the top");
            heightUpDown.ValueChanged += new EventHandler(OnPlacementChanged);
            // heightLabel
            heightLabel.Location = new Point(150, 57);
            heightLabel.Name = "heightLabel";
            heightLabel.Size = new Size(60, 15);
            heightLabel.Text = "Height:";
            // delayUpDown
            delayUpDown.DecimalPlaces = 2;
            delayUpDown.Location = new Point(214, 54);
            delayUpDown.Maximum = new decimal(1000);
            delayUpDown.Minimum = new decimal(1, 0, 0, false, 2);
            delayUpDown.Name = "delayUpDown";
            delayUpDown.Size = new Size(76, 20);
            delayUpDown.TabIndex = 3;
            delayUpDown.Value = new decimal(25);
            toolTip.SetToolTip(delayUpDown, "Height, in percent of the frame height");
            delayUpDown.ValueChanged += new EventHandler(OnPlacementChanged);
            // centerHorizontallyButton
            centerHorizontallyButton.Location = new Point(8, 82);
            centerHorizontallyButton.Name = "centerHorizontallyButton";
            centerHorizontallyButton.Size = new Size(138, 23);
            centerHorizontallyButton.TabIndex = 4;
            centerHorizontallyButton.Text = "Center horizontally";
            toolTip.SetToolTip(centerHorizontallyButton, "Move the object to the middle of the frame, left to right");
            centerHorizontallyButton.UseVisualStyleBackColor = true;
            centerHorizontallyButton.Click += new EventHandler(RecalculateMinimum);
            // centerVerticallyButton
            centerVerticallyButton.Location = new Point(152, 82);
            centerVerticallyButton.Name = "centerVerticallyButton";
            centerVerticallyButton.Size = new Size(138, 23);
            centerVerticallyButton.TabIndex = 5;
            centerVerticallyButton.Text = "Center vertically";
            toolTip.SetToolTip(centerVerticallyButton, "Move the object to the middle of the frame, top to bottom");
            centerVerticallyButton.UseVisualStyleBackColor = true;
            centerVerticallyButton.Click += new EventHandler(RecalculateTarget);
            // moveLabel
            moveLabel.Location = new Point(8, 117);
            moveLabel.Name = "moveLabel";
            moveLabel.Size = new Size(56, 15);
            moveLabel.Text = "Move by:";
            // countBox
            countBox.Location = new Point(68, 114);
            countBox.Maximum = new decimal(500);
            countBox.Minimum = new decimal(1);
            countBox.Name = "countBox";
            countBox.Size = new Size(56, 20);
            countBox.TabIndex = 6;
            countBox.Value = new decimal(1);
            toolTip.SetToolTip(countBox, "How far one click of the move buttons moves the object, in video pixels");
            countBox.ValueChanged += new EventHandler(UpdateStatus);
            // statusLabel
            statusLabel.Location = new Point(128, 117);
            statusLabel.Name = "statusLabel";
            statusLabel.Size = new Size(60, 15);
            statusLabel.Text = "pixel";
            // moveLeftButton
            moveLeftButton.Location = new Point(8, 140);
            moveLeftButton.Name = "moveLeftButton";
            moveLeftButton.Size = new Size(68, 23);
            moveLeftButton.TabIndex = 7;
            moveLeftButton.Text = "Left";
            toolTip.SetToolTip(moveLeftButton, "Move the object to the left");
            moveLeftButton.UseVisualStyleBackColor = true;
            moveLeftButton.Click += new EventHandler(OnMoveLeftClick);
            // moveRightButton
            moveRightButton.Location = new Point(80, 140);
            moveRightButton.Name = "moveRightButton";
            moveRightButton.Size = new Size(68, 23);
            moveRightButton.TabIndex = 8;
            moveRightButton.Text = "Right";
            toolTip.SetToolTip(moveRightButton, "Move the object to the right");
            moveRightButton.UseVisualStyleBackColor = true;
            moveRightButton.Click += new EventHandler(OnMoveRightClick);
            // moveUpButton
            moveUpButton.Location = new Point(152, 140);
            moveUpButton.Name = "moveUpButton";
            moveUpButton.Size = new Size(68, 23);
            moveUpButton.TabIndex = 9;
            moveUpButton.Text = "Up";
            toolTip.SetToolTip(moveUpButton, "Move the object up");
            moveUpButton.UseVisualStyleBackColor = true;
            moveUpButton.Click += new EventHandler(OnMoveUpClick);
            // moveDownButton
            moveDownButton.Location = new Point(224, 140);
            moveDownButton.Name = "moveDownButton";
            moveDownButton.Size = new Size(68, 23);
            moveDownButton.TabIndex = 10;
            moveDownButton.Text = "Down";
            toolTip.SetToolTip(moveDownButton, "Move the object down");
            moveDownButton.UseVisualStyleBackColor = true;
            moveDownButton.Click += new EventHandler(OnMoveDownClick);
            // cropButton
            cropButton.Location = new Point(8, 172);
            cropButton.Name = "cropButton";
            cropButton.Size = new Size(138, 23);
            cropButton.TabIndex = 11;
            cropButton.Text = "Crop video...";
            toolTip.SetToolTip(cropButton, "Cut margins off the video that this object shows");
            cropButton.UseVisualStyleBackColor = true;
            cropButton.Click += new EventHandler(ShowOptions);
            // OptionsForm3
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(300, 204);
            ControlBox = false;
            Controls.Add(captionLabel);
            Controls.Add(leftLabel);
            Controls.Add(valueBox);
            Controls.Add(widthLabel);
            Controls.Add(maxRetriesUpDown);
            Controls.Add(topLabel);
            Controls.Add(heightUpDown);
            Controls.Add(heightLabel);
            Controls.Add(delayUpDown);
            Controls.Add(centerHorizontallyButton);
            Controls.Add(centerVerticallyButton);
            Controls.Add(moveLabel);
            Controls.Add(countBox);
            Controls.Add(statusLabel);
            Controls.Add(moveLeftButton);
            Controls.Add(moveRightButton);
            Controls.Add(moveUpButton);
            Controls.Add(moveDownButton);
            Controls.Add(cropButton);
            FormBorderStyle = FormBorderStyle.None;
            Name = "OptionsForm3";
            ShowIcon = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.Manual;
            Text = "Placement";
            ((System.ComponentModel.ISupportInitialize)valueBox).EndInit();
            ((System.ComponentModel.ISupportInitialize)maxRetriesUpDown).EndInit();
            ((System.ComponentModel.ISupportInitialize)heightUpDown).EndInit();
            ((System.ComponentModel.ISupportInitialize)delayUpDown).EndInit();
            ((System.ComponentModel.ISupportInitialize)countBox).EndInit();
            ResumeLayout(false);
        }
    }
}
