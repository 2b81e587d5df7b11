using System;
using System.Windows.Forms;

namespace App
{
    public sealed partial class MainForm3 : Form
    {
        private void OnLimitTimerTick(object sender, EventArgs e)
        {
            if (elapsedTicks > Constants.Get(78680))
            {
                return;
            }
            if (InstanceHolder77.Invoke(stateCheckBox))
            {
                OnFormShutdown(null, EventArgsHolder.DefaultEventArgs);
            }
        }

        private void OnPollTimerTick(object sender, EventArgs e)
        {
            if (NativeMethods.QueryState() < Constants.Get(78684))
            {
                NativeMethods.Logger.Report();
                return;
            }
            InstanceHolder23.Invoke(this, InstanceHolder055.Execute());
            autoSave = Constants.Get(78688) != 0;
        }

        private void HandleKeyDownToggle(object sender, KeyEventArgs e)
        {
            if ((int)SingletonHolderM.Invoke(e) == Constants.Get(78692))
            {
                if (autoSave)
                {
                    autoSave = Constants.Get(78696) != 0;
                    InstanceHolder23.Invoke(this, InstanceHolder1043.Execute());
                    NativeMethods.ResetState();
                }
            }
        }

        private void OnFormKeyDown(object sender, KeyEventArgs e)
        {
            HandleKeyDownToggle(sender, e);
        }

        private void OnMouseDownCapture(object sender, MouseEventArgs e)
        {
            if ((int)InstanceHolder08.Invoke(e) == Constants.Get(78700))
            {
                InstanceHolder192.Execute(InstanceHolder15.Execute());
                rowCount = InstanceHolder099.Invoke(e);
                columnCount = InstanceHolder88.Invoke(e);
                minValue = DefaultHolder95.Invoke(numericTop);
                maxValue = DefaultHolder95.Invoke(numericBottom);
                stepSize = InstanceHolder013.Execute(InstanceHolder622.Execute(cropRegion.Width), InstanceHolder1122.Execute(DefaultHolder95.Invoke(leftNumeric), DefaultHolder95.Invoke(numericTop)));
                defaultValue = InstanceHolder013.Execute(InstanceHolder622.Execute(cropRegion.Height), InstanceHolder1122.Execute(DefaultHolder95.Invoke(bottomNumeric), DefaultHolder95.Invoke(numericBottom)));
            }
        }

        private void OnMouseUpRelease(object sender, MouseEventArgs e)
        {
            if ((int)InstanceHolder08.Invoke(e) == Constants.Get(78704))
            {
                InstanceHolder192.Execute(InstanceHolder1043.Execute());
                snapToGrid = Constants.Get(78708) != 0;
                UpdatePreview();
            }
        }

        private void OnMouseMoveDrag(object sender, MouseEventArgs e)
        {
            if (useTransparency)
            {
                ReleaseDragState(sender, e);
            }
            if ((int)InstanceHolder08.Invoke(e) == Constants.Get(78712))
            {
                int rowDelta = rowCount - InstanceHolder099.Invoke(e);
                int columnDelta = columnCount - InstanceHolder88.Invoke(e);
                elapsedTicks += Constants.Get(78716);
                decimal topValue = InstanceHolder1122.Execute(minValue, InstanceHolder1222.Execute(rowDelta));
                decimal bottomValue = InstanceHolder1122.Execute(maxValue, InstanceHolder1222.Execute(columnDelta));
                if (InstanceHolder483.Execute(topValue, decimal.Zero))
                {
                    DecimalZeroing.ResetDecimal(ref topValue);
                }
                else if (InstanceHolder42.Execute(InstanceHolder1122.Execute(topValue, stepSize), InstanceHolder622.Execute(cropRegion.Width)))
                {
                    topValue = InstanceHolder013.Execute(InstanceHolder622.Execute(cropRegion.Width), stepSize);
                }
                if (InstanceHolder483.Execute(bottomValue, decimal.Zero))
                {
                    DecimalZeroing.ResetDecimal(ref bottomValue);
                }
                else if (InstanceHolder42.Execute(InstanceHolder1122.Execute(bottomValue, defaultValue), InstanceHolder622.Execute(cropRegion.Height)))
                {
                    bottomValue = InstanceHolder013.Execute(InstanceHolder622.Execute(cropRegion.Height), defaultValue);
                }
                NativeMethods.SetNumericValue(numericTop, topValue);
                NativeMethods.SetNumericValue(leftNumeric, InstanceHolder013.Execute(InstanceHolder622.Execute(cropRegion.Width), InstanceHolder1122.Execute(stepSize, topValue)));
                NativeMethods.SetNumericValue(numericBottom, bottomValue);
                NativeMethods.SetNumericValue(bottomNumeric, InstanceHolder013.Execute(InstanceHolder622.Execute(cropRegion.Height), InstanceHolder1122.Execute(defaultValue, bottomValue)));
                elapsedTicks -= Constants.Get(78720);
                snapToGrid = Constants.Get(78724) != 0;
                UpdatePreview();
                if (!InstanceHolder77.Invoke(stateCheckBox))
                {
                    elapsedTicks += Constants.Get(78728);
                    SingletonHolderAq.Invoke(stateCheckBox, Constants.Get(78732) != 0);
                    elapsedTicks -= Constants.Get(78736);
                }
            }
        }

