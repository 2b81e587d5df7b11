using System;
using System.Drawing;
using System.Windows.Forms;

namespace App
{
    public sealed partial class MainForm2 : Form
    {
        private System.ComponentModel.IContainer cca44d9ad2c05783313ea61f52b21e5f1;
        private PictureBox primarySwatch;
        private Label faceLabel;
        private PictureBox accentSwatch;
        private Label needleLabel;
        private PictureBox textSwatch;
        private Label numbersLabel;
        private PictureBox previewSwatch;
        private Label ticksLabel;
        private PictureBox highlightSwatch;
        private Label redlineLabel;
        private PictureBox borderSwatch;
        private Label bezelLabel;
        private PictureBox backgroundSwatch;
        private Label backgroundLabel;
        private PictureBox shadowSwatch;
        private Label shadowLabel;
        private PictureBox glowSwatch;
        private Label glowLabel;
        private Label hueLabel;
        private NumericUpDown hueInput;
        private Label saturationLabel;
        private NumericUpDown saturationInput;
        private CheckBox autoApplyBox;
        private Label unitsLabel;
        private TextBox hexInput;
        private Label formatLabel;
        private ComboBox formatSelector;
        private Label brightnessLabel;
        private NumericUpDown brightnessInput;
        private ToolTip toolTip;

