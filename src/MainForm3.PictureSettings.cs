/*
 * Handles events from the picture-settings controls and keeps the labels, options and preview in
 * step with them. Most handlers update one or more controls through helper calls and then call
 * RefreshPreview. Some also call ReadControls first. Changes made by code are wrapped between an
 * increase and a decrease of elapsedTicks. Several handlers act only while elapsedTicks is at or
 * below a threshold, so while elapsedTicks is raised those handlers skip their work. SyncFlagState
 * also feeds mode changes into UpdateEnableFlags.
 */
using System;
using System.Windows.Forms;

namespace App
{
    public sealed partial class MainForm3 : Form
    {
        /// <summary>
        /// Sets checkBoxVisible from one of two constant-derived flags, chosen by comparing
        /// numericFrameIndex's value with decimal.Zero through InstanceHolder1202. elapsedTicks is
        /// raised before the change and lowered afterwards, so gated handlers that fire during it
        /// skip their work.
        /// </summary>
        private void HandleTimerTick(object sender, EventArgs e)
        {
            elapsedTicks += Constants.Get(78268);
            if (InstanceHolder1202.Apply(DefaultHolder95.Invoke(numericFrameIndex), decimal.Zero))
            {
                SingletonHolderAq.Invoke(checkBoxVisible, Constants.Get(78272) != 0);
            }
            else
            {
                SingletonHolderAq.Invoke(checkBoxVisible, Constants.Get(78276) != 0);
            }
            elapsedTicks -= Constants.Get(78280);
        }

        /// <summary>
        /// Picks labelSpeed's text by comparing scrollSpeed with constants. An equal value gets a
        /// fixed string. A lower value shows the constant minus the value, and a higher value shows
        /// the value minus the constant, each with its own format string. Any other case clears the
        /// label.
        /// </summary>
        private void UpdateCounterText(object sender, EventArgs e)
        {
            if (DuskyDeltaHolder.Invoke(scrollSpeed) == Constants.Get(78284))
            {
                SingletonHolderBc.Invoke(labelSpeed, StringTable.Get(94798));
            }
            else if (DuskyDeltaHolder.Invoke(scrollSpeed) < Constants.Get(78288))
            {
                SingletonHolderBc.Invoke(labelSpeed, SingletonHolderN.Apply((object)(Constants.Get(78292) - DuskyDeltaHolder.Invoke(scrollSpeed)), StringTable.Get(99531)));
            }
            else if (DuskyDeltaHolder.Invoke(scrollSpeed) > Constants.Get(78296))
            {
                SingletonHolderBc.Invoke(labelSpeed, SingletonHolderN.Apply((object)(DuskyDeltaHolder.Invoke(scrollSpeed) - Constants.Get(78300)), StringTable.Get(99544)));
            }
            else
            {
                SingletonHolderBc.Invoke(labelSpeed, "");
            }
        }

        /// <summary>
        /// Writes scrollRed's value into labelGreenValue with the shared format string, passes the
        /// label to InstanceHolder58 and then refreshes the preview. The other Show handlers follow
        /// the same three steps for their own scroll and label pairs.
        /// </summary>
        private void ShowFirstPanel(object sender, EventArgs e)
        {
            SingletonHolderBc.Invoke(labelGreenValue, SingletonHolderN.Apply((object)DuskyDeltaHolder.Invoke(scrollRed), StringTable.Get(23912)));
            InstanceHolder58.Invoke(labelGreenValue);
            RefreshPreview();
        }

        private void ShowSecondPanel(object sender, EventArgs e)
        {
            SingletonHolderBc.Invoke(labelBlueValue, SingletonHolderN.Apply((object)DuskyDeltaHolder.Invoke(scrollBlue), StringTable.Get(23912)));
            InstanceHolder58.Invoke(labelBlueValue);
            RefreshPreview();
        }

