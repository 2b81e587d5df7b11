namespace App {
	using System;
	using System.Drawing;
	using System.Windows.Forms;

	public sealed partial class MainForm2: Form {
		void PrimarySwatchClick(object sender, EventArgs e) {
			InstanceHolder74.c15f72611b09a558e9c9770385a3512ae(NativeMethods.c84e2b0564bdd8d6349e7ac730732c76e, InstanceHolder1211.c15f72611b09a558e9c9770385a3512ae(primarySwatch));
			if ((int) SingletonHolderAd.c15f72611b09a558e9c9770385a3512ae(NativeMethods.c84e2b0564bdd8d6349e7ac730732c76e) == Constants.c536ca2350feec4c71fdeb84a8ebc819b(3000)) {
				InstanceHolder64.c15f72611b09a558e9c9770385a3512ae(primarySwatch, InstanceHolder090.c15f72611b09a558e9c9770385a3512ae(NativeMethods.c84e2b0564bdd8d6349e7ac730732c76e));
				InstanceHolder58.c15f72611b09a558e9c9770385a3512ae(primarySwatch);
				Color color = InstanceHolder090.c15f72611b09a558e9c9770385a3512ae(NativeMethods.c84e2b0564bdd8d6349e7ac730732c76e);
				deviceState.c983808a3591c0da202c31fc46436c126[Constants.c536ca2350feec4c71fdeb84a8ebc819b(3004)] = (uint) (InstanceHolder1382.c6c7ea85c54df8debaa8c1a12b508a1d0(ref color) & Constants.c536ca2350feec4c71fdeb84a8ebc819b(3008));
				caa6ffac2c2b31d29940fef9c5adce732();
			}
		}

		void AccentSwatchClick(object sender, EventArgs e) {
			InstanceHolder74.c15f72611b09a558e9c9770385a3512ae(NativeMethods.c84e2b0564bdd8d6349e7ac730732c76e, InstanceHolder1211.c15f72611b09a558e9c9770385a3512ae(accentSwatch));
			if ((int) SingletonHolderAd.c15f72611b09a558e9c9770385a3512ae(NativeMethods.c84e2b0564bdd8d6349e7ac730732c76e) == Constants.c536ca2350feec4c71fdeb84a8ebc819b(3012)) {
				InstanceHolder64.c15f72611b09a558e9c9770385a3512ae(accentSwatch, InstanceHolder090.c15f72611b09a558e9c9770385a3512ae(NativeMethods.c84e2b0564bdd8d6349e7ac730732c76e));
				InstanceHolder58.c15f72611b09a558e9c9770385a3512ae(accentSwatch);
				Color color = InstanceHolder090.c15f72611b09a558e9c9770385a3512ae(NativeMethods.c84e2b0564bdd8d6349e7ac730732c76e);
				deviceState.c983808a3591c0da202c31fc46436c126[Constants.c536ca2350feec4c71fdeb84a8ebc819b(3016)] = (uint) (InstanceHolder1382.c6c7ea85c54df8debaa8c1a12b508a1d0(ref color) & Constants.c536ca2350feec4c71fdeb84a8ebc819b(3020));
				caa6ffac2c2b31d29940fef9c5adce732();
			}
		}

		void ShadowSwatchClick(object sender, EventArgs e) {
			InstanceHolder74.c15f72611b09a558e9c9770385a3512ae(NativeMethods.c84e2b0564bdd8d6349e7ac730732c76e, InstanceHolder1211.c15f72611b09a558e9c9770385a3512ae(shadowSwatch));
			if ((int) SingletonHolderAd.c15f72611b09a558e9c9770385a3512ae(NativeMethods.c84e2b0564bdd8d6349e7ac730732c76e) == Constants.c536ca2350feec4c71fdeb84a8ebc819b(3024)) {
				InstanceHolder64.c15f72611b09a558e9c9770385a3512ae(shadowSwatch, InstanceHolder090.c15f72611b09a558e9c9770385a3512ae(NativeMethods.c84e2b0564bdd8d6349e7ac730732c76e));
				InstanceHolder58.c15f72611b09a558e9c9770385a3512ae(shadowSwatch);
				Color color = InstanceHolder090.c15f72611b09a558e9c9770385a3512ae(NativeMethods.c84e2b0564bdd8d6349e7ac730732c76e);
				deviceState.c983808a3591c0da202c31fc46436c126[Constants.c536ca2350feec4c71fdeb84a8ebc819b(3028)] = (uint) (InstanceHolder1382.c6c7ea85c54df8debaa8c1a12b508a1d0(ref color) & Constants.c536ca2350feec4c71fdeb84a8ebc819b(3032));
				caa6ffac2c2b31d29940fef9c5adce732();
			}
		}

		void HighlightSwatchClick(object sender, EventArgs e) {
			InstanceHolder74.c15f72611b09a558e9c9770385a3512ae(NativeMethods.c84e2b0564bdd8d6349e7ac730732c76e, InstanceHolder1211.c15f72611b09a558e9c9770385a3512ae(highlightSwatch));
			if ((int) SingletonHolderAd.c15f72611b09a558e9c9770385a3512ae(NativeMethods.c84e2b0564bdd8d6349e7ac730732c76e) == Constants.c536ca2350feec4c71fdeb84a8ebc819b(3036)) {
				InstanceHolder64.c15f72611b09a558e9c9770385a3512ae(highlightSwatch, InstanceHolder090.c15f72611b09a558e9c9770385a3512ae(NativeMethods.c84e2b0564bdd8d6349e7ac730732c76e));
				InstanceHolder58.c15f72611b09a558e9c9770385a3512ae(highlightSwatch);
				Color color = InstanceHolder090.c15f72611b09a558e9c9770385a3512ae(NativeMethods.c84e2b0564bdd8d6349e7ac730732c76e);
				deviceState.c983808a3591c0da202c31fc46436c126[Constants.c536ca2350feec4c71fdeb84a8ebc819b(3040)] = (uint) (InstanceHolder1382.c6c7ea85c54df8debaa8c1a12b508a1d0(ref color) & Constants.c536ca2350feec4c71fdeb84a8ebc819b(3044));
				caa6ffac2c2b31d29940fef9c5adce732();
			}
		}

		void BorderSwatchClick(object sender, EventArgs e) {
			InstanceHolder74.c15f72611b09a558e9c9770385a3512ae(NativeMethods.c84e2b0564bdd8d6349e7ac730732c76e, InstanceHolder1211.c15f72611b09a558e9c9770385a3512ae(borderSwatch));
			if ((int) SingletonHolderAd.c15f72611b09a558e9c9770385a3512ae(NativeMethods.c84e2b0564bdd8d6349e7ac730732c76e) == Constants.c536ca2350feec4c71fdeb84a8ebc819b(3048)) {
				InstanceHolder64.c15f72611b09a558e9c9770385a3512ae(borderSwatch, InstanceHolder090.c15f72611b09a558e9c9770385a3512ae(NativeMethods.c84e2b0564bdd8d6349e7ac730732c76e));
				InstanceHolder58.c15f72611b09a558e9c9770385a3512ae(borderSwatch);
				Color color = InstanceHolder090.c15f72611b09a558e9c9770385a3512ae(NativeMethods.c84e2b0564bdd8d6349e7ac730732c76e);
				deviceState.c983808a3591c0da202c31fc46436c126[Constants.c536ca2350feec4c71fdeb84a8ebc819b(3052)] = (uint) (InstanceHolder1382.c6c7ea85c54df8debaa8c1a12b508a1d0(ref color) & Constants.c536ca2350feec4c71fdeb84a8ebc819b(3056));
				caa6ffac2c2b31d29940fef9c5adce732();
			}
		}

		void BackgroundSwatchClick(object sender, EventArgs e) {
			InstanceHolder74.c15f72611b09a558e9c9770385a3512ae(NativeMethods.c84e2b0564bdd8d6349e7ac730732c76e, InstanceHolder1211.c15f72611b09a558e9c9770385a3512ae(backgroundSwatch));
			if ((int) SingletonHolderAd.c15f72611b09a558e9c9770385a3512ae(NativeMethods.c84e2b0564bdd8d6349e7ac730732c76e) == Constants.c536ca2350feec4c71fdeb84a8ebc819b(3060)) {
				InstanceHolder64.c15f72611b09a558e9c9770385a3512ae(backgroundSwatch, InstanceHolder090.c15f72611b09a558e9c9770385a3512ae(NativeMethods.c84e2b0564bdd8d6349e7ac730732c76e));
				InstanceHolder58.c15f72611b09a558e9c9770385a3512ae(backgroundSwatch);
				Color color = InstanceHolder090.c15f72611b09a558e9c9770385a3512ae(NativeMethods.c84e2b0564bdd8d6349e7ac730732c76e);
				deviceState.c983808a3591c0da202c31fc46436c126[Constants.c536ca2350feec4c71fdeb84a8ebc819b(3064)] = (uint) (InstanceHolder1382.c6c7ea85c54df8debaa8c1a12b508a1d0(ref color) & Constants.c536ca2350feec4c71fdeb84a8ebc819b(3068));
				caa6ffac2c2b31d29940fef9c5adce732();
			}
		}

		void TextSwatchClick(object sender, EventArgs e) {
			InstanceHolder74.c15f72611b09a558e9c9770385a3512ae(NativeMethods.c84e2b0564bdd8d6349e7ac730732c76e, InstanceHolder1211.c15f72611b09a558e9c9770385a3512ae(textSwatch));
			if ((int) SingletonHolderAd.c15f72611b09a558e9c9770385a3512ae(NativeMethods.c84e2b0564bdd8d6349e7ac730732c76e) == Constants.c536ca2350feec4c71fdeb84a8ebc819b(3072)) {
				InstanceHolder64.c15f72611b09a558e9c9770385a3512ae(textSwatch, InstanceHolder090.c15f72611b09a558e9c9770385a3512ae(NativeMethods.c84e2b0564bdd8d6349e7ac730732c76e));
				InstanceHolder58.c15f72611b09a558e9c9770385a3512ae(textSwatch);
				Color color = InstanceHolder090.c15f72611b09a558e9c9770385a3512ae(NativeMethods.c84e2b0564bdd8d6349e7ac730732c76e);
				deviceState.c983808a3591c0da202c31fc46436c126[Constants.c536ca2350feec4c71fdeb84a8ebc819b(3076)] = (uint) (InstanceHolder1382.c6c7ea85c54df8debaa8c1a12b508a1d0(ref color) & Constants.c536ca2350feec4c71fdeb84a8ebc819b(3080));
				caa6ffac2c2b31d29940fef9c5adce732();
			}
		}

		void PreviewSwatchClick(object sender, EventArgs e) {
			InstanceHolder74.c15f72611b09a558e9c9770385a3512ae(NativeMethods.c84e2b0564bdd8d6349e7ac730732c76e, InstanceHolder1211.c15f72611b09a558e9c9770385a3512ae(previewSwatch));
			if ((int) SingletonHolderAd.c15f72611b09a558e9c9770385a3512ae(NativeMethods.c84e2b0564bdd8d6349e7ac730732c76e) == Constants.c536ca2350feec4c71fdeb84a8ebc819b(3084)) {
				InstanceHolder64.c15f72611b09a558e9c9770385a3512ae(previewSwatch, InstanceHolder090.c15f72611b09a558e9c9770385a3512ae(NativeMethods.c84e2b0564bdd8d6349e7ac730732c76e));
				InstanceHolder58.c15f72611b09a558e9c9770385a3512ae(previewSwatch);
				Color color = InstanceHolder090.c15f72611b09a558e9c9770385a3512ae(NativeMethods.c84e2b0564bdd8d6349e7ac730732c76e);
				deviceState.c983808a3591c0da202c31fc46436c126[Constants.c536ca2350feec4c71fdeb84a8ebc819b(3088)] = (uint) (InstanceHolder1382.c6c7ea85c54df8debaa8c1a12b508a1d0(ref color) & Constants.c536ca2350feec4c71fdeb84a8ebc819b(3092));
				caa6ffac2c2b31d29940fef9c5adce732();
			}
		}

		void HueChanged(object sender, EventArgs e) {
			if (suppressEvents)
				return;
			deviceState.cd6650778eea0b7f14588e4adec3c6109 = KeenJuniperHolder.c6c7ea85c54df8debaa8c1a12b508a1d0(DefaultHolder95.c15f72611b09a558e9c9770385a3512ae(hueInput));
			caa6ffac2c2b31d29940fef9c5adce732();
		}

		void SaturationChanged(object sender, EventArgs e) {
			if (suppressEvents)
				return;
			deviceState.ca818f6b7b3cc9c3323d051d6c75f1406 = KeenJuniperHolder.c6c7ea85c54df8debaa8c1a12b508a1d0(DefaultHolder95.c15f72611b09a558e9c9770385a3512ae(saturationInput));
			caa6ffac2c2b31d29940fef9c5adce732();
		}

		void RefreshPreview(object sender, EventArgs e) {
			if (suppressEvents)
				return;
			caa6ffac2c2b31d29940fef9c5adce732();
		}

		void AutoApplyChanged(object sender, EventArgs e) {
			if (suppressEvents)
				return;
			suppressEvents = Constants.c536ca2350feec4c71fdeb84a8ebc819b(3096) != 0;
			SingletonHolderAq.c15f72611b09a558e9c9770385a3512ae(autoApplyBox, Constants.c536ca2350feec4c71fdeb84a8ebc819b(3100) != 0);
			suppressEvents = Constants.c536ca2350feec4c71fdeb84a8ebc819b(3104) != 0;
		}

		void HexKeyDown(object sender, KeyEventArgs e) {
			if ((int) SingletonHolderM.c15f72611b09a558e9c9770385a3512ae(e) == Constants.c536ca2350feec4c71fdeb84a8ebc819b(3108) || (int) SingletonHolderM.c15f72611b09a558e9c9770385a3512ae(e) == Constants.c536ca2350feec4c71fdeb84a8ebc819b(3112)) {
				NativeMethods.c69ae376e4a6262151d7b802a7d27ffdd(SingletonHolderS.c15f72611b09a558e9c9770385a3512ae(hexInput), ref deviceState.c0c29b89caf5b5c6bcc456c3a7118ef66);
				suppressEvents = Constants.c536ca2350feec4c71fdeb84a8ebc819b(3116) != 0;
				SingletonHolderAq.c15f72611b09a558e9c9770385a3512ae(autoApplyBox, Constants.c536ca2350feec4c71fdeb84a8ebc819b(3120) != 0);
				suppressEvents = Constants.c536ca2350feec4c71fdeb84a8ebc819b(3124) != 0;
				caa6ffac2c2b31d29940fef9c5adce732();
				InstanceHolder62.c15f72611b09a558e9c9770385a3512ae(e, Constants.c536ca2350feec4c71fdeb84a8ebc819b(3128) != 0);
			}
		}

		void GlowSwatchClick(object sender, EventArgs e) {
			InstanceHolder74.c15f72611b09a558e9c9770385a3512ae(NativeMethods.c84e2b0564bdd8d6349e7ac730732c76e, InstanceHolder1211.c15f72611b09a558e9c9770385a3512ae(glowSwatch));
			if ((int) SingletonHolderAd.c15f72611b09a558e9c9770385a3512ae(NativeMethods.c84e2b0564bdd8d6349e7ac730732c76e) == Constants.c536ca2350feec4c71fdeb84a8ebc819b(3132)) {
				InstanceHolder64.c15f72611b09a558e9c9770385a3512ae(glowSwatch, InstanceHolder090.c15f72611b09a558e9c9770385a3512ae(NativeMethods.c84e2b0564bdd8d6349e7ac730732c76e));
				InstanceHolder58.c15f72611b09a558e9c9770385a3512ae(glowSwatch);
				ref MainForm2.DeviceState state = ref deviceState;
				Color color = InstanceHolder090.c15f72611b09a558e9c9770385a3512ae(NativeMethods.c84e2b0564bdd8d6349e7ac730732c76e);
				state.c05ae2723ef674d36c7d792ac61e314a0 = (uint) (InstanceHolder1382.c6c7ea85c54df8debaa8c1a12b508a1d0(ref color) & Constants.c536ca2350feec4c71fdeb84a8ebc819b(3136));
				suppressEvents = Constants.c536ca2350feec4c71fdeb84a8ebc819b(3140) != 0;
				SingletonHolderAq.c15f72611b09a558e9c9770385a3512ae(autoApplyBox, Constants.c536ca2350feec4c71fdeb84a8ebc819b(3144) != 0);
				suppressEvents = Constants.c536ca2350feec4c71fdeb84a8ebc819b(3148) != 0;
				caa6ffac2c2b31d29940fef9c5adce732();
			}
		}

		void FormatSelectionChanged(object sender, EventArgs e) {
			if (suppressEvents)
				return;
			string text = "";
			if (InstanceHolder1022.c15f72611b09a558e9c9770385a3512ae(formatSelector) != null)
				text = DefaultHolder51.c15f72611b09a558e9c9770385a3512ae(InstanceHolder1022.c15f72611b09a558e9c9770385a3512ae(formatSelector));
			NativeMethods.c69ae376e4a6262151d7b802a7d27ffdd(text, ref deviceState.ca440403bd7e7eb59e4da29070170a90c);
			suppressEvents = Constants.c536ca2350feec4c71fdeb84a8ebc819b(3152) != 0;
			SingletonHolderAq.c15f72611b09a558e9c9770385a3512ae(autoApplyBox, Constants.c536ca2350feec4c71fdeb84a8ebc819b(3156) != 0);
			suppressEvents = Constants.c536ca2350feec4c71fdeb84a8ebc819b(3160) != 0;
			caa6ffac2c2b31d29940fef9c5adce732();
		}

		void BrightnessChanged(object sender, EventArgs e) {
			if (suppressEvents)
				return;
			deviceState.c4a591fee0effdcb74d4f7946b014610d = (float) JadeJuniperHolder.c6c7ea85c54df8debaa8c1a12b508a1d0(DefaultHolder95.c15f72611b09a558e9c9770385a3512ae(brightnessInput));
			suppressEvents = Constants.c536ca2350feec4c71fdeb84a8ebc819b(3164) != 0;
			SingletonHolderAq.c15f72611b09a558e9c9770385a3512ae(autoApplyBox, Constants.c536ca2350feec4c71fdeb84a8ebc819b(3168) != 0);
			suppressEvents = Constants.c536ca2350feec4c71fdeb84a8ebc819b(3172) != 0;
			caa6ffac2c2b31d29940fef9c5adce732();
		}
	}
}
