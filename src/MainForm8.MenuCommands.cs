/*
 * Handles a form's menu commands: starting a new project from a setup dialog, toggling view
 * options, opening help entries, importing a file into a library, and disposing the form's
 * components. The new-project command first processes shared objects in SharedState and may prompt
 * to save when IsLocked is set. It then resets the file store and view, and opens up to two files
 * named by the setup dialog. The toggle commands share the ScrollOffset guard and then call
 * UpdateMenuState. UpdateMenuState rebuilds menuFlags from the menu items and pushes it to
 * NativeMethods and to a stored setting.
 */
using System;
using System.Windows.Forms;

namespace App
{
	public sealed partial class MainForm8 : Form
	{
		private void OnNewProjectFromSetupClick(Object sender, EventArgs e)
		{
			// RecentOrder and LiveSession go through the same chain: GildedKettleHolder is called
			// only when the object is non-null, CoralEmberHolder returns false and
			// InstanceHolder046 returns true.
			if (SharedState.RecentOrder != null && !CoralEmberHolder.Invoke(SharedState.RecentOrder))
			{
				if (InstanceHolder046.Invoke(SharedState.RecentOrder))
				{
					GildedKettleHolder.Invoke(SharedState.RecentOrder);
				}
			}
			if (SharedState.LiveSession != null && !CoralEmberHolder.Invoke(SharedState.LiveSession))
			{
				if (InstanceHolder046.Invoke(SharedState.LiveSession))
				{
					GildedKettleHolder.Invoke(SharedState.LiveSession);
				}
			}

			// HidePanel runs before the save prompt, so it has already happened even when the user
			// cancels below.
			this.HidePanel();

			// One answer saves through SaveDocument and continues, another returns before anything
			// is reset, and any other answer continues without saving.
			if (this.IsLocked)
			{
				DialogResult answer = MessageBox.Show(StringTable.Get(130871), this.Caption, (MessageBoxButtons)Constants.GetInt(97268), (MessageBoxIcon)Constants.GetInt(97272));
				if ((Int32)answer == Constants.GetInt(97276))
				{
					this.SaveDocument(sender, EventArgsHolder.DefaultEventArgs);
				}
				else if ((Int32)answer == Constants.GetInt(97280))
				{
					return;
				}
			}

			if (SharedState.LastReceipt != null)
			{
				if (!CoralEmberHolder.Invoke(SharedState.LastReceipt))
				{
					if (InstanceHolder046.Invoke(SharedState.LastReceipt))
					{
						// LastReceipt uses the same non-null, CoralEmberHolder and
						// InstanceHolder046 checks before ApplyDpi and InstanceHolder069 run.
						SharedState.LastReceipt.ApplyDpi((UInt32)Constants.GetInt(97284));
						InstanceHolder069.Call(this);
					}
				}
			}

			// The file store is closed and cleared before items, search, lock state, text and
			// value are reset, so the setup dialog starts from an empty state.
			NativeMethods.FileStore.CloseAll();
			NativeMethods.FileStore.Clear();
			this.LoadItems2((UInt32)Constants.GetInt(97288));
			this.RunSearch((UInt32)Constants.GetInt(97292));
			this.IsLocked = Constants.GetInt(97296) != 0;
			this.LoadText("");
			this.CurrentValue = Constants.GetFloat(97300);
			this.ResetView();
			this.UpdateDisplay();

			if (SharedState.DefaultWarehouse != null)
			{
				if (!CoralEmberHolder.Invoke(SharedState.DefaultWarehouse) && InstanceHolder046.Invoke(SharedState.DefaultWarehouse))
				{
					SharedState.DefaultWarehouse.SelectPage((UInt32)Constants.GetInt(97304));
				}
			}

			ProgressForm2 setupForm = new ProgressForm2();
			InstanceHolder123.Call(this, setupForm);
			// No dialog result is read, so HollowGroveHolder and SetOffset run after every close
			// of the setup form.
			setupForm.ShowDialog();
			HollowGroveHolder.Call(this, setupForm);
			NativeMethods.FileStore.SetOffset(setupForm.ThirdValue);

			// primaryHandle keeps its starting constant unless SecondValue passes the
			// InstanceHolder592 check and is opened.
			UInt32 primaryHandle = (UInt32)Constants.GetInt(97308);
			if (InstanceHolder592.Invoke(setupForm.SecondValue) > Constants.GetInt(97312))
			{
				this.OpenFile(setupForm.SecondValue, Constants.GetInt(97316) != 0);
				primaryHandle = NativeMethods.FileStore.GetPrimaryHandle();
			}

			if (InstanceHolder592.Invoke(setupForm.FirstValue) > Constants.GetInt(97320))
			{
				this.OpenFile(setupForm.FirstValue, Constants.GetInt(97324) != 0);
				UInt32 secondaryHandle = NativeMethods.FileStore.GetSecondaryHandle();
				// Link runs only when both handles differ from their constants, so a skipped
				// SecondValue file leaves the two unlinked.
				if ((Int32)primaryHandle != Constants.GetInt(97328) && (Int32)secondaryHandle != Constants.GetInt(97332))
				{
					NativeMethods.DeviceApi2.Link(secondaryHandle, primaryHandle);
				}

				// DefaultFileName comes from FirstValue and may be replaced by BriskHarborHolder
				// when DuskyAnchorHolder matches it. The title is refreshed only on this branch.
				this.DefaultFileName = InstanceHolder137.Call(setupForm.FirstValue);
				if (DuskyAnchorHolder.Invoke(this.DefaultFileName, StringTable.Get(141248), Constants.GetInt(97336) != 0, InstanceHolder372.Call()))
				{
					this.DefaultFileName = BriskHarborHolder.Invoke(this.DefaultFileName, Constants.GetInt(97340));
				}
				this.UpdateTitle();
			}

			// Dispose is reached only on normal completion; an exception in the code above would
			// skip it.
			setupForm.Dispose();
		}

