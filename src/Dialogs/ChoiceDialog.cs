using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace App
{
    // A question with two answers and a cancel button (a message box whose buttons say what they do). Choice is
    // what the user picked: 1 = the first answer, 2 = the second, 0 = cancelled (the cancel button, Esc or the
    // window's close box). Used by the main window to ask how a file is imported into the library (copy or move).
    public sealed class ChoiceDialog : Form
    {
        private int choice;

        public ChoiceDialog(string message, string caption, string firstChoice, string secondChoice, string cancelText)
        {
            InitializeComponent();
            Text = caption ?? "";
            messageLabel.Text = message ?? "";
            firstButton.Text = firstChoice ?? "";
            secondButton.Text = secondChoice ?? "";
            cancelButton.Text = cancelText ?? "";
            iconBox.Image = SystemIcons.Question.ToBitmap();
            FitToMessage();
        }

        // 1 = first answer, 2 = second answer, 0 = cancelled.
        public int Choice
        {
            get { return choice; }
        }

        // Sizes the message to its text (at least as high as the icon) and puts the buttons under it.
        private void FitToMessage()
        {
            Size needed = TextRenderer.MeasureText(messageLabel.Text, messageLabel.Font, new Size(messageLabel.Width, int.MaxValue), TextFormatFlags.WordBreak);
            messageLabel.Height = Math.Max(iconBox.Height, needed.Height);
            buttonPanel.Top = messageLabel.Bottom + 12;
            ClientSize = new Size(ClientSize.Width, buttonPanel.Bottom);
        }

        private void FirstButton_Click(object sender, EventArgs e)
        {
            choice = 1;
            DialogResult = DialogResult.OK;
            Close();
        }

        private void SecondButton_Click(object sender, EventArgs e)
        {
            choice = 2;
            DialogResult = DialogResult.OK;
            Close();
        }

        private void CancelButton_Click(object sender, EventArgs e)
        {
            choice = 0;
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void ChoiceDialog_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (DialogResult != DialogResult.OK)
            {
                choice = 0;
            }
        }

        private void InitializeComponent()
        {
            iconBox = new PictureBox();
            messageLabel = new Label();
            buttonPanel = new Panel();
            firstButton = new Button();
            secondButton = new Button();
            cancelButton = new Button();
            ((ISupportInitialize)iconBox).BeginInit();
            buttonPanel.SuspendLayout();
            SuspendLayout();
            //
            // iconBox
            //
            iconBox.Location = new Point(16, 16);
            iconBox.Name = "iconBox";
            iconBox.Size = new Size(32, 32);
            iconBox.SizeMode = PictureBoxSizeMode.CenterImage;
            iconBox.TabIndex = 0;
            iconBox.TabStop = false;
            //
            // messageLabel
            //
            messageLabel.Location = new Point(60, 16);
            messageLabel.Name = "messageLabel";
            messageLabel.Size = new Size(404, 64);
            messageLabel.TabIndex = 1;
            //
            // firstButton
            //
            firstButton.Location = new Point(12, 8);
            firstButton.Name = "firstButton";
            firstButton.Size = new Size(150, 26);
            firstButton.TabIndex = 0;
            firstButton.UseVisualStyleBackColor = true;
            firstButton.Click += new EventHandler(FirstButton_Click);
            //
            // secondButton
            //
            secondButton.Location = new Point(170, 8);
            secondButton.Name = "secondButton";
            secondButton.Size = new Size(150, 26);
            secondButton.TabIndex = 1;
            secondButton.UseVisualStyleBackColor = true;
            secondButton.Click += new EventHandler(SecondButton_Click);
            //
            // cancelButton
            //
            cancelButton.DialogResult = DialogResult.Cancel;
            cancelButton.Location = new Point(378, 8);
            cancelButton.Name = "cancelButton";
            cancelButton.Size = new Size(86, 26);
            cancelButton.TabIndex = 2;
            cancelButton.UseVisualStyleBackColor = true;
            cancelButton.Click += new EventHandler(CancelButton_Click);
            //
            // buttonPanel
            //
            buttonPanel.Controls.Add(firstButton);
            buttonPanel.Controls.Add(secondButton);
            buttonPanel.Controls.Add(cancelButton);
            buttonPanel.Location = new Point(0, 92);
            buttonPanel.Name = "buttonPanel";
            buttonPanel.Size = new Size(476, 44);
            buttonPanel.TabIndex = 2;
            //
            // ChoiceDialog
            //
            AcceptButton = firstButton;
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            CancelButton = cancelButton;
            ClientSize = new Size(476, 136);
            Controls.Add(iconBox);
            Controls.Add(messageLabel);
            Controls.Add(buttonPanel);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "ChoiceDialog";
            ShowIcon = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            FormClosing += new FormClosingEventHandler(ChoiceDialog_FormClosing);
            ((ISupportInitialize)iconBox).EndInit();
            buttonPanel.ResumeLayout(false);
            ResumeLayout(false);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private IContainer components;
        private PictureBox iconBox;
        private Label messageLabel;
        private Panel buttonPanel;
        private Button firstButton;
        private Button secondButton;
        private Button cancelButton;
    }
}
