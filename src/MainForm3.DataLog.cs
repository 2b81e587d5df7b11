/*
 * Event handlers and helpers for a form that works with a native device API through
 * NativeMethods.DeviceApi2, keyed by the frameWidth field. The load, submit and export handlers
 * refresh the cropRegion, placement and processHandle fields by reference from that API before
 * they act, and they report failures through NativeMethods.Logger.ReportLastError. File dialogs
 * supply paths to the native load and save calls, after which controls may be reinitialized. The
 * tick handlers recompute a value from two unit combo boxes or toggle four groups of four
 * controls, and each returns early while the elapsedTicks counter is above its threshold.
 */
using System;
using System.Windows.Forms;


namespace App
{
	public sealed partial class MainForm3 : Form
	{
		private void HandleNavigationKeyDown(object sender, KeyEventArgs e)
		{
			// Three separate constants are compared against the same value read from the event. A
			// match on any of them passes a flag to EagerAnchorHolder for that event, and nothing
			// else happens.
			if ((int)SingletonHolderM.Invoke(e) == Constants.GetInt(78856) || ((int)SingletonHolderM.Invoke(e) == Constants.GetInt(78860) || (int)SingletonHolderM.Invoke(e) == Constants.GetInt(78864)))
			{
				EagerAnchorHolder.Invoke(e, Constants.GetInt(78868) != 0);
			}
		}

		private void OnFormLoad(object sender, EventArgs e)
		{
			// The dialog is created here and handed to InstanceHolder123 together with this form
			// before any native call. It is attached to frameWidth only after the three native
			// getters have refilled the fields.
			MainForm14 dialog = new MainForm14();
			InstanceHolder123.Call(this, dialog);
			this.SerializeSettings();
			// Each getter writes into its field by reference, so the earlier contents of
			// cropRegion, processHandle and placement are replaced. Their return codes are ignored
			// here.
			NativeMethods.DeviceApi2.GetCropRegion(this.frameWidth, ref this.cropRegion);
			NativeMethods.DeviceApi2.GetEntryRecord(this.frameWidth, ref this.processHandle);
			NativeMethods.DeviceApi2.GetPlacement(this.frameWidth, ref this.placement);
			dialog.Attach(this.frameWidth);
			// The window info is read only when the dialog reports the matching constant.
			// Otherwise the controls are not reinitialized on load.
			if ((int)InstanceHolder772.Invoke(dialog) == Constants.GetInt(78872))
			{
				IntPtr ptr = NativeMethods.DeviceApi2.GetWindowInfo(this.frameWidth);
				// When the pointer check succeeds, the memory at ptr is converted into a
				// WindowInfo using its type handle, and that value replaces placement. On failure
				// the last native error is reported, but InitializeControls still runs with
				// constant arguments.
				if (InstanceHolder70.Call(ptr, InstanceHolder114.Call(Constants.GetInt(78876))))
				{
					this.placement = (NativeMethods.DeviceApi2.WindowInfo)CoralJuniperHolder.Call(ptr, InstanceHolder66.Call(typeof(NativeMethods.DeviceApi2.WindowInfo).TypeHandle));
				}
				else
				{
					NativeMethods.Logger.ReportLastError();
				}
				this.InitializeControls((uint)Constants.GetInt(78880), Constants.GetFloat(78884));
			}
			// Both follow-up calls on the dialog run whether or not the branch above was taken.
			HollowGroveHolder.Call(this, dialog);
			InstanceHolder322.Invoke(dialog);
		}

		private void UpdateButtonStates(object sender, EventArgs e)
		{
			// The flag starts from one constant and switches to another only when the format combo
			// box has a selection whose text matches a fixed string table entry. All four format
			// option controls then receive the same flag.
			bool enabled = Constants.GetInt(78888) != 0;
			if (InstanceHolder1022.Invoke(this.formatComboBox) != null)
			{
				if (InstanceHolder1310.Call(DefaultHolder51.Invoke(InstanceHolder1022.Invoke(this.formatComboBox)), StringTable.Get(110331)))
				{
					enabled = (Constants.GetInt(78892) != 0);
				}
			}
			KeenIslandHolder.Invoke(this.formatOptionControl1, enabled);
			KeenIslandHolder.Invoke(this.formatOptionControl2, enabled);
			KeenIslandHolder.Invoke(this.formatOptionControl3, enabled);
			KeenIslandHolder.Invoke(this.formatOptionControl4, enabled);
		}

