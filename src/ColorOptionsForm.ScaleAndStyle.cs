using System;
using System.Drawing;
using System.Windows.Forms;

namespace App
{
    public sealed partial class ColorOptionsForm : Form
    {
		private void OnFormLoad(object sender, EventArgs e)
		{
			if ((uint)NativeMethods.Platform.GetOsLevel() < (uint)Constants.GetInt(51308))
			{
				InstanceHolder95.Call(CoralCedarHolder.Call(StringTable.Get(72904), NativeMethods.Platform.OsNames[(int)NativeMethods.Platform.GetOsLevel()], StringTable.Get(1743)), settingsHost.Caption, (MessageBoxButtons)Constants.GetInt(51312), (MessageBoxIcon)Constants.GetInt(51316));
			}
			NativeMethods.AppHost.Prepare();
			SaveOptions();
			NativeMethods.FileStore.Commit();
			OptionsForm6 optionsForm = new OptionsForm6(settingsHost);
			InstanceHolder123.Invoke(settingsHost, optionsForm);
			optionsForm.ApplyDeviceState(windowHandleKey);
			if ((int)InstanceHolder772.Invoke(optionsForm) != Constants.GetInt(51320))
			{
				NativeMethods.FileStore.Revert();
				NativeMethods.FileStore.Commit();
			}
			HollowGroveHolder.Invoke(settingsHost, optionsForm);
			InstanceHolder322.Invoke(optionsForm);
			ApplyDeviceState(windowHandleKey);
			settingsHost.IsLocked = Constants.GetInt(51324) != 0;
			ApplyOptions();
		}

		private void OnTextFieldChanged(object sender, EventArgs e)
		{
			if (isLoading)
			{
				return;
			}
			string value = "";
			if (InstanceHolder1022.Invoke(themeComboBox) != null)
			{
				value = DefaultHolder51.Invoke(InstanceHolder1022.Invoke(themeComboBox));
			}
			if (InstanceHolder1310.Call(value, StringTable.Get(1522)) || InstanceHolder1310.Call(value, StringTable.Get(1493)))
			{
				optionState.TextBufferA[Constants.GetInt(51328)] = (char)Constants.GetInt(51332);
			}
			else
			{
				NativeMethods.CopyToBuffer(value, ref optionState.TextBufferA);
			}
			SaveOptions();
		}

		private void OnFirstFloatChanged(object sender, EventArgs e)
		{
			if (isLoading)
			{
				return;
			}
			if (InstanceHolder77.Invoke(soundCheck))
			{
				optionState.ValueA = (float)JadeJuniperHolder.Call(DefaultHolder95.Invoke(widthUpDown));
			}
			else
			{
				optionState.ValueA = Constants.GetFloat(51336);
			}
			KeenIslandHolder.Invoke(widthUpDown, InstanceHolder77.Invoke(soundCheck));
			SaveOptions();
		}

		private void OnSecondFloatChanged(object sender, EventArgs e)
		{
			if (isLoading)
			{
				return;
			}
			if (InstanceHolder77.Invoke(notifyCheck))
			{
				optionState.ValueB = (float)JadeJuniperHolder.Call(DefaultHolder95.Invoke(heightUpDown));
			}
			else
			{
				optionState.ValueB = Constants.GetFloat(51344);
			}
			KeenIslandHolder.Invoke(heightUpDown, InstanceHolder77.Invoke(notifyCheck));
			SaveOptions();
		}

		private void OnFirstFloatEdited(object sender, EventArgs e)
		{
			if (isLoading)
			{
				return;
			}
			optionState.ValueA = (float)JadeJuniperHolder.Call(DefaultHolder95.Invoke(widthUpDown));
			SaveOptions();
		}

		private void OnSecondFloatEdited(object sender, EventArgs e)
		{
			if (isLoading)
			{
				return;
			}
			optionState.ValueB = (float)JadeJuniperHolder.Call(DefaultHolder95.Invoke(heightUpDown));
			SaveOptions();
		}

		private void OnDecimalValueEdited(object sender, EventArgs e)
		{
			if (isLoading)
			{
				return;
			}
			optionState.ShortA = KeenJuniperHolder.Call(DefaultHolder95.Invoke(volumeUpDown));
			SaveOptions();
		}

		private void OnFirstFlagToggled(object sender, EventArgs e)
		{
			if (isLoading)
			{
				return;
			}
			if (InstanceHolder77.Invoke(startupCheck))
			{
				optionState.ByteD |= (byte)Constants.GetInt(51352);
			}
			else
			{
				optionState.ByteD &= (byte)Constants.GetInt(51356);
			}
			SaveOptions();
		}

		private void OnShortValueChanged(object sender, EventArgs e)
		{
			if (isLoading)
			{
				return;
			}
			if (InstanceHolder77.Invoke(iconsCheck))
			{
				optionState.ShortB = KeenJuniperHolder.Call(DefaultHolder95.Invoke(delayUpDown));
			}
			else
			{
				optionState.ShortB = (ushort)Constants.GetInt(51360);
			}
			KeenIslandHolder.Invoke(delayUpDown, InstanceHolder77.Invoke(iconsCheck));
			SaveOptions();
		}

		private void OnShortValueEdited(object sender, EventArgs e)
		{
			if (isLoading)
			{
				return;
			}
			optionState.ShortB = KeenJuniperHolder.Call(DefaultHolder95.Invoke(delayUpDown));
			SaveOptions();
		}

