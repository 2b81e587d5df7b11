/*
 * Runs when the form loads. It sets flags from Constants, starts the native layer and turns the
 * returned code into status text, and returns early with a message if startup throws or returns a
 * code at or below a threshold. Otherwise it reads scaling values from the form's Graphics, builds
 * the view and creates a blank project. If filePath passes a check, it either opens that file by
 * its FileStore type or shows a message or LoginForm. It ends by loading items, running a search
 * and updating controls.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Logger = global::NativeMethods.Logger;
using FileStore = global::NativeMethods.FileStore;
using Platform = global::NativeMethods.Platform;

namespace App
{
	public sealed partial class MainForm8 : Form
	{
		private void HandleFormLoad(object sender, EventArgs e)
		{
			AllowDelete = Constants.GetInt32(91460) != 0;
			ScrollOffset = Constants.GetInt32(91464);
			isInitializing = Constants.GetInt32(91468) != 0;
			Caption = InstanceHolder053.Invoke(this);
			int i = Constants.GetInt32(91472);
			string ctext = "";
			// Each stage sets a new tray text, here and at the later calls, before its work
			// starts.
			Program.SetTrayText(StringTable.Get(127917));
			Graphics c;
			try
			{
				// The startup code i and its status text ctext are both used by the failure
				// message below.
				i = NativeMethods.Startup(NativeMethods.StartupOptions);
				ctext = NativeMethods.ToManagedString(Logger.GetStatusText(i));
			}
			catch (Exception ex)
			{
				ReportErrors = Constants.GetInt32(91476) != 0;
				InstanceHolder95.Invoke(CoralCedarHolder.Invoke(StringTable.Get(127932), InstanceHolder02.Call(ex), StringTable.Get(128059)), StringTable.Get(128150), (MessageBoxButtons)Constants.GetInt32(91480), (MessageBoxIcon)Constants.GetInt32(91484));
				// Both failure paths call Program.Deactivate and DuskyKettleHolder, then return
				// before any view is built.
				Program.Deactivate();
				DuskyKettleHolder.Invoke();
				return;
			}
			// Startup can fail without throwing, so the returned code is checked against a
			// threshold as well.
			if (i <= Constants.GetInt32(91488))
			{
				ReportErrors = Constants.GetInt32(91492) != 0;
				// The message is assembled from texts, the numeric code i and ctext.
				object[] parts = ArrayFactory.CreateObjectArray(Constants.GetInt32(91496));
				parts[Constants.GetInt32(91500)] = StringTable.Get(128163);
				parts[Constants.GetInt32(91504)] = i;
				parts[Constants.GetInt32(91508)] = StringTable.Get(3227);
				parts[Constants.GetInt32(91512)] = ctext;
				parts[Constants.GetInt32(91516)] = StringTable.Get(128059);
				InstanceHolder95.Invoke(SingletonHolderAe.Invoke(parts), StringTable.Get(128150), (MessageBoxButtons)Constants.GetInt32(91520), (MessageBoxIcon)Constants.GetInt32(91524));
				Program.Deactivate();
				DuskyKettleHolder.Invoke();
				return;
			}
			// One specific startup code also changes AllowDelete.
			if (i == Constants.GetInt32(91528))
			{
				AllowDelete = Constants.GetInt32(91532) != 0;
			}
			ReportErrors = Constants.GetInt32(91536) != 0;
			Program.SetTrayText(StringTable.Get(128293));
			c = DualHolderB.Invoke(this);
			// DpiScaleX and DpiScaleY are read from c before InitializeView runs.
			DpiScaleX = InstanceHolder76.Call(c);
			DpiScaleY = HollowBeaconHolder.Call(c);
			DefaultHolder20.Call(c);
			InitializeView();
			IsLocked = Constants.GetInt32(91540) != 0;
			CurrentValue = Constants.GetSingle(91544);
			// A blank project is created first, so the form has a project even when no file is
			// given.
			OnNewBlankProjectClick(sender, e);
			LayoutAndCheckState();
			autoScroll = Constants.GetInt32(91548) != 0;
			InstanceHolder078.Call(refreshTimer, Constants.GetInt32(91552) != 0);
			if (InstanceHolder592.Call(filePath) > Constants.GetInt32(91556))
			{
				Program.SetTrayText(StringTable.Get(128306));
				// When this call returns 0 the file is not opened. Loading then continues to the
				// final steps, because this branch does not return.
				if (JadeBeaconHolder.Invoke(filePath, StringTable.Get(128335), Constants.GetInt32(91560) != 0) == 0)
				{
					if ((uint)Platform.GetMode() >= (uint)Constants.GetInt32(91564))
					{
						DialogResult dialogResult = InstanceHolder95.Invoke(StringTable.Get(128360), Caption, (MessageBoxButtons)Constants.GetInt32(91568), (MessageBoxIcon)Constants.GetInt32(91572));
					}
					else
					{
						LoginForm loginForm = new LoginForm(this);
						InstanceHolder123.Invoke(this, loginForm);
						DialogResult dialogResult = InstanceHolder772.Call(loginForm);
						HollowGroveHolder.Invoke(this, loginForm);
						InstanceHolder322.Call(loginForm);
					}
					DuskyKettleHolder.Invoke();
				}
				else
				{
					// The FileStore type j selects the loader. Types at or above a threshold go
					// through LoadText, and then FileStore.Close runs. Higher types clear the
					// Logger first, and two specific types pass an extra argument. Lower types go
					// to OpenFile.
					int j = FileStore.GetFileType(filePath);
					if (j >= Constants.GetInt32(91576))
					{
						if (j > Constants.GetInt32(91580))
						{
							Logger.Clear();
						}
						if (j == Constants.GetInt32(91584) || j == Constants.GetInt32(91588))
						{
							LoadText(filePath, Constants.GetInt32(91592) != 0);
						}
						else
						{
							LoadText(filePath);
						}
						FileStore.Close();
					}
					else
					{
						OpenFile(filePath, Constants.GetInt32(91596) != 0);
					}
				}
			}
			// These final steps run whether or not a file was opened.
			Program.SetTrayText(StringTable.Get(128427));
			LoadItems2((uint)Constants.GetInt32(91600));
			RunSearch((uint)Constants.GetInt32(91604));
			UpdateControls();
			InstanceHolder1343.Invoke(this);
			Program.Deactivate();
		}
	}
}
