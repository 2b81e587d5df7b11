/*
 * Event handlers that export data for a device chosen from the list view, select a device, and
 * recompute a scale value from a track bar. Each export or select handler scans the list view for
 * the first item whose device kind matches. If none matches, it shows a message and stops.
 * Otherwise it uses that item's id, and its text as the default file name. Both file exports read
 * the dialog's start folder from the same setting key and write the chosen folder back, so the two
 * share one last-used folder. UpdateScale stores CurrentValue, which ExportRows passes to the
 * native export.
 */
using System;
using System.Windows.Forms;

namespace App
{
	public sealed partial class MainForm8 : Form
	{
		private void ExportRows(object sender, EventArgs e)
		{
			// Keeps the text of the last item scanned, so after the loop it belongs to the matched
			// item and seeds the default file name.
			string text = "";
			uint num = (uint)Constants.GetInt(93988);
			int num2 = Constants.GetInt(93992);
			while (num2 < LunarGroveHolder.Invoke(IvoryAnchorHolder.Invoke(this.listView)))
			{
				ListViewItem listViewItem = SingletonHolderBj.Invoke(IvoryAnchorHolder.Invoke(this.listView), num2);
				text = DefaultHolder123.Invoke(listViewItem);
				num = NativeMethods.DeviceApi2.GetId(DefaultHolder123.Invoke(listViewItem));
				uint num3 = NativeMethods.DeviceApi2.GetKind(num);
				// Two device kinds are accepted here, while the other scans accept only one.
				if ((int)num3 == Constants.GetInt(93996) || (int)num3 == Constants.GetInt(94000))
				{
					break;
				}
				num2 += Constants.GetInt(94004);
			}
			// The index reaches the item count only when the loop never broke, meaning no item
			// matched, including when the list is empty.
			if (num2 >= LunarGroveHolder.Invoke(IvoryAnchorHolder.Invoke(this.listView)))
			{
				InstanceHolder95.Call(StringTable.Get(135261), this.Caption, (MessageBoxButtons)Constants.GetInt(94008), (MessageBoxIcon)Constants.GetInt(94012));
				return;
			}
			float num4;
			bool flag = Constants.GetInt(94016) != 0;
			// PickPath sets flag through the ref argument, and a true value means the prompt was
			// dismissed.
			string input = this.PickPath(StringTable.Get(135388), InstanceHolder422.Call(StringTable.Get(135720), text), StringTable.Get(39598), "", (InputDialog.InputKind)Constants.GetInt(94020), ref flag);
			if (flag)
			{
				return;
			}
			// When the check on the entered text gives zero, a default value is used instead of
			// parsing.
			if (InstanceHolder592.Invoke(InstanceHolder109.Invoke(input)) == 0)
			{
				num4 = Constants.GetFloat(94024);
			}
			else
			{
				num4 = NativeMethods.Convert.ToFloat(input);
				// Parsed values at or below the threshold are refused with a message before any
				// dialog opens.
				if (num4 <= Constants.GetFloat(94028))
				{
					InstanceHolder95.Call(StringTable.Get(135759), this.Caption, (MessageBoxButtons)Constants.GetInt(94032), (MessageBoxIcon)Constants.GetInt(94036));
					return;
				}
			}
			InstanceHolder12.Invoke(this.saveFileDialog, StringTable.Get(135854));
			InstanceHolder51.Invoke(this.saveFileDialog, StringTable.Get(135895));
			DefaultHolder30.Invoke(this.saveFileDialog, Constants.GetInt(94040));
			SingletonHolderAl.Invoke(this.saveFileDialog, StringTable.Get(135968));
			AmberKettleHolder.Invoke(this.saveFileDialog, Program.ReadSetting(StringTable.Get(31391)));
			BriskAnchorHolder.Invoke(this.saveFileDialog, InstanceHolder422.Call(text, StringTable.Get(135968)));
			// Stops when the dialog result equals the cancel constant or the chosen name fails the
			// check, so the setting is left unchanged.
			if ((int)SingletonHolderAd.Invoke(this.saveFileDialog) == Constants.GetInt(94044) || InstanceHolder592.Invoke(JadeIslandHolder.Invoke(this.saveFileDialog)) == 0)
			{
				return;
			}
			Program.WriteSetting(StringTable.Get(31391), KeenHarborHolder.Call(JadeIslandHolder.Invoke(this.saveFileDialog)));
			// The two calls through InstanceHolder192 wrap the blocking native export, and the
			// second runs whether or not the export failed.
			InstanceHolder192.Call(InstanceHolder402.Call());
			// Passes the matched device id, the scale value last set by UpdateScale, the validated
			// number and the chosen path.
			int num5 = NativeMethods.DeviceApi2.Export(num, this.CurrentValue, num4, JadeIslandHolder.Invoke(this.saveFileDialog));
			InstanceHolder192.Call(InstanceHolder1043.Call());
			if (num5 != 0)
			{
				NativeMethods.Logger.ReportError();
			}
		}