        private void InitializeComponent()
        {
            cca44d9ad2c05783313ea61f52b21e5f1 = new System.ComponentModel.Container();
            primarySwatch = new PictureBox();
            faceLabel = new Label();
            accentSwatch = new PictureBox();
            needleLabel = new Label();
            textSwatch = new PictureBox();
            numbersLabel = new Label();
            previewSwatch = new PictureBox();
            ticksLabel = new Label();
            highlightSwatch = new PictureBox();
            redlineLabel = new Label();
            borderSwatch = new PictureBox();
            bezelLabel = new Label();
            backgroundSwatch = new PictureBox();
            backgroundLabel = new Label();
            shadowSwatch = new PictureBox();
            shadowLabel = new Label();
            glowSwatch = new PictureBox();
            glowLabel = new Label();
            hueLabel = new Label();
            hueInput = new NumericUpDown();
            saturationLabel = new Label();
            saturationInput = new NumericUpDown();
            autoApplyBox = new CheckBox();
            unitsLabel = new Label();
            hexInput = new TextBox();
            formatLabel = new Label();
            formatSelector = new ComboBox();
            brightnessLabel = new Label();
            brightnessInput = new NumericUpDown();
            toolTip = new ToolTip(cca44d9ad2c05783313ea61f52b21e5f1);
            ((System.ComponentModel.ISupportInitialize)primarySwatch).BeginInit();
            ((System.ComponentModel.ISupportInitialize)accentSwatch).BeginInit();
            ((System.ComponentModel.ISupportInitialize)textSwatch).BeginInit();
            ((System.ComponentModel.ISupportInitialize)previewSwatch).BeginInit();
            ((System.ComponentModel.ISupportInitialize)highlightSwatch).BeginInit();
            ((System.ComponentModel.ISupportInitialize)borderSwatch).BeginInit();
            ((System.ComponentModel.ISupportInitialize)backgroundSwatch).BeginInit();
            ((System.ComponentModel.ISupportInitialize)shadowSwatch).BeginInit();
            ((System.ComponentModel.ISupportInitialize)glowSwatch).BeginInit();
            ((System.ComponentModel.ISupportInitialize)hueInput).BeginInit();
            ((System.ComponentModel.ISupportInitialize)saturationInput).BeginInit();
            ((System.ComponentModel.ISupportInitialize)brightnessInput).BeginInit();
            SuspendLayout();
            // faceLabel
            faceLabel.Location = new Point(8, 11);
            faceLabel.Name = "faceLabel";
            faceLabel.Size = new Size(76, 15);
            faceLabel.Text = "Face:";
            // primarySwatch
            primarySwatch.BorderStyle = BorderStyle.FixedSingle;
            primarySwatch.Cursor = Cursors.Hand;
            primarySwatch.Location = new Point(88, 8);
            primarySwatch.Name = "primarySwatch";
            primarySwatch.Size = new Size(52, 20);
            primarySwatch.TabIndex = 0;
            primarySwatch.TabStop = false;
            toolTip.SetToolTip(primarySwatch, "Color of the dial face");
            primarySwatch.Click += new EventHandler(PrimarySwatchClick);
            // needleLabel
            needleLabel.Location = new Point(152, 11);
            needleLabel.Name = "needleLabel";
            needleLabel.Size = new Size(76, 15);
            needleLabel.Text = "Needle:";
            // accentSwatch
            accentSwatch.BorderStyle = BorderStyle.FixedSingle;
            accentSwatch.Cursor = Cursors.Hand;
            accentSwatch.Location = new Point(232, 8);
            accentSwatch.Name = "accentSwatch";
            accentSwatch.Size = new Size(52, 20);
            accentSwatch.TabIndex = 1;
            accentSwatch.TabStop = false;
            toolTip.SetToolTip(accentSwatch, "Color of the needle");
            accentSwatch.Click += new EventHandler(AccentSwatchClick);
            // numbersLabel
            numbersLabel.Location = new Point(8, 37);
            numbersLabel.Name = "numbersLabel";
            numbersLabel.Size = new Size(76, 15);
            numbersLabel.Text = "Numbers:";
            // textSwatch
            textSwatch.BorderStyle = BorderStyle.FixedSingle;
            textSwatch.Cursor = Cursors.Hand;
            textSwatch.Location = new Point(88, 34);
            textSwatch.Name = "textSwatch";
            textSwatch.Size = new Size(52, 20);
            textSwatch.TabIndex = 2;
            textSwatch.TabStop = false;
            toolTip.SetToolTip(textSwatch, "Color of the scale numbers");
            textSwatch.Click += new EventHandler(TextSwatchClick);
            // ticksLabel
            ticksLabel.Location = new Point(152, 37);
            ticksLabel.Name = "ticksLabel";
            ticksLabel.Size = new Size(76, 15);
            ticksLabel.Text = "Ticks:";
            // previewSwatch
            previewSwatch.BorderStyle = BorderStyle.FixedSingle;
            previewSwatch.Cursor = Cursors.Hand;
            previewSwatch.Location = new Point(232, 34);
            previewSwatch.Name = "previewSwatch";
            previewSwatch.Size = new Size(52, 20);
            previewSwatch.TabIndex = 3;
            previewSwatch.TabStop = false;
            toolTip.SetToolTip(previewSwatch, "Color of the tick marks");
            previewSwatch.Click += new EventHandler(PreviewSwatchClick);
            // redlineLabel
            redlineLabel.Location = new Point(8, 63);
            redlineLabel.Name = "redlineLabel";
            redlineLabel.Size = new Size(76, 15);
            redlineLabel.Text = "Redline:";
            // highlightSwatch
            highlightSwatch.BorderStyle = BorderStyle.FixedSingle;
            highlightSwatch.Cursor = Cursors.Hand;
            highlightSwatch.Location = new Point(88, 60);
            highlightSwatch.Name = "highlightSwatch";
            highlightSwatch.Size = new Size(52, 20);
            highlightSwatch.TabIndex = 4;
            highlightSwatch.TabStop = false;
            toolTip.SetToolTip(highlightSwatch, "Color of the redline zone");
            highlightSwatch.Click += new EventHandler(HighlightSwatchClick);
            // bezelLabel
            bezelLabel.Location = new Point(152, 63);
            bezelLabel.Name = "bezelLabel";
            bezelLabel.Size = new Size(76, 15);
            bezelLabel.Text = "Bezel:";
            // borderSwatch
            borderSwatch.BorderStyle = BorderStyle.FixedSingle;
            borderSwatch.Cursor = Cursors.Hand;
            borderSwatch.Location = new Point(232, 60);
            borderSwatch.Name = "borderSwatch";
            borderSwatch.Size = new Size(52, 20);
            borderSwatch.TabIndex = 5;
            borderSwatch.TabStop = false;
            toolTip.SetToolTip(borderSwatch, "Color of the bezel around the dial");
            borderSwatch.Click += new EventHandler(BorderSwatchClick);
            // backgroundLabel
            backgroundLabel.Location = new Point(8, 89);
            backgroundLabel.Name = "backgroundLabel";
            backgroundLabel.Size = new Size(76, 15);
            backgroundLabel.Text = "Background:";
            // backgroundSwatch
            backgroundSwatch.BorderStyle = BorderStyle.FixedSingle;
            backgroundSwatch.Cursor = Cursors.Hand;
            backgroundSwatch.Location = new Point(88, 86);
            backgroundSwatch.Name = "backgroundSwatch";
            backgroundSwatch.Size = new Size(52, 20);
            backgroundSwatch.TabIndex = 6;
            backgroundSwatch.TabStop = false;
            toolTip.SetToolTip(backgroundSwatch, "Color behind the dial");
            backgroundSwatch.Click += new EventHandler(BackgroundSwatchClick);
            // shadowLabel
            shadowLabel.Location = new Point(152, 89);
            shadowLabel.Name = "shadowLabel";
            shadowLabel.Size = new Size(76, 15);
            shadowLabel.Text = "Shadow:";
            // shadowSwatch
            shadowSwatch.BorderStyle = BorderStyle.FixedSingle;
            shadowSwatch.Cursor = Cursors.Hand;
            shadowSwatch.Location = new Point(232, 86);
            shadowSwatch.Name = "shadowSwatch";
            shadowSwatch.Size = new Size(52, 20);
            shadowSwatch.TabIndex = 7;
            shadowSwatch.TabStop = false;
            toolTip.SetToolTip(shadowSwatch, "Color of the drop shadow");
            shadowSwatch.Click += new EventHandler(ShadowSwatchClick);
            // hueLabel
            hueLabel.Location = new Point(8, 119);
            hueLabel.Name = "hueLabel";
            hueLabel.Size = new Size(76, 15);
            hueLabel.Text = "Hue shift:";
            // hueInput
            hueInput.Location = new Point(88, 116);
            hueInput.Maximum = new decimal(359);
            hueInput.Minimum = new decimal(0);
            hueInput.Name = "hueInput";
            hueInput.Size = new Size(52, 20);
            hueInput.TabIndex = 8;
            hueInput.Value = new decimal(0);
            toolTip.SetToolTip(hueInput, "Turns all the colors around the color wheel (degrees)");
            hueInput.ValueChanged += new EventHandler(HueChanged);
            // saturationLabel
            saturationLabel.Location = new Point(152, 119);
            saturationLabel.Name = "saturationLabel";
            saturationLabel.Size = new Size(76, 15);
            saturationLabel.Text = "Saturation %:";
            // saturationInput
            saturationInput.Location = new Point(232, 116);
            saturationInput.Maximum = new decimal(200);
            saturationInput.Minimum = new decimal(0);
            saturationInput.Name = "saturationInput";
            saturationInput.Size = new Size(52, 20);
            saturationInput.TabIndex = 9;
            saturationInput.Value = new decimal(100);
            toolTip.SetToolTip(saturationInput, "Makes all the colors stronger or paler");
            saturationInput.ValueChanged += new EventHandler(SaturationChanged);
            // autoApplyBox
            autoApplyBox.AutoSize = true;
            autoApplyBox.Location = new Point(8, 148);
            autoApplyBox.Name = "autoApplyBox";
            autoApplyBox.Size = new Size(135, 17);
            autoApplyBox.TabIndex = 10;
            autoApplyBox.Text = "Show digital readout";
            autoApplyBox.UseVisualStyleBackColor = true;
            toolTip.SetToolTip(autoApplyBox, "Shows the value as a number inside the dial");
            autoApplyBox.CheckedChanged += new EventHandler(RefreshPreview);
            // unitsLabel
            unitsLabel.Location = new Point(8, 179);
            unitsLabel.Name = "unitsLabel";
            unitsLabel.Size = new Size(76, 15);
            unitsLabel.Text = "Units:";
            // hexInput
            hexInput.Location = new Point(88, 176);
            hexInput.MaxLength = 31;
            hexInput.Name = "hexInput";
            hexInput.Size = new Size(52, 20);
            hexInput.TabIndex = 11;
            toolTip.SetToolTip(hexInput, "Units shown after the readout; press Enter to apply");
            hexInput.TextChanged += new EventHandler(AutoApplyChanged);
            hexInput.KeyDown += new KeyEventHandler(HexKeyDown);
            // formatLabel
            formatLabel.Location = new Point(152, 179);
            formatLabel.Name = "formatLabel";
            formatLabel.Size = new Size(76, 15);
            formatLabel.Text = "Format:";
            // formatSelector
            formatSelector.DropDownStyle = ComboBoxStyle.DropDownList;
            formatSelector.FormattingEnabled = true;
            formatSelector.Items.AddRange(new object[] { "0", "0.0", "0.00", "0.000" });
            formatSelector.Location = new Point(232, 176);
            formatSelector.Name = "formatSelector";
            formatSelector.Size = new Size(60, 21);
            formatSelector.TabIndex = 12;
            toolTip.SetToolTip(formatSelector, "Decimal places of the readout");
            formatSelector.SelectedIndexChanged += new EventHandler(FormatSelectionChanged);
            // glowLabel
            glowLabel.Location = new Point(8, 207);
            glowLabel.Name = "glowLabel";
            glowLabel.Size = new Size(76, 15);
            glowLabel.Text = "Glow:";
            // glowSwatch
            glowSwatch.BorderStyle = BorderStyle.FixedSingle;
            glowSwatch.Cursor = Cursors.Hand;
            glowSwatch.Location = new Point(88, 204);
            glowSwatch.Name = "glowSwatch";
            glowSwatch.Size = new Size(52, 20);
            glowSwatch.TabIndex = 13;
            glowSwatch.TabStop = false;
            toolTip.SetToolTip(glowSwatch, "Color of the glow around the readout");
            glowSwatch.Click += new EventHandler(GlowSwatchClick);
            // brightnessLabel
            brightnessLabel.Location = new Point(152, 207);
            brightnessLabel.Name = "brightnessLabel";
            brightnessLabel.Size = new Size(76, 15);
            brightnessLabel.Text = "Brightness %:";
            // brightnessInput
            brightnessInput.Location = new Point(232, 204);
            brightnessInput.Maximum = new decimal(200);
            brightnessInput.Minimum = new decimal(10);
            brightnessInput.Name = "brightnessInput";
            brightnessInput.Size = new Size(52, 20);
            brightnessInput.TabIndex = 14;
            brightnessInput.Value = new decimal(100);
            toolTip.SetToolTip(brightnessInput, "Brightness of the readout");
            brightnessInput.ValueChanged += new EventHandler(BrightnessChanged);
            // MainForm2
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(300, 234);
            ControlBox = false;
            Controls.Add(faceLabel);
            Controls.Add(primarySwatch);
            Controls.Add(needleLabel);
            Controls.Add(accentSwatch);
            Controls.Add(numbersLabel);
            Controls.Add(textSwatch);
            Controls.Add(ticksLabel);
            Controls.Add(previewSwatch);
            Controls.Add(redlineLabel);
            Controls.Add(highlightSwatch);
            Controls.Add(bezelLabel);
            Controls.Add(borderSwatch);
            Controls.Add(backgroundLabel);
            Controls.Add(backgroundSwatch);
            Controls.Add(shadowLabel);
            Controls.Add(shadowSwatch);
            Controls.Add(hueLabel);
            Controls.Add(hueInput);
            Controls.Add(saturationLabel);
            Controls.Add(saturationInput);
            Controls.Add(autoApplyBox);
            Controls.Add(unitsLabel);
            Controls.Add(hexInput);
            Controls.Add(formatLabel);
            Controls.Add(formatSelector);
            Controls.Add(glowLabel);
            Controls.Add(glowSwatch);
            Controls.Add(brightnessLabel);
            Controls.Add(brightnessInput);
            FormBorderStyle = FormBorderStyle.None;
            Name = "MainForm2";
            ShowIcon = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.Manual;
            Text = "Dial colors";
            ((System.ComponentModel.ISupportInitialize)primarySwatch).EndInit();
            ((System.ComponentModel.ISupportInitialize)accentSwatch).EndInit();
            ((System.ComponentModel.ISupportInitialize)textSwatch).EndInit();
            ((System.ComponentModel.ISupportInitialize)previewSwatch).EndInit();
            ((System.ComponentModel.ISupportInitialize)highlightSwatch).EndInit();
            ((System.ComponentModel.ISupportInitialize)borderSwatch).EndInit();
            ((System.ComponentModel.ISupportInitialize)backgroundSwatch).EndInit();
            ((System.ComponentModel.ISupportInitialize)shadowSwatch).EndInit();
            ((System.ComponentModel.ISupportInitialize)glowSwatch).EndInit();
            ((System.ComponentModel.ISupportInitialize)hueInput).EndInit();
            ((System.ComponentModel.ISupportInitialize)saturationInput).EndInit();
            ((System.ComponentModel.ISupportInitialize)brightnessInput).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
