using System;
using System.Windows.Forms;
using System.Drawing;

namespace App
{
    public sealed partial class OptionsForm6 : Form
    {
        private void OnAlphaFlagChanged(object sender, EventArgs e)
        {
            if (this.suppressEvents)
            {
                return;
            }
            if (InstanceHolder77.Invoke(this.alphaFlagCheckBox))
            {
                this.settings.ByteA = (byte)(this.settings.ByteA | Constants.Get(42676));
            }
            else
            {
                this.settings.ByteA = (byte)(this.settings.ByteA & Constants.Get(42680));
            }
            this.ApplyOptions();
        }

        private void OnBetaFlagChanged(object sender, EventArgs e)
        {
            if (this.suppressEvents)
            {
                return;
            }
            if (InstanceHolder77.Invoke(this.betaFlagCheckBox))
            {
                this.settings.ByteA = (byte)(this.settings.ByteA | Constants.Get(42684));
            }
            else
            {
                this.settings.ByteA = (byte)(this.settings.ByteA & Constants.Get(42688));
            }
            this.ApplyOptions();
        }

        private void OnPageChanged(object sender, EventArgs e)
        {
            if (this.suppressEvents)
            {
                return;
            }
            string selectedText = "";
            if (InstanceHolder1022.Invoke(this.formatCombo) != null)
            {
                selectedText = DefaultHolder51.Invoke(InstanceHolder1022.Invoke(this.formatCombo));
            }
            NativeMethods.CopyToBuffer(selectedText, ref this.settings.TextBufferC);
            this.ApplyOptions();
        }

        private void ApplyFirstNumeric(object sender, EventArgs e)
        {
            if (this.suppressEvents)
            {
                return;
            }
            this.suppressEvents = (Constants.Get(42692) != 0);
            SingletonHolderAq.Invoke(this.enableCheckBox2, Constants.Get(42696) != 0);
            this.suppressEvents = (Constants.Get(42700) != 0);
            this.settings.ShortE = KeenJuniperHolder.Apply(DefaultHolder95.Invoke(this.firstNumeric));
            this.ApplyOptions();
        }

        private void ApplySecondNumeric(object sender, EventArgs e)
        {
            if (this.suppressEvents)
            {
                return;
            }
            this.suppressEvents = (Constants.Get(42704) != 0);
            SingletonHolderAq.Invoke(this.enableCheckBox2, Constants.Get(42708) != 0);
            this.suppressEvents = (Constants.Get(42712) != 0);
            this.settings.ShortF = KeenJuniperHolder.Apply(DefaultHolder95.Invoke(this.columnCountNumeric));
            this.ApplyOptions();
        }

        private void SyncFirstNumeric(object sender, EventArgs e)
        {
            if (this.suppressEvents)
            {
                return;
            }
            this.suppressEvents = (Constants.Get(42716) != 0);
            SingletonHolderAq.Invoke(this.enableCheckBox2, Constants.Get(42720) != 0);
            this.suppressEvents = (Constants.Get(42724) != 0);
            NumericUpDown linkedNumeric = this.firstNumeric;
            bool enabled;
            KeenIslandHolder.Invoke(this.columnCountNumeric, enabled = ((InstanceHolder77.Invoke(this.firstFlagCheckBox) ? 1 : 0) == Constants.Get(42728)));
            KeenIslandHolder.Invoke(linkedNumeric, enabled);
            if (InstanceHolder77.Invoke(this.firstFlagCheckBox))
            {
                ref ColorOptionsForm.ColorStyle style = ref this.settings;
                ref ColorOptionsForm.ColorStyle otherStyle = ref this.settings;
                int value = Constants.Get(42732);
                ushort shortValue = (ushort)value;
                otherStyle.ShortF = (ushort)value;
                style.ShortE = shortValue;
            }
            else
            {
                this.settings.ShortE = KeenJuniperHolder.Apply(DefaultHolder95.Invoke(this.firstNumeric));
                this.settings.ShortF = KeenJuniperHolder.Apply(DefaultHolder95.Invoke(this.columnCountNumeric));
            }
            this.ApplyOptions();
        }

