/*
 * Button handlers for the input list of this form. Most of them run a check on listView, read an
 * entry from it, convert it to an id through DeviceApi2.ToId and classify that id with GetKind.
 * The kind then picks a child form, a message box or another handler. A failure value from ToId is
 * reported through the native logger and ends the handler. OnInputOptionsClicked hands its id to
 * HandleResultCode, which reuses one OpenTicket form kept in SharedState across calls. Handlers
 * that open a child form first flush FileStore, then update IsLocked and call UpdateDisplay.
 */
using System;
using System.Windows.Forms;

namespace App
{
	public sealed partial class MainForm8 : Form
	{
		private void OnInputOptionsClicked(object sender, EventArgs e)
		{
			// When the list-view check fails, a message box is shown and no id is read.
			if (LunarGroveHolder.Invoke(IvoryAnchorHolder.Invoke(this.listView)) < Constants.Get(93448))
			{
				InstanceHolder95.Call(StringTable.Get(133557), this.Caption, (MessageBoxButtons)Constants.Get(93452), (MessageBoxIcon)Constants.Get(93456));
				return;
			}
			uint code = NativeMethods.DeviceApi2.ToId(DefaultHolder123.Invoke(SingletonHolderBj.Invoke(IvoryAnchorHolder.Invoke(this.listView), Constants.Get(93460))));
			// A match with the failure value is reported by the logger, and HandleResultCode is
			// never reached.
			if ((int)code == Constants.Get(93464))
			{
				NativeMethods.Logger.ReportError();
				return;
			}
			this.HandleResultCode(code);
		}

		/// <summary>
		/// Screens the id in a fixed order: first one specific id value, then
		/// Program.ConfirmAction, then its kind, where three kinds share one message. Only an id
		/// that passes every step reaches the shared form.
		/// </summary>
		public void HandleResultCode(uint code)
		{
			if ((int)code == Constants.Get(93468))
			{
				InstanceHolder95.Call(StringTable.Get(133650), this.Caption, (MessageBoxButtons)Constants.Get(93472), (MessageBoxIcon)Constants.Get(93476));
				return;
			}
			if (!Program.ConfirmAction(code))
			{
				return;
			}
			uint kind = NativeMethods.DeviceApi2.GetKind(code);
			if ((int)kind == Constants.Get(93480))
			{
				InstanceHolder95.Call(StringTable.Get(133713), this.Caption, (MessageBoxButtons)Constants.Get(93484), (MessageBoxIcon)Constants.Get(93488));
				return;
			}
			if ((int)kind == Constants.Get(93492) || (int)kind == Constants.Get(93496) || (int)kind == Constants.Get(93500))
			{
				InstanceHolder95.Call(StringTable.Get(133820), this.Caption, (MessageBoxButtons)Constants.Get(93504), (MessageBoxIcon)Constants.Get(93508));
				return;
			}
			// FileStore is flushed before the shared form receives the id.
			NativeMethods.FileStore.Flush();
			// A new OpenTicket form is made only when none exists or when CoralEmberHolder returns
			// true for the current one. Otherwise later calls reuse the same instance and only
			// attach the new id.
			if (MainForm8.SharedState.OpenTicket == null || CoralEmberHolder.Invoke(MainForm8.SharedState.OpenTicket))
			{
				MainForm8.SharedState.OpenTicket = new MainForm();
				InstanceHolder123.Call(this, MainForm8.SharedState.OpenTicket);
			}
			MainForm8.SharedState.OpenTicket.AttachHandle(code);
			// IsLocked changes only when InstanceHolder772's result for the form equals the given
			// value, while UpdateDisplay runs either way.
			if ((int)InstanceHolder772.Invoke(MainForm8.SharedState.OpenTicket) == Constants.Get(93512))
			{
				this.IsLocked = (Constants.Get(93516) != 0);
			}
			this.UpdateDisplay();
		}

