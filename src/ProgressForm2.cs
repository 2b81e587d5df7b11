/*
 * Shows a progress window that polls a native routine on a timer and mirrors its progress and
 * status text until it reports completion. The constructor calls a native routine and enables the
 * timer. Each tick reads a progress value, clamps it into the bar, and replaces the status label.
 * At 100 or more, the tick stores three result strings, shows a message and closes. Every close
 * path runs the button handler's native call.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace App
{
    public sealed class ProgressForm2 : Form
    {
        /// <summary>
        /// These three fields stay empty until a tick sees progress of 100 or more, when they are
        /// set from native strings.
        /// </summary>
        public string FirstValue; 
        public string SecondValue; 
        public string ThirdValue; 
        private int tickCount;
        private System.ComponentModel.IContainer components;
        private Label lbl;
        private System.Windows.Forms.ProgressBar prg;
        private System.Windows.Forms.Label lblinf2;
        private System.Windows.Forms.Button btngt;
        private System.Windows.Forms.Label lbl19;
        private System.Windows.Forms.Timer tmrproc;

        public ProgressForm2()
        {
            InitializeComponent();
            FirstValue = "";
            SecondValue = "";
            ThirdValue = "";
            lblinf2.Text = "ffmpeg -f image2 -framerate ";
            NativeMethods.cafd54c26565b90d289a3a8ae55a706ce.c89fb3af2fc7c0a8747c893ac725205d9();
            tmrproc.Enabled = true;
        }
        private void ProgressForm2_Load(object sender, EventArgs e)
        {

        }

        private void ProgressForm2_Activated(object sender, EventArgs e)
        {

        }

        private void ProgressForm2_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Routes every close, including the title-bar button, through the button handler so
            // its native call always runs.
            btngt_Click(null, EventArgs.Empty);
        }

        private void btngt_Click(object sender, EventArgs e)
        {
            NativeMethods.cafd54c26565b90d289a3a8ae55a706ce.c74ba15a458347b6d8f734c31fb336e93();
            Close();
        }

        private void tmrproc_Tick(object sender, EventArgs e)
        {
            // No Interval is set, so the timer keeps its 100 ms default and this counts elapsed
            // milliseconds; 5000 means every 50th tick calls SetKeepAwake again.
            tickCount += 100;
            if (tickCount % 5000 == 0)
                Program.SetKeepAwake(true);
            int progress = (int)NativeMethods.cafd54c26565b90d289a3a8ae55a706ce.c389ea0fdabbc1e780d479d0230961725();
            lblinf2.Text = NativeMethods.cba6cc3b176dc0e29a5f6fbb20e9936ad(NativeMethods.cafd54c26565b90d289a3a8ae55a706ce.cba7b44e093e8b1bf4303f67003a23bae());
            // ProgressBar.Value throws outside Minimum..Maximum, so a reading of 120 becomes 100
            // and -5 becomes 0.
            if (progress < prg.Minimum)
                prg.Value = prg.Minimum;
            else if (progress > prg.Maximum)
                prg.Value = prg.Maximum;
            else
                prg.Value = progress;
            if (progress >= 100)
            {
                // The timer is disabled first because MessageBox keeps pumping messages, and
                // further ticks would repeat this completion block.
                tmrproc.Enabled = false;
                FirstValue = NativeMethods.cba6cc3b176dc0e29a5f6fbb20e9936ad(NativeMethods.cafd54c26565b90d289a3a8ae55a706ce.c4f61a54fc56c3ae1c9796102bafb4ec0());
                SecondValue = NativeMethods.cba6cc3b176dc0e29a5f6fbb20e9936ad(NativeMethods.cafd54c26565b90d289a3a8ae55a706ce.c2b60b051976e066ff270d806e21b1ee6());
                ThirdValue = NativeMethods.cba6cc3b176dc0e29a5f6fbb20e9936ad(NativeMethods.cafd54c26565b90d289a3a8ae55a706ce.c04857f95fe1e0601c00a6a53bc5980ac());
                NativeMethods.cafd54c26565b90d289a3a8ae55a706ce.c74ba15a458347b6d8f734c31fb336e93();
                MessageBox.Show("Render Command Completed", BriskForgeHolder.c6c7ea85c54df8debaa8c1a12b508a1d0(), MessageBoxButtons.OK, MessageBoxIcon.Information);
                Close();
            }
        }

        /// <summary>
        ///  liberates the resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                    components.Dispose();
            }
            base.Dispose(disposing);
        }
        
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources =new System.ComponentModel.ComponentResourceManager(typeof(ProgressForm2));
            this.lbl = new System.Windows.Forms.Label();
            this.prg = new System.Windows.Forms.ProgressBar();
            this.lblinf2 = new System.Windows.Forms.Label();
            this.btngt = new System.Windows.Forms.Button();
            this.lbl19 = new System.Windows.Forms.Label();
            this.tmrproc = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // lbl
            // 
            this.lbl.Location = new System.Drawing.Point(8, 56);
            this.lbl.Name = "lbl";
            this.lbl.Size = new System.Drawing.Size(264, 16);
            this.lbl.TabIndex = 1;
            this.lbl.Text = resources.GetString("lbl.Text");
            // 
            // prg
            // 
            this.prg.Location = new System.Drawing.Point(8, 8);
            this.prg.Name = "prg";
            this.prg.Size = new System.Drawing.Size(264, 24);
            this.prg.TabIndex = 0;
            // 
            // lblinf2
            // 
            this.lblinf2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblinf2.Location = new System.Drawing.Point(0, 198);
            this.lblinf2.Name = "lblinf2";
            this.lblinf2.Size = new System.Drawing.Size(280, 22);
            this.lblinf2.TabIndex = 2;
            this.lblinf2.Text = "ffmpeg -f image2 -framerate ";
            // 
            // btngt
            // 
            this.btngt.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btngt.Location = new System.Drawing.Point(96, 153);
            this.btngt.Name = "btngt";
            this.btngt.Size = new System.Drawing.Size(88, 29);
            this.btngt.TabIndex = 3;
            this.btngt.Text = "OK";
            this.btngt.UseVisualStyleBackColor = true;
            this.btngt.Click += new System.EventHandler(this.btngt_Click);
            // 
            // lbl19
            // 
            this.lbl19.AutoSize = true;
            this.lbl19.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl19.Location = new System.Drawing.Point(0, 176);
            this.lbl19.Name = "lbl19";
            this.lbl19.Size = new System.Drawing.Size(280, 22);
            this.lbl19.TabIndex = 4;
            this.lbl19.Text = "instructions for converting your image sequence to video";
            // 
            // tmrproc
            // 
            this.tmrproc.Enabled = true;
            this.tmrproc.Tick += new System.EventHandler(this.tmrproc_Tick);
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(280, 198);
            this.Controls.Add(this.lbl19);
            this.Controls.Add(this.btngt);
            this.Controls.Add(this.lblinf2);
            this.Controls.Add(this.prg);
            this.Controls.Add(this.lbl);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form1";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Render Video";
            this.Activated += new System.EventHandler(this.ProgressForm2_Activated);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ProgressForm2_FormClosing);
            this.Load += new System.EventHandler(this.ProgressForm2_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
