using System;
using System.Drawing;
using System.Windows.Forms;

namespace App
{
    public sealed partial class OptionsForm6 : Form
    {
        #region Event handlers

        private void ApplyFirstValue(object sender, EventArgs e)
        {
            if (suppressEvents) return;
            settings.ValueE = (double)InstanceHolder042.InvokeStatic(DefaultHolder95.Invoke(this.firstValueInput));
            ApplyOptions();
        }

        private void UpdateOverrideControls(object sender, EventArgs e)
        {
            if (suppressEvents) return;
            KeenIslandHolder.Invoke(this.checksumLabel, InstanceHolder77.Invoke(this.advancedCheckBox));
            KeenIslandHolder.Invoke(this.precisionNumeric, InstanceHolder77.Invoke(this.advancedCheckBox));
            InstanceHolder58.Invoke(this.checksumLabel);
            InstanceHolder58.Invoke(this.precisionNumeric);
            ApplyOptions();
        }

        private void PickFirstColor(object sender, EventArgs e)
        {
            InstanceHolder74.Invoke(NativeMethods.Dialog, InstanceHolder1211.Invoke(this.firstColorBox));
            if ((int)SingletonHolderAd.Invoke(NativeMethods.Dialog) == Constants.Get(41936))
            {
                InstanceHolder64.Invoke(this.firstColorBox, InstanceHolder090.Invoke(NativeMethods.Dialog));
                InstanceHolder58.Invoke(this.firstColorBox);
                Color color=InstanceHolder090.Invoke(NativeMethods.Dialog);
                settings.WordK = (uint)(InstanceHolder1382.InvokeStatic(ref color)&Constants.Get(41940));
            }
            suppressEvents = Constants.Get(41944) != 0;
            SingletonHolderAq.Invoke(this.advancedCheckBox, Constants.Get(41948) != 0);
            suppressEvents = Constants.Get(41952) != 0;
            UpdateOverrideControls(sender, e);
        }

        private void ApplySecondValue(object sender, EventArgs e)
        {
            if (suppressEvents) return;
            settings.ValueF = (double)InstanceHolder042.InvokeStatic(DefaultHolder95.Invoke(this.precisionNumeric));
            ApplyOptions();
        }

        private void ApplyFlagFour(object sender, System.EventArgs e)
        {
            if (suppressEvents) return;
            if (InstanceHolder77.Invoke(this.compactModeCheck)) settings.ByteR = (byte)(settings.ByteR | Constants.Get(41956));
            else settings.ByteR = (byte)(settings.ByteR & Constants.Get(41960));
            ApplyOptions();
        }

        private void ResetFlagFour(object sender, EventArgs e)
        {
            if (suppressEvents) return;
            suppressEvents = Constants.Get(41964) != 0;
            SingletonHolderAq.Invoke(this.compactModeCheck, Constants.Get(41968) != 0);
            settings.ByteR = (byte)(settings.ByteR | Constants.Get(41972));
            suppressEvents = Constants.Get(41976) != 0;
            if (InstanceHolder77.Invoke(this.flagThreeCheck)) settings.ByteR = (byte)(settings.ByteR | Constants.Get(41980));
            else settings.ByteR = (byte)(settings.ByteR & Constants.Get(41984));
            ApplyOptions();
        }

        private void ApplyFlagTwo(object sender, System.EventArgs e)
        {
            if (suppressEvents) return;
            if (InstanceHolder77.Invoke(this.enableCacheCheck)) settings.ByteR = (byte)(settings.ByteR | Constants.Get(41988));
            else settings.ByteR = (byte)(settings.ByteR & Constants.Get(41992));
            ApplyOptions();
        }

        private void ResetFlagTwo(object sender, EventArgs e)
        {
            if (suppressEvents) return;
            suppressEvents = Constants.Get(41996) != 0;
            SingletonHolderAq.Invoke(this.enableCacheCheck, Constants.Get(42000) != 0);
            settings.ByteR = (byte)(settings.ByteR | Constants.Get(42004));
            suppressEvents = Constants.Get(42008) != 0;
            if (InstanceHolder77.Invoke(this.enableLoggingCheck)) settings.ByteR = (byte)(settings.ByteR | Constants.Get(42012));
            else settings.ByteR = (byte)(settings.ByteR & Constants.Get(42016));
            ApplyOptions();
        }

        private void ApplyFlagFive(object sender, System.EventArgs e)
        {
            if (suppressEvents) return;
            if (InstanceHolder77.Invoke(this.flagFiveCheck)) settings.ByteR = (byte)(settings.ByteR | Constants.Get(42020));
            else settings.ByteR = (byte)(settings.ByteR & Constants.Get(42024));
            ApplyOptions();
        }

        private void ResetFlagSixFive(object sender, EventArgs e)
        {
            if (suppressEvents) return;
            suppressEvents = Constants.Get(42028) != 0;
            SingletonHolderAq.Invoke(this.flagFiveCheck, Constants.Get(42032) != 0);
            suppressEvents = Constants.Get(42036) != 0;
            settings.ByteR = (byte)(settings.ByteR | Constants.Get(42040));
            if (InstanceHolder77.Invoke(this.flagSixCheck)) settings.ByteR = (byte)(settings.ByteR | Constants.Get(42044));
            else settings.ByteR = (byte)(settings.ByteR & Constants.Get(42048));
            ApplyOptions();
        }