        private void RefreshView(object sender, EventArgs e)
        {
            if (this.suppressEvents)
            {
                return;
            }
            this.ApplyOptions();
        }

        private void OnThirdFlagChanged(object sender, EventArgs e)
        {
            if (this.suppressEvents)
            {
                return;
            }
            this.suppressEvents = (Constants.Get(42736) != 0);
            SingletonHolderAq.Invoke(this.animateCheck, Constants.Get(42740) != 0);
            this.suppressEvents = (Constants.Get(42744) != 0);

            if (InstanceHolder77.Invoke(this.pictureFlagCheckBox))
            {
                this.settings.ByteD = (byte)(this.settings.ByteD | Constants.Get(42748));
            }
            else
            {
                this.settings.ByteD = (byte)(this.settings.ByteD & Constants.Get(42752));
            }
            this.ApplyOptions();
        }

        private void OnPictureColorPicked(object sender, EventArgs e)
        {
            InstanceHolder74.Invoke(NativeMethods.SharedColorDialog, InstanceHolder1211.Invoke(this.previewPictureBox));

            if ((int)SingletonHolderAd.Invoke(NativeMethods.SharedColorDialog) == Constants.Get(42756))
            {
                InstanceHolder64.Invoke(this.previewPictureBox, InstanceHolder090.Invoke(NativeMethods.SharedColorDialog));
                InstanceHolder58.Invoke(this.previewPictureBox);
                ref ColorOptionsForm.ColorStyle style = ref this.settings;
                Color color = InstanceHolder090.Invoke(NativeMethods.SharedColorDialog);
                uint colorValue = (uint)(InstanceHolder1382.Apply(ref color) & Constants.Get(42760));
                style.WordJ = colorValue;
                this.suppressEvents = (Constants.Get(42764) != 0);
                SingletonHolderAq.Invoke(this.animateCheck, Constants.Get(42768) != 0);
                this.suppressEvents = (Constants.Get(42772) != 0);
                this.ApplyOptions();
            }
        }

        private void ApplyScale(object sender, EventArgs e)
        {
            if (this.suppressEvents)
            {
                return;
            }
            this.settings.SingleB = (float)JadeJuniperHolder.Apply(DefaultHolder95.Invoke(this.scaleNumeric));
            this.suppressEvents = (Constants.Get(42776) != 0);
            SingletonHolderAq.Invoke(this.animateCheck, Constants.Get(42780) != 0);
            this.suppressEvents = (Constants.Get(42784) != 0);
            this.ApplyOptions();
        }

        private void OnFifthFlagChanged(object sender, EventArgs e)
        {
            if (this.suppressEvents)
            {
                return;
            }
            if (InstanceHolder77.Invoke(this.fifthFlagCheckBox))
            {
                this.settings.ByteB = (byte)(this.settings.ByteB | Constants.Get(42788));
            }
            else
            {
                this.settings.ByteB = (byte)(this.settings.ByteB & Constants.Get(42792));
            }
            this.suppressEvents = (Constants.Get(42796) != 0);
            SingletonHolderAq.Invoke(this.animateCheck, Constants.Get(42800) != 0);
            this.suppressEvents = (Constants.Get(42804) != 0);
            this.ApplyOptions();
        }

        private void OnFourthFlagChanged(object sender, EventArgs e)
        {
            if (this.suppressEvents)
            {
                return;
            }
            if (InstanceHolder77.Invoke(this.flashCheck))
            {
                this.settings.ByteB = (byte)(this.settings.ByteB | Constants.Get(42808));
            }
            else
            {
                this.settings.ByteB = (byte)(this.settings.ByteB & Constants.Get(42812));
            }
            this.suppressEvents = (Constants.Get(42816) != 0);
            SingletonHolderAq.Invoke(this.animateCheck, Constants.Get(42820) != 0);
            this.suppressEvents = (Constants.Get(42824) != 0);
            this.ApplyOptions();
        }

