using System;
using System.Drawing;
using System.Windows.Forms;

namespace App {
	public sealed partial class OptionsForm2 : Form {
		private void OnStartClick(object sender, EventArgs e) {
			InstanceHolder74.Invoke(NativeMethods.SharedDialog, InstanceHolder1211.Invoke(backupPicture));
			if ((int)SingletonHolderAd.Invoke(NativeMethods.SharedDialog) == Constants.Get(18632)) {
				InstanceHolder64.Invoke(backupPicture, InstanceHolder090.Invoke(NativeMethods.SharedDialog));
				InstanceHolder58.Invoke(backupPicture);
				Color color = InstanceHolder090.Invoke(NativeMethods.SharedDialog);
				currentState.EighthUInt = (uint)(InstanceHolder1382.Call(ref color) & Constants.Get(18636));
				isUpdating = Constants.Get(18640) != 0;
				SingletonHolderAq.Invoke(backupCheck, Constants.Get(18644) != 0);
				isUpdating = Constants.Get(18648) != 0;
				ApplySettings();
			}
		}

		private void OnStartRepeat(object sender, EventArgs e) {
			if (isUpdating) {
				return;
			}
			isUpdating = Constants.Get(18652) != 0;
			SingletonHolderAq.Invoke(backupCheck, Constants.Get(18656) != 0);
			isUpdating = Constants.Get(18660) != 0;
			ApplySettings();
		}

		private void OnLoadClick(object sender, EventArgs e) {
			InstanceHolder74.Invoke(NativeMethods.SharedDialog, InstanceHolder1211.Invoke(backupAgePicture));
			if ((int)SingletonHolderAd.Invoke(NativeMethods.SharedDialog) == Constants.Get(18664)) {
				InstanceHolder64.Invoke(backupAgePicture, InstanceHolder090.Invoke(NativeMethods.SharedDialog));
				InstanceHolder58.Invoke(backupAgePicture);
				Color color = InstanceHolder090.Invoke(NativeMethods.SharedDialog);
				currentState.NinthUInt = (uint)(InstanceHolder1382.Call(ref color) & Constants.Get(18668));
				isUpdating = Constants.Get(18672) != 0;
				SingletonHolderAq.Invoke(backupCheck, Constants.Get(18676) != 0);
				SingletonHolderAq.Invoke(backupAgeCheck, Constants.Get(18680) != 0);
				isUpdating = Constants.Get(18684) != 0;
				ApplySettings();
			}
		}

		private void OnLoadRepeat(object sender, EventArgs e) {
			if (isUpdating) {
				return;
			}
			currentState.FourthByte = DuskyBeaconHolder.Call(DefaultHolder95.Invoke(minPagesInput));
			if ((uint)NativeMethods.Platform.Query() < (uint)Constants.Get(18688)) {
				if (InstanceHolder483.Call(InstanceHolder1112.Call(currentState.FourthByte), DefaultHolder74.Invoke(pageCountInput))) {
					currentState.EighthByte = (byte)(currentState.FourthByte + Constants.Get(18692));
					isUpdating = Constants.Get(18696) != 0;
					NativeMethods.NumericValueSetter(pageCountInput, InstanceHolder1112.Call(currentState.EighthByte));
					isUpdating = Constants.Get(18700) != 0;
				}
			}
			ApplySettings();
		}

		private void OnPreviewClick(object sender, EventArgs e) {
			ApplySettings();
		}

		private void OnKeyNavigate(object sender, KeyEventArgs e) {
			if ((int)SingletonHolderM.Invoke(e) == Constants.Get(18704) || ((int)SingletonHolderM.Invoke(e) == Constants.Get(18708) || (int)SingletonHolderM.Invoke(e) == Constants.Get(18712))) {
				isUpdating = Constants.Get(18716) != 0;
				SingletonHolderAq.Invoke(borderCheck, Constants.Get(18720) != 0);
				isUpdating = Constants.Get(18724) != 0;
				ApplySettings();
				EagerAnchorHolder.Invoke(e, Constants.Get(18728) != 0);
			}
		}

		private void OnSaveClick(object sender, EventArgs e) {
			InstanceHolder74.Invoke(NativeMethods.SharedDialog, InstanceHolder1211.Invoke(previewPicture));
			if ((int)SingletonHolderAd.Invoke(NativeMethods.SharedDialog) == Constants.Get(18732)) {
				InstanceHolder64.Invoke(previewPicture, InstanceHolder090.Invoke(NativeMethods.SharedDialog));
				InstanceHolder58.Invoke(previewPicture);
				Color color = InstanceHolder090.Invoke(NativeMethods.SharedDialog);
				currentState.FifthUInt = (uint)(InstanceHolder1382.Call(ref color) & Constants.Get(18736));
				isUpdating = Constants.Get(18740) != 0;
				SingletonHolderAq.Invoke(borderCheck, Constants.Get(18744) != 0);
				isUpdating = Constants.Get(18748) != 0;
				ApplySettings();
			}
		}

		private void OnSaveRepeat(object sender, EventArgs e) {
			if (isUpdating) {
				return;
			}
			ApplySettings();
		}

