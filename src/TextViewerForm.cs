/*
 * A fixed-size dialog that shows a caption above a read-only, vertically scrolling text box, with
 * one OK button serving as both accept and cancel. InitializeComponent must run in the constructor
 * before ShowText, which fills the controls it creates.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace App
{
    public sealed class TextViewerForm : Form
    {
        public TextViewerForm()
        {
            InitializeComponent();
        }

        public void ShowText(string caption, string text, string title)
        {
            Text = title;
            captionLabel.Text = caption;
            // Splitting on '\n' and rejoining with Environment.NewLine makes bare line feeds show
            // as breaks in the multiline box.
            string[] lines = text.Split(new[] { '\n' });
            int i = 0;
            textBox.Text = "";
            while (i < lines.Length)
            {
                textBox.AppendText(lines[i]);
                // A break goes only between pieces, so "a\nb" gives "a", NewLine, "b" with no
                // trailing break.
                if (i + 1 < lines.Length)
                {
                    textBox.AppendText(Environment.NewLine);
                }
                i += 1;
            }
            // Putting the caret at the start keeps the view on the first line after appending.
            textBox.Select(0, 0);
            // With the designer sizes, 347 - 43 = 304, matching the button's initial X.
            int center = buttonPanel.Width / 2;
            okButton.Location = new Point(center - okButton.Width / 2, okButton.Location.Y);
        }

        private void TextViewerForm_Load(object sender, EventArgs e)
        {
        }

        private void InitializeComponent()
        {
            textBox = new TextBox();
            okButton = new Button();
            buttonPanel = new Panel();
            captionLabel = new Label();
            buttonPanel.SuspendLayout();
            SuspendLayout();
            //
            // textBox
            //
            textBox.Location = new Point(0, 40);
            textBox.Multiline = true;
            textBox.ReadOnly = true;
            textBox.ScrollBars = ScrollBars.Vertical;
            textBox.Size = new Size(694, 360);
            textBox.TabIndex = 0;
            //
            // okButton
            //
            okButton.DialogResult = DialogResult.OK;
            okButton.Location = new Point(304, 10);
            okButton.Size = new Size(86, 24);
            okButton.TabIndex = 1;
            okButton.Text = "OK";
            okButton.UseVisualStyleBackColor = true;
            //
            // buttonPanel
            //
            buttonPanel.Controls.Add(okButton);
            buttonPanel.Location = new Point(0, 400);
            buttonPanel.Size = new Size(694, 42);
            buttonPanel.TabIndex = 2;
            //
            // captionLabel
            //
            captionLabel.AutoSize = true;
            captionLabel.Location = new Point(12, 16);
            captionLabel.Size = new Size(35, 13);
            captionLabel.TabIndex = 3;
            //
            // TextViewerForm
            //
            AcceptButton = okButton;
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            CancelButton = okButton;
            ClientSize = new Size(694, 442);
            Controls.Add(captionLabel);
            Controls.Add(buttonPanel);
            Controls.Add(textBox);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Race Control";
            Load += new EventHandler(TextViewerForm_Load);
            buttonPanel.ResumeLayout(false);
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

        #region Component Designer generated code

        private IContainer components;
        private TextBox textBox;
        private Button okButton;
        private Panel buttonPanel;
        private Label captionLabel;

        #endregion
    }
}
