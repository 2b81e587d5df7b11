using System;
using System.Drawing;
using System.Windows.Forms;

namespace App
{
	public sealed partial class OptionsForm : Form
	{
		public void ApplyConfig()
		{
			if (suppressEvents)
			{
				return;
			}
			suppressEvents = Constants.Get(53992) != 0;
			NativeMethods.FileStore.Sync();
			pageSource.IsLocked = Constants.Get(53996) != 0;
			if (InstanceHolder77.Invoke(enableCheck))
			{
				config.EnableFlags &= (uint)Constants.Get(54000);
			}
			else
			{
				config.EnableFlags |= (uint)Constants.Get(54004);
			}
			if (InstanceHolder77.Invoke(compressCheck))
			{
				config.CompressFlags &= (uint)Constants.Get(54008);
			}
			else
			{
				config.CompressFlags |= (uint)Constants.Get(54012);
			}
			if (InstanceHolder77.Invoke(loggingCheck))
			{
				config.FourthColor &= (uint)Constants.Get(54016);
			}
			else
			{
				config.FourthColor |= (uint)Constants.Get(54020);
			}
			if (InstanceHolder77.Invoke(lockCheck))
			{
				config.DerivedColor &= (uint)Constants.Get(54024);
			}
			else
			{
				config.DerivedColor |= (uint)Constants.Get(54028);
			}
			if (InstanceHolder77.Invoke(enabledCheck))
			{
				config.BannerColor &= (uint)Constants.Get(54032);
			}
			else
			{
				config.BannerColor |= (uint)Constants.Get(54036);
			}
			if (InstanceHolder77.Invoke(hiddenCheck))
			{
				config.SecondColor &= (uint)Constants.Get(54040);
			}
			else
			{
				config.SecondColor |= (uint)Constants.Get(54044);
			}
			if (InstanceHolder77.Invoke(cacheCheck))
			{
				config.CacheFlags &= (uint)Constants.Get(54048);
			}
			else
			{
				config.CacheFlags |= (uint)Constants.Get(54052);
			}
			IntPtr a = NativeMethods.ToPointer(config);
			int num = NativeMethods.Appearance.Apply(KeyCode, a);
			BriskLanternHolder.Call(a);
			suppressEvents = Constants.Get(54056) != 0;
			pageSource.UpdateDisplay();
		}

		private void HandleNoOp(object sender, EventArgs e)
		{
		}

		private void OnPrimaryChanged(object sender, EventArgs e)
		{
			if (suppressEvents)
			{
				return;
			}
			string text = "";
			if (InstanceHolder1022.Invoke(primaryCombo) != null)
			{
				text = DefaultHolder51.Invoke(InstanceHolder1022.Invoke(primaryCombo));
			}
			if (InstanceHolder1310.Call(text, StringTable.Get(1522)))
			{
				config.PrimaryName[Constants.Get(54060)] = (char)Constants.Get(54064);
			}
			else
			{
				NativeMethods.CopyString(text, ref config.PrimaryName);
			}
			ApplyConfig();
		}

		private void OnSecondaryChanged(object sender, EventArgs e)
		{
			if (suppressEvents)
			{
				return;
			}
			string text = "";
			if (InstanceHolder1022.Invoke(secondaryCombo) != null)
			{
				text = DefaultHolder51.Invoke(InstanceHolder1022.Invoke(secondaryCombo));
			}
			if (InstanceHolder1310.Call(text, StringTable.Get(1522)))
			{
				config.SecondaryName[Constants.Get(54068)] = (char)Constants.Get(54072);
			}
			else
			{
				NativeMethods.CopyString(text, ref config.SecondaryName);
			}
			ApplyConfig();
		}

		private void OnInvertToggled(object sender, EventArgs e)
		{
			if (suppressEvents)
			{
				return;
			}
			if (InstanceHolder77.Invoke(invertCheck))
			{
				ref byte b = ref config.Options;
				b = (byte)(b | Constants.Get(54076));
			}
			else
			{
				ref byte b2 = ref config.Options;
				b2 = (byte)(b2 & Constants.Get(54080));
			}
			ApplyConfig();
		}

		private void OnScaleXChanged(object sender, EventArgs e)
		{
			if (suppressEvents)
			{
				return;
			}
			config.ScaleX = (float)JadeJuniperHolder.Call(DefaultHolder95.Invoke(scaleXUpDown));
			ApplyConfig();
		}

		private void OnMirrorToggled(object sender, EventArgs e)
		{
			if (suppressEvents)
			{
				return;
			}
			if (InstanceHolder77.Invoke(autoSaveCheck))
			{
				ref byte b = ref config.Options;
				b = (byte)(b | Constants.Get(54084));
			}
			else
			{
				ref byte b2 = ref config.Options;
				b2 = (byte)(b2 & Constants.Get(54088));
			}
			ApplyConfig();
		}

		private void OnScaleYChanged(object sender, EventArgs e)
		{
			if (suppressEvents)
			{
				return;
			}
			config.ScaleY = (float)JadeJuniperHolder.Call(DefaultHolder95.Invoke(heightInput));
			ApplyConfig();
		}