		private void OnZoomInClick(object sender, EventArgs e) {
			if (isUpdating) {
				return;
			}
			isUpdating = Constants.Get(18752) != 0;
			SingletonHolderAq.Invoke(lockModeCheck, Constants.Get(18756) != 0);
			isUpdating = Constants.Get(18760) != 0;
			ApplySettings();
		}

		private void OnZoomOutClick(object sender, EventArgs e) {
			if (isUpdating) {
				return;
			}
			isUpdating = Constants.Get(18764) != 0;
			SingletonHolderAq.Invoke(lockModeCheck, Constants.Get(18768) != 0);
			isUpdating = Constants.Get(18772) != 0;
			ApplySettings();
		}

		private void OnPathChanged(object sender, EventArgs e) {
			if (isUpdating) {
				return;
			}
			string text = "";
			if (InstanceHolder1022.Invoke(lockModeCombo) != null) {
				text = DefaultHolder51.Invoke(InstanceHolder1022.Invoke(lockModeCombo));
			}
			if (InstanceHolder1310.Call(text, StringTable.Get(35639))) {
				isUpdating = Constants.Get(18776) != 0;
				SingletonHolderAq.Invoke(lockModeCheck, Constants.Get(18780) != 0);
				isUpdating = Constants.Get(18784) != 0;
			} else if (InstanceHolder592.Invoke(text) > Constants.Get(18788)) {
				int offset = InstanceHolder462.Call(text);
				uint key = NativeMethods.Appearance.Lookup(cacheKey);
				double start = NativeMethods.Timing.Compute(key, offset, (uint)Constants.Get(18792), (uint)Constants.Get(18796));
				double end = NativeMethods.Timing.Compute(key, offset + Constants.Get(18800), (uint)Constants.Get(18804), (uint)Constants.Get(18808));
				if (end < start) {
					end = NativeMethods.DeviceApi2.Fallback(key, (uint)Constants.Get(18812));
				}
				double span = end - start;
				isUpdating = Constants.Get(18816) != 0;
				SingletonHolderAq.Invoke(lockModeCheck, Constants.Get(18820) != 0);
				NativeMethods.NumericValueSetter(lockTimeInput, InstanceHolder143.Call(start));
				NativeMethods.NumericValueSetter(lockRetryInput, InstanceHolder143.Call(span));
				isUpdating = Constants.Get(18824) != 0;
			}
			ApplySettings();
		}

		private void OnPathRepeat(object sender, EventArgs e) {
			if (isUpdating) {
				return;
			}
			ApplySettings();
		}

		private void OnWidthChanged(object sender, EventArgs e) {
			if (isUpdating) {
				return;
			}
			currentState.SecondFloat = DuskyBeaconHolder.Call(DefaultHolder95.Invoke(maxPagesInput));
			isUpdating = Constants.Get(18828) != 0;
			SingletonHolderAq.Invoke(borderCheck, Constants.Get(18832) != 0);
			isUpdating = Constants.Get(18836) != 0;
			ApplySettings();
		}

		private void OnResetClick(object sender, EventArgs e) {
			if (isUpdating) {
				return;
			}
			isUpdating = Constants.Get(18840) != 0;
			SingletonHolderAq.Invoke(hintCheck, Constants.Get(18844) != 0);
			InstanceHolder1303.Call();
			isUpdating = Constants.Get(18848) != 0;
			ApplySettings();
		}

		private void OnResetRepeat(object sender, EventArgs e) {
			if (isUpdating) {
				return;
			}
			ApplySettings();
		}

		private void OnIdle(object sender, EventArgs e) {
		}

		private void OnTimerTick(object sender, EventArgs e) {
			if (isUpdating) {
				return;
			}
			ApplySettings();
		}

		private void OnExportClick(object sender, EventArgs e) {
			InstanceHolder74.Invoke(NativeMethods.SharedDialog, InstanceHolder1211.Invoke(expirePicture));
			if ((int)SingletonHolderAd.Invoke(NativeMethods.SharedDialog) == Constants.Get(18852)) {
				InstanceHolder64.Invoke(expirePicture, InstanceHolder090.Invoke(NativeMethods.SharedDialog));
				InstanceHolder58.Invoke(expirePicture);
				Color color = InstanceHolder090.Invoke(NativeMethods.SharedDialog);
				currentState.SixthUInt = (uint)(InstanceHolder1382.Call(ref color) & Constants.Get(18856));
				isUpdating = Constants.Get(18860) != 0;
				SingletonHolderAq.Invoke(indexCheck, Constants.Get(18864) != 0);
				isUpdating = Constants.Get(18868) != 0;
				ApplySettings();
			}
		}

		private void OnExportRepeat(object sender, EventArgs e) {
			if (isUpdating) {
				return;
			}
			currentState.FifthByte = DuskyBeaconHolder.Call(DefaultHolder95.Invoke(indexInput));
			isUpdating = Constants.Get(18872) != 0;
			SingletonHolderAq.Invoke(indexCheck, Constants.Get(18876) != 0);
			isUpdating = Constants.Get(18880) != 0;
			ApplySettings();
		}
	}
}
