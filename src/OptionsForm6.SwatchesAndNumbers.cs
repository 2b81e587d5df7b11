namespace App
{
	public sealed partial class OptionsForm6 : System.Windows.Forms.Form
	{
		private void OnSwatchOneClick(object sender, System.EventArgs e)
		{
			InstanceHolder74.Invoke(NativeMethods.SharedColorDialog, InstanceHolder1211.Invoke(separatorPicture));
			if ((int)SingletonHolderAd.Invoke(NativeMethods.SharedColorDialog) == Constants.GetInt(41768))
			{
				InstanceHolder64.Invoke(separatorPicture, InstanceHolder090.Invoke(NativeMethods.SharedColorDialog));
				InstanceHolder58.Invoke(separatorPicture);
				ref ColorOptionsForm.ColorStyle style = ref settings;
				System.Drawing.Color color = InstanceHolder090.Invoke(NativeMethods.SharedColorDialog);
				style.WordP = (uint)(InstanceHolder1382.Convert(ref color) & Constants.GetInt(41772));
				suppressEvents = (Constants.GetInt(41776) != 0);
				SingletonHolderAq.Invoke(cursorVisibleCheck, Constants.GetInt(41780) != 0);
				suppressEvents = (Constants.GetInt(41784) != 0);
				ApplyOptions();
			}
		}
		
		private void OnSwatchTwoClick(object sender, System.EventArgs e)
		{
			InstanceHolder74.Invoke(NativeMethods.SharedColorDialog, InstanceHolder1211.Invoke(gradientPicture));
			if ((int)SingletonHolderAd.Invoke(NativeMethods.SharedColorDialog) == Constants.GetInt(41788))
			{
				InstanceHolder64.Invoke(gradientPicture, InstanceHolder090.Invoke(NativeMethods.SharedColorDialog));
				InstanceHolder58.Invoke(gradientPicture);
				ref ColorOptionsForm.ColorStyle style = ref settings;
				System.Drawing.Color color = InstanceHolder090.Invoke(NativeMethods.SharedColorDialog);
				style.WordM = (uint)(InstanceHolder1382.Convert(ref color) & Constants.GetInt(41792));
				if (!InstanceHolder77.Invoke(accentCheck))
				{
					settings.WordQ = (NativeMethods.ScaleColor(settings.WordM, Constants.GetInt(41796), Constants.GetInt(41800), Constants.GetInt(41804)) | (uint)Constants.GetInt(41808));
					InstanceHolder64.Invoke(cursorPicture, FallowDeltaHolder.Convert((int)settings.WordQ | Constants.GetInt(41812)));
				}
				ApplyOptions();
			}
		}
		
		private void OnOverrideCheckedChanged(object sender, System.EventArgs e)
		{
			if (suppressEvents)
			{
				return;
			}
			if (InstanceHolder77.Invoke(accentCheck))
			{
				settings.WordQ &= (uint)Constants.GetInt(41816);
			}
			else
			{
				settings.WordQ |= (uint)Constants.GetInt(41820);
			}
			ApplyOptions();
		}
		
		private void OnSwatchThreeClick(object sender, System.EventArgs e)
		{
			InstanceHolder74.Invoke(NativeMethods.SharedColorDialog, InstanceHolder1211.Invoke(cursorPicture));
			if ((int)SingletonHolderAd.Invoke(NativeMethods.SharedColorDialog) == Constants.GetInt(41824))
			{
				InstanceHolder64.Invoke(cursorPicture, InstanceHolder090.Invoke(NativeMethods.SharedColorDialog));
				InstanceHolder58.Invoke(cursorPicture);
				ref ColorOptionsForm.ColorStyle style = ref settings;
				System.Drawing.Color color = InstanceHolder090.Invoke(NativeMethods.SharedColorDialog);
				style.WordQ = (uint)(InstanceHolder1382.Convert(ref color) & Constants.GetInt(41828));
				suppressEvents = (Constants.GetInt(41832) != 0);
				SingletonHolderAq.Invoke(accentCheck, Constants.GetInt(41836) != 0);
				suppressEvents = (Constants.GetInt(41840) != 0);
				ApplyOptions();
			}
		}
		
		private void OnSwatchFourClick(object sender, System.EventArgs e)
		{
			InstanceHolder74.Invoke(NativeMethods.SharedColorDialog, InstanceHolder1211.Invoke(previewPicture));
			if ((int)SingletonHolderAd.Invoke(NativeMethods.SharedColorDialog) == Constants.GetInt(41844))
			{
				InstanceHolder64.Invoke(previewPicture, InstanceHolder090.Invoke(NativeMethods.SharedColorDialog));
				InstanceHolder58.Invoke(previewPicture);
				ref ColorOptionsForm.ColorStyle style = ref settings;
				System.Drawing.Color color = InstanceHolder090.Invoke(NativeMethods.SharedColorDialog);
				style.WordD = (uint)(InstanceHolder1382.Convert(ref color) & Constants.GetInt(41848));
				if (!InstanceHolder77.Invoke(badgeCheck))
				{
					settings.WordR = (NativeMethods.ScaleColor(settings.WordD, Constants.GetInt(41852), Constants.GetInt(41856), Constants.GetInt(41860)) | (uint)Constants.GetInt(41864));
					InstanceHolder64.Invoke(badgePicture, FallowDeltaHolder.Convert((int)settings.WordR | Constants.GetInt(41868)));
				}
				ApplyOptions();
			}
		}
		
		private void OnRefreshRequested(object sender, System.EventArgs e)
		{
			if (suppressEvents)
			{
				return;
			}
			ApplyOptions();
		}
		
		private void OnSwatchSixClick(object sender, System.EventArgs e)
		{
			InstanceHolder74.Invoke(NativeMethods.SharedColorDialog, InstanceHolder1211.Invoke(badgePicture));
			if ((int)SingletonHolderAd.Invoke(NativeMethods.SharedColorDialog) == Constants.GetInt(41872))
			{
				InstanceHolder64.Invoke(badgePicture, InstanceHolder090.Invoke(NativeMethods.SharedColorDialog));
				InstanceHolder58.Invoke(badgePicture);
				ref ColorOptionsForm.ColorStyle style = ref settings;
				System.Drawing.Color color = InstanceHolder090.Invoke(NativeMethods.SharedColorDialog);
				style.WordR = (uint)(InstanceHolder1382.Convert(ref color) & Constants.GetInt(41876));
				suppressEvents = (Constants.GetInt(41880) != 0);
				SingletonHolderAq.Invoke(badgeCheck, Constants.GetInt(41884) != 0);
				suppressEvents = (Constants.GetInt(41888) != 0);
				ApplyOptions();
			}
		}
		
		private void OnFirstValueChanged(object sender, System.EventArgs e)
		{
			if (suppressEvents)
			{
				return;
			}
			settings.ByteJ = DuskyBeaconHolder.Convert(DefaultHolder95.Invoke(firstUpDown));
			ApplyOptions();
		}
		
		private void OnInvertCheckedChanged(object sender, System.EventArgs e)
		{
			if (suppressEvents)
			{
				return;
			}
			if (InstanceHolder77.Invoke(invertCheckBox))
			{
				ref byte b = ref settings.ByteD;
				b = (byte)(b & Constants.GetInt(41892));
			}
			else
			{
				ref byte c = ref settings.ByteD;
				c = (byte)(c | Constants.GetInt(41896));
			}
			ApplyOptions();
		}
		
		private void OnEighthValueChanged(object sender, System.EventArgs e)
		{
			if (suppressEvents)
			{
				return;
			}
			settings.ByteS = DuskyBeaconHolder.Convert(DefaultHolder95.Invoke(eighthUpDown));
			suppressEvents = (Constants.GetInt(41900) != 0);
			SingletonHolderAq.Invoke(invertCheckBox, Constants.GetInt(41904) != 0);
			ref byte d = ref settings.ByteD;
			d = (byte)(d & Constants.GetInt(41908));
			suppressEvents = (Constants.GetInt(41912) != 0);
			ApplyOptions();
		}
		
		private void OnThirdValueChanged(object sender, System.EventArgs e)
		{
			if (suppressEvents)
			{
				return;
			}
			settings.ByteI = DuskyBeaconHolder.Convert(DefaultHolder95.Invoke(limitNumeric));
			ApplyOptions();
		}
		
		private void OnSecondValueChanged(object sender, System.EventArgs e)
		{
			if (suppressEvents)
			{
				return;
			}
			settings.SByteA = InstanceHolder1062.Convert(DefaultHolder95.Invoke(secondUpDown));
			ApplyOptions();
		}
		
		private void OnFourthValueChanged(object sender, System.EventArgs e)
		{
			if (suppressEvents)
			{
				return;
			}
			settings.ByteH = DuskyBeaconHolder.Convert(DefaultHolder95.Invoke(batchNumeric));
			ApplyOptions();
		}
		
		private void OnSixthValueChanged(object sender, System.EventArgs e)
		{
			if (suppressEvents)
			{
				return;
			}
			settings.ByteV = DuskyBeaconHolder.Convert(DefaultHolder95.Invoke(offsetNumeric));
			ApplyOptions();
		}
		
		private void OnFifthValueChanged(object sender, System.EventArgs e)
		{
			if (suppressEvents)
			{
				return;
			}
			settings.SByteD = InstanceHolder1062.Convert(DefaultHolder95.Invoke(fifthUpDown));
			ApplyOptions();
		}
		
		private void OnSeventhValueChanged(object sender, System.EventArgs e)
		{
			if (suppressEvents)
			{
				return;
			}
			settings.ByteU = DuskyBeaconHolder.Convert(DefaultHolder95.Invoke(rowCountNumeric));
			ApplyOptions();
		}
		
		private void OnGradientValueChanged(object sender, System.EventArgs e)
		{
			if (suppressEvents)
			{
				return;
			}
			if (InstanceHolder77.Invoke(gradientCheckBox))
			{
				settings.ValueH = (double)InstanceHolder042.Convert(DefaultHolder95.Invoke(doubleUpDown));
			}
			else
			{
				settings.ValueH = Constants.GetDouble(41916);
			}
			ApplyOptions();
		}
		
		private void OnGradientCheckedChanged(object sender, System.EventArgs e)
		{
			if (suppressEvents)
			{
				return;
			}
			settings.ValueH = (double)InstanceHolder042.Convert(DefaultHolder95.Invoke(doubleUpDown));
			SingletonHolderAq.Invoke(gradientCheckBox, Constants.GetInt(41924) != 0);
			ApplyOptions();
		}
		
		private void OnSwatchFiveClick(object sender, System.EventArgs e)
		{
			InstanceHolder74.Invoke(NativeMethods.SharedColorDialog, InstanceHolder1211.Invoke(bannerPicture));
			if ((int)SingletonHolderAd.Invoke(NativeMethods.SharedColorDialog) == Constants.GetInt(41928))
			{
				InstanceHolder64.Invoke(bannerPicture, InstanceHolder090.Invoke(NativeMethods.SharedColorDialog));
				InstanceHolder58.Invoke(bannerPicture);
				ref ColorOptionsForm.ColorStyle style = ref settings;
				System.Drawing.Color color = InstanceHolder090.Invoke(NativeMethods.SharedColorDialog);
				style.WordH = (uint)(InstanceHolder1382.Convert(ref color) & Constants.GetInt(41932));
				ApplyOptions();
			}
		}
	}
}
