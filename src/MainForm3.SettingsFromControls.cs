namespace App
{
    using System;
    using System.Windows.Forms;

    public sealed partial class MainForm3 : Form
    {
        private void SerializeSettings()
        {
            int num;
            byte num2;
            if (int.Parse(this.textBoxRate.Text) > Constants.GetInt(77876))
            {
                this.cropRegion.Rate = Convert.ToDouble(this.textBoxRate.Text);
                if (this.cropRegion.Rate < Constants.GetValue(77880))
                {
                    this.cropRegion.Rate = Constants.GetValue(77884);
                }
            }
            else
            {
                this.cropRegion.Rate = Constants.GetValue(77888);
            }
            this.cropRegion.Flags = (byte) Constants.GetInt(77892);
            if (this.checkBoxRateFlag.Checked)
            {
                this.cropRegion.Flags = (byte) (this.cropRegion.Flags | Constants.GetInt(77896));
            }
            if (this.isDirty)
            {
                this.processHandle.FrameIndex = Convert.ToInt32(this.numericFrameIndex.Value);
                this.processHandle.Speed = (byte) this.scrollSpeed.Value;
                if (this.radioButtonRotate.Checked)
                {
                    this.processHandle.Transition = (byte) Constants.GetInt(77900);
                }
                else if (this.radioButtonSlide.Checked)
                {
                    this.processHandle.Transition = (byte) Constants.GetInt(77904);
                }
                else if (this.radioButtonFade.Checked)
                {
                    this.processHandle.Transition = (byte) Constants.GetInt(77908);
                }
                else if (this.radioButtonNone.Checked)
                {
                    this.processHandle.Transition = (byte) Constants.GetInt(77912);
                }
                else
                {
                    this.processHandle.Transition = (byte) Constants.GetInt(77916);
                }
            }
            if (this.isLoaded)
            {
                this.processHandle.Red = (byte) this.scrollRed.Value;
                this.processHandle.Blue = (byte) this.scrollBlue.Value;
                this.processHandle.Green = (byte) this.scrollGreen.Value;
                this.processHandle.Offset = (short) this.scrollOffset.Value;
                this.processHandle.Hue = (byte) this.scrollHue.Value;
                if (this.checkBoxSaturation.Checked)
                {
                    this.processHandle.SaturationEnabled = (byte) Constants.GetInt(77920);
                }
                else
                {
                    this.processHandle.SaturationEnabled = (byte) Constants.GetInt(77924);
                }
                this.processHandle.PaletteDepth = Convert.ToInt32(this.numericPaletteDepth.Value);
                this.processHandle.PaletteSize = Convert.ToInt32(this.numericPaletteSize.Value);
                this.processHandle.ColorR = this.pictureBoxColor.BackColor.R;
                this.processHandle.ColorG = this.pictureBoxColor.BackColor.G;
                this.processHandle.ColorB = this.pictureBoxColor.BackColor.B;
                this.processHandle.BackgroundArgb = (uint) (this.pictureBoxBackground.BackColor.ToArgb() & Constants.GetInt(77928));
                if (this.checkBoxAlphaMode.Checked)
                {
                    if (this.checkBoxAlpha.Checked)
                    {
                        uint num3 = Convert.ToUInt32(this.numericAlpha.Value);
                        this.processHandle.BackgroundArgb |= num3 << Constants.GetInt(77932);
                    }
                }
                else
                {
                    this.processHandle.BackgroundArgb |= (uint) Constants.GetInt(77936);
                }
                this.elapsedTicks += Constants.GetInt(77940);
                if ((this.numericBottom.Value + this.bottomNumeric.Value) > this.cropRegion.Height)
                {
                    num = (this.cropRegion.Height / Constants.GetInt(77944)) - Constants.GetInt(77948);
                    if (num < Constants.GetInt(77952))
                    {
                        num = Constants.GetInt(77956);
                    }
                    NativeMethods.NumericValueSetter(this.numericBottom, Convert.ToDecimal(num));
                    NativeMethods.NumericValueSetter(this.bottomNumeric, Convert.ToDecimal(num));
                }
                if ((this.numericTop.Value + this.leftNumeric.Value) > this.cropRegion.Width)
                {
                    num = (this.cropRegion.Width / Constants.GetInt(77960)) - Constants.GetInt(77964);
                    if (num < Constants.GetInt(77968))
                    {
                        num = Constants.GetInt(77972);
                    }
                    NativeMethods.NumericValueSetter(this.numericTop, Convert.ToDecimal(num));
                    NativeMethods.NumericValueSetter(this.leftNumeric, Convert.ToDecimal(num));
                }
                this.elapsedTicks -= Constants.GetInt(77976);
                this.processHandle.Margins.Bottom = Convert.ToUInt16(this.numericBottom.Value);
                this.processHandle.Margins.BottomExtra = Convert.ToUInt16(this.bottomNumeric.Value);
                this.processHandle.Margins.Top = Convert.ToUInt16(this.numericTop.Value);
                this.processHandle.Margins.Left = Convert.ToUInt16(this.leftNumeric.Value);
                string text = "";
                if (this.comboFormat.SelectedItem != null)
                {
                    text = this.comboFormat.SelectedItem.ToString();
                }
                if (text == StringTable.Get(69045))
                {
                    this.processHandle.BlendMode = (byte) Constants.GetInt(77980);
                }
                else if (text == StringTable.Get(35929))
                {
                    this.processHandle.BlendMode = (byte) Constants.GetInt(77984);
                }
                else if (text == StringTable.Get(101032))
                {
                    this.processHandle.BlendMode = (byte) Constants.GetInt(77988);
                }
                else
                {
                    this.processHandle.BlendMode = (byte) Constants.GetInt(77992);
                }
                if (this.radioButtonQualityMedium.Checked)
                {
                    this.processHandle.QualityScale = (float) Convert.ToDouble(this.numericQuality.Value);
                }
                else if (this.radioButtonQualityLow.Checked)
                {
                    this.processHandle.QualityScale = Constants.GetValue(77996);
                }
                else if (this.radioButtonQualityBest.Checked)
                {
                    this.processHandle.QualityScale = Constants.GetValue(78000);
                }
                else if (this.radioButtonQualityHigh.Checked)
                {
                    this.processHandle.QualityScale = Constants.GetValue(78004);
                }
                else
                {
                    this.processHandle.QualityScale = Constants.GetValue(78008);
                }
                text = "";
                if (this.comboStyle.SelectedItem != null)
                {
                    text = this.comboStyle.SelectedItem.ToString();
                }
                if (text == StringTable.Get(110570))
                {
                    this.processHandle.Style = (byte) Constants.GetInt(78012);
                }
                else if (text == StringTable.Get(110585))
                {
                    this.processHandle.Style = (byte) Constants.GetInt(78016);
                }
                else
                {
                    this.processHandle.Style = (byte) Constants.GetInt(78020);
                }
                this.processHandle.Scale = (float) Convert.ToDouble(this.numericScale.Value);
                this.processHandle.Zoom = (float) Convert.ToDouble(this.zoomNumeric.Value);
            }
            if (this.isPlaying && (this.cropRegion.Mode == 0))
            {
                if (this.checkBoxOptionA.Checked)
                {
                    this.placement.Options = (byte) Constants.GetInt(78024);
                }
                else
                {
                    this.placement.Options = (byte) Constants.GetInt(78028);
                }
                if (this.checkBoxOptionB.Checked)
                {
                    num2 = this.placement.Options;
                    this.placement.Options = (byte) (num2 | Constants.GetInt(78032));
                }
                if (this.checkBoxOptionC.Checked)
                {
                    num2 = this.placement.Options;
                    this.placement.Options = (byte) (num2 | Constants.GetInt(78036));
                }
                this.ReadValue(this.comboSource1.SelectedItem, out this.placement.Source1);
                this.placement.Number1 = Convert.ToDouble(this.textBoxNumber1.Text);
                this.ReadValue(this.comboSource2.SelectedItem, out this.placement.Source2);
                this.ReadValue(this.comboSource3.SelectedItem, out this.placement.Source3);
                this.ReadValue(this.comboSource4.SelectedItem, out this.placement.Source4);
                this.ReadValue(this.comboSource5.SelectedItem, out this.placement.Source5);
                this.placement.Number2 = Convert.ToDouble(this.textBoxNumber2.Text);
                this.ReadValue(this.comboSource6.SelectedItem, out this.placement.Source6);
                if ((this.comboSource6.SelectedItem != null) && (this.comboSource6.SelectedItem.ToString() == StringTable.Get(110314)))
                {
                    this.placement.Flags = (byte) (this.placement.Flags | Constants.GetInt(78040));
                }
                else
                {
                    this.placement.Flags = (byte) (this.placement.Flags & Constants.GetInt(78044));
                }
                this.placement.Count1 = Convert.ToInt32(this.numericCount1.Value);
                this.ReadValue(this.comboSource7.SelectedItem, out this.placement.Source7);
                this.placement.Number3 = Convert.ToDouble(this.textBoxNumber3.Text);
                this.ReadValue(this.comboSource8.SelectedItem, out this.placement.Source8);
                if (this.checkBoxToggle.Checked)
                {
                    this.placement.Toggle = (byte) Constants.GetInt(78048);
                }
                else
                {
                    this.placement.Toggle = (byte) Constants.GetInt(78052);
                }
                this.placement.Factor = (float) Convert.ToDouble(this.numericFactor.Value);
                this.ReadValue(this.comboSource9.SelectedItem, out this.placement.Source9);
                this.ReadValue(this.comboSource10.SelectedItem, out this.placement.Source10);
                this.placement.Count2 = Convert.ToInt32(this.numericCount2.Value);
                this.ReadValue(this.comboSource11.SelectedItem, out this.placement.Source11);
                this.ReadValue(this.comboSource12.SelectedItem, out this.placement.Source12);
                this.ReadValue(this.comboSource13.SelectedItem, out this.placement.Source13);
                this.ReadValue(this.textBoxValue1.Text, out this.placement.Value1);
                this.ReadValue(this.textBoxValue2.Text, out this.placement.Value2);
                this.ReadValue(this.textBoxValue3.Text, out this.placement.Value3);
                this.ReadValue(this.textBoxValue4.Text, out this.placement.Value4);
                this.ReadValue(this.comboSource14.SelectedItem, out this.placement.Source14);
                this.ReadValue(this.comboSource15.SelectedItem, out this.placement.Source15);
                this.ReadValue(this.comboSource16.SelectedItem, out this.placement.Source16);
                this.ReadValue(this.comboSource17.SelectedItem, out this.placement.Source17);
                string background = "";
                if (this.comboLabel1.SelectedItem != null)
                {
                    background = this.comboLabel1.SelectedItem.ToString();
                }
                this.placement.LabelKind1 = (byte) this.ParseLabelKind(background);
                string label2 = "";
                if (this.comboLabel2.SelectedItem != null)
                {
                    label2 = this.comboLabel2.SelectedItem.ToString();
                }
                this.placement.LabelKind2 = (byte) this.ParseLabelKind(label2);
                string label3 = "";
                if (this.comboLabel3.SelectedItem != null)
                {
                    label3 = this.comboLabel3.SelectedItem.ToString();
                }
                this.placement.LabelKind3 = (byte) this.ParseLabelKind(label3);
                string label4 = "";
                if (this.comboLabel4.SelectedItem != null)
                {
                    label4 = this.comboLabel4.SelectedItem.ToString();
                }
                this.placement.LabelKind4 = (byte) this.ParseLabelKind(label4);
                this.placement.Switch1 = this.placement.Switch2 = this.placement.Switch3 = this.placement.Switch4 = Constants.GetValue(78056) != 0;
                bool.TryParse(this.textBoxSwitch1.Text, out this.placement.Switch1);
                bool.TryParse(this.textBoxSwitch2.Text, out this.placement.Switch2);
                bool.TryParse(this.textBoxSwitch3.Text, out this.placement.Switch3);
                bool.TryParse(this.textBoxSwitch4.Text, out this.placement.Switch4);
            }
        }
    }
}