        private void OnThirdFlagToggled(object sender, EventArgs e)
        {
            if (this.suppressEvents)
            {
                return;
            }
            if (InstanceHolder77.Invoke(this.soundCheck))
            {
                this.settings.ByteB = (byte)(this.settings.ByteB | Constants.Get(42828));
            }
            else
            {
                this.settings.ByteB = (byte)(this.settings.ByteB & Constants.Get(42832));
            }
            this.suppressEvents = (Constants.Get(42836) != 0);
            SingletonHolderAq.Invoke(this.animateCheck, Constants.Get(42840) != 0);
            this.suppressEvents = (Constants.Get(42844) != 0);
            this.ApplyOptions();
        }

        private void OnNameChanged(object sender, EventArgs e)
        {
            if (this.suppressEvents)
            {
                return;
            }
            string selectedText = "";
            if (InstanceHolder1022.Invoke(this.nameComboBox) != null)
            {
                selectedText = DefaultHolder51.Invoke(InstanceHolder1022.Invoke(this.nameComboBox));
            }
            NativeMethods.CopyToBuffer(selectedText, ref this.settings.TextBufferD);
            this.suppressEvents = (Constants.Get(42848) != 0);
            SingletonHolderAq.Invoke(this.animateCheck, Constants.Get(42852) != 0);
            this.suppressEvents = (Constants.Get(42856) != 0);
            this.ApplyOptions();
        }

        private void ApplyFourthNumeric(object sender, EventArgs e)
        {
            if (this.suppressEvents)
            {
                return;
            }
            this.suppressEvents = (Constants.Get(42860) != 0);
            SingletonHolderAq.Invoke(this.animateCheck, Constants.Get(42864) != 0);
            this.suppressEvents = (Constants.Get(42868) != 0);
            this.settings.ShortG = KeenJuniperHolder.Apply(DefaultHolder95.Invoke(this.durationNumeric));
            this.ApplyOptions();
        }

        private void ApplyThirdNumeric(object sender, EventArgs e)
        {
            if (this.suppressEvents)
            {
                return;
            }
            this.suppressEvents = (Constants.Get(42872) != 0);
            SingletonHolderAq.Invoke(this.animateCheck, Constants.Get(42876) != 0);
            this.suppressEvents = (Constants.Get(42880) != 0);
            this.settings.ShortH = KeenJuniperHolder.Apply(DefaultHolder95.Invoke(this.retentionNumeric));
            this.ApplyOptions();
        }

        private void SyncSecondNumeric(object sender, EventArgs e)
        {
            if (this.suppressEvents)
            {
                return;
            }
            this.suppressEvents = (Constants.Get(42884) != 0);
            SingletonHolderAq.Invoke(this.animateCheck, Constants.Get(42888) != 0);
            this.suppressEvents = (Constants.Get(42892) != 0);
            NumericUpDown linkedNumeric = this.durationNumeric;
            bool enabled;
            KeenIslandHolder.Invoke(this.retentionNumeric, enabled = ((InstanceHolder77.Invoke(this.notifyCheck) ? 1 : 0) == Constants.Get(42896)));
            KeenIslandHolder.Invoke(linkedNumeric, enabled);
            if (InstanceHolder77.Invoke(this.notifyCheck))
            {
                ref ColorOptionsForm.ColorStyle style = ref this.settings;
                ref ColorOptionsForm.ColorStyle otherStyle = ref this.settings;
                int value = Constants.Get(42900);
                ushort shortValue = (ushort)value;
                otherStyle.ShortH = (ushort)value;
                style.ShortG = shortValue;
            }
            else
            {
                this.settings.ShortG = KeenJuniperHolder.Apply(DefaultHolder95.Invoke(this.durationNumeric));
                this.settings.ShortH = KeenJuniperHolder.Apply(DefaultHolder95.Invoke(this.retentionNumeric));
            }
            this.ApplyOptions();
        }

        private void OnLastFlagChanged(object sender, EventArgs e)
        {
            if (this.suppressEvents)
            {
                return;
            }
            if (InstanceHolder77.Invoke(this.lastFlagCheckBox))
            {
                this.settings.ByteD = (byte)(this.settings.ByteD | Constants.Get(42904));
            }
            else
            {
                this.settings.ByteD = (byte)(this.settings.ByteD & Constants.Get(42908));
            }
            this.ApplyOptions();
        }
    }
}
