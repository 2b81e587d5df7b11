using System;
using System.Windows.Forms;

namespace App
{
	public sealed partial class OptionsForm2 : Form
	{
		public void ApplySettings()
		{
			if (this.isUpdating)
			{
				return;
			}
			NativeMethods.FileStore.Refresh();
			this.presenter.IsLocked = Constants.GetInt32(18196) != 0;
			if (InstanceHolder77.Invoke(this.lockModeCheck))
			{
				this.currentState.FourthFloat = (float)JadeJuniperHolder.Call(DefaultHolder95.Invoke(this.lockTimeInput));
				this.currentState.FifthFloat = (float)JadeJuniperHolder.Call(InstanceHolder1122.Call(DefaultHolder95.Invoke(this.lockTimeInput), DefaultHolder95.Invoke(this.lockRetryInput)));
			}
			else
			{
				this.currentState.FourthFloat = Constants.GetSingle(18200);
				this.currentState.FifthFloat = Constants.GetSingle(18204);
			}
			if (InstanceHolder77.Invoke(this.optionTwoCheck))
			{
				this.currentState.SecondUInt &= (uint)Constants.GetInt32(18208);
			}
			else
			{
				this.currentState.SecondUInt |= (uint)Constants.GetInt32(18212);
			}
			if (InstanceHolder77.Invoke(this.autoSaveCheck))
			{
				this.currentState.ThirdUInt &= (uint)Constants.GetInt32(18216);
			}
			else
			{
				this.currentState.ThirdUInt |= (uint)Constants.GetInt32(18220);
			}
			if (InstanceHolder77.Invoke(this.cleanupCheck))
			{
				this.currentState.SeventhUInt &= (uint)Constants.GetInt32(18224);
			}
			else
			{
				this.currentState.SeventhUInt |= (uint)Constants.GetInt32(18228);
			}
			if (InstanceHolder77.Invoke(this.backupCheck))
			{
				this.currentState.EighthUInt &= (uint)Constants.GetInt32(18232);
			}
			else
			{
				this.currentState.EighthUInt |= (uint)Constants.GetInt32(18236);
			}
			if (InstanceHolder77.Invoke(this.backupAgeCheck))
			{
				this.currentState.NinthUInt &= (uint)Constants.GetInt32(18240);
			}
			else
			{
				this.currentState.NinthUInt |= (uint)Constants.GetInt32(18244);
			}
			NativeMethods.CopyToBuffer(SingletonHolderS.Invoke(this.nameBox), ref this.currentState.SecondCharBuffer);
			if (InstanceHolder77.Invoke(this.borderCheck))
			{
				this.currentState.FifthUInt &= (uint)Constants.GetInt32(18248);
			}
			else
			{
				this.currentState.FifthUInt |= (uint)Constants.GetInt32(18252);
			}
			if (InstanceHolder77.Invoke(this.hintCheck))
			{
				this.currentState.SeventhByte = (byte)Constants.GetInt32(18256);
			}
			else
			{
				this.currentState.SeventhByte = DuskyBeaconHolder.Call(DefaultHolder95.Invoke(this.hintInput));
			}
			if (InstanceHolder77.Invoke(this.indexCheck))
			{
				this.currentState.SixthUInt &= (uint)Constants.GetInt32(18260);
			}
			else
			{
				this.currentState.SixthUInt |= (uint)Constants.GetInt32(18264);
			}
			if (InstanceHolder77.Invoke(this.lockCheck))
			{
				this.currentState.TenthUInt &= (uint)Constants.GetInt32(18268);
			}
			else
			{
				this.currentState.TenthUInt |= (uint)Constants.GetInt32(18272);
			}
			this.RefreshStatusLabel();
			IntPtr block = NativeMethods.StructureToPointer((object)this.currentState);
			NativeMethods.Appearance.Apply(this.cacheKey, block);
			BriskLanternHolder.Call(block);
			this.presenter.UpdateDisplay();
			this.profileContext.ScalePanels();
		}

