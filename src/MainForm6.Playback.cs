/*
 * Drives the form's playback controls. Play/pause stores a start time, and each timer tick turns
 * the time since then into a position on the brightness track, stopping once it passes
 * positionStep. The speed and position buttons nudge the contrast or brightness track by factors
 * from the constant table, then run OnPollTick or OnRightTextLeave directly so the rest of the
 * form reacts. isPlaying, playStartTime, isInitialized and isActive are shared between the toggle,
 * the tick handler and the other handlers, and the format and apply handlers feed the language
 * code and session settings.
 */
using System;
using System.Windows.Forms;

namespace App {
    public sealed partial class MainForm6 : Form {

        #region Event handlers

        private void OnFormatChanged(object sender, EventArgs e) {
            // Nothing changes while isInitialized is set, and an empty selection is ignored.
            if (this.isInitialized) return;
            if (this.formatCombo.SelectedItem == null) return;
            string path = this.formatCombo.SelectedItem.ToString();
            // The selected item's text is matched against fixed strings, each picking its own
            // constant-table value; any unmatched text falls through to the last branch, and the
            // controls are refreshed afterwards.
            if (path == "826") this.languageCode = (uint)Constants.GetInt32(7292);
            else if (path == "837") this.languageCode = (uint)Constants.GetInt32(7296);
            else if (path == "846") this.languageCode = (uint)Constants.GetInt32(7300);
            else if (path == "860") this.languageCode = (uint)Constants.GetInt32(7304);
            else if (path == "885") this.languageCode = (uint)Constants.GetInt32(7308);
            else if (path == "909") this.languageCode = (uint)Constants.GetInt32(7312);
            else if (path == "920") this.languageCode = (uint)Constants.GetInt32(7316);
            else if (path == "947") this.languageCode = (uint)Constants.GetInt32(7320);
            else this.languageCode = (uint)Constants.GetInt32(7324);
            this.RefreshControls2();
        }

        private void OnPlayStateChanged(object sender, EventArgs e) {
            // Flips the current state, so every click alternates between playing and paused.
            this.SetPlaying(this.isPlaying == true ? false : true);
        }

        private void SetPlaying(bool playing) {
            // Calling with the state already in effect returns at once, so the start time and
            // button are not reset.
            if (this.isPlaying == playing) return;

            this.playbackTimer.Enabled = Constants.GetInt32(7332) != 0;
            if (playing) {
                // The start time is backdated by the track's current value so playback resumes
                // from there rather than from zero; with the track at 5 and the clock at 100, the
                // start is 95 and a tick at 102 gives elapsed 7.
                this.playStartTime = this.GetTimeSeconds() - this.ComputeTrackValue(this.brightnessTrack, this.positionStep);
                this.playbackTimer.Enabled = Constants.GetInt32(7336) != 0;
                this.exitButton.ImageKey = "Manual";
                this.exitButton.Text = StringTable.Get(12575);
            }
            else {
                this.exitButton.ImageKey = "Automatic";
                this.exitButton.Text = StringTable.Get(12619);
            }

            // The flag is written last, so the guard above compares against the previous state
            // throughout the body.
            this.isPlaying = playing;
        }

        double GetTimeSeconds() {
            // Environment.TickCount counts milliseconds since system start and is scaled here by a
            // divisor from the constant table.
            return Environment.TickCount / Constants.GetDouble(7340);
        }


        private void OnPlaybackTick(object sender, EventArgs e) {
            if (this.isInitialized) return;
            if (this.isPlaying) {
                double elapsed = GetTimeSeconds() - playStartTime;
                // When elapsed drops below a threshold, it is replaced by a constant and the start
                // time is re-anchored to the track's current value, so later ticks measure from
                // there.
                if (elapsed < Constants.GetDouble(7348)) {
                    elapsed = Constants.GetDouble(7356);
                    playStartTime = GetTimeSeconds() - ComputeTrackValue(brightnessTrack, positionStep);
                }
                // Past the end, the track is pinned at positionStep, which is passed as both value
                // and range, and SetPlaying receives a constant-derived flag.
                if (elapsed > this.positionStep) {
                    this.SetTrackValue(this.brightnessTrack, this.positionStep, this.positionStep);
                    this.SetPlaying(Constants.GetInt32(7364) != 0);
                }
                else {
                    this.SetTrackValue(this.brightnessTrack, elapsed, this.positionStep);
                }

                // The time text is read back from the track after it is set, so it shows the
                // stored value rather than the raw elapsed figure.
                this.pathTextBox.Text = NativeMethods.FormatTime(NativeMethods.Convert.FromSeconds((float)ComputeTrackValue(brightnessTrack, positionStep)));
                this.UpdateLayout();
                this.UpdateSliders((uint)Constants.GetInt32(7368));
            }
            else if (this.isActive) {
                if (this.Visible) {
                    if (this.leftIcon.IsHandleCreated == true) {
                        this.isActive = Constants.GetInt32(7372) != 0;
                        this.ReleaseHandles();
                    }
                }
            }
        }

        private void OnSpeedDecreaseClick(object sender, EventArgs e) {
            // Speed buttons scale the contrast track within speedStep, then call OnPollTick
            // directly with a null sender to propagate the new value.
            this.AdjustTrackValue(this.contrastTrack, Constants.GetDouble(7376), this.speedStep);
            this.OnPollTick(null, EventArgs.Empty);
        }