		private void SubmitEntry(object sender, EventArgs e)
		{
			// Settings are serialized and the native state is refreshed before the open dialog is
			// configured, so a cancelled dialog still leaves these fields updated.
			this.SerializeSettings();
			int num = NativeMethods.DeviceApi2.GetCropRegion(this.frameWidth, ref this.cropRegion);
			int num2 = NativeMethods.DeviceApi2.GetPlacement(this.frameWidth, ref this.placement);
			NativeMethods.DeviceApi2.GetEntryRecord(this.frameWidth, ref this.processHandle);
			InstanceHolder12.Invoke(this.openFileDialog, StringTable.Get(111156));
			InstanceHolder51.Invoke(this.openFileDialog, StringTable.Get(111213));
			DefaultHolder30.Invoke(this.openFileDialog, Constants.GetInt(78896));
			InstanceHolder182.Invoke(this.openFileDialog, Constants.GetInt(78900) != 0);
			AmberKettleHolder.Invoke(this.openFileDialog, Program.ReadSetting(StringTable.Get(47615)));
			BriskAnchorHolder.Invoke(this.openFileDialog, "");
			// The handler stops when the dialog result equals the constant or when the chosen file
			// name matches an empty string.
			if ((int)SingletonHolderAd.Invoke(this.openFileDialog) == Constants.GetInt(78904) || InstanceHolder1310.Call(JadeIslandHolder.Invoke(this.openFileDialog), ""))
			{
				return;
			}
			int num3 = NativeMethods.DeviceApi2.LoadFile(this.frameWidth, JadeIslandHolder.Invoke(this.openFileDialog));
			// A nonzero load result is logged. A separate comparison against a threshold decides
			// whether controls are reinitialized with the current frameWidth and opacity, so one
			// result can be both logged and followed by reinitialization.
			if (num3 != 0)
			{
				NativeMethods.Logger.ReportLastError();
			}
			if (num3 >= Constants.GetInt(78908))
			{
				this.InitializeControls(this.frameWidth, this.opacity);
			}
		}

		private void RefreshEntryFields(object sender, EventArgs e)
		{
			InstanceHolder12.Invoke(this.saveFileDialog, StringTable.Get(111320));
			InstanceHolder51.Invoke(this.saveFileDialog, StringTable.Get(111213));
			DefaultHolder30.Invoke(this.saveFileDialog, Constants.GetInt(78912));
			SingletonHolderAl.Invoke(this.saveFileDialog, StringTable.Get(111377));
			AmberKettleHolder.Invoke(this.saveFileDialog, Program.ReadSetting(StringTable.Get(47615)));
			BriskAnchorHolder.Invoke(this.saveFileDialog, "");
			// Unlike the open path, settings are serialized and applied only after the dialog
			// check passes, so cancelling leaves them untouched.
			if ((int)SingletonHolderAd.Invoke(this.saveFileDialog) == Constants.GetInt(78916) || InstanceHolder592.Invoke(JadeIslandHolder.Invoke(this.saveFileDialog)) == 0)
			{
				return;
			}
			this.SerializeSettings();
			this.ApplySettings();
			// Placement is refreshed after ApplySettings and before SaveFile, so the save sees the
			// state produced by the two settings calls.
			int num = NativeMethods.DeviceApi2.GetPlacement(this.frameWidth, ref this.placement);
			if (NativeMethods.DeviceApi2.SaveFile(this.frameWidth, JadeIslandHolder.Invoke(this.saveFileDialog)) != 0)
			{
				NativeMethods.Logger.ReportLastError();
			}
		}

		private void OnUpdateTick(object sender, EventArgs e)
		{
			// This is the same guard as in OnRefreshTick but with its own threshold constant, and
			// both handlers defer to RecalculateDisplay.
			if (this.elapsedTicks > Constants.GetInt(78920))
			{
				return;
			}
			this.RecalculateDisplay();
		}