		private void OnModeSelected(object sender, EventArgs e)
		{
			if (isLoading)
			{
				return;
			}
			string value = "";
			if (InstanceHolder1022.Invoke(languageComboBox) != null)
			{
				value = DefaultHolder51.Invoke(InstanceHolder1022.Invoke(languageComboBox));
			}
			bool flag = Constants.GetInt(51364) != 0;
			bool flag2 = Constants.GetInt(51368) != 0;
			byte b;
			if (InstanceHolder1310.Call(value, StringTable.Get(72480)))
			{
				b = (byte)Constants.GetInt(51372);
			}
			else if (InstanceHolder1310.Call(value, StringTable.Get(72507)))
			{
				b = (byte)Constants.GetInt(51376);
			}
			else if (InstanceHolder1310.Call(value, StringTable.Get(72544)))
			{
				b = (byte)Constants.GetInt(51380);
				flag = (Constants.GetInt(51384) != 0);
				flag2 = (Constants.GetInt(51388) != 0);
			}
			else if (InstanceHolder1310.Call(value, StringTable.Get(53466)))
			{
				b = (byte)Constants.GetInt(51392);
				flag = (Constants.GetInt(51396) != 0);
			}
			else if (InstanceHolder1310.Call(value, StringTable.Get(72567)))
			{
				b = (byte)Constants.GetInt(51400);
				flag = (Constants.GetInt(51404) != 0);
			}
			else if (InstanceHolder1310.Call(value, StringTable.Get(72588)))
			{
				b = (byte)Constants.GetInt(51408);
			}
			else if (InstanceHolder1310.Call(value, StringTable.Get(72597)))
			{
				b = (byte)Constants.GetInt(51412);
			}
			else
			{
				b = (byte)Constants.GetInt(51416);
			}
			optionState.ByteD &= (byte)Constants.GetInt(51420);
			optionState.ByteD |= (byte)(b << Constants.GetInt(51424));
			KeenIslandHolder.Invoke(volumeUpDown, flag2);
			KeenIslandHolder.Invoke(shadowCheck, flag);
			KeenIslandHolder.Invoke(iconPictureF, flag);
			UpdateStateIcon();
			SaveOptions();
		}

		private void OnSecondFlagToggled(object sender, EventArgs e)
		{
			if (isLoading)
			{
				return;
			}
			if (InstanceHolder77.Invoke(languageCheck))
			{
				optionState.ByteD |= (byte)Constants.GetInt(51428);
			}
			else
			{
				optionState.ByteD &= (byte)Constants.GetInt(51432);
			}
			SaveOptions();
		}

		private void OnRefreshRequested2(object sender, EventArgs e)
		{
			if (isLoading)
			{
				return;
			}
			SaveOptions();
		}

		private void OnColorPickerOpened(object sender, EventArgs e)
		{
			InstanceHolder74.Invoke(NativeMethods.SharedColorDialog, InstanceHolder1211.Invoke(iconPictureA));
			if ((int)SingletonHolderAd.Invoke(NativeMethods.SharedColorDialog) == Constants.GetInt(51436))
			{
				InstanceHolder64.Invoke(iconPictureA, InstanceHolder090.Invoke(NativeMethods.SharedColorDialog));
				InstanceHolder58.Invoke(iconPictureA);
				Color color = InstanceHolder090.Invoke(NativeMethods.SharedColorDialog);
				optionState.WordA = (uint)(InstanceHolder1382.Call(ref color) & Constants.GetInt(51440));
				isLoading = (Constants.GetInt(51444) != 0);
				SingletonHolderAq.Invoke(trayCheck, Constants.GetInt(51448) != 0);
				isLoading = (Constants.GetInt(51452) != 0);
				if (!InstanceHolder77.Invoke(highContrastCheck))
				{
					optionState.WordL = NativeMethods.AdjustColor(optionState.WordA, Constants.GetInt(51456), Constants.GetInt(51460), Constants.GetInt(51464)) | (uint)Constants.GetInt(51468);
					InstanceHolder64.Invoke(iconPictureJ, FallowDeltaHolder.Call((int)optionState.WordL | Constants.GetInt(51472)));
				}
				SaveOptions();
			}
		}

		private void OnStateRestored(object sender, EventArgs e)
		{
			if (isLoading)
			{
				return;
			}
			isLoading = (Constants.GetInt(51476) != 0);
			SingletonHolderAq.Invoke(trayCheck, Constants.GetInt(51480) != 0);
			isLoading = (Constants.GetInt(51484) != 0);
			SaveOptions();
		}

		private void OnColorChosen(object sender, EventArgs e)
		{
			InstanceHolder74.Invoke(NativeMethods.SharedColorDialog, InstanceHolder1211.Invoke(iconPictureJ));
			if ((int)SingletonHolderAd.Invoke(NativeMethods.SharedColorDialog) == Constants.GetInt(51488))
			{
				InstanceHolder64.Invoke(iconPictureJ, InstanceHolder090.Invoke(NativeMethods.SharedColorDialog));
				InstanceHolder58.Invoke(iconPictureJ);
				Color color = InstanceHolder090.Invoke(NativeMethods.SharedColorDialog);
				optionState.WordL = (uint)(InstanceHolder1382.Call(ref color) & Constants.GetInt(51492));
				isLoading = (Constants.GetInt(51496) != 0);
				SingletonHolderAq.Invoke(trayCheck, Constants.GetInt(51500) != 0);
				SingletonHolderAq.Invoke(highContrastCheck, Constants.GetInt(51504) != 0);
				isLoading = (Constants.GetInt(51508) != 0);
				SaveOptions();
			}
		}

		private void OnIdleRefresh(object sender, EventArgs e)
		{
			if (isLoading)
			{
				return;
			}
			SaveOptions();
		}
    }
}
