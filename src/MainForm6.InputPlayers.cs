/*
 * Drives two native device handles from the form's controls. Handles are opened from the
 * canvasWidth and canvasHeight ids against the rightIcon and leftIcon windows, fed track-bar
 * values through DeviceApi.SetValue, and closed or released. UpdateGain derives brightness and
 * contrast from the two track bars and gamma, then calls UpdateLayout, which limits a derived
 * value, writes it back and recolours two labels. UpdateLayout and UpdateGain set isInitialized
 * from a constant while they work and restore the saved value afterwards. The combo-box and timer
 * handlers return at once while isInitialized is true.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace App
{
    public sealed partial class MainForm6 : Form
    {
        private void RefreshControls2()
        {
            // Closes any handles left from an earlier call before the fields are reassigned.
            // Without this, those handles would be overwritten while still open.
            this.ResetHandles();
            // The handles are paired crosswise: canvasWidth opens leftHandle against rightIcon,
            // and canvasHeight opens rightHandle against leftIcon. When the id equals the
            // constant, the handle field keeps the value ResetHandles wrote.
            if ((int)this.canvasWidth != Constants.GetInt32(6732))
            {
                this.leftHandle =
                    NativeMethods.DeviceApi.Open
                    (
                        this.canvasWidth,
                        this.rightIcon.Handle,
                        (uint)this.rightIcon.Width,
                        (uint)this.rightIcon.Height,
                        (uint)Constants.GetInt32(6736),
                        this.languageCode
                    );
                // The opened branch and the skipped branch pass rightIcon with flags read from
                // different constant entries.
                LunarLanternHolder.Invoke(this.rightIcon, Constants.GetInt32(6740) != 0);
            }
            else
            {
                LunarLanternHolder.Invoke(this.rightIcon, Constants.GetInt32(6744) != 0);
            }
            if ((int)this.canvasHeight != Constants.GetInt32(6748))
            {
                this.rightHandle =
                    NativeMethods.DeviceApi.Open
                    (
                        this.canvasHeight,
                        this.leftIcon.Handle,
                        (uint)this.leftIcon.Width,
                        (uint)this.leftIcon.Height,
                        (uint)Constants.GetInt32(6752),
                        this.languageCode
                    );
                LunarLanternHolder.Invoke(this.leftIcon, Constants.GetInt32(6756) != 0);
            }
            else
            {
                LunarLanternHolder.Invoke(this.leftIcon, Constants.GetInt32(6760) != 0);
            }
            // Pushes the current track values into whichever handles were opened above.
            this.UpdateSliders((uint)Constants.GetInt32(6764));
            this.isActive = Constants.GetInt32(6768) != 0;
        }

        /// <summary>
        /// Masks the argument with a separate constant for each handle. A handle is written only
        /// when its masked bits exceed that block's threshold and the handle field is not the
        /// closed value.
        /// </summary>
        private void UpdateSliders(
            uint mask)
        {
            if ((uint)((int)mask & Constants.GetInt32(6772)) > (uint)Constants.GetInt32(6776))
            {
                if ((int)this.leftHandle != Constants.GetInt32(6780))
                {
                    // The last SetValue argument depends on leftAltHandle for the left handle, and
                    // on lastFrame for the right one.
                    uint lParam = (uint)Constants.GetInt32(6784);
                    if ((int)this.leftAltHandle == Constants.GetInt32(6788))
                        lParam = (uint)Constants.GetInt32(6792);
                    // Sends the contrast track position, scaled by speedStep through
                    // ComputeTrackValue and narrowed to float.
                    Int32 ret = NativeMethods.DeviceApi.SetValue
                        (
                            this.leftHandle,
                            (float)this.ComputeTrackValue(this.contrastTrack, this.speedStep),
                            (uint)Constants.GetInt32(6796),
                            lParam
                        );
                }
            }
            if ((uint)((int)mask & Constants.GetInt32(6800)) > (uint)Constants.GetInt32(6804) &&
                (int)this.rightHandle != Constants.GetInt32(6808))
            {
                uint lParam2 = (uint)Constants.GetInt32(6812);
                if ((int)this.lastFrame == Constants.GetInt32(6816))
                {
                    lParam2 = (uint)Constants.GetInt32(6820);
                }
                // Sends the brightness track position, scaled by positionStep.
                Int32 ret2 = NativeMethods.DeviceApi.SetValue
                    (
                        this.rightHandle,
                        (float)this.ComputeTrackValue(this.brightnessTrack, this.positionStep),
                        (uint)Constants.GetInt32(6824),
                        lParam2
                    );
            }
        }

        /// <summary>
        /// Calls Release without changing the handle fields, unlike ResetHandles, which closes them
        /// and then reassigns the fields.
        /// </summary>
        private void ReleaseHandles()
        {
            if ((int)this.leftHandle != Constants.GetInt32(6828))
            {
                NativeMethods.DeviceApi.Release(this.leftHandle);
            }
            if ((int)this.rightHandle != Constants.GetInt32(6832))
            {
                NativeMethods.DeviceApi.Release(this.rightHandle);
            }
        }

        private void ResetHandles()
        {
            // Playback state is set before either handle is closed.
            this.SetPlaying(Constants.GetInt32(6836) != 0);
            if ((int)this.leftHandle != Constants.GetInt32(6840))
            {
                NativeMethods.DeviceApi.Close(this.leftHandle);
                this.leftHandle = (uint)Constants.GetInt32(6844);
            }
            if ((int)this.rightHandle != Constants.GetInt32(6848))
            {
                NativeMethods.DeviceApi.Close(this.rightHandle);
                this.rightHandle = (uint)Constants.GetInt32(6852);
            }
        }

        private void UpdateLayout()
        {
            // The parameterless overload takes its silent flag from the constant table.
            this.UpdateLayout(Constants.GetInt32(6856) != 0);
        }

        private void UpdateLayout(
            bool silent)
        {
            bool trk = this.isInitialized;
            this.isInitialized = Constants.GetInt32(6860) != 0;

            bool flag = Constants.GetInt32(6864) != 0;
            bool flag2 = Constants.GetInt32(6868) != 0;
            // Example: brightness track value 5, contrast 2 and brightness 1 give num = 5 − 2 + 1
            // = 4.
            double num = this.ComputeTrackValue(this.brightnessTrack, this.positionStep) - this.contrast + this.brightness;
            // Values below brightness are raised to it, and flag2 is set from a constant.
            if (num < this.brightness)
            {
                num = this.brightness;
                flag2 = Constants.GetInt32(6872) != 0;
            }
            else if (this.gamma >= Constants.GetDouble(6876))
            {
                // Scaling about brightness is skipped when gamma lies between the two constants,
                // inclusive. Example: brightness 1, num 4 and gamma 2 give 1 + 3 × 2 = 7.
                if (this.gamma < Constants.GetDouble(6884) ||
                    this.gamma > Constants.GetDouble(6892))
                {
                    num = this.brightness + (num - this.brightness) * this.gamma;
                }
                // Caps num at speedStep. flag2 changes only when the overshoot exceeds the
                // constant margin.
                if (num > this.speedStep)
                {
                    if (num > this.speedStep + Constants.GetDouble(6900))
                    {
                        flag2 = Constants.GetInt32(6908) != 0;
                    }
                    num = this.speedStep;
                }
            }
            else
            {
                // A gamma below the lower constant discards the computed value and sets the other
                // flag.
                num = this.brightness;
                flag = Constants.GetInt32(6912) != 0;
            }
            // Only a non-silent call writes num back into contrastTrack and the search box, as
            // float display text.
            if (!silent)
            {
                this.SetTrackValue(
                    this.contrastTrack,
                    num,
                    this.speedStep);
                this.searchTextBox.Text = global::NativeMethods.ToDisplayString(global::NativeMethods.Convert.ToText((float)num));
            }
            // flag2 selects which value leftLabel gets, and flag does the same for hintLabel.
            if (flag2)
            {
                InstanceHolder882.Invoke(this.leftLabel, InstanceHolder035.Invoke());
            }
            else
            {
                InstanceHolder882.Invoke(this.leftLabel, SingletonHolderBi.Invoke());
            }
            if (flag)
            {
                InstanceHolder882.Invoke(this.hintLabel, InstanceHolder035.Invoke());
            }
            else
            {
                InstanceHolder882.Invoke(this.hintLabel, SingletonHolderBi.Invoke());
            }
            this.isInitialized = trk;
        }

        private void UpdateGain()
        {
            this.UpdateGain(Constants.GetInt32(6916) != 0);
        }

        /// <summary>
        /// Example: contrast track value 3, gamma 2 and brightness track value 4 give num3 = 3 × 2
        /// − 4 = 2. num4 keeps its constant unless num3 falls below the threshold, in which case
        /// num4 becomes −num3.
        /// </summary>
        private void UpdateGain(
            bool silent)
        {
            bool trk = this.isInitialized;
            this.isInitialized = Constants.GetInt32(6920) != 0;

            double num = this.ComputeTrackValue(this.contrastTrack, this.speedStep);
            double num2 = this.ComputeTrackValue(this.brightnessTrack, this.positionStep);
            double num3 = num * this.gamma - num2;
            double num4 = Constants.GetDouble(6924);
            if (num3 < Constants.GetDouble(6932))
                num4 = -num3;
            double num5;
            // With actualSizeRadio checked, gainStep becomes the contrast and is added to num3.
            // Any remaining shortfall below the threshold is moved into num5, and num3 is reset to
            // a constant.
            if (this.actualSizeRadio.Checked == true)
            {
                num5 = this.gainStep;
                num3 += num5;
                if (num3 < Constants.GetDouble(6940))
                {
                    num5 += -num3;
                    num3 = Constants.GetDouble(6948);
                    if (!silent)
                        this.commentTextBox.Text =
                            global::NativeMethods.ToDisplayString(global::NativeMethods.Convert.ToText((float)num5));
                }
            }
            else
            {
                // Otherwise num4 becomes the contrast, and num3 is only clamped.
                num5 = num4;
                if (num3 < Constants.GetDouble(6956))
                    num3 = Constants.GetDouble(6964);
            }
            // The brightness and contrast fields change only on non-silent calls. timeLabel below
            // is updated either way.
            if (!silent)
            {
                this.brightness = num3;
                this.contrast = num5;
            }
            this.timeLabel.Text = string.Concat(
                StringTable.Get(11978),
                global::NativeMethods.ToDisplayString(global::NativeMethods.Convert.ToText((float)num4)),
                StringTable.Get(11981));
            // Always recomputes the layout with a silent flag taken from the constant table.
            this.UpdateLayout(Constants.GetInt32(6972) != 0);
            this.isInitialized = trk;
        }

        private void OnLeftComboChanged(
            object sender,
            EventArgs e)
        {
            if (true == this.isInitialized)
            {
                return;
            }
            uint deviceId;
            if (this.leftCombo.SelectedItem != null)
            {
                // The device id comes from the selected item's text. With no selection, a constant
                // id is used.
                deviceId = NativeMethods.DeviceApi2.LookupId(this.leftCombo.SelectedItem.ToString());
            }
            else
                deviceId = (uint)Constants.GetInt32(6976);
            if (deviceId == this.canvasWidth)
            {
                return;
            }
            // If the user cancels, the combo text is set back to currentFileName and no state is
            // applied.
            if (!this.ConfirmReplace(Constants.GetInt32(6980) != 0))
            {
                this.leftCombo.Text = this.currentFileName;
                return;
            }
            // Applies the new left id while keeping the current canvasHeight.
            this.ApplyState
                (deviceId, this.canvasHeight, (PlaybackMode)Constants.GetInt32(6984));
        }

        private bool ConfirmReplace(
            bool allowCancel)
        {
            bool flag = Constants.GetInt32(6988) != 0;
            // The stored record for the current left device is read only when GetRecord returns a
            // pointer other than the constant.
            IntPtr zero = NativeMethods.DeviceApi2.GetRecord(this.canvasWidth);
            if (zero != new IntPtr(Constants.GetInt32(6992)))
            {
                NativeMethods.DeviceApi2.DeviceRecord c
                    = (NativeMethods.DeviceApi2.DeviceRecord)Marshal.PtrToStructure(zero, typeof(NativeMethods.DeviceApi2.DeviceRecord));
                // This else-if chain stops at the first of brightness, contrast or gamma that
                // differs from the form by more than its tolerance. Any mismatch sets the flag.
                if (Math.Abs(
                        c.Brightness - this.brightness) > Constants.GetDouble(6996))
                {
                    flag = Constants.GetInt32(7004) != 0;
                }
                else if (Math.Abs(
                             c.Contrast - this.contrast) > Constants.GetDouble(7008))
                {
                    flag = Constants.GetInt32(7016) != 0;
                }
                else if (Math.Abs(
                             c.Gamma - this.gamma) > Constants.GetDouble(7020))
                {
                    flag = Constants.GetInt32(7028) != 0;
                }
            }
            if (flag)
            {
                // allowCancel swaps in a different button set taken from the constant table.
                MessageBoxButtons buttons = (MessageBoxButtons)Constants.GetInt32(7032);
                if (allowCancel)
                {
                    buttons = (MessageBoxButtons)Constants.GetInt32(7036);
                }
                DialogResult ret = MessageBox.Show(
                    string.Concat(StringTable.Get(11984), this.currentFileName, StringTable.Get(12049)),
                    this.appMessages.Caption,
                    buttons,
                    (MessageBoxIcon)Constants.GetInt32(7040));
                // With allowCancel, one dialog result returns early and skips the shared return
                // below. Any result other than the second constant calls LoadPreview before
                // falling through.
                if (allowCancel && (int)ret == Constants.GetInt32(7044))
                {
                    return Constants.GetInt32(7048) != 0;
                }
                else if ((int)ret != Constants.GetInt32(7052))
                {
                    this.LoadPreview();
                }
            }
            return Constants.GetInt32(7056) != 0;
        }

        /// <summary>
        /// Unlike the left combo, a change here applies at once, with no ConfirmReplace prompt and
        /// no text restore.
        /// </summary>
        private void OnRightComboChanged(
            object sender,
            EventArgs e)
        {
            if (true == this.isInitialized)
            {
                return;
            }
            uint deviceId;
            if (this.filterComboBox.SelectedItem != null)
            {
                deviceId = NativeMethods.DeviceApi2.LookupId(this.filterComboBox.SelectedItem.ToString());
            }
            else
                deviceId = (uint)Constants.GetInt32(7060);
            if (deviceId != this.canvasHeight)
            {
                this.ApplyState
                    (this.canvasWidth, deviceId, (PlaybackMode)Constants.GetInt32(7064));
            }
        }

        private void OnEmptyClick(
            object sender,
            EventArgs e)
        {
        }

        /// <summary>
        /// Timer handler: it does nothing while isInitialized is true or while InstanceHolder362
        /// returns the constant.
        /// </summary>
        private void OnPollTick(
            object sender,
            EventArgs e)
        {
            if (true == this.isInitialized)
            {
                return;
            }
            if ((int)InstanceHolder362.Invoke() == Constants.GetInt32(7068))
            {
                return;
            }
            this.ResetDefaults();
        }

        private void ResetDefaults()
        {
            // The flag is set from one constant around the search-box update and then from
            // another; the earlier value is not saved or restored.
            this.isInitialized = Constants.GetInt32(7072) != 0;
            this.searchTextBox.Text = global::NativeMethods.ToDisplayString(global::NativeMethods.Convert.ToText(
                (float)this.ComputeTrackValue(this.contrastTrack, this.speedStep)));
            this.isInitialized = Constants.GetInt32(7076) != 0;
            // The search box is refreshed first, then UpdateGain recomputes gain and layout, and
            // UpdateSliders pushes values to the handles.
            this.UpdateGain();
            this.UpdateSliders((uint)Constants.GetInt32(7080));
        }
    }
}
