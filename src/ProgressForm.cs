/*
 * A dialog that tracks a native render job between a start and end position, polls it on a timer,
 * and shows a progress bar, elapsed/total times, a percent title and an estimated time left. The
 * caller constructs it with the parent form and calls UpdateProgress to set the range, reset
 * sampling and attach the preview; timer ticks then drive OnValueChanged until the job finishes or
 * the user cancels. The OK button and a confirmed close both cancel through Exit. Resizing and
 * closing save or restore the parent's state, and one checkbox is persisted as an integer setting.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Resources;

namespace App
{
    public sealed class ProgressForm : System.Windows.Forms.Form
{
        /// <summary>
        /// Progress range in render-position units; m_total is m_end minus m_start and is the
        /// denominator for both the percent and the remaining-time estimate.
        /// </summary>
        private float m_start;
        private float m_end;
        private float m_total;
        /// <summary>
        /// Timing anchors for the estimate: m_lastDt is the baseline timestamp from the first
        /// samples, m_lastn and m_lastDstart are the time and position at the previous estimate
        /// update.
        /// </summary>
        private double m_lastDt;
        private double m_lastn;
        private float m_lastDstart;
        /// <summary>
        /// Tick counter, reset in UpdateProgress; it decides when the baseline is taken and how
        /// often the estimate is refreshed.
        /// </summary>
        private uint m_sample;
        /// <summary>
        /// When set, finishing with m_shuffle unchecked shows a message box before closing.
        /// </summary>
        private bool m_flex;
        private MainForm8 m_form;
        /// <summary>
        /// Checked by shuffled, so its value while UpdateProgress sets m_mef decides whether that
        /// load is written back to the setting.
        /// </summary>
        private bool m_running;
        private System.ComponentModel.IContainer components;
        private PictureBox m_box;
        private ProgressBar m_bar;
        private Label m_speed;
        private Button m_ok;
        private Timer m_tim;
        private Label m_eta;
        private CheckBox m_shuffle;
        private Label processing;
        private RadioButton m_wmn;
        private RadioButton m_vmn3;
        private RadioButton m_vmn2;
        private CheckBox m_mef;

        // The outer form we pop the dialog box off of
        public ProgressForm(MainForm8 parent)
        {
            m_flex = Constants.GetInt(31092) != 0;
            m_form = parent;
            InitializeComponent();
            SetStyle((ControlStyles)Constants.GetInt(31096), Constants.GetInt(31100) != 0);
            SetStyle((ControlStyles)Constants.GetInt(31104), Constants.GetInt(31108) != 0);
            Text = StringTable.Get(56222);
        }

        /// <summary>
        /// Must run before the timer ticks, since OnValueChanged measures progress relative to
        /// m_start and divides by m_total.
        /// </summary>
        public void UpdateProgress(float st, float totLen)
        {
            m_running = Constants.GetInt(30512) != 0;
            m_start = st;
            m_end = totLen;
            // If the requested end is past the length FileStore reports, the end is replaced by a
            // FileStore length, so the range does not run past it.
            if (m_end > NativeMethods.FileStore.GetLength((uint)Constants.GetInt(30516)))
            {
                m_end = NativeMethods.FileStore.GetLength((uint)Constants.GetInt(30520));
            }
            m_total = m_end - m_start;
            m_shuffle.Checked = Constants.GetInt(30524) != 0;
            m_wmn.Checked = Constants.GetInt(30528) != 0;
            NativeMethods.Render.SetPriority((uint)Constants.GetInt(30532));
            int keepAwake = Program.ReadIntSetting(StringTable.Get(55284), Constants.GetInt(30536));
            // Compared as unsigned, so a negative stored value counts as larger than the
            // threshold.
            m_mef.Checked = (uint)keepAwake > (uint)Constants.GetInt(30540);
            m_sample = (uint)Constants.GetInt(30544);
            m_tim.Enabled = Constants.GetInt(30548) != 0;
            m_running = Constants.GetInt(30552) != 0;
            // Reading m_box.Handle creates the picture box's window if needed, so the native
            // preview has a surface of the current size.
            NativeMethods.AppHost.AttachPreview(m_box.Handle, (uint)m_box.Width, (uint)m_box.Height);
        }

        /// <summary>
        /// Only changes m_flex, which gates the completion message in OnValueChanged.
        /// </summary>
        public void SetAllowCancel(bool doWork)
        {
            m_flex = doWork;
        }

        private void Outset(object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// Runs for the OK button and from quit when the user confirms; the wait cursor covers the
        /// blocking Render.Cancel call.
        /// </summary>
        private void Exit(object sender, System.EventArgs e)
        {
            m_tim.Enabled = Constants.GetInt(30556) != 0;
            m_shuffle.Checked = Constants.GetInt(30560) != 0;
            NativeMethods.ExitWhenDone = Constants.GetInt(30564) != 0;
            Cursor = Cursors.WaitCursor;
            m_wmn.Checked = Constants.GetInt(30568) != 0;
            NativeMethods.Render.SetPriority((uint)Constants.GetInt(30572));
            NativeMethods.Render.Cancel();
            Cursor = Cursors.Default;
            DialogResult = (DialogResult)Constants.GetInt(30576);
            Close();
        }

        /// <summary>
        /// A close with the matching reason while the render state is above the threshold asks the
        /// user first: the matching answer cancels the render through Exit, any other answer sets
        /// e.Cancel from a constant.
        /// </summary>
        private void quit(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            if ((int)e.CloseReason == Constants.GetInt(30580) && NativeMethods.Render.GetState() > (uint)Constants.GetInt(30584))
            {
                if ((int)MessageBox.Show(StringTable.Get(55333), Application.ProductName, (MessageBoxButtons)Constants.GetInt(30588), (MessageBoxIcon)Constants.GetInt(30592)) == Constants.GetInt(30596))
                {
                    Exit (null,EventArgs.Empty);
                }
                else
                {
                    e.Cancel = Constants.GetInt(30600) != 0;
                }
            }
            // Runs on every close attempt, including ones the prompt cancels.
            m_form.SaveState();
        }

        private void OnValueChanged(object sender, System.EventArgs e)
        {
            float ct = NativeMethods.Render.GetPosition() - m_start;
            // With the job stopped, and either progress past a threshold or a very short range,
            // the dialog ends: the timer stops, m_shuffle is copied to ExitWhenDone, and the form
            // closes.
            if (NativeMethods.Render.GetState() == 0u)
            {
                if (ct > Constants.GetFloat(30604) || m_total < Constants.GetFloat(30608))
                {
                    m_tim.Enabled = Constants.GetInt(30612) != 0;
                    NativeMethods.ExitWhenDone = m_shuffle.Checked;
                    if (m_flex  && !m_shuffle.Checked)
                    {
                        DialogResult res = MessageBox.Show(StringTable.Get(55388), Application.ProductName, (MessageBoxButtons)Constants.GetInt(30616), (MessageBoxIcon)Constants.GetInt(30620));
                    }
                    DialogResult = (DialogResult)Constants.GetInt(30624);
                    Close();
                    return;
                }
            }
            m_sample += (uint)Constants.GetInt(30628);
            float dn;
            int seconds;
            if (m_sample <= (uint)Constants.GetInt(30632))
            {
                m_eta.Text = StringTable.Get(55447);
                // Milliseconds since a fixed date serve as a clock; only differences between
                // readings are used.
                TimeSpan t = DateTime.Now - new DateTime(Constants.GetInt(30636), Constants.GetInt(30640), Constants.GetInt(30644));
                m_lastDt = t.TotalMilliseconds;
                m_lastn =m_lastDt;
                m_lastDstart =ct;
            }
            else if ((m_sample%(uint)Constants.GetInt(30648))==0u)
            {
                Program.SetKeepAwake(m_mef.Checked);
                TimeSpan t = DateTime.Now - new DateTime(Constants.GetInt(30652), Constants.GetInt(30656), Constants.GetInt(30660));
                double nowt = t.TotalMilliseconds;
                // speed1 is time per unit over the last window, speed2 is time per unit since the
                // baseline; the blend is w1·speed1 + w2·speed2. For example, 10 time units over 5
                // positions and 60 over 20 give 2 and 3, blended to 2·w1 + 3·w2.
                double dt = (nowt - m_lastn) / Constants.GetDouble(30664);
                dn = ct - m_lastDstart;
                float speed1 = (float)dt/dn;
                dt = (nowt - m_lastDt) / Constants.GetDouble(30672);
                float speed2 = (float)dt/ct;
                speed1 = speed1 * Constants.GetFloat(30680) + speed2 * Constants.GetFloat(30684);
                string secs = StringTable.Get(32743);
                // A zero dn makes speed1 infinite or NaN, so this comparison fails and secs keeps
                // its default text.
                if (speed1 < Constants.GetDouble(30688))
                {
                    try
                    {
                        // Seconds left are speed times remaining distance; if the result is
                        // outside the int range, Convert throws and the catch leaves secs empty.
                        seconds = Convert.ToInt32(speed1 * (m_total - ct));
                        if (seconds < Constants.GetInt(30696))
                        {
                            secs = string.Format("{0}{1}",seconds,StringTable.Get(55490));
                        } else
                        { seconds = Convert.ToInt32(seconds / Constants.GetFloat(30700));
                            if (seconds < Constants.GetInt(30704))
                            {
                                secs = string.Format("{0}{1}",seconds,StringTable.Get(55505));
                            } else
                            {
                                seconds = Convert.ToInt32(seconds / Constants.GetFloat(30708));
                                secs = string.Format("{0}{1}",seconds,StringTable.Get(55520));
                            }
                        }
                        if (seconds != Constants.GetInt(30712))
                        {
                            secs = string.Concat(secs, StringTable.Get(55531)); // plural
                        }
                    } catch (Exception )
                    {
                        secs = "";
                    }
                }
                m_eta.Text = string.Concat(StringTable.Get(55534), secs);
                m_lastn = nowt;
                m_lastDstart = ct;
            }
            // dn now holds scaled progress, clamped to a fixed range.
            dn = ct * Constants.GetFloat(30716) / m_total;
            if (dn < Constants.GetFloat(30720)) dn = Constants.GetFloat(30724);
            else if (dn > Constants.GetFloat(30728)) dn = Constants.GetFloat(30732);
            if (dn >= Constants.GetFloat(30736))
            {
                m_speed.Text = StringTable.Get(55545);
                Text = StringTable.Get(55572);
                NativeMethods.Render.SetPriority((uint)Constants.GetInt(30740));
            }
            else
            {
                m_speed.Text = string.Concat(NativeMethods.FormatTime(NativeMethods.Convert.ToTime(ct)), StringTable.Get(55651), NativeMethods.FormatTime(NativeMethods.Convert.ToTime(m_total)));
                string percent = string.Concat(string.Format(StringTable.Get(55660), (object)dn), StringTable.Get(23912));
                Text = string.Concat(StringTable.Get(55675), percent, StringTable.Get(11981));
                // Priority follows the first checked option in this order; if none is checked, the
                // priority is left unchanged.
                if (m_wmn.Checked)
                {
                    NativeMethods.Render.SetPriority((uint)Constants.GetInt(30744));
                } else if (m_vmn3.Checked)
                {
                    NativeMethods.Render.SetPriority((uint)Constants.GetInt(30748));
                } else if (m_vmn2.Checked)
                {
                    NativeMethods.Render.SetPriority((uint)Constants.GetInt(30752));
                }
            }
            // Convert.ToInt32 rounds to nearest, and the clamp keeps ProgressBar.Value from
            // throwing on out-of-range values.
            int yNew = Convert.ToInt32(dn);
            if (yNew < m_bar.Minimum)
            {
                yNew = m_bar.Minimum;
            } else if (yNew > m_bar.Maximum)
            {
                yNew = m_bar.Maximum;
            }
            m_bar.Value = yNew;
        }

        /// <summary>
        /// Resize handler: one window state restores the parent's saved state, and every other
        /// state saves it.
        /// </summary>
        private void opened (object sender, System.EventArgs e)
        {
            if ((int)WindowState == Constants.GetInt(30756))
            {
                m_form.RestoreState();
                return;
            }
            m_form.SaveState();
        }

        /// <summary>
        /// Writes one of two constants to the same setting key that UpdateProgress reads into
        /// m_mef.
        /// </summary>
        private void shuffled(object sender, System.EventArgs e)
        {
            if (m_running)
                return;
            int val = m_mef.Checked ? Constants.GetInt(30764) : Constants.GetInt(30760);
            Program.WriteIntSetting(StringTable.Get(55284), val);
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

        /// <summary>
        /// Besides layout, this wires the behaviour: m_ok.Click to Exit, m_tim.Tick to
        /// OnValueChanged, m_mef.CheckedChanged to shuffled, FormClosing to quit, Load to Outset
        /// and Resize to opened. The timer is created with components, so Dispose releases it.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(ProgressForm));
            m_box = new PictureBox();
            m_bar = new ProgressBar();
            m_speed = new Label();
            m_ok = new Button();
            m_tim = new Timer(components);
            m_eta = new Label();
            m_shuffle = new CheckBox();
            processing = new Label();
            m_wmn = new RadioButton();
            m_vmn3 = new RadioButton();
            m_vmn2 = new RadioButton();
            m_mef = new CheckBox();
            ((System.ComponentModel.ISupportInitialize)m_box).BeginInit();
            SuspendLayout();

            m_box.BackColor = Color.Black;
            m_box.Location = new System.Drawing.Point(Constants.GetInt(30768), Constants.GetInt(30772));
            m_box.Name = StringTable.Get(8929);
            m_box.Size = new System.Drawing.Size(Constants.GetInt(30776), Constants.GetInt(30780));
            m_box.TabIndex = Constants.GetInt(30784);
            m_box.TabStop = Constants.GetInt(30788) != 0;

            m_bar.Location = new System.Drawing.Point(Constants.GetInt(30792), Constants.GetInt(30796));
            m_bar.Name = StringTable.Get(55726);
            m_bar.Size = new System.Drawing.Size(Constants.GetInt(30800), Constants.GetInt(30804));
            m_bar.TabIndex = Constants.GetInt(30808);

            m_speed.AutoSize = Constants.GetInt(30812) != 0;
            m_speed.Location = new System.Drawing.Point(Constants.GetInt(30816), Constants.GetInt(30820));
            m_speed.Name = StringTable.Get(28836);
            m_speed.Size = new System.Drawing.Size(Constants.GetInt(30824), Constants.GetInt(30828));
            m_speed.TabIndex = Constants.GetInt(30832);
            m_speed.Text = StringTable.Get(55743);

            m_ok.Location = new System.Drawing.Point(Constants.GetInt(30836), Constants.GetInt(30840));
            m_ok.Name = StringTable.Get(1415);
            m_ok.Size = new System.Drawing.Size(Constants.GetInt(30844), Constants.GetInt(30848));
            m_ok.TabIndex = Constants.GetInt(30852);
            m_ok.Text = StringTable.Get(1434);
            m_ok.UseVisualStyleBackColor = Constants.GetInt(30856) != 0;
            m_ok.Click += new EventHandler(Exit);

            m_tim.Interval = Constants.GetInt(30860);
            m_tim.Tick += new EventHandler(OnValueChanged);

            m_eta.Location = new System.Drawing.Point(Constants.GetInt(30864), Constants.GetInt(30868));
            m_eta.Name = StringTable.Get(55796);
            m_eta.Size = new System.Drawing.Size(Constants.GetInt(30872), Constants.GetInt(30876));
            m_eta.TabIndex = Constants.GetInt(30880);
            m_eta.Text = StringTable.Get(55809);

            m_shuffle.AutoSize = Constants.GetInt(30884) != 0;
            m_shuffle.Location = new System.Drawing.Point(Constants.GetInt(30888), Constants.GetInt(30892));
            m_shuffle.Name = StringTable.Get(55840);
            m_shuffle.Size = new System.Drawing.Size(Constants.GetInt(30896), Constants.GetInt(30900));
            m_shuffle.TabIndex = Constants.GetInt(30904);
            m_shuffle.Text = StringTable.Get(55863);
            m_shuffle.UseVisualStyleBackColor = Constants.GetInt(30908) != 0;

            processing.AutoSize = Constants.GetInt(30912) != 0;
            processing.Location = new System.Drawing.Point(Constants.GetInt(30916), Constants.GetInt(30920));
            processing.Name = StringTable.Get(10010);
            processing.Size = new System.Drawing.Size(Constants.GetInt(30924), Constants.GetInt(30928));
            processing.TabIndex = Constants.GetInt(30932);
            processing.Text = StringTable.Get(55926);

            m_wmn.AutoSize = Constants.GetInt(30936) != 0;
            m_wmn.Checked = Constants.GetInt(30940) != 0;
            m_wmn.Location = new System.Drawing.Point(Constants.GetInt(30944), Constants.GetInt(30948));
            m_wmn.Name = StringTable.Get(55943);
            m_wmn.Size = new System.Drawing.Size(Constants.GetInt(30952), Constants.GetInt(30956));
            m_wmn.TabIndex = Constants.GetInt(30960);
            m_wmn.TabStop = Constants.GetInt(30964) != 0;
            m_wmn.Text = StringTable.Get(55972);
            m_wmn.UseVisualStyleBackColor = Constants.GetInt(30968) != 0;

            m_vmn3.AutoSize = Constants.GetInt(30972) != 0;
            m_vmn3.Location = new System.Drawing.Point(Constants.GetInt(30976), Constants.GetInt(30980));
            m_vmn3.Name = StringTable.Get(55987);
            m_vmn3.Size = new System.Drawing.Size(Constants.GetInt(30984), Constants.GetInt(30988));
            m_vmn3.TabIndex = Constants.GetInt(30992);
            m_vmn3.Text = StringTable.Get(56030);
            m_vmn3.UseVisualStyleBackColor = Constants.GetInt(30996) != 0;

            m_vmn2.AutoSize = Constants.GetInt(31000) != 0;
            m_vmn2.Location = new System.Drawing.Point(Constants.GetInt(31004), Constants.GetInt(31008));
            m_vmn2.Name = StringTable.Get(56049);
            m_vmn2.Size = new System.Drawing.Size(Constants.GetInt(31012), Constants.GetInt(31016));
            m_vmn2.TabIndex = Constants.GetInt(31020);
            m_vmn2.Text = StringTable.Get(56084);
            m_vmn2.UseVisualStyleBackColor = Constants.GetInt(31024) != 0;

            m_mef.AutoSize = Constants.GetInt(31028) != 0;
            m_mef.Location = new System.Drawing.Point(Constants.GetInt(31032), Constants.GetInt(31036));
            m_mef.Name = StringTable.Get(56097);
            m_mef.Size = new System.Drawing.Size(Constants.GetInt(31040), Constants.GetInt(31044));
            m_mef.TabIndex = Constants.GetInt(31048);
            m_mef.Text = StringTable.Get(56140);
            m_mef.UseVisualStyleBackColor = Constants.GetInt(31052) != 0;
            m_mef.CheckedChanged += new EventHandler(shuffled);

            AutoScaleDimensions = new System.Drawing.SizeF(Constants.GetFloat(31056), Constants.GetFloat(31060));
            AutoScaleMode = (AutoScaleMode)Constants.GetInt(31064);
            ClientSize = new System.Drawing.Size(Constants.GetInt(31068), Constants.GetInt(31072));
            Controls.Add(m_mef);
            Controls.Add(m_vmn2);
            Controls.Add(m_vmn3);
            Controls.Add(m_wmn);
            Controls.Add(processing);
            Controls.Add(m_shuffle);
            Controls.Add(m_eta);
            Controls.Add(m_ok);
            Controls.Add(m_speed);
            Controls.Add(m_bar);
            Controls.Add(m_box);
            FormBorderStyle = (FormBorderStyle)Constants.GetInt(31076);
            Icon = IconFactory.GetIcon(resources.GetObject(StringTable.Get(28899)));
            MaximizeBox = Constants.GetInt(31080) != 0;
            Name = StringTable.Get(56181);
            StartPosition = (FormStartPosition)Constants.GetInt(31084);
            Text = StringTable.Get(56222);
            FormClosing += new System.Windows.Forms.FormClosingEventHandler(quit);
            Load += new System.EventHandler(Outset);
            Resize += new System.EventHandler(opened);
            ((System.ComponentModel.ISupportInitialize)m_box).EndInit();
            ResumeLayout(Constants.GetInt(31088) != 0);
            PerformLayout();
        }
    }
}