		/// <summary>
		/// Each toggle handler ignores the click when ScrollOffset exceeds its own constant.
		/// Otherwise it recomputes the flags without changing any item itself.
		/// </summary>
		private void OnWordWrapClick(Object sender, EventArgs e)
		{
			if (this.ScrollOffset > Constants.GetInt(97344)) return;
			this.UpdateMenuState();
		}

		private void OnRulersClick(Object sender, EventArgs e)
		{
			if (this.ScrollOffset > Constants.GetInt(97348)) return;
			this.UpdateMenuState();
		}

		private void OnGridClick(Object sender, EventArgs e)
		{
			if (this.ScrollOffset > Constants.GetInt(97352)) return;
			this.UpdateMenuState();
		}

		private void OnSnapClick(Object sender, EventArgs e)
		{
			if (this.ScrollOffset > Constants.GetInt(97356)) return;
			this.UpdateMenuState();
		}

		private void OnBoldClick(Object sender, EventArgs e)
		{
			if (this.ScrollOffset > Constants.GetInt(97360)) return;
			this.UpdateMenuState();
		}

		private void OnItalicClick(Object sender, EventArgs e)
		{
			if (this.ScrollOffset > Constants.GetInt(97364)) return;
			this.UpdateMenuState();
		}

		private void OnAutoSaveClick(Object sender, EventArgs e)
		{
			if (this.ScrollOffset > Constants.GetInt(97368)) return;
			this.UpdateMenuState();
		}

		private void OnZoomClick(Object sender, EventArgs e)
		{
			if (this.ScrollOffset > Constants.GetInt(97372)) return;
			this.UpdateMenuState();
		}

		/// <summary>
		/// menuFlags restarts from a base constant on every call. The AND mask for each of the
		/// seven items is applied when InstanceHolder793 returns false for that item, so the result
		/// depends only on current item states.
		/// </summary>
		private void UpdateMenuState()
		{
			this.menuFlags = (UInt32)Constants.GetInt(97376);
			if (!InstanceHolder793.Invoke(this.wordWrapItem)) this.menuFlags &= (UInt32)Constants.GetInt(97380);
			if (!InstanceHolder793.Invoke(this.autoSaveItem)) this.menuFlags &= (UInt32)Constants.GetInt(97384);
			if (!InstanceHolder793.Invoke(this.rulersItem)) this.menuFlags &= (UInt32)Constants.GetInt(97388);
			if (!InstanceHolder793.Invoke(this.gridItem)) this.menuFlags &= (UInt32)Constants.GetInt(97392);
			if (!InstanceHolder793.Invoke(this.snapItem)) this.menuFlags &= (UInt32)Constants.GetInt(97396);
			if (!InstanceHolder793.Invoke(this.boldItem)) this.menuFlags &= (UInt32)Constants.GetInt(97400);
			if (!InstanceHolder793.Invoke(this.italicItem)) this.menuFlags &= (UInt32)Constants.GetInt(97404);
			NativeMethods.SetViewFlags(this.menuFlags);
			// The native side gets the full flag value, but only the bits kept by the
			// constant-97408 mask are written to the setting.
			Program.WriteIntSetting(StringTable.Get(128918), (Int32)this.menuFlags & Constants.GetInt(97408));
			this.UpdateDisplay();
		}