		private void OnRefreshTick(object sender, EventArgs e)
		{
			if (this.elapsedTicks > Constants.GetInt(78924))
			{
				return;
			}
			this.RecalculateDisplay();
		}

		/// <summary>
		/// The selected text of each combo box picks a factor from four constants, and an unmatched
		/// or empty selection takes the last one. The first factor is inverted by dividing a
		/// constant by it, and the result is then multiplied by the second factor. For instance, a
		/// dividend of 1, a first factor of 4 and a second factor of 8 would give 0.25 × 8 = 2.
		/// </summary>
		private void RecalculateDisplay()
		{
			// The text stays empty when a combo box has no selection, so it falls through to the
			// final else branch.
			string text = "";
			if (InstanceHolder1022.Invoke(this.firstUnitComboBox) != null)
			{
				text = DefaultHolder51.Invoke(InstanceHolder1022.Invoke(this.firstUnitComboBox));
			}
			string text2 = "";
			if (InstanceHolder1022.Invoke(this.secondUnitComboBox) != null)
			{
				text2 = DefaultHolder51.Invoke(InstanceHolder1022.Invoke(this.secondUnitComboBox));
			}
			float num = Constants.GetFloat(78928);
			if (InstanceHolder1310.Call(text, StringTable.Get(110385)))
			{
				num = Constants.GetFloat(78932);
			}
			else if (InstanceHolder1310.Call(text, StringTable.Get(18619)))
			{
				num = Constants.GetFloat(78936);
			}
			else if (InstanceHolder1310.Call(text, StringTable.Get(18608)))
			{
				num = Constants.GetFloat(78940);
			}
			else
			{
				num = Constants.GetFloat(78944);
			}
			num = Constants.GetFloat(78948) / num;
			float num2 = Constants.GetFloat(78952);
			if (InstanceHolder1310.Call(text2, StringTable.Get(110385)))
			{
				num2 = Constants.GetFloat(78956);
			}
			else if (InstanceHolder1310.Call(text2, StringTable.Get(18619)))
			{
				num2 = Constants.GetFloat(78960);
			}
			else if (InstanceHolder1310.Call(text2, StringTable.Get(18608)))
			{
				num2 = Constants.GetFloat(78964);
			}
			else
			{
				num2 = Constants.GetFloat(78968);
			}
			float num3 = num * num2;
			// The counter is raised before the label is written and lowered afterwards by another
			// constant. Handlers that compare elapsedTicks against a threshold can therefore
			// return early while the result label is being updated.
			this.elapsedTicks += Constants.GetInt(78972);
			SingletonHolderBc.Invoke(this.resultLabel, EagerEmberHolder.Call(StringTable.Get(110394), (object)num3));
			this.elapsedTicks -= Constants.GetInt(78976);
		}

		private void OnNoOpEvent(object sender, EventArgs e)
		{
		}

		private void ExportRecord(object sender, EventArgs e)
		{
			// The export is skipped entirely while elapsedTicks is above its threshold.
			if (this.elapsedTicks > Constants.GetInt(78996))
			{
				return;
			}
			// The crop index comes from the up-down value combined with decimal.One. It is set
			// before the settings are serialized and before the native getters run.
			this.cropRegion.Index = KeenJuniperHolder.Call(InstanceHolder013.Call(DefaultHolder95.Invoke(this.indexUpDown), decimal.One));
			this.SerializeSettings();
			int num = NativeMethods.DeviceApi2.GetCropRegion(this.frameWidth, ref this.cropRegion);
			int num2 = NativeMethods.DeviceApi2.GetPlacement(this.frameWidth, ref this.placement);
			int num3 = NativeMethods.DeviceApi2.GetEntryRecord(this.frameWidth, ref this.processHandle);
			// The native SetCropData call is bracketed by two calls to InstanceHolder192 with
			// different arguments. Its result is checked only after the second call, and the
			// controls are reinitialized whatever that result is.
			InstanceHolder192.Call(InstanceHolder402.Call());
			int num4 = NativeMethods.DeviceApi2.SetCropData(this.frameWidth, NativeMethods.ToNative(this.cropRegion.Data));
			InstanceHolder192.Call(InstanceHolder1043.Call());
			if (num4 != 0)
			{
				NativeMethods.Logger.ReportLastError();
			}
			this.InitializeControls(this.frameWidth, this.opacity);
		}