		private void RefreshStatusLabel()
		{
			bool ready = (byte)Constants.GetInt32(18276) != 0;
			if (this.currentState.FirstCharBuffer[Constants.GetInt32(18280)] == 0)
			{
				ready = (byte)Constants.GetInt32(18284) != 0;
			}
			else if (this.currentItem.Id == Constants.GetInt32(18288))
			{
				ready = (byte)Constants.GetInt32(18292) != 0;
			}
			else if ((int)NativeMethods.Catalog.Find(this.currentItem.Id, NativeMethods.BufferToString(this.currentState.FirstCharBuffer)) == Constants.GetInt32(18296))
			{
				ready = (byte)Constants.GetInt32(18300) != 0;
			}
			else
			{
				ready = (byte)Constants.GetInt32(18304) != 0;
			}
			if (ready)
			{
				InstanceHolder882.Invoke(this.limitLabel, InstanceHolder1413.Call());
				return;
			}
			InstanceHolder882.Invoke(this.limitLabel, InstanceHolder035.Call());
		}

		private void OnFirstComboChanged(object sender, EventArgs e)
		{
			if (this.isUpdating)
			{
				return;
			}
			string selected = "";
			if (InstanceHolder1022.Invoke(this.firstCombo) != null)
			{
				selected = DefaultHolder51.Invoke(InstanceHolder1022.Invoke(this.firstCombo));
			}
			if (InstanceHolder1310.Call(selected, StringTable.Get(1493)))
			{
				this.currentState.FirstCharBuffer[Constants.GetInt32(18308)] = (char)Constants.GetInt32(18312);
			}
			else
			{
				NativeMethods.CopyToBuffer(selected, ref this.currentState.FirstCharBuffer);
			}
			this.ApplySettings();
		}

		private void OnTypeComboChanged(object sender, EventArgs e)
		{
			if (this.isUpdating)
			{
				return;
			}
			string selected = "";
			if (InstanceHolder1022.Invoke(this.pageModeCombo) != null)
			{
				selected = DefaultHolder51.Invoke(InstanceHolder1022.Invoke(this.pageModeCombo));
			}
			if (InstanceHolder1310.Call(selected, StringTable.Get(35459)))
			{
				this.currentState.FourthCharBuffer[Constants.GetInt32(18316)] = (char)Constants.GetInt32(18320);
			}
			else
			{
				NativeMethods.CopyToBuffer(selected, ref this.currentState.FourthCharBuffer);
			}
			bool showAuto = Constants.GetInt32(18324) != 0;
			if (this.currentState.FourthCharBuffer[Constants.GetInt32(18328)] == 0)
			{
				showAuto = Constants.GetInt32(18332) != 0;
			}
			else
			{
				string text = DefaultHolder64.Invoke(selected);
				if (InstanceHolder002.Invoke(text, StringTable.Get(35656)) || InstanceHolder002.Invoke(text, StringTable.Get(35675)))
				{
					if (!InstanceHolder002.Invoke(text, StringTable.Get(35692)) && !InstanceHolder002.Invoke(text, StringTable.Get(35717)))
					{
						showAuto = Constants.GetInt32(18336) != 0;
					}
				}
				byte mode = (byte)((this.currentState.SecondByte & Constants.GetInt32(18340)) >> Constants.GetInt32(18344));
				if (mode == 0 || mode == Constants.GetInt32(18348))
				{
					mode = (byte)Constants.GetInt32(18352);
					this.currentState.SecondByte = (byte)(this.currentState.SecondByte & Constants.GetInt32(18356));
					this.currentState.SecondByte |= (byte)(mode << Constants.GetInt32(18360));
					this.RefreshModeDisplay();
				}
			}
			this.currentState.NinthByte = (byte)(showAuto ? Constants.GetInt32(18368) : Constants.GetInt32(18364));
			this.isUpdating = Constants.GetInt32(18372) != 0;
			SingletonHolderAq.Invoke(this.autoCheck, showAuto);
			this.isUpdating = Constants.GetInt32(18376) != 0;
			this.ApplySettings();
		}