		private void OnRefreshRequested(object sender, EventArgs e)
		{
			this.RefreshInputList(sender, e);
		}

		/// <summary>
		/// Code and kind start from preset defaults, so that kind can still choose a branch when
		/// the list check fails. When the check passes, both come from the list entry.
		/// </summary>
		private void OnCropLapsSyncClicked(object sender, EventArgs e)
		{
			uint code = (uint)Constants.Get(93520);
			uint kind = (uint)Constants.Get(93524);
			if (LunarGroveHolder.Invoke(IvoryAnchorHolder.Invoke(this.listView)) > Constants.Get(93528))
			{
				code = NativeMethods.DeviceApi2.ToId(DefaultHolder123.Invoke(SingletonHolderBj.Invoke(IvoryAnchorHolder.Invoke(this.listView), Constants.Get(93532))));
				if ((int)code == Constants.Get(93536))
				{
					NativeMethods.Logger.ReportError();
					return;
				}
				kind = NativeMethods.DeviceApi2.GetKind(code);
			}
			if ((int)kind == Constants.Get(93540))
			{
				// A platform version below the minimum blocks the page form and shows a message.
				if ((uint)NativeMethods.Platform.GetVersion() < (uint)Constants.Get(93544))
				{
					InstanceHolder95.Call(StringTable.Get(110697), this.Caption, (MessageBoxButtons)Constants.Get(93548), (MessageBoxIcon)Constants.Get(93552));
					return;
				}
				NativeMethods.FileStore.Flush();
				// The page form gets the id and CurrentValue through Configure before the holder
				// calls run on it.
				MainForm11 pageForm = new MainForm11();
				InstanceHolder123.Call(this, pageForm);
				pageForm.Configure(code, this.CurrentValue);
				InstanceHolder772.Invoke(pageForm);
				HollowGroveHolder.Call(this, pageForm);
				InstanceHolder322.Invoke(pageForm);
				this.IsLocked = (Constants.Get(93556) != 0);
				this.UpdateDisplay();
				return;
			}
			if ((int)kind == Constants.Get(93560))
			{
				// ask is true only when the masked bits from InstanceHolder8 equal the expected
				// value. Otherwise dialogResult keeps its preset default and picks the branch with
				// no prompt.
				bool ask = ((int)InstanceHolder8.Call() & Constants.Get(93564)) == Constants.Get(93568);
				DialogResult dialogResult = (DialogResult)Constants.Get(93572);
				if (ask)
				{
					dialogResult = InstanceHolder95.Call(StringTable.Get(134026), this.Caption, (MessageBoxButtons)Constants.Get(93576), (MessageBoxIcon)Constants.Get(93580));
				}
				// One result hands off to OnLapTimingFromDataClick, another opens the attach form,
				// and any other result just returns.
				if ((int)dialogResult == Constants.Get(93584))
				{
					this.OnLapTimingFromDataClick(null, EventArgsHolder.DefaultEventArgs);
					return;
				}
				if ((int)dialogResult == Constants.Get(93588))
				{
					NativeMethods.FileStore.Flush();
					MainForm14 attachForm = new MainForm14();
					InstanceHolder123.Call(this, attachForm);
					attachForm.Attach(code);
					InstanceHolder772.Invoke(attachForm);
					HollowGroveHolder.Call(this, attachForm);
					InstanceHolder322.Invoke(attachForm);
					this.IsLocked = (Constants.Get(93592) != 0);
					this.UpdateDisplay();
					// DefaultWarehouse selects the attached id's page only when it exists and
					// CoralEmberHolder returns false for it.
					if (MainForm8.SharedState.DefaultWarehouse != null)
					{
						if (!CoralEmberHolder.Invoke(MainForm8.SharedState.DefaultWarehouse))
						{
							MainForm8.SharedState.DefaultWarehouse.SelectPage(code);
						}
					}
				}
				return;
			}
			if ((int)kind == Constants.Get(93596))
			{
				// The same mask test on InstanceHolder8 chooses between HandleMoveClick and
				// HandleApplyClick, as OnSyncToolClicked does.
				if (((int)InstanceHolder8.Call() & Constants.Get(93600)) == Constants.Get(93604))
				{
					this.HandleMoveClick(null, EventArgsHolder.DefaultEventArgs);
					return;
				}
				this.HandleApplyClick(null, EventArgsHolder.DefaultEventArgs);
				return;
			}
			// Any kind not matched above ends here with a message.
			InstanceHolder95.Call(StringTable.Get(134312), this.Caption, (MessageBoxButtons)Constants.Get(93608), (MessageBoxIcon)Constants.Get(93612));
		}