		private void HandleEscapeKeyPress(object sender, KeyEventArgs e)
		{
			// Like HandleNavigationKeyDown, this matches three constants, but it also commits the
			// edit after flagging the event.
			if ((int)SingletonHolderM.Invoke(e) == Constants.GetInt(79000) || ((int)SingletonHolderM.Invoke(e) == Constants.GetInt(79004) || (int)SingletonHolderM.Invoke(e) == Constants.GetInt(79008)))
			{
				EagerAnchorHolder.Invoke(e, Constants.GetInt(79012) != 0);
				this.CommitEdit();
			}
		}

		private void OnSecondaryNoOpEvent(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// The method has four identical blocks. Each reads a number from its text box through the
		/// same two holders, and when that number is above the group's threshold it switches the
		/// flag from its default constant to another; the flag then goes to the group's four
		/// controls. The groups are independent, so one text box affects only its own four
		/// controls.
		/// </summary>
		private void UpdateCheckStates()
		{
			bool enabled = Constants.GetInt(79016) != 0;
			if (InstanceHolder592.Invoke(SingletonHolderS.Invoke(this.firstGroupTextBox)) > Constants.GetInt(79020))
			{
				enabled = (Constants.GetInt(79024) != 0);
			}
			KeenIslandHolder.Invoke(this.firstGroupControl1, enabled);
			KeenIslandHolder.Invoke(this.firstGroupControl2, enabled);
			KeenIslandHolder.Invoke(this.firstGroupControl3, enabled);
			KeenIslandHolder.Invoke(this.firstGroupControl4, enabled);
			bool enabled2 = Constants.GetInt(79028) != 0;
			if (InstanceHolder592.Invoke(SingletonHolderS.Invoke(this.secondGroupTextBox)) > Constants.GetInt(79032))
			{
				enabled2 = (Constants.GetInt(79036) != 0);
			}
			KeenIslandHolder.Invoke(this.secondGroupControl1, enabled2);
			KeenIslandHolder.Invoke(this.secondGroupControl2, enabled2);
			KeenIslandHolder.Invoke(this.secondGroupControl3, enabled2);
			KeenIslandHolder.Invoke(this.secondGroupControl4, enabled2);
			bool enabled3 = Constants.GetInt(79040) != 0;
			if (InstanceHolder592.Invoke(SingletonHolderS.Invoke(this.thirdGroupTextBox)) > Constants.GetInt(79044))
			{
				enabled3 = (Constants.GetInt(79048) != 0);
			}
			KeenIslandHolder.Invoke(this.thirdGroupControl1, enabled3);
			KeenIslandHolder.Invoke(this.thirdGroupControl2, enabled3);
			KeenIslandHolder.Invoke(this.thirdGroupControl3, enabled3);
			KeenIslandHolder.Invoke(this.thirdGroupControl4, enabled3);
			bool enabled4 = Constants.GetInt(79052) != 0;
			if (InstanceHolder592.Invoke(SingletonHolderS.Invoke(this.fourthGroupTextBox)) > Constants.GetInt(79056))
			{
				enabled4 = (Constants.GetInt(79060) != 0);
			}
			KeenIslandHolder.Invoke(this.fourthGroupControl1, enabled4);
			KeenIslandHolder.Invoke(this.fourthGroupControl2, enabled4);
			KeenIslandHolder.Invoke(this.fourthGroupControl3, enabled4);
			KeenIslandHolder.Invoke(this.fourthGroupControl4, enabled4);
		}

		private void OnCheckTick(object sender, EventArgs e)
		{
			// This shares the elapsedTicks guard, so the check states are not recomputed while the
			// counter is above this handler's threshold.
			if (this.elapsedTicks > Constants.GetInt(79064))
			{
				return;
			}
			this.UpdateCheckStates();
		}
	}
}