		private void ApplySelection(object sender, EventArgs e)
		{
			uint num = (uint)Constants.GetInt(94048);
			int num2 = Constants.GetInt(94052);
			while (num2 < LunarGroveHolder.Invoke(IvoryAnchorHolder.Invoke(this.listView)))
			{
				ListViewItem listViewItem = SingletonHolderBj.Invoke(IvoryAnchorHolder.Invoke(this.listView), num2);
				string text = DefaultHolder123.Invoke(listViewItem);
				num = NativeMethods.DeviceApi2.GetId(DefaultHolder123.Invoke(listViewItem));
				if ((int)NativeMethods.DeviceApi2.GetKind(num) == Constants.GetInt(94056))
				{
					break;
				}
				num2 += Constants.GetInt(94060);
			}
			if (num2 >= LunarGroveHolder.Invoke(IvoryAnchorHolder.Invoke(this.listView)))
			{
				InstanceHolder95.Call(StringTable.Get(135977), this.Caption, (MessageBoxButtons)Constants.GetInt(94064), (MessageBoxIcon)Constants.GetInt(94068));
				return;
			}
			// Prepare runs and IsLocked is set before Select, so both are in place when the device
			// changes.
			NativeMethods.FileStore.Prepare();
			this.IsLocked = Constants.GetInt(94072) != 0;
			uint num3 = NativeMethods.Exporter.Select(num);
			// Select returning either the constant or the id it was given is treated as failure,
			// but the list is still reloaded and the display still refreshed.
			if ((int)num3 == Constants.GetInt(94076) || num3 == num)
			{
				NativeMethods.Logger.ReportError();
			}
			this.LoadItems2((uint)Constants.GetInt(94080));
			this.UpdateDisplay(Constants.GetInt(94084) != 0);
		}

		private void SetModeFirst(object sender, EventArgs e)
		{
			// The four SetMode handlers differ only in the format constant passed to
			// ExportWithMode.
			this.ExportWithMode((NativeMethods.Exporter.ExportFormat)Constants.GetInt(94088));
		}

		private void SetModeSecond(object sender, EventArgs e)
		{
			this.ExportWithMode((NativeMethods.Exporter.ExportFormat)Constants.GetInt(94092));
		}

		private void SetModeThird(object sender, EventArgs e)
		{
			this.ExportWithMode((NativeMethods.Exporter.ExportFormat)Constants.GetInt(94096));
		}

		private void SetModeFourth(object sender, EventArgs e)
		{
			this.ExportWithMode((NativeMethods.Exporter.ExportFormat)Constants.GetInt(94100));
		}