        private void ShowThirdPanel(object sender, EventArgs e)
        {
            SingletonHolderBc.Invoke(labelAlpha, SingletonHolderN.Apply((object)DuskyDeltaHolder.Invoke(scrollGreen), StringTable.Get(23912)));
            InstanceHolder58.Invoke(labelAlpha);
            RefreshPreview();
        }

        /// <summary>
        /// Unlike the other Show handlers, this one formats scrollFourth with a separate format
        /// string.
        /// </summary>
        private void ShowFourthPanel(object sender, EventArgs e)
        {
            SingletonHolderBc.Invoke(labelFourthValue, SingletonHolderN.Apply((object)DuskyDeltaHolder.Invoke(scrollFourth), StringTable.Get(110653)));
            InstanceHolder58.Invoke(labelFourthValue);
            RefreshPreview();
        }

        private void ShowFifthPanel(object sender, EventArgs e)
        {
            SingletonHolderBc.Invoke(labelHue, SingletonHolderN.Apply((object)DuskyDeltaHolder.Invoke(scrollHue), StringTable.Get(23912)));
            InstanceHolder58.Invoke(labelHue);
            RefreshPreview();
        }

        /// <summary>
        /// Refreshes only while elapsedTicks is at or below the threshold. This skips the redraw
        /// while code is changing controls.
        /// </summary>
        private void GuardedRefresh(object sender, EventArgs e)
        {
            if (elapsedTicks <= Constants.Get(78304))
            {
                RefreshPreview();
            }
        }

        /// <summary>
        /// Passes pictureBoxAltColor's value into NativeMethods.dialogState and continues only when
        /// the result read back equals a constant.
        /// </summary>
        private void ApplyCurrentSelection(object sender, EventArgs e)
        {
            InstanceHolder74.Invoke(NativeMethods.dialogState, InstanceHolder1211.Invoke(pictureBoxAltColor));
            if ((int)SingletonHolderAd.Invoke(NativeMethods.dialogState) == Constants.Get(78308))
            {
                // Copies the value from dialogState back into the picture box. Both option
                // settings change while elapsedTicks is raised, so their own gated handlers do not
                // also refresh, and the preview is redrawn once at the end.
                InstanceHolder64.Invoke(pictureBoxAltColor, InstanceHolder090.Invoke(NativeMethods.dialogState));
                InstanceHolder58.Invoke(pictureBoxAltColor);
                elapsedTicks += Constants.Get(78312);
                SingletonHolderAq.Invoke(optionFirst, Constants.Get(78316) != 0);
                SingletonHolderAq.Invoke(optionSecond, Constants.Get(78320) != 0);
                elapsedTicks -= Constants.Get(78324);
                RefreshPreview();
            }
        }

        /// <summary>
        /// Acts only when the gate is open. It sets optionFirst while elapsedTicks is raised and
        /// then redraws once.
        /// </summary>
        private void AdvanceProgress(object sender, EventArgs e)
        {
            if (elapsedTicks <= Constants.Get(78328))
            {
                elapsedTicks += Constants.Get(78332);
                SingletonHolderAq.Invoke(optionFirst, Constants.Get(78336) != 0);
                elapsedTicks -= Constants.Get(78340);
                RefreshPreview();
            }
        }

        /// <summary>
        /// Also writes a constant into numericAmount inside the same raised section, so that change
        /// does not start another gated refresh.
        /// </summary>
        private void AdvanceProgressWithRate(object sender, EventArgs e)
        {
            if (elapsedTicks <= Constants.Get(78344))
            {
                elapsedTicks += Constants.Get(78348);
                SingletonHolderAq.Invoke(optionFirst, Constants.Get(78352) != 0);
                SingletonHolderAq.Invoke(optionSecond, Constants.Get(78356) != 0);
                IvoryIslandHolder.Invoke(numericAmount, new decimal(Constants.Get(78360)));
                elapsedTicks -= Constants.Get(78364);
                RefreshPreview();
            }
        }