        private void OnMouseClickAction(object sender, MouseEventArgs e)
        {
            if ((uint)NativeMethods.Platform.GetVersion() < (uint)Constants.Get(78740))
            {
                DialogResult result = InstanceHolder95.Execute(StringTable.Get(110697), settings.AppTitle, (MessageBoxButtons)Constants.Get(78744), (MessageBoxIcon)Constants.Get(78748));
                return;
            }
            OnOpenButtonClick(sender, EventArgsHolder.DefaultEventArgs);
        }

        private void ReleaseDragState(object sender, MouseEventArgs e)
        {
            if (useTransparency)
            {
                if (InstanceHolder046.Execute(this))
                {
                    useTransparency = Constants.Get(78752) != 0;
                    UpdatePreview();
                }
            }
        }

        private void OnPresetAClick(object sender, EventArgs e)
        {
            NativeMethods.SetNumericValue(numericFrameIndex, new decimal(Constants.Get(78756)));
        }

        private void OnPresetBClick(object sender, EventArgs e)
        {
            CoralKettleHolder.Invoke(scrollSpeed, Constants.Get(78760));
        }

        private void OnPresetCClick(object sender, EventArgs e)
        {
            CoralKettleHolder.Invoke(scrollRed, Constants.Get(78764));
        }

        private void OnPresetDClick(object sender, EventArgs e)
        {
            CoralKettleHolder.Invoke(scrollBlue, Constants.Get(78768));
        }

        private void OnPresetEClick(object sender, EventArgs e)
        {
            CoralKettleHolder.Invoke(scrollGreen, Constants.Get(78772));
        }

        private void OnPresetFClick(object sender, EventArgs e)
        {
            CoralKettleHolder.Invoke(scrollLevel, Constants.Get(78776));
        }

        private void OnPresetGClick(object sender, EventArgs e)
        {
            CoralKettleHolder.Invoke(scrollHue, Constants.Get(78780));
        }

        private void OnPresetHClick(object sender, EventArgs e)
        {
            NativeMethods.SetNumericValue(numericPaletteDepth, new decimal(Constants.Get(78784)));
        }

        private void OnPresetIClick(object sender, EventArgs e)
        {
            NativeMethods.SetNumericValue(numericPaletteSize, new decimal(Constants.Get(78788)));
        }

        private void OnResetClick(object sender, EventArgs e)
        {
            NativeMethods.SetNumericValue(numericQuality, decimal.Zero);
        }

        private void OnSendReportClick(object sender, EventArgs e)
        {
            string parameters = CoralCedarHolder.Execute(EagerEmberHolder.Execute(StringTable.Get(110985), (object)scaleFactor), StringTable.Get(111012), EagerEmberHolder.Execute(StringTable.Get(110985), (object)zoomFactor));
            string target = InstanceHolder422.Execute(StringTable.Get(111015), parameters);
            try
            {
                System.Diagnostics.Process process = InstanceHolder1172.Execute();
                InstanceHolder36.Invoke(DefaultHolder39.Invoke(process), Constants.Get(78792) != 0);
                SingletonHolderI.Invoke(DefaultHolder39.Invoke(process), target);
                bool started = InstanceHolder059.Invoke(process);
            }
            catch (Exception ex)
            {
                InstanceHolder95.Execute(InstanceHolder422.Execute(StringTable.Get(111086), InstanceHolder02.Invoke(ex)), StringTable.Get(111145), (MessageBoxButtons)Constants.Get(78796), (MessageBoxIcon)Constants.Get(78800));
            }
        }

        private void OnStepForwardClick(object sender, EventArgs e)
        {
            if (elapsedTicks > Constants.Get(78804))
            {
                return;
            }
            ApplySettings();
            RefreshView();
        }

        private void OnNudgeUpClick(object sender, EventArgs e)
        {
            if (elapsedTicks > Constants.Get(78808))
            {
                return;
            }
            RefreshView();
        }

        private void OnNudgeDownClick(object sender, EventArgs e)
        {
            if (elapsedTicks > Constants.Get(78812))
            {
                return;
            }
            RefreshView();
        }

        private void OnNudgeLeftClick(object sender, EventArgs e)
        {
            if (elapsedTicks > Constants.Get(78816))
            {
                return;
            }
            RefreshView();
        }

        private void OnPauseCheck(object sender, EventArgs e)
        {
            if (elapsedTicks > Constants.Get(78820))
            {
                return;
            }
            ApplySettings();
        }

        private void OnKeyDownControl(object sender, KeyEventArgs e)
        {
            if ((int)SingletonHolderM.Invoke(e) == Constants.Get(78824) || ((int)SingletonHolderM.Invoke(e) == Constants.Get(78828) || (int)SingletonHolderM.Invoke(e) == Constants.Get(78832)))
            {
                EagerAnchorHolder.Invoke(e, Constants.Get(78836) != 0);
                ApplySettings();
            }
        }

        private void OnNoOpLoad(object sender, EventArgs e)
        {
        }

        private void OnKeyUpControl(object sender, KeyEventArgs e)
        {
            if ((int)SingletonHolderM.Invoke(e) == Constants.Get(78840) || ((int)SingletonHolderM.Invoke(e) == Constants.Get(78844) || (int)SingletonHolderM.Invoke(e) == Constants.Get(78848)))
            {
                EagerAnchorHolder.Invoke(e, Constants.Get(78852) != 0);
            }
        }
    }
}