		private void OnHeightEnabledChanged(object sender, EventArgs e)
		{
			if (this.isUpdating)
			{
				return;
			}
			if (InstanceHolder77.Invoke(this.heightEnabledCheck))
			{
				this.currentState.FirstDouble = (float)JadeJuniperHolder.Call(DefaultHolder95.Invoke(this.heightBox));
			}
			else
			{
				this.currentState.FirstDouble = Constants.GetReal(18380);
			}
			KeenIslandHolder.Invoke(this.heightBox, InstanceHolder77.Invoke(this.heightEnabledCheck));
			this.ApplySettings();
		}

		private void OnWidthEnabledChanged(object sender, EventArgs e)
		{
			if (this.isUpdating)
			{
				return;
			}
			if (InstanceHolder77.Invoke(this.secureCheck))
			{
				this.currentState.SecondDouble = (float)JadeJuniperHolder.Call(DefaultHolder95.Invoke(this.widthBox));
			}
			else
			{
				this.currentState.SecondDouble = Constants.GetReal(18388);
			}
			KeenIslandHolder.Invoke(this.widthBox, InstanceHolder77.Invoke(this.secureCheck));
			this.ApplySettings();
		}

		private void OnDepthEnabledChanged(object sender, EventArgs e)
		{
			if (this.isUpdating)
			{
				return;
			}
			if (InstanceHolder77.Invoke(this.depthEnabledCheck))
			{
				this.currentState.ThirdDouble = (float)JadeJuniperHolder.Call(DefaultHolder95.Invoke(this.depthBox));
			}
			else
			{
				this.currentState.ThirdDouble = Constants.GetReal(18396);
			}
			KeenIslandHolder.Invoke(this.depthBox, InstanceHolder77.Invoke(this.depthEnabledCheck));
			this.ApplySettings();
		}

		private void OnOpacityEnabledChanged(object sender, EventArgs e)
		{
			if (this.isUpdating)
			{
				return;
			}
			if (InstanceHolder77.Invoke(this.opacityEnabledCheck))
			{
				this.currentState.FourthDouble = (float)JadeJuniperHolder.Call(DefaultHolder95.Invoke(this.opacityBox));
			}
			else
			{
				this.currentState.FourthDouble = Constants.GetReal(18404);
			}
			KeenIslandHolder.Invoke(this.opacityBox, InstanceHolder77.Invoke(this.opacityEnabledCheck));
			this.ApplySettings();
		}

		private void OnHeightValueChanged(object sender, EventArgs e)
		{
			if (this.isUpdating)
			{
				return;
			}
			this.currentState.FirstDouble = (float)JadeJuniperHolder.Call(DefaultHolder95.Invoke(this.heightBox));
			this.ApplySettings();
		}

		private void OnWidthValueChanged(object sender, EventArgs e)
		{
			if (this.isUpdating)
			{
				return;
			}
			this.currentState.SecondDouble = (float)JadeJuniperHolder.Call(DefaultHolder95.Invoke(this.widthBox));
			this.ApplySettings();
		}

		private void OnDepthValueChanged(object sender, EventArgs e)
		{
			if (this.isUpdating)
			{
				return;
			}
			this.currentState.ThirdDouble = (float)JadeJuniperHolder.Call(DefaultHolder95.Invoke(this.depthBox));
			this.ApplySettings();
		}

		private void OnOpacityValueChanged(object sender, EventArgs e)
		{
			if (this.isUpdating)
			{
				return;
			}
			this.currentState.FourthDouble = (float)JadeJuniperHolder.Call(DefaultHolder95.Invoke(this.opacityBox));
			this.ApplySettings();
		}
	}
}