		private void OnAboutClick(Object sender, EventArgs e)
		{
			NativeMethods.ShowAbout();
		}

		private void OnHelpContentsClick(Object sender, EventArgs e)
		{
			// Each help command hands a string-table entry and the caption to
			// Program.RestartProcess.
			Program.RestartProcess(StringTable.Get(11713), this.Caption);
		}

		private void OnOnlineTutorialsClick(Object sender, EventArgs e)
		{
			Program.RestartProcess(StringTable.Get(141257), this.Caption);
		}

		private void OnWebsiteClick(Object sender, EventArgs e)
		{
			Program.RestartProcess(StringTable.Get(141308), this.Caption);
		}

		private void OnImportIntoLibraryClick(Object sender, EventArgs e)
		{
			// The open dialog is configured through holder calls before each show, including a
			// starting value read from a stored setting.
			InstanceHolder12.Invoke(this.openFileDialog, StringTable.Get(141367));
			InstanceHolder51.Invoke(this.openFileDialog, NativeMethods.GetFileFilter(Constants.GetInt(97412) != 0));
			DefaultHolder30.Invoke(this.openFileDialog, Constants.GetInt(97416));
			InstanceHolder182.Invoke(this.openFileDialog, Constants.GetInt(97420) != 0);
			AmberKettleHolder.Invoke(this.openFileDialog, Program.ReadSetting(StringTable.Get(31391)));
			BriskAnchorHolder.Invoke(this.openFileDialog, "");

			// Import stops when the dialog returns the constant-97424 result or when
			// InstanceHolder1310 matches the chosen name against an empty string.
			if ((Int32)this.openFileDialog.ShowDialog() == Constants.GetInt(97424) || InstanceHolder1310.Call(JadeIslandHolder.Invoke(this.openFileDialog), ""))
			{
				return;
			}

			ChoiceDialog modeDialog = new ChoiceDialog(StringTable.Get(141428), this.Caption, StringTable.Get(141658), StringTable.Get(141697), StringTable.Get(1434));
			modeDialog.ShowDialog(this);
			// A choice of 0 from ChoiceDialog aborts the import.
			if ((Int32)modeDialog.Choice == 0)
			{
				return;
			}

			// A choice equal to constant 97428 maps to 1 and any other choice to 0. firstMode is
			// whether that number equals constant 97432, and it selects the import flag and both
			// message texts.
			Boolean firstMode = (((Int32)modeDialog.Choice == Constants.GetInt(97428)) ? 1 : 0) == Constants.GetInt(97432);
			Int32 result = NativeMethods.ImportFile(JadeIslandHolder.Invoke(this.openFileDialog), (UInt32)(firstMode ? Constants.GetInt(97440) : Constants.GetInt(97436)));

			// Results at or above constant 97444 count as success. Lower results get their error
			// formatted through Logger and FormatError and combined with the mode's error text.
			if (result >= Constants.GetInt(97444))
			{
				String successText = firstMode ? StringTable.Get(141736) : StringTable.Get(141809);
				MessageBox.Show(successText, this.Caption, (MessageBoxButtons)Constants.GetInt(97448), (MessageBoxIcon)Constants.GetInt(97452));
				return;
			}

			String errorText = firstMode ? StringTable.Get(141892) : StringTable.Get(141967);
			errorText = InstanceHolder422.Call(errorText, NativeMethods.FormatError(NativeMethods.Logger.GetError(result)));
			MessageBox.Show(errorText, this.Caption, (MessageBoxButtons)Constants.GetInt(97456), (MessageBoxIcon)Constants.GetInt(97460));
		}

		protected override void Dispose(Boolean disposing)
		{
			if (disposing)
			{
				// Components are disposed only on the disposing path, while base.Dispose always
				// runs.
				if (this.components != null) this.components.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