        private void AdvanceProgressWithBonus(object sender, EventArgs e)
        {
            if (elapsedTicks <= Constants.Get(78368))
            {
                elapsedTicks += Constants.Get(78372);
                SingletonHolderAq.Invoke(optionFirst, Constants.Get(78376) != 0);
                SingletonHolderAq.Invoke(optionSecond, Constants.Get(78380) != 0);
                elapsedTicks -= Constants.Get(78384);
                RefreshPreview();
            }
        }

        /// <summary>
        /// ReadControls runs before RefreshPreview, so the preview is drawn after the controls have
        /// been read. The handlers below with the same two calls behave the same way.
        /// </summary>
        private void ResetAndRefresh(object sender, EventArgs e)
        {
            ReadControls();
            RefreshPreview();
        }

        /// <summary>
        /// Follows the same steps as ApplyCurrentSelection, but for pictureBoxColor and without
        /// changing any options.
        /// </summary>
        private void ConfirmSelection(object sender, EventArgs e)
        {
            InstanceHolder74.Invoke(NativeMethods.dialogState, InstanceHolder1211.Invoke(pictureBoxColor));
            if ((int)SingletonHolderAd.Invoke(NativeMethods.dialogState) == Constants.Get(78388))
            {
                InstanceHolder64.Invoke(pictureBoxColor, InstanceHolder090.Invoke(NativeMethods.dialogState));
                InstanceHolder58.Invoke(pictureBoxColor);
                RefreshPreview();
            }
        }

        private void RefreshOnly(object sender, EventArgs e)
        {
            RefreshPreview();
        }

        private void RedrawDisplay(object sender, EventArgs e)
        {
            RefreshPreview();
        }

        private void ResetTotals(object sender, EventArgs e)
        {
            ReadControls();
            RefreshPreview();
        }

        private void ClearSubtotals(object sender, EventArgs e)
        {
            ReadControls();
            RefreshPreview();
        }

        private void ReloadDefaults(object sender, EventArgs e)
        {
            ReadControls();
            RefreshPreview();
        }

        private void RecalculateTotals(object sender, EventArgs e)
        {
            ReadControls();
            RefreshPreview();
        }

        private void RestoreBaseline(object sender, EventArgs e)
        {
            ReadControls();
            RefreshPreview();
        }

        /// <summary>
        /// Sets radioButtonQualityMedium while elapsedTicks is raised. It then reads the controls
        /// and refreshes only after lowering elapsedTicks again.
        /// </summary>
        private void AccumulateIfAllowed(object sender, EventArgs e)
        {
            if (elapsedTicks <= Constants.Get(78392))
            {
                elapsedTicks += Constants.Get(78396);
                DuskyGroveHolder.Invoke(radioButtonQualityMedium, Constants.Get(78400) != 0);
                elapsedTicks -= Constants.Get(78404);
                ReadControls();
                RefreshPreview();
            }
        }

        /// <summary>
        /// Sets the same radio button on every mouse event it is given, with no gate check.
        /// </summary>
        private void TrackMouseHold(object sender, MouseEventArgs e)
        {
            DuskyGroveHolder.Invoke(radioButtonQualityMedium, Constants.Get(78408) != 0);
        }

        /// <summary>
        /// Stores processHandle.mode before SerializeSettings runs, so OnModeChanged is called only
        /// when that call actually changed the mode. Enable flags are updated after the refresh,
        /// from the new mode.
        /// </summary>
        private void SyncFlagState(object sender, EventArgs e)
        {
            if (elapsedTicks <= Constants.Get(78412))
            {
                byte previousMode = processHandle.mode;
                SerializeSettings();
                if (processHandle.mode != previousMode)
                {
                    OnModeChanged();
                }
                RefreshPreview();
                UpdateEnableFlags();
            }
        }

