/*
 * Lays out the main form's panels, group boxes and buttons from the form's measured size, and
 * resets the form to a blank project. ApplyLayout is guarded by the isLayingOut flag. It sizes and
 * stacks the preview, scale and option controls first. If those overflow the available height or
 * width, it enlarges the form by the overflow and returns before the group boxes are placed.
 * LoadText stores a path and derives DefaultFileName from part of it. OnNewBlankProjectClick may
 * save first, then clears shared state and file stores and calls LoadText("") to reset the name.
 */
using System;
using System.Windows.Forms;
using App;

namespace App
{
	public sealed partial class MainForm8 : Form
	{
		private void ApplyLayout()
		{
			// Re-entry guard: while isLayingOut is set, the call returns at once. The flag is
			// assigned from a constant before any work, then reassigned on every exit path.
			if (isLayingOut)
			{
				return;
			}
			isLayingOut = Constants.GetInt(92344) != default(int);
			int availableWidth = InstanceHolder016.Call(this);
			// The height left for layout excludes the status bar, so the bottom-anchored page
			// controls end above it.
			int availableHeight = EagerLanternHolder.Call(this) - EagerLanternHolder.Invoke(statusBar);
			int cellW = (int)cellWidth;
			int cellH = (int)cellHeight;
			// Cell sizes are truncated to int, and each is replaced by a configured value when it
			// falls below a threshold.
			if (cellW < Constants.GetInt(92348))
			{
				cellW = Constants.GetInt(92352);
			}
			if (cellH < Constants.GetInt(92356))
			{
				cellH = Constants.GetInt(92360);
			}
			ServiceHolder107.Invoke(previewPanel, cellW + ScaleX(Constants.GetInt(92364)));
			InstanceHolder47.Invoke(previewPanel, cellH + ScaleY(Constants.GetInt(92368)));
			// The preview is grown so its DualHolderC plus InstanceHolder016 sum matches the tool
			// panel's. For example, preview 10+200=210 against tool 0+300=300 sets the preview to
			// 290, giving 300.
			if (DualHolderC.Invoke(previewPanel) + InstanceHolder016.Invoke(previewPanel) < DualHolderC.Invoke(toolPanel) + InstanceHolder016.Invoke(toolPanel))
			{
				ServiceHolder107.Invoke(previewPanel, DualHolderC.Invoke(toolPanel) + InstanceHolder016.Invoke(toolPanel) - DualHolderC.Invoke(previewPanel));
			}
			ServiceHolder84.Invoke(scaleTrackBar, cellH + ScaleY(Constants.GetInt(92372)));
			// Each control takes its position from the one before it, so these lines must run in
			// this order.
			ServiceHolder84.Invoke(scaleControl1, ServiceHolder94.Invoke(scaleTrackBar) + ScaleY(Constants.GetInt(92376)));
			ServiceHolder84.Invoke(scaleControl2, ServiceHolder94.Invoke(scaleControl1));
			ServiceHolder84.Invoke(scaleControl3, ServiceHolder94.Invoke(scaleControl2));
			ServiceHolder84.Invoke(optionControl1, ServiceHolder94.Invoke(scaleTrackBar) + ScaleY(Constants.GetInt(92380)));
			ServiceHolder84.Invoke(optionControl2, ServiceHolder94.Invoke(optionControl1));
			ServiceHolder84.Invoke(optionControl3, ServiceHolder94.Invoke(optionControl2));
			InstanceHolder068.Invoke(optionControl3, InstanceHolder016.Invoke(previewPanel) - (InstanceHolder016.Invoke(optionControl3) + ScaleX(Constants.GetInt(92384))));
			ServiceHolder107.Invoke(scaleTrackBar, cellW + ScaleX(Constants.GetInt(92388)));
			PositionHandles(Constants.GetInt(92392));
			// Vertical overflow, e.g. bottom 500 plus gap 10 against 480 available, gives 30. The
			// form grows by that amount and returns, leaving the group boxes unplaced on this
			// call.
			if (ServiceHolder94.Invoke(previewPanel) + EagerLanternHolder.Invoke(previewPanel) + ScaleY(Constants.GetInt(92396)) > availableHeight)
			{
				int overflowY = ServiceHolder94.Invoke(previewPanel) + EagerLanternHolder.Invoke(previewPanel) + ScaleY(Constants.GetInt(92400)) - availableHeight;
				isLayingOut = Constants.GetInt(92404) != default(int);
				InstanceHolder47.Call(this, EagerLanternHolder.Call(this) + overflowY);
				return;
			}
			GroupBox pagesGroup = pagesGroupBox;
			int groupLeft;
			// Both group boxes share one left edge, measured back from the available width by the
			// items box's size plus a scaled gap.
			InstanceHolder068.Invoke(itemsGroupBox, groupLeft = availableWidth - (InstanceHolder016.Invoke(itemsGroupBox) + ScaleX(Constants.GetInt(92408))));
			InstanceHolder068.Invoke(pagesGroup, groupLeft);
			// If the group boxes would overlap the preview's far edge plus a gap, the form widens
			// by the difference and returns, like the vertical case.
			if (DualHolderC.Invoke(itemsGroupBox) < DualHolderC.Invoke(previewPanel) + InstanceHolder016.Invoke(previewPanel) + ScaleX(Constants.GetInt(92412)))
			{
				int overflowX = DualHolderC.Invoke(previewPanel) + InstanceHolder016.Invoke(previewPanel) + ScaleX(Constants.GetInt(92416)) - DualHolderC.Invoke(itemsGroupBox);
				isLayingOut = Constants.GetInt(92420) != default(int);
				ServiceHolder107.Call(this, InstanceHolder016.Call(this) + overflowX);
				return;
			}
			// The items box gets a constant fraction of the available height. Multiplication
			// happens before the division, so only the final result is truncated.
			InstanceHolder47.Invoke(itemsGroupBox, (availableHeight - Constants.GetInt(92424)) * Constants.GetInt(92428) / Constants.GetInt(92432));
			// The list view fills the box except for the two button rows and a gap. The buttons
			// below are then placed under the list.
			InstanceHolder47.Invoke(listView, EagerLanternHolder.Invoke(itemsGroupBox) - ServiceHolder94.Invoke(listView) - (EagerLanternHolder.Invoke(itemButton4) + EagerLanternHolder.Invoke(itemButton1) + ScaleY(Constants.GetInt(92436))));
			ServiceHolder84.Invoke(itemButton1, ServiceHolder94.Invoke(listView) + EagerLanternHolder.Invoke(listView) + ScaleY(Constants.GetInt(92440)));
			Button thirdButton = itemButton3;
			int buttonTop;
			ServiceHolder84.Invoke(itemButton2, buttonTop = ServiceHolder94.Invoke(itemButton1));
			ServiceHolder84.Invoke(thirdButton, buttonTop);
			ServiceHolder84.Invoke(itemButton4, ServiceHolder94.Invoke(itemButton1) + EagerLanternHolder.Invoke(itemButton1) + ScaleY(Constants.GetInt(92444)));
			ServiceHolder84.Invoke(itemButton5, ServiceHolder94.Invoke(itemButton4));
			// The pages box starts below the items box and stretches down to the available height
			// minus a gap.
			ServiceHolder84.Invoke(pagesGroupBox, ServiceHolder94.Invoke(itemsGroupBox) + EagerLanternHolder.Invoke(itemsGroupBox) + ScaleY(Constants.GetInt(92448)));
			InstanceHolder47.Invoke(pagesGroupBox, availableHeight - ServiceHolder94.Invoke(pagesGroupBox) - ScaleY(Constants.GetInt(92452)));
			InstanceHolder47.Invoke(pageListView, EagerLanternHolder.Invoke(pagesGroupBox) - ServiceHolder94.Invoke(pageListView) - EagerLanternHolder.Invoke(pageButton1) - ScaleY(Constants.GetInt(92456)));
			ServiceHolder84.Invoke(pageButton1, ServiceHolder94.Invoke(pageListView) + EagerLanternHolder.Invoke(pageListView) + ScaleY(Constants.GetInt(92460)));
			ServiceHolder84.Invoke(pageButton2, ServiceHolder94.Invoke(pageButton1));
			ServiceHolder84.Invoke(pageButton3, ServiceHolder94.Invoke(pageButton2));
			isLayingOut = Constants.GetInt(92464) != default(int);
		}

