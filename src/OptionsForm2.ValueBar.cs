using System;
using System.Drawing;
using System.Windows.Forms;

namespace App
{
	public sealed partial class OptionsForm2 : Form
	{
		private void WidthUpDownValueChanged(object sender, EventArgs e){if(this.isUpdating){return;}this.currentState.ThirdFloat=(float)Convert.ToDecimal(this.durationInput.Value);this.isUpdating=(Constants.Get(18884) != 0);this.indexCheck.Checked=(Constants.Get(18888) != 0);this.isUpdating=(Constants.Get(18892) != 0);this.ApplySettings();}

		private void ShowBorderCheckedChanged(object sender, EventArgs e){if(this.isUpdating){return;}this.isUpdating=(Constants.Get(18896) != 0);this.indexCheck.Checked=(Constants.Get(18900) != 0);this.isUpdating=(Constants.Get(18904) != 0);this.ApplySettings();}

		private void ColorPreviewClick(object sender, EventArgs e){NativeMethods.SharedColorDialog.Color=this.colorPreview.BackColor;if((int)NativeMethods.SharedColorDialog.ShowDialog() == Constants.Get(18908)){this.colorPreview.BackColor=NativeMethods.SharedColorDialog.Color;this.colorPreview.Refresh();Color color=NativeMethods.SharedColorDialog.Color;this.currentState.TenthUInt=(uint)(color.ToArgb() & Constants.Get(18912));this.isUpdating=(Constants.Get(18916) != 0);this.indexCheck.Checked=(Constants.Get(18920) != 0);this.lockCheck.Checked=(Constants.Get(18924) != 0);this.isUpdating=(Constants.Get(18928) != 0);this.ApplySettings();}}

		private void ThicknessUpDownValueChanged(object sender, EventArgs e){if(this.isUpdating){return;}this.currentState.SixthFloat=(float)Convert.ToDecimal(this.backupAgeInput.Value);this.isUpdating=(Constants.Get(18932) != 0);this.indexCheck.Checked=(Constants.Get(18936) != 0);this.lockCheck.Checked=(Constants.Get(18940) != 0);this.isUpdating=(Constants.Get(18944) != 0);this.ApplySettings();}

		private void FlagCheckedChanged(object sender, EventArgs e){if(this.isUpdating){return;}this.currentState.SecondByte=(byte)(this.currentState.SecondByte & Constants.Get(18948));if(this.lockTimeCheck.Checked){this.currentState.SecondByte=(byte)(this.currentState.SecondByte | Constants.Get(18952));}this.isUpdating=(Constants.Get(18956) != 0);this.indexCheck.Checked=(Constants.Get(18960) != 0);this.lockCheck.Checked=(Constants.Get(18964) != 0);this.isUpdating=(Constants.Get(18968) != 0);this.ApplySettings();}

		private void HeightUpDownValueChanged(object sender, EventArgs e){if(this.isUpdating){return;}this.currentState.SixthByte=Convert.ToByte(this.heightUpDown.Value);this.ApplySettings();}

		protected override void Dispose(bool disposing){if(disposing){if(this.components != null){this.components.Dispose();}}base.Dispose(disposing);}
	}
}
