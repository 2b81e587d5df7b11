using System;
using System.Drawing;
using System.Windows.Forms;

namespace App
{
    // The start-up splash window. Program.Main creates and shows it, SetText shows the stage the start-up has
    // reached, and Program.Deactivate closes it once the main window is up.
    public sealed class TrayIcon : Form
    {
        private Label titleLabel;
        private Label stageLabel;

        public TrayIcon()
        {
            InitializeComponent();
        }

        public void SetText(string text)
        {
            stageLabel.Text = text ?? "";
            stageLabel.Update();
        }

        private void InitializeComponent()
        {
            titleLabel = new Label();
            stageLabel = new Label();
            SuspendLayout();
            //
            // titleLabel
            //
            titleLabel.Font = new Font("Microsoft Sans Serif", 18F, FontStyle.Bold, GraphicsUnit.Point, 0);
            titleLabel.Location = new Point(12, 18);
            titleLabel.Name = "titleLabel";
            titleLabel.Size = new Size(336, 36);
            titleLabel.TabIndex = 0;
            titleLabel.Text = "CyveVex";
            titleLabel.TextAlign = ContentAlignment.MiddleCenter;
            //
            // stageLabel
            //
            stageLabel.Location = new Point(12, 66);
            stageLabel.Name = "stageLabel";
            stageLabel.Size = new Size(336, 20);
            stageLabel.TabIndex = 1;
            stageLabel.Text = "Starting...";
            stageLabel.TextAlign = ContentAlignment.MiddleCenter;
            //
            // TrayIcon
            //
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.White;
            ClientSize = new Size(360, 104);
            ControlBox = false;
            Controls.Add(stageLabel);
            Controls.Add(titleLabel);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "TrayIcon";
            ShowIcon = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
            TopMost = false;
            ResumeLayout(false);
        }
    }
}