		private void OnSyncToolClicked(object sender, EventArgs e)
		{
			uint code = (uint)Constants.Get(93616);
			uint kind = (uint)Constants.Get(93620);
			if (LunarGroveHolder.Invoke(IvoryAnchorHolder.Invoke(this.listView)) > Constants.Get(93624))
			{
				code = NativeMethods.DeviceApi2.ToId(DefaultHolder123.Invoke(SingletonHolderBj.Invoke(IvoryAnchorHolder.Invoke(this.listView), Constants.Get(93628))));
				if ((int)code == Constants.Get(93632))
				{
					NativeMethods.Logger.ReportError();
					return;
				}
				kind = NativeMethods.DeviceApi2.GetKind(code);
			}
			// Any other kind does nothing and shows no message.
			if ((int)kind == Constants.Get(93636))
			{
				if (((int)InstanceHolder8.Call() & Constants.Get(93640)) == Constants.Get(93644))
				{
					this.HandleMoveClick(null, EventArgsHolder.DefaultEventArgs);
					return;
				}
				this.HandleApplyClick(null, EventArgsHolder.DefaultEventArgs);
			}
		}

		private void OnPreviewClicked(object sender, EventArgs e)
		{
			// OnPreviewClicked and OnDataRowsClicked both require a minimum DeviceApi2 level and
			// show the same message when it is not met.
			if (NativeMethods.DeviceApi2.GetLevel() < (uint)Constants.Get(93648))
			{
				InstanceHolder95.Call(StringTable.Get(134423), this.Caption, (MessageBoxButtons)Constants.Get(93652), (MessageBoxIcon)Constants.Get(93656));
				return;
			}
			uint num;
			// The converted id goes straight to ShowPreview, and a preset default id is used when
			// the list check fails.
			if (LunarGroveHolder.Invoke(IvoryAnchorHolder.Invoke(this.listView)) > Constants.Get(93660))
			{
				num = NativeMethods.DeviceApi2.ToId(DefaultHolder123.Invoke(SingletonHolderBj.Invoke(IvoryAnchorHolder.Invoke(this.listView), Constants.Get(93664))));
			}
			else
			{
				num = (uint)Constants.Get(93668);
			}
			this.ShowPreview(num);
		}

		private void OnDataRowsClicked(object sender, EventArgs e)
		{
			if (NativeMethods.DeviceApi2.GetLevel() < (uint)Constants.Get(93672))
			{
				InstanceHolder95.Call(StringTable.Get(134423), this.Caption, (MessageBoxButtons)Constants.Get(93676), (MessageBoxIcon)Constants.Get(93680));
				return;
			}
			uint num;
			if (LunarGroveHolder.Invoke(IvoryAnchorHolder.Invoke(this.listView)) > Constants.Get(93684))
			{
				num = NativeMethods.DeviceApi2.ToId(DefaultHolder123.Invoke(SingletonHolderBj.Invoke(IvoryAnchorHolder.Invoke(this.listView), Constants.Get(93688))));
			}
			else
			{
				num = (uint)Constants.Get(93692);
			}
			// The id is chosen as in OnPreviewClicked but is passed to LoadItems.
			this.LoadItems(num);
		}
	}
}