        private void OnSpeedIncreaseClick(object sender, EventArgs e) {
            this.AdjustTrackValue(this.contrastTrack, Constants.GetDouble(7384), this.speedStep);
            this.OnPollTick(null, EventArgs.Empty);
        }

        private void OnSpeedIncreaseFastClick(object sender, EventArgs e) {
            double factor = Constants.GetDouble(7392);
            // The fast variants multiply the factor by a further constant when the masked
            // modifier-key bits equal a constant-table value.
            if (((int)Control.ModifierKeys & Constants.GetInt32(7400)) == Constants.GetInt32(7404)) factor *= Constants.GetDouble(7408);
            this.AdjustTrackValue(this.contrastTrack, factor, this.speedStep);
            this.OnPollTick(null, EventArgs.Empty);
        }

        private void OnSpeedDecreaseFastClick(object sender, EventArgs e) {
            double factor = Constants.GetDouble(7416);
            if (((int)Control.ModifierKeys & Constants.GetInt32(7424)) == Constants.GetInt32(7428)) factor *= Constants.GetDouble(7432);
            this.AdjustTrackValue(this.contrastTrack, factor, this.speedStep);
            this.OnPollTick(null, EventArgs.Empty);
        }

        private void OnSpeedResetClick(object sender, EventArgs e) {
            this.AdjustTrackValue(this.contrastTrack, Constants.GetDouble(7440), this.speedStep);
            this.OnPollTick(null, EventArgs.Empty);
        }

        private void OnSpeedMaxClick(object sender, EventArgs e) {
            this.AdjustTrackValue(this.contrastTrack, Constants.GetDouble(7448), this.speedStep);
            this.OnPollTick(null, EventArgs.Empty);
        }

        private void OnPositionBackClick(object sender, EventArgs e) {
            // Position buttons adjust the brightness track within positionStep, then call
            // OnRightTextLeave so the dependent fields update.
            this.AdjustTrackValue(this.brightnessTrack, Constants.GetDouble(7456), this.positionStep);
            this.OnRightTextLeave(null, EventArgs.Empty);
        }

        private void OnPositionForwardClick(object sender, EventArgs e) {
            this.AdjustTrackValue(this.brightnessTrack, Constants.GetDouble(7464), this.positionStep);
            this.OnRightTextLeave(null, EventArgs.Empty);
        }

        private void OnPositionBackFastClick(object sender, EventArgs e) {
            double factor = Constants.GetDouble(7472);
            if (((int)Control.ModifierKeys & Constants.GetInt32(7480)) == Constants.GetInt32(7484)) factor *= Constants.GetDouble(7488);
            this.AdjustTrackValue(this.brightnessTrack, factor, this.positionStep);
            this.OnRightTextLeave(null, EventArgs.Empty);
        }

        private void OnPositionForwardFastClick(object sender, EventArgs e) {
            double factor = Constants.GetDouble(7496);
            if (((int)Control.ModifierKeys & Constants.GetInt32(7504)) == Constants.GetInt32(7508)) factor *= Constants.GetDouble(7512);
            this.AdjustTrackValue(this.brightnessTrack, factor, this.positionStep);
            this.OnRightTextLeave(null, EventArgs.Empty);
        }

        private void OnPositionStartClick(object sender, EventArgs e) {
            this.AdjustTrackValue(this.brightnessTrack, Constants.GetDouble(7520), this.positionStep);
            this.OnRightTextLeave(null, EventArgs.Empty);
        }

        private void OnPositionEndClick(object sender, EventArgs e) {
            this.AdjustTrackValue(this.brightnessTrack, Constants.GetDouble(7528), this.positionStep);
            this.OnRightTextLeave(null, EventArgs.Empty);
        }

        private void OnPreviewPaint(object sender, PaintEventArgs e) {
            // Both paint handlers do nothing but release handles.
            this.ReleaseHandles();
        }

        private void OnPreviewRefresh(object sender, PaintEventArgs e) {
            this.ReleaseHandles();
        }

        private void OnApplyClick(object sender, EventArgs e) {
            // The combo's selected index itself is used as the length; below the constant
            // threshold, a warning is shown and nothing is configured.
            int length = this.deviceCombo.SelectedIndex;
            if (length < Constants.GetInt32(7536)) {
                MessageBox.Show("Recording length of lesser than 60 seconds may be invalid.", this.appMessages.Caption, (MessageBoxButtons)Constants.GetInt32(7540), (MessageBoxIcon)Constants.GetInt32(7544));
                return;
            }
            // The session gets the length and the brightness track's current value, and state is
            // then applied with the canvas size and a constant-table mode.
            NativeMethods.Session.Configure((uint)length, this.ComputeTrackValue(this.brightnessTrack, this.positionStep));
            this.ApplyState(this.canvasWidth, this.canvasHeight, (MainForm6.PlaybackMode)Constants.GetInt32(7548));
        }

        #endregion


        protected override void Dispose(bool disposing) {
            // Components are disposed only on an explicit dispose, not during finalization; the
            // base form always runs its own disposal after.
            if (disposing && (this.components != null))
                this.components.Dispose();
            base.Dispose(disposing);
        }
    }
}