		private void OnFlipToggled(object sender, EventArgs e)
		{
			if (suppressEvents)
			{
				return;
			}
			if (InstanceHolder77.Invoke(compactCheck))
			{
				ref byte b = ref config.Options;
				b = (byte)(b | Constants.Get(54092));
			}
			else
			{
				ref byte b2 = ref config.Options;
				b2 = (byte)(b2 & Constants.Get(54096));
			}
			ApplyConfig();
		}

		private void OnFirstSwatchClick(object sender, EventArgs e)
		{
			InstanceHolder74.Invoke(NativeMethods.ColorPicker, InstanceHolder1211.Invoke(firstSwatch));
			if ((int)SingletonHolderAd.Invoke(NativeMethods.ColorPicker) == Constants.Get(54100))
			{
				InstanceHolder64.Invoke(firstSwatch, InstanceHolder090.Invoke(NativeMethods.ColorPicker));
				InstanceHolder58.Invoke(firstSwatch);
				ref DeviceConfig reference = ref config;
				Color a = InstanceHolder090.Invoke(NativeMethods.ColorPicker);
				reference.FirstSwatchColor = (uint)(InstanceHolder1382.Call(ref a) & Constants.Get(54104));
				ApplyConfig();
			}
		}

		private void OnSecondSwatchClick(object sender, EventArgs e)
		{
			InstanceHolder74.Invoke(NativeMethods.ColorPicker, InstanceHolder1211.Invoke(iconPicture));
			if ((int)SingletonHolderAd.Invoke(NativeMethods.ColorPicker) == Constants.Get(54108))
			{
				InstanceHolder64.Invoke(iconPicture, InstanceHolder090.Invoke(NativeMethods.ColorPicker));
				InstanceHolder58.Invoke(iconPicture);
				ref DeviceConfig reference = ref config;
				Color a = InstanceHolder090.Invoke(NativeMethods.ColorPicker);
				reference.SecondColor = (uint)(InstanceHolder1382.Call(ref a) & Constants.Get(54112));
				suppressEvents = Constants.Get(54116) != 0;
				SingletonHolderAq.Invoke(hiddenCheck, Constants.Get(54120) != 0);
				suppressEvents = Constants.Get(54124) != 0;
				ApplyState(Constants.Get(54128) != 0);
				ApplyConfig();
			}
		}

		private void OnOptionsChanged(object sender, EventArgs e)
		{
			if (suppressEvents)
			{
				return;
			}
			ApplyConfig();
		}

		private void OnThirdSwatchClick(object sender, EventArgs e)
		{
			InstanceHolder74.Invoke(NativeMethods.ColorPicker, InstanceHolder1211.Invoke(bannerPicture));
			if ((int)SingletonHolderAd.Invoke(NativeMethods.ColorPicker) == Constants.Get(54132))
			{
				InstanceHolder64.Invoke(bannerPicture, InstanceHolder090.Invoke(NativeMethods.ColorPicker));
				InstanceHolder58.Invoke(bannerPicture);
				ref DeviceConfig reference = ref config;
				Color a = InstanceHolder090.Invoke(NativeMethods.ColorPicker);
				reference.BannerColor = (uint)(InstanceHolder1382.Call(ref a) & Constants.Get(54136));
				suppressEvents = Constants.Get(54140) != 0;
				SingletonHolderAq.Invoke(enabledCheck, Constants.Get(54144) != 0);
				suppressEvents = Constants.Get(54148) != 0;
				ApplyConfig();
			}
		}

		private void OnValueChanged(object sender, EventArgs e)
		{
			if (suppressEvents)
			{
				return;
			}
			ApplyConfig();
		}

		private void OnFourthSwatchClick(object sender, EventArgs e)
		{
			InstanceHolder74.Invoke(NativeMethods.ColorPicker, InstanceHolder1211.Invoke(fourthSwatch));
			if ((int)SingletonHolderAd.Invoke(NativeMethods.ColorPicker) == Constants.Get(54152))
			{
				InstanceHolder64.Invoke(fourthSwatch, InstanceHolder090.Invoke(NativeMethods.ColorPicker));
				InstanceHolder58.Invoke(fourthSwatch);
				ref DeviceConfig reference = ref config;
				Color a = InstanceHolder090.Invoke(NativeMethods.ColorPicker);
				reference.FourthColor = (uint)(InstanceHolder1382.Call(ref a) & Constants.Get(54156));
				if (!InstanceHolder77.Invoke(lockCheck))
				{
					config.DerivedColor = NativeMethods.Adjust(config.FourthColor, Constants.Get(54160), Constants.Get(54164), Constants.Get(54168)) | (uint)Constants.Get(54172);
					InstanceHolder64.Invoke(firstColorBox, FallowDeltaHolder.Call((int)config.DerivedColor | Constants.Get(54176)));
				}
				suppressEvents = Constants.Get(54180) != 0;
				SingletonHolderAq.Invoke(loggingCheck, Constants.Get(54184) != 0);
				suppressEvents = Constants.Get(54188) != 0;
				ApplyConfig();
			}
		}

		private void OnShadowToggled(object sender, EventArgs e)
		{
			if (suppressEvents)
			{
				return;
			}
			suppressEvents = Constants.Get(54192) != 0;
			SingletonHolderAq.Invoke(loggingCheck, Constants.Get(54196) != 0);
			suppressEvents = Constants.Get(54200) != 0;
			ApplyConfig();
		}
	}
}