        private void ResetFlagSevenFive(object sender, EventArgs e)
        {
            if (suppressEvents) return;
            suppressEvents = Constants.Get(42052) != 0;
            SingletonHolderAq.Invoke(this.flagFiveCheck, Constants.Get(42056) != 0);
            suppressEvents = Constants.Get(42060) != 0;
            settings.ByteR = (byte)(settings.ByteR | Constants.Get(42064));
            if (InstanceHolder77.Invoke(this.flagSevenCheck)) settings.ByteR = (byte)(settings.ByteR | Constants.Get(42068));
            else settings.ByteR = (byte)(settings.ByteR & Constants.Get(42072));
            ApplyOptions();
        }

        private void ApplyThirdValue(object sender, EventArgs e)
        {
            if (suppressEvents) return;
            suppressEvents = Constants.Get(42076) != 0;
            SingletonHolderAq.Invoke(this.flagFiveCheck, Constants.Get(42080) != 0);
            suppressEvents = Constants.Get(42084) != 0;
            settings.ByteR = (byte)(settings.ByteR | Constants.Get(42088));
            settings.ByteT = DuskyBeaconHolder.InvokeStatic(DefaultHolder95.Invoke(this.tabCountNumeric));
            ApplyOptions();
        }

        private void ApplyFourthValue(object sender, EventArgs e)
        {
            if (suppressEvents) return;
            suppressEvents = Constants.Get(42092) != 0;
            SingletonHolderAq.Invoke(this.flagFiveCheck, Constants.Get(42096) != 0);
            suppressEvents = Constants.Get(42100) != 0;
            settings.ByteR = (byte)(settings.ByteR | Constants.Get(42104));
            settings.SByteB = InstanceHolder1062.InvokeStatic(DefaultHolder95.Invoke(this.fourthValueInput));
            ApplyOptions();
        }

        private void PickSecondColor(object sender, EventArgs e)
        {
            InstanceHolder74.Invoke(NativeMethods.Dialog, InstanceHolder1211.Invoke(this.iconPicture));
            if ((int)SingletonHolderAd.Invoke(NativeMethods.Dialog) == Constants.Get(42108))
            {
                InstanceHolder64.Invoke(this.iconPicture, InstanceHolder090.Invoke(NativeMethods.Dialog));
                InstanceHolder58.Invoke(this.iconPicture);
                Color color=InstanceHolder090.Invoke(NativeMethods.Dialog);
                settings.WordF = (uint)(InstanceHolder1382.InvokeStatic(ref color)&Constants.Get(42112));
                ApplyOptions();
            }
        }

        private void RefreshPreview(object sender, EventArgs e)
        {
            if (suppressEvents) return;
            ApplyOptions();
        }

        private void PickThirdColor(object sender, EventArgs e)
        {
            InstanceHolder74.Invoke(NativeMethods.Dialog, InstanceHolder1211.Invoke(this.dividerPicture));
            if ((int)SingletonHolderAd.Invoke(NativeMethods.Dialog) == Constants.Get(42116))
            {
                InstanceHolder64.Invoke(this.dividerPicture, InstanceHolder090.Invoke(NativeMethods.Dialog));
                InstanceHolder58.Invoke(this.dividerPicture);
                Color color=InstanceHolder090.Invoke(NativeMethods.Dialog);
                settings.WordN = (uint)(InstanceHolder1382.InvokeStatic(ref color)&Constants.Get(42120));
                suppressEvents = Constants.Get(42124) != 0;
                SingletonHolderAq.Invoke(this.autoApplyCheck, Constants.Get(42128) != 0);
                suppressEvents = Constants.Get(42132) != 0;
                ApplyOptions();
            }
        }

        private void RefreshLayout(object sender, EventArgs e)
        {
            if (suppressEvents) return;
            ApplyOptions();
        }

        private void PickFourthColor(object sender, EventArgs e)
        {
            InstanceHolder74.Invoke(NativeMethods.Dialog, InstanceHolder1211.Invoke(this.fourthColorBox));
            if ((int)SingletonHolderAd.Invoke(NativeMethods.Dialog) == Constants.Get(42136))
            {
                InstanceHolder64.Invoke(this.fourthColorBox, InstanceHolder090.Invoke(NativeMethods.Dialog));
                InstanceHolder58.Invoke(this.fourthColorBox);
                Color color=InstanceHolder090.Invoke(NativeMethods.Dialog);
                settings.WordG = (uint)(InstanceHolder1382.InvokeStatic(ref color)&Constants.Get(42140));
                suppressEvents = Constants.Get(42144) != 0;
                SingletonHolderAq.Invoke(this.extraFlagCheck, Constants.Get(42148) != 0);
                suppressEvents = Constants.Get(42152) != 0;
                ApplyOptions();
            }
        }
        #endregion
    }
}