		public void LoadText(string path)
		{
			// Delegates to the two-argument overload, with adjustName taken from a constant.
			LoadText(path, Constants.GetInt(92468) != default(int));
		}

		public void LoadText(string path, bool adjustName)
		{
			FilePath = path;
			// An empty path leaves FilePath empty and takes the default name from the string
			// table. UpdateTitle still runs afterwards.
			if (InstanceHolder592.Invoke(FilePath) == 0)
			{
				DefaultFileName = StringTable.Get(130827);
			}
			else
			{
				Program.WriteSetting(StringTable.Get(47615), KeenHarborHolder.Call(path));
				if (InstanceHolder1310.Call(InstanceHolder40.Invoke(FallowBeaconHolder.Call(path)), StringTable.Get(130844)))
				{
					adjustName = Constants.GetInt(92472) != default(int);
					path = InstanceHolder10.Call(path, StringTable.Get(130853));
				}
				// Two character searches give the name's start and end. A start out of range falls
				// back to a constant, otherwise a constant is added. An end that is out of range
				// or before start becomes the full length. For example, start 5 and end 12 give a
				// length of 7.
				int start = InstanceHolder73.Invoke(FilePath, (char)Constants.GetInt(92476));
				int length = InstanceHolder73.Invoke(FilePath, (char)Constants.GetInt(92480));
				if (start < Constants.GetInt(92484) || start >= InstanceHolder592.Invoke(FilePath))
				{
					start = Constants.GetInt(92488);
				}
				else
				{
					start += Constants.GetInt(92492);
				}
				if (length < Constants.GetInt(92496) || length >= InstanceHolder592.Invoke(FilePath) || length < start)
				{
					length = InstanceHolder592.Invoke(FilePath);
				}
				length -= start;
				DefaultFileName = InstanceHolder067.Invoke(FilePath, start, length);
				if (adjustName)
				{
					// The same string-table entry is applied to the name and inserted into
					// FilePath at start+length, the end of the name.
					DefaultFileName = InstanceHolder422.Call(DefaultFileName, StringTable.Get(130862));
					FilePath = InstanceHolder052.Invoke(FilePath, start + length, StringTable.Get(130862));
				}
			}
			UpdateTitle();
		}