		private void ExportWithMode(NativeMethods.Exporter.ExportFormat format)
		{
			string text = "";
			uint num = (uint)Constants.GetInt(94104);
			int num2 = Constants.GetInt(94108);
			while (num2 < LunarGroveHolder.Invoke(IvoryAnchorHolder.Invoke(this.listView)))
			{
				ListViewItem listViewItem = SingletonHolderBj.Invoke(IvoryAnchorHolder.Invoke(this.listView), num2);
				text = DefaultHolder123.Invoke(listViewItem);
				num = NativeMethods.DeviceApi2.GetId(DefaultHolder123.Invoke(listViewItem));
				if ((int)NativeMethods.DeviceApi2.GetKind(num) == Constants.GetInt(94112))
				{
					break;
				}
				num2 += Constants.GetInt(94116);
			}
			if (num2 >= LunarGroveHolder.Invoke(IvoryAnchorHolder.Invoke(this.listView)))
			{
				InstanceHolder95.Call(StringTable.Get(136098), this.Caption, (MessageBoxButtons)Constants.GetInt(94120), (MessageBoxIcon)Constants.GetInt(94124));
				return;
			}
			// The version check only warns, and the export goes on after the message.
			if ((uint)NativeMethods.Platform.GetVersion() <= (uint)Constants.GetInt(94128))
			{
				InstanceHolder95.Call(StringTable.Get(136205), this.Caption, (MessageBoxButtons)Constants.GetInt(94132), (MessageBoxIcon)Constants.GetInt(94136));
			}
			InstanceHolder12.Invoke(this.saveFileDialog, StringTable.Get(136599));
			string text2 = "";
			string fileName = "";
			// Each format picks a filter label and a default file name. A format outside the four
			// named cases gets the first format's strings only when it equals one extra constant;
			// otherwise both stay empty.
			switch (format)
			{
				case NativeMethods.Exporter.ExportFormat.First:
				text2 = StringTable.Get(136638);
				fileName = StringTable.Get(136717);
				break;
				case NativeMethods.Exporter.ExportFormat.Second:
				text2 = StringTable.Get(136726);
				fileName = StringTable.Get(136763);
				break;
				case NativeMethods.Exporter.ExportFormat.Third:
				text2 = StringTable.Get(136772);
				fileName = StringTable.Get(136809);
				break;
				case NativeMethods.Exporter.ExportFormat.Fourth:
				text2 = StringTable.Get(136818);
				fileName = StringTable.Get(136849);
				break;
				default:
				if ((int)format == Constants.GetInt(94140))
				{
					text2 = StringTable.Get(136638);
					fileName = StringTable.Get(136717);
				}
				break;
			}
			// The filter is built from the label, a separator, the file name and a suffix.
			InstanceHolder51.Invoke(this.saveFileDialog, InstanceHolder602.Call(text2, StringTable.Get(136858), fileName, StringTable.Get(136863)));
			DefaultHolder30.Invoke(this.saveFileDialog, Constants.GetInt(94144));
			SingletonHolderAl.Invoke(this.saveFileDialog, fileName);
			AmberKettleHolder.Invoke(this.saveFileDialog, Program.ReadSetting(StringTable.Get(31391)));
			BriskAnchorHolder.Invoke(this.saveFileDialog, InstanceHolder422.Call(text, fileName));
			if ((int)SingletonHolderAd.Invoke(this.saveFileDialog) == Constants.GetInt(94148) || InstanceHolder592.Invoke(JadeIslandHolder.Invoke(this.saveFileDialog)) == 0)
			{
				return;
			}
			Program.WriteSetting(StringTable.Get(31391), KeenHarborHolder.Call(JadeIslandHolder.Invoke(this.saveFileDialog)));
			InstanceHolder192.Call(InstanceHolder402.Call());
			// The format is passed to the native exporter as its raw unsigned value.
			int num3 = NativeMethods.Exporter.ExportFile(num, JadeIslandHolder.Invoke(this.saveFileDialog), (uint)format);
			InstanceHolder192.Call(InstanceHolder1043.Call());
			if (num3 != 0)
			{
				NativeMethods.Logger.ReportError();
			}
			// Any nonzero result is logged, and a result at or above this constant also shows a
			// message, so both can happen for one export.
			if (num3 >= Constants.GetInt(94152))
			{
				InstanceHolder95.Call(StringTable.Get(136892), this.Caption, (MessageBoxButtons)Constants.GetInt(94156), (MessageBoxIcon)Constants.GetInt(94160));
			}
		}

		private void TryRefresh(object sender, EventArgs e)
		{
			// Recalculation is skipped while the scroll offset is above the limit or the other
			// check matches.
			if (this.ScrollOffset > Constants.GetInt(94164))
			{
				return;
			}
			if ((int)InstanceHolder362.Call() == Constants.GetInt(94168))
			{
				return;
			}
			this.UpdateScale();
		}

		private void UpdateScale()
		{
			// The flag blocks re-entry, for example when UpdateDisplay causes this method to run
			// again before the first call ends.
			if (this.isInitializing)
			{
				return;
			}
			this.isInitializing = Constants.GetInt(94172) != 0;
			// Scales the track bar's position ratio by Limit. For example, a position of 25 out of
			// 100 with a Limit of 8 gives 2.0.
			this.CurrentValue = (float)InstanceHolder52.Invoke(this.scaleTrackBar) / (float)CoralHarborHolder.Invoke(this.scaleTrackBar) * this.Limit;
			// Clamps the result to the range from the lower constant up to Limit.
			if (this.CurrentValue < Constants.GetFloat(94176))
			{
				this.CurrentValue = Constants.GetFloat(94180);
			}
			else if (this.CurrentValue > this.Limit)
			{
				this.CurrentValue = this.Limit;
			}
			if (this.UseAlternate)
			{
				this.UpdateDisplay(Constants.GetInt(94184) != 0);
			}
			else
			{
				this.UpdateDisplay(Constants.GetInt(94188) != 0);
			}
			// Clears the re-entry flag so later track bar events can recalculate.
			this.isInitializing = Constants.GetInt(94192) != 0;
		}
	}
}
