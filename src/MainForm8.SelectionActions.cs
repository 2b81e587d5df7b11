/*
 * Event handlers on the main form that act on the items selected in its two list views. Each one
 * turns the selected ListViewItem's Tag into a native id and copies the matching native struct out
 * with Marshal.PtrToStructure. It then edits that copy and writes it back through the matching Set
 * call. FileStore.BeginChange is called before any native write. Afterwards most handlers set
 * IsLocked and call UpdateDisplay, and some refresh a shared window held in SharedState if it
 * still exists.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace App
{
	public sealed partial class MainForm8 : Form
	{
		/// <summary>
		/// Changes the state of every selected item to one fixed value, then reloads the list once
		/// after the whole loop rather than once per item.
		/// </summary>
		private void DisableSelectedItems(object sender, EventArgs e)
		{
			// When there are too few selected items, the handler shows a message and changes
			// nothing.
			if (this.listView.SelectedItems.Count < Constants.GetInt(96808))
			{
				MessageBox.Show(StringTable.Get(140754), this.Caption, (MessageBoxButtons)Constants.GetInt(96812), (MessageBoxIcon)Constants.GetInt(96816));
			}
			else
			{
				NativeMethods.FileStore.BeginChange();
				// The index starts from Count minus a constant and counts down, so the selection
				// is walked from its end toward the front.
				for (int i = this.listView.SelectedItems.Count - Constants.GetInt(96820); i >= Constants.GetInt(96836); i -= Constants.GetInt(96832))
				{
					uint id = NativeMethods.DeviceApi2.GetId(this.listView.SelectedItems[i].Tag);
					NativeMethods.DeviceApi2.SetState(id, Constants.GetInt(96824));
					// When the shared window is still alive and showing the page of the item just
					// changed, it is moved to a fixed page instead.
					if (MainForm8.SharedState.DefaultWarehouse != null && !MainForm8.SharedState.DefaultWarehouse.IsDisposed && id == MainForm8.SharedState.DefaultWarehouse.selectedPage)
					{
						MainForm8.SharedState.DefaultWarehouse.SelectPage((uint)Constants.GetInt(96828));
					}
				}
				// The list is rebuilt from native data so it shows the changed states.
				this.LoadItems2((uint)Constants.GetInt(96840));
				this.IsLocked = Constants.GetInt(96844) != 0;
				this.UpdateDisplay();
			}
		}

		/// <summary>
		/// This handler and the two below only pass their event arguments on to the method that
		/// does the work.
		/// </summary>
		private void OnGroupSelectedClick(object sender, EventArgs e)
		{
			this.ApplyItems(sender, e);
		}

		private void OnUngroupClick(object sender, EventArgs e)
		{
			this.ResetItems(sender, e);
		}

		private void OnDisableClick(object sender, EventArgs e)
		{
			this.DisableSelectedItems(sender, e);
		}

		/// <summary>
		/// Picks a source id from the first selected item and stores it in the Source field of the
		/// record found by kind, then selects that source.
		/// </summary>
		private void ApplySelectedItem(object sender, EventArgs e)
		{
			if (this.listView.SelectedItems.Count < Constants.GetInt(96848))
			{
				return;
			}
			ListViewItem listViewItem = this.listView.SelectedItems[Constants.GetInt(96852)];
			if (listViewItem == null)
			{
				return;
			}
			NativeMethods.FileStore.BeginChange();
			IntPtr pointer;
			NativeMethods.DeviceApi2.DeviceRecord record;
			uint sourceId = (uint)Constants.GetInt(96856);
			uint itemId = NativeMethods.DeviceApi2.GetId(listViewItem.Tag);
			if ((int)itemId != Constants.GetInt(96860))
			{
				pointer = NativeMethods.DeviceApi2.GetRecord(itemId);
				if (pointer != new IntPtr(Constants.GetInt(96864)))
				{
					// PtrToStructure returns a copy, so any change to record must be written back
					// with SetRecord.
					record = (NativeMethods.DeviceApi2.DeviceRecord)Marshal.PtrToStructure(pointer, typeof(NativeMethods.DeviceApi2.DeviceRecord));
					// Records of any of these three kinds are their own source. For every other
					// kind, the record's stored Source is used.
					if (record.Kind == Constants.GetInt(96868) || record.Kind == Constants.GetInt(96872) || record.Kind == Constants.GetInt(96876))
					{
						sourceId = itemId;
					}
					else
					{
						sourceId = record.Source;
					}
				}
			}
			uint targetId = NativeMethods.DeviceApi2.FindByKind((uint)Constants.GetInt(96880));
			if ((int)targetId != Constants.GetInt(96884) && (int)sourceId != Constants.GetInt(96888))
			{
				pointer = NativeMethods.DeviceApi2.GetRecord(targetId);
				if (pointer != new IntPtr(Constants.GetInt(96892)))
				{
					record = (NativeMethods.DeviceApi2.DeviceRecord)Marshal.PtrToStructure(pointer, typeof(NativeMethods.DeviceApi2.DeviceRecord));
					// The cast to byte keeps only the low 8 bits, so an id of 300 would be stored
					// as 44.
					record.Source = (byte)sourceId;
					NativeMethods.DeviceApi2.SetRecord(targetId, ref record);
				}
				// Select runs even when the target record could not be read, as long as both ids
				// passed the check above.
				NativeMethods.DeviceApi2.Select(sourceId);
			}
			this.LoadItems2((uint)Constants.GetInt(96896));
			this.IsLocked = Constants.GetInt(96900) != 0;
			this.UpdateDisplay();
		}

		/// <summary>
		/// Each centre handler passes its own fixed pair of flags to CentreSelectedObject.
		/// </summary>
		private void OnCentreVerticallyClick(object sender, EventArgs e)
		{
			this.CentreSelectedObject(Constants.GetInt(96904) != 0, Constants.GetInt(96908) != 0);
		}

		private void OnCentreBothClick(object sender, EventArgs e)
		{
			this.CentreSelectedObject(Constants.GetInt(96912) != 0, Constants.GetInt(96916) != 0);
		}

		private void OnCentreHorizontallyClick(object sender, EventArgs e)
		{
			this.CentreSelectedObject(Constants.GetInt(96920) != 0, Constants.GetInt(96924) != 0);
		}

		/// <summary>
		/// Moves the selected page object's scheme so it is centred inside the current choice area
		/// on each axis whose flag is set.
		/// </summary>
		private void CentreSelectedObject(bool horizontal, bool vertical)
		{
			if (this.pageListView.SelectedItems.Count < Constants.GetInt(96928))
			{
				MessageBox.Show(StringTable.Get(140847), this.Caption, (MessageBoxButtons)Constants.GetInt(96932), (MessageBoxIcon)Constants.GetInt(96936));
				return;
			}
			uint id = NativeMethods.Appearance.GetId(this.pageListView.SelectedItems[Constants.GetInt(96940)].Tag);
			IntPtr pointer = NativeMethods.Appearance.GetScheme(id);
			if (pointer == new IntPtr(Constants.GetInt(96944)))
			{
				return;
			}
			NativeMethods.Appearance.ColorScheme scheme = (NativeMethods.Appearance.ColorScheme)Marshal.PtrToStructure(pointer, typeof(NativeMethods.Appearance.ColorScheme));
			NativeMethods.FileStore.BeginChange();
			NativeMethods.FileStore.Choice choice = (NativeMethods.FileStore.Choice)Marshal.PtrToStructure(NativeMethods.FileStore.GetChoice(Constants.GetInt(96948)), typeof(NativeMethods.FileStore.Choice));
			if (horizontal)
			{
				// For a choice 800 wide at Left 100 and a scheme 200 wide, OffsetX becomes 600
				// divided by the constant, plus 100.
				scheme.OffsetX = (choice.Width - scheme.Width) / Constants.GetFloat(96952) + choice.Left;
			}
			if (vertical)
			{
				scheme.OffsetY = (choice.Height - scheme.Height) / Constants.GetFloat(96956) + choice.Top;
			}
			// The scheme is written back and invalidated before the display update, so the redraw
			// sees the new offsets.
			NativeMethods.Appearance.SetScheme(id, ref scheme);
			NativeMethods.Appearance.Invalidate(id);
			this.IsLocked = Constants.GetInt(96960) != 0;
			this.UpdateDisplay();
			// The receipt window is refreshed only when it exists, is not disposed and is visible.
			if (SharedState.LastReceipt != null && !SharedState.LastReceipt.IsDisposed && SharedState.LastReceipt.Visible)
				SharedState.LastReceipt.ApplyDpi(id);
		}

		/// <summary>
		/// Resizes the selected item's window info from text measurements of CurrentValue, clamps
		/// its margins and scale, and shows its page.
		/// </summary>
		private void OnLapTimingFromDataClick(object sender, EventArgs e)
		{
			if (this.listView.SelectedItems.Count < Constants.GetInt(96964))
			{
				MessageBox.Show(StringTable.Get(140962), this.Caption, (MessageBoxButtons)Constants.GetInt(96968), (MessageBoxIcon)Constants.GetInt(96972));
				return;
			}
			uint id = NativeMethods.DeviceApi2.GetId(this.listView.SelectedItems[Constants.GetInt(96976)].Tag);
			if ((int)id == Constants.GetInt(96980))
			{
				NativeMethods.Logger.ReportError();
				return;
			}
			// Only items of one kind are handled. Any other kind gets a message and is left
			// unchanged.
			if ((int)NativeMethods.DeviceApi2.GetKind(id) != Constants.GetInt(96984))
			{
				MessageBox.Show(StringTable.Get(134751), this.Caption, (MessageBoxButtons)Constants.GetInt(96988), (MessageBoxIcon)Constants.GetInt(96992));
				return;
			}
			IntPtr pointer = NativeMethods.DeviceApi2.GetWindowInfo(id);
			if (pointer == new IntPtr(Constants.GetInt(96996)))
			{
				NativeMethods.Logger.ReportError();
				return;
			}
			NativeMethods.DeviceApi2.WindowInfo info = (NativeMethods.DeviceApi2.WindowInfo)Marshal.PtrToStructure(pointer, typeof(NativeMethods.DeviceApi2.WindowInfo));
			NativeMethods.FileStore.BeginChange();
			// Width, Height and Size each come from the same measure call, with different unit
			// arguments.
			info.Width = NativeMethods.TextMetrics.Measure(id, this.CurrentValue, (uint)Constants.GetInt(97000), (uint)Constants.GetInt(97004));
			info.Height = NativeMethods.TextMetrics.Measure(id, this.CurrentValue, (uint)Constants.GetInt(97008), (uint)Constants.GetInt(97012));
			info.Size = (float)NativeMethods.TextMetrics.Measure(id, this.CurrentValue, (uint)Constants.GetInt(97016), (uint)Constants.GetInt(97020));
			// The AND clears the masked bits before the OR sets new ones. If the order were
			// swapped, the AND could clear bits the OR had just set.
			info.Flags = (byte)(info.Flags & Constants.GetInt(97024));
			info.Flags = (byte)(info.Flags | Constants.GetInt(97028));
			double extentX = NativeMethods.TextMetrics.Measure(id, Constants.GetDouble(97032), (uint)Constants.GetInt(97040), (uint)Constants.GetInt(97044));
			double extentY = NativeMethods.TextMetrics.Measure(id, Constants.GetDouble(97048), (uint)Constants.GetInt(97056), (uint)Constants.GetInt(97060));
			info.MarginX = extentX / Constants.GetDouble(97064);
			// A margin below the minimum is replaced by a fixed value and is not then checked
			// against the upper bound.
			if (info.MarginX < Constants.GetDouble(97072))
			{
				info.MarginX = Constants.GetDouble(97080);
			}
			else if (info.MarginX > extentX / Constants.GetDouble(97088))
			{
				info.MarginX = extentX / Constants.GetDouble(97096);
			}
			info.MarginY = extentY / Constants.GetDouble(97104);
			if (info.MarginY < Constants.GetDouble(97112))
			{
				info.MarginY = Constants.GetDouble(97120);
			}
			else if (info.MarginY > extentY / Constants.GetDouble(97128))
			{
				info.MarginY = extentY / Constants.GetDouble(97136);
			}
			// Scale is only raised to a floor here, never capped.
			if (info.Scale < Constants.GetFloat(97144))
			{
				info.Scale = Constants.GetFloat(97148);
			}
			NativeMethods.DeviceApi2.SetWindowInfo(id, ref info);
			this.IsLocked = Constants.GetInt(97152) != 0;
			this.UpdateDisplay();
			// After the write, the shared window switches to this item's page.
			if (MainForm8.SharedState.DefaultWarehouse != null && !MainForm8.SharedState.DefaultWarehouse.IsDisposed)
			{
				MainForm8.SharedState.DefaultWarehouse.SelectPage(id);
			}
		}
	}
}