		private void OnNewBlankProjectClick(object sender, EventArgs e)
		{
			if (IsLocked)
			{
				// Only when IsLocked is set: one answer saves before continuing, another cancels
				// the whole reset, and any other answer continues without saving.
				DialogResult dialogResult = InstanceHolder95.Call(StringTable.Get(130871), Caption, (MessageBoxButtons)Constants.GetInt(92500), (MessageBoxIcon)Constants.GetInt(92504));
				if (dialogResult == (DialogResult)Constants.GetInt(92508))
				{
					SaveDocument(sender, EventArgsHolder.DefaultEventArgs);
				}
				else if (dialogResult == (DialogResult)Constants.GetInt(92512))
				{
					return;
				}
			}
			if (MainForm8.SharedState.RecentOrder != null)
			{
				// Each shared object is acted on only when it is non-null and passes both holder
				// checks.
				if (!CoralEmberHolder.Invoke(MainForm8.SharedState.RecentOrder) && InstanceHolder046.Invoke(MainForm8.SharedState.RecentOrder))
				{
					GildedKettleHolder.Invoke(MainForm8.SharedState.RecentOrder);
				}
			}
			if (MainForm8.SharedState.LiveSession != null)
			{
				if (!CoralEmberHolder.Invoke(MainForm8.SharedState.LiveSession) && InstanceHolder046.Invoke(MainForm8.SharedState.LiveSession))
				{
					GildedKettleHolder.Invoke(MainForm8.SharedState.LiveSession);
				}
			}
			HidePanel();
			if (MainForm8.SharedState.LastReceipt != null && !CoralEmberHolder.Invoke(MainForm8.SharedState.LastReceipt) && InstanceHolder046.Invoke(MainForm8.SharedState.LastReceipt))
			{
				MainForm8.SharedState.LastReceipt.ApplyDpi((uint)Constants.GetInt(92516));
				InstanceHolder069.Call(this);
			}
			// The file store is closed, then cleared, before items and the search are reloaded.
			NativeMethods.FileStore.CloseAll();
			NativeMethods.FileStore.ClearAll();
			LoadItems2((uint)Constants.GetInt(92520));
			RunSearch((uint)Constants.GetInt(92524));
			IsLocked = Constants.GetInt(92528) != default(int);
			// The empty path makes LoadText take the default name branch and refresh the title.
			LoadText("");
			CurrentValue = Constants.GetValue(92532);
			ResetView();
			UpdateDisplay();
			// The default warehouse's page is selected last, after the view has been reset and
			// redrawn.
			if (MainForm8.SharedState.DefaultWarehouse != null && !CoralEmberHolder.Invoke(MainForm8.SharedState.DefaultWarehouse) && InstanceHolder046.Invoke(MainForm8.SharedState.DefaultWarehouse))
			{
				MainForm8.SharedState.DefaultWarehouse.SelectPage((uint)Constants.GetInt(92536));
			}
		}
	}
}