        /// <summary>
        /// The three option panels are enabled whenever mode is above one constant. The zoom
        /// controls are enabled only when mode equals another constant exactly, so any other mode
        /// disables all of them together.
        /// </summary>
        private void UpdateEnableFlags()
        {
            bool enabled = processHandle.mode > Constants.Get(78416);
            KeenIslandHolder.Invoke(panelOptionA, enabled);
            KeenIslandHolder.Invoke(panelOptionB, enabled);
            KeenIslandHolder.Invoke(panelOptionC, enabled);
            bool zoomEnabled = processHandle.mode == Constants.Get(78420);
            KeenIslandHolder.Invoke(zoomNumeric, zoomEnabled);
            KeenIslandHolder.Invoke(buttonImport, zoomEnabled);
            KeenIslandHolder.Invoke(labelZoom, zoomEnabled);
            KeenIslandHolder.Invoke(zoomTrackBar, zoomEnabled);
            KeenIslandHolder.Invoke(buttonZoomIn, zoomEnabled);
            KeenIslandHolder.Invoke(buttonZoomOut, zoomEnabled);
        }

        private void CheckGateAndRefresh(object sender, EventArgs e)
        {
            if (elapsedTicks <= Constants.Get(78424))
            {
                RefreshPreview();
            }
        }

        /// <summary>
        /// Copies zoomNumeric's value to zoomTrackBar after combining it with a constant and
        /// converting it through the two helper calls. The track bar is set while elapsedTicks is
        /// raised.
        /// </summary>
        private void ApplyIncrementToTotal(object sender, EventArgs e)
        {
            if (elapsedTicks <= Constants.Get(78428))
            {
                elapsedTicks += Constants.Get(78432);
                DefaultHolder44.Invoke(zoomTrackBar, InstanceHolder050.Apply(InstanceHolder210.Apply(DefaultHolder95.Invoke(zoomNumeric), new decimal(Constants.Get(78436)))));
                elapsedTicks -= Constants.Get(78440);
                RefreshPreview();
            }
        }

        /// <summary>
        /// Computes a new zoom value from zoomNumeric and a constant, then keeps applying
        /// InstanceHolder1122 while the DuskyCedarHolder test still passes. The result is written
        /// back inside a raised section.
        /// </summary>
        private void ComputeCompoundTotal(object sender, EventArgs e)
        {
            decimal d = InstanceHolder013.Apply(DefaultHolder95.Invoke(zoomNumeric), new decimal(Constants.Get(78444)));
            while (DuskyCedarHolder.Apply(d, new decimal(Constants.Get(78452))))
            {
                d = InstanceHolder1122.Apply(d, new decimal(Constants.Get(78448)));
            }
            elapsedTicks += Constants.Get(78456);
            IvoryIslandHolder.Invoke(zoomNumeric, d);
            elapsedTicks -= Constants.Get(78460);
            // Called directly with a null sender, after elapsedTicks has been lowered, so the gate
            // check inside can pass and the track bar picks up the new value.
            ApplyIncrementToTotal(null, EventArgsHolder.DefaultEventArgs);
        }

        /// <summary>
        /// Does the reverse of ComputeCompoundTotal: it starts with InstanceHolder1122 and then
        /// steps with InstanceHolder013 while InstanceHolder42 holds. The loop body is empty
        /// because the for header does all the work.
        /// </summary>
        private void ComputeDecayTotal(object sender, EventArgs e)
        {
            decimal d = InstanceHolder1122.Apply(DefaultHolder95.Invoke(zoomNumeric), new decimal(Constants.Get(78464)));
            for (; InstanceHolder42.Apply(d, new decimal(Constants.Get(78472))); d = InstanceHolder013.Apply(d, new decimal(Constants.Get(78468))))
            {
            }
            elapsedTicks += Constants.Get(78476);
            IvoryIslandHolder.Invoke(zoomNumeric, d);
            elapsedTicks -= Constants.Get(78480);
            // Syncs the track bar the same way ComputeCompoundTotal does, after the value has been
            // written back.
            ApplyIncrementToTotal(null, EventArgsHolder.DefaultEventArgs);
        }
    }
}
