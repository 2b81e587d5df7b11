/*
 * Runs the form's startup sequence. It reads stored integer settings through
 * Program.ReadIntSetting and checks each against a range or a set of allowed values, falling back
 * to Constants lookups. It then applies the results to menu items, the native layer and the window
 * size. Along the way it derives default window sizes from the screen working area, picks a region
 * mode from the current culture name and records the running version. Depending on stored flags
 * and platform state, it shows confirmation, login, options and notice dialogs, and it sets tray
 * text around the slower stages.
 */
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace App
{
	public sealed partial class MainForm8 : Form
	{
		/// <summary>
		/// Each stored setting is read first and checked only later, after all the reads. A stored
		/// value overrides its default, but an out-of-range value is replaced before it is used.
		/// </summary>
		private void LayoutAndCheckState()
		{
			// Paired with the subtraction from ScrollOffset after ResizeWindow, so the offset is
			// raised around the layout work.
			ScrollOffset += Constants.GetInt(91608);
			Program.SetTrayText(StringTable.Get(128462));
			// The three stereo menu items are updated only when ActiveHandle is nonzero and
			// differs from a looked-up constant.
			if (NativeMethods.ActiveHandle != 0 && NativeMethods.ActiveHandle != Constants.GetInt(91612))
			{
				GildedAnchorHolder.Invoke(chromatic3DToolStripMenuItem, Constants.GetInt(91616) != 0);
				GildedAnchorHolder.Invoke(anaglyphToolStripMenuItem, Constants.GetInt(91620) != 0);
				GildedAnchorHolder.Invoke(pageFlipToolStripMenuItem, Constants.GetInt(91624) != 0);
			}
			// width and height are each the difference of two values taken from the working area.
			// They pick the default size tier and later cap the stored window size.
			Rectangle workingArea = JadeKettleHolder.Call(this);
			int width = InstanceHolder141.Call(ref workingArea) - InstanceHolder112.Call(ref workingArea);
			int height = InstanceHolder80.Call(ref workingArea) - InstanceHolder693.Call(ref workingArea);
			// A dimension below its threshold is multiplied by a constant. Both the tier choice
			// and the size cap then see the multiplied value.
			if (width < Constants.GetInt(91628))
			{
				width *= Constants.GetInt(91632);
			}
			if (height < Constants.GetInt(91636))
			{
				height *= Constants.GetInt(91640);
			}
			// Tiered defaults. The inner branch is reached only when the outer width test also
			// passed, so the narrowest screens get the last pair of sizes.
			uint windowWidth = (uint)Constants.GetInt(91644);
			uint windowHeight = (uint)Constants.GetInt(91648);
			if (width < Constants.GetInt(91652))
			{
				windowWidth = (uint)Constants.GetInt(91656);
				windowHeight = (uint)Constants.GetInt(91660);
				if (width < Constants.GetInt(91664))
				{
					windowWidth = (uint)Constants.GetInt(91668);
					windowHeight = (uint)Constants.GetInt(91672);
				}
			}
			uint confirmState = (uint)Program.ReadIntSetting(StringTable.Get(70570), Constants.GetInt(91676));
			uint level = (uint)Program.ReadIntSetting(StringTable.Get(128471), Constants.GetInt(91680));
			LastTickCount = (uint)Program.ReadIntSetting(StringTable.Get(96988), Constants.GetInt(91684));
			// The factor is stored as an integer and divided by a double constant to give a
			// fractional value.
			ScaleFactor = Program.ReadIntSetting(StringTable.Get(97017), Constants.GetInt(91688)) / Constants.GetDouble(91692);
			// The tier chosen above is only the fallback. A stored size wins if present.
			windowWidth = (uint)Program.ReadIntSetting(StringTable.Get(97050), (int)windowWidth);
			windowHeight = (uint)Program.ReadIntSetting(StringTable.Get(97067), (int)windowHeight);
			borderWidth = (uint)Program.ReadIntSetting(StringTable.Get(97117), Constants.GetInt(91696));
			borderHeight = (uint)Program.ReadIntSetting(StringTable.Get(97084), Constants.GetInt(91700));
			uint regionMode = (uint)Constants.GetInt(91704);
			// Starts from TextHolder51.Label and switches to the culture's name only when
			// InstanceHolder372 returns a culture.
			string cultureName = TextHolder51.Label;
			CultureInfo cultureInfo = InstanceHolder372.Call();
			if (cultureInfo != null)
			{
				cultureName = InstanceHolder082.Invoke(cultureInfo);
			}
			if (cultureName != null && InstanceHolder592.Invoke(cultureName) > Constants.GetInt(91708))
			{
				// All five comparisons must pass for regionMode to leave its default. If any one
				// fails, the default stays.
				if (DefaultHolder128.Invoke(cultureName, StringTable.Get(128498)) < Constants.GetInt(91712) && DefaultHolder128.Invoke(cultureName, StringTable.Get(128505)) < Constants.GetInt(91716) && DefaultHolder128.Invoke(cultureName, StringTable.Get(128512)) < Constants.GetInt(91720) && DefaultHolder128.Invoke(cultureName, StringTable.Get(128519)) < Constants.GetInt(91724) && DefaultHolder128.Invoke(cultureName, StringTable.Get(128526)) < Constants.GetInt(91728))
				{
					regionMode = (uint)Constants.GetInt(91732);
				}
			}
			// A stored region mode overrides the culture-based choice. The same value is then both
			// applied and stored.
			regionMode = (uint)Program.ReadIntSetting(StringTable.Get(18703), (int)regionMode);
			NativeMethods.FileStore.ApplyRegionMode(regionMode);
			NativeMethods.FileStore.StoreRegionMode(regionMode);
			// Read before the version setting is overwritten further down, so these checks see the
			// version recorded by the previous run.
			uint lastVersion = (uint)Program.ReadIntSetting(StringTable.Get(128533), Constants.GetInt(91736));
			if (lastVersion < (uint)Constants.GetInt(91740))
			{
				// For older versions, each value is reset and written back only when it exceeds a
				// bound and is not equal to a sentinel constant.
				if ((int)LastTickCount != Constants.GetInt(91744) && LastTickCount > (uint)Constants.GetInt(91748))
				{
					LastTickCount = (uint)Constants.GetInt(91752);
					Program.WriteIntSetting(StringTable.Get(96988), (int)LastTickCount);
				}
				uint storedValue = (uint)Program.ReadIntSetting(StringTable.Get(56365), Constants.GetInt(91756));
				if ((int)storedValue != Constants.GetInt(91760) && storedValue > (uint)Constants.GetInt(91764))
				{
					storedValue = (uint)Constants.GetInt(91768);
					Program.WriteIntSetting(StringTable.Get(56365), (int)storedValue);
				}
			}
			// The notice appears only for a previous version strictly inside this range. Its
			// result is not used.
			if (lastVersion > (uint)Constants.GetInt(91772) && lastVersion < (uint)Constants.GetInt(91776))
			{
				DialogResult versionResult = InstanceHolder95.Call(StringTable.Get(128562), Caption, (MessageBoxButtons)Constants.GetInt(91780), (MessageBoxIcon)Constants.GetInt(91784));
			}
			uint currentVersion = (uint)Constants.GetInt(91788);
			string versionText = NativeMethods.FormatVersion(NativeMethods.Platform.GetVersion());
			// The version string must reach a minimum length before a substring of it is
			// converted. Otherwise the constant default is recorded.
			if (versionText != null && InstanceHolder592.Invoke(versionText) >= Constants.GetInt(91792))
			{
				currentVersion = InstanceHolder1092.Call(InstanceHolder067.Invoke(versionText, Constants.GetInt(91796), Constants.GetInt(91800)));
			}
			Program.WriteIntSetting(StringTable.Get(128533), (int)currentVersion);
			// ORing in a constant forces those bits on, whatever was stored.
			menuFlags = (uint)(Program.ReadIntSetting(StringTable.Get(128918), Constants.GetInt(91804)) | Constants.GetInt(91808));
			// Each item's check state comes from masking menuFlags with its own constant and
			// comparing the result with another.
			InstanceHolder117.Invoke(wordWrapItem, (uint)((int)menuFlags & Constants.GetInt(91812)) > (uint)Constants.GetInt(91816));
			InstanceHolder117.Invoke(autoSaveItem, (uint)((int)menuFlags & Constants.GetInt(91820)) > (uint)Constants.GetInt(91824));
			InstanceHolder117.Invoke(rulersItem, (uint)((int)menuFlags & Constants.GetInt(91828)) > (uint)Constants.GetInt(91832));
			InstanceHolder117.Invoke(gridItem, (uint)((int)menuFlags & Constants.GetInt(91836)) > (uint)Constants.GetInt(91840));
			InstanceHolder117.Invoke(snapItem, (uint)((int)menuFlags & Constants.GetInt(91844)) > (uint)Constants.GetInt(91848));
			InstanceHolder117.Invoke(boldItem, (uint)((int)menuFlags & Constants.GetInt(91852)) > (uint)Constants.GetInt(91856));
			InstanceHolder117.Invoke(italicItem, (uint)((int)menuFlags & Constants.GetInt(91860)) > (uint)Constants.GetInt(91864));
			// Only the bits kept by this mask are persisted. The native call below still receives
			// the full menuFlags, including the forced bits.
			Program.WriteIntSetting(StringTable.Get(128918), (int)menuFlags & Constants.GetInt(91868));
			GildedAnchorHolder.Invoke(snapItem, Constants.GetInt(91872) != 0);
			GildedAnchorHolder.Invoke(boldItem, Constants.GetInt(91876) != 0);
			NativeMethods.ApplyMenuFlags(menuFlags);
			OptionEnabled = (Program.ReadIntSetting(StringTable.Get(97150), Constants.GetInt(91880)) > Constants.GetInt(91884));
			UseAlternate = (Program.ReadIntSetting(StringTable.Get(97197), Constants.GetInt(91888)) > Constants.GetInt(91892));
			AutoLimit = (Program.ReadIntSetting(StringTable.Get(97228), Constants.GetInt(91896)) > Constants.GetInt(91900));
			bool showChecked = Program.ReadIntSetting(StringTable.Get(128937), Constants.GetInt(91904)) > Constants.GetInt(91908);
			InstanceHolder117.Invoke(showMenuItem, showChecked);
			// The menu check state selects one of two constants passed to the host.
			NativeMethods.AppHost.SetShowMode((uint)(showChecked ? Constants.GetInt(91916) : Constants.GetInt(91912)));
			bool viewChecked = Program.ReadIntSetting(StringTable.Get(128962), Constants.GetInt(91920)) > Constants.GetInt(91924);
			InstanceHolder117.Invoke(viewMenuItem, viewChecked);
			NativeMethods.AppHost.SetViewMode((uint)(viewChecked ? Constants.GetInt(91932) : Constants.GetInt(91928)));
			OptionChecked = (Program.ReadIntSetting(StringTable.Get(128997), Constants.GetInt(91936)) > Constants.GetInt(91940));
			InstanceHolder117.Invoke(toggleMenuItem, OptionChecked);
			// Validation pass: each value outside its bounds is replaced by a constant default.
			if (level < (uint)Constants.GetInt(91944) || level > (uint)Constants.GetInt(91948))
			{
				level = (uint)Constants.GetInt(91952);
			}
			if (LastTickCount < (uint)Constants.GetInt(91956) || LastTickCount >= (uint)Constants.GetInt(91960))
			{
				LastTickCount = (uint)Constants.GetInt(91964);
			}
			if (ScaleFactor < Constants.GetDouble(91968) || ScaleFactor > Constants.GetDouble(91972))
			{
				ScaleFactor = Constants.GetDouble(91976);
			}
			// A size fails if either side is below its minimum, or if side plus margin exceeds the
			// available width or height. A negative sum wraps when cast to uint, so it also
			// exceeds the limit and triggers the reset.
			if (windowWidth < (uint)Constants.GetInt(91980) || windowHeight < (uint)Constants.GetInt(91984) || (long)(uint)((int)windowWidth + Constants.GetInt(91988)) > width || (long)(uint)((int)windowHeight + Constants.GetInt(91992)) > height)
			{
				windowWidth = (uint)Constants.GetInt(91996);
				windowHeight = (uint)Constants.GetInt(92000);
			}
			if (borderWidth < (uint)Constants.GetInt(92004) || borderWidth >= (uint)Constants.GetInt(92008))
			{
				borderWidth = (uint)Constants.GetInt(92012);
			}
			uint borderValue = borderHeight;
			bool borderValid;
			// borderHeight must equal one of six allowed values. The threshold only splits them
			// into two groups of three, and any other value is reset.
			if (borderValue <= (uint)Constants.GetInt(92016))
			{
				borderValid = (int)borderValue == Constants.GetInt(92020) || (int)borderValue == Constants.GetInt(92024) || (int)borderValue == Constants.GetInt(92028);
			}
			else
			{
				borderValid = (int)borderValue == Constants.GetInt(92032) || (int)borderValue == Constants.GetInt(92036) || (int)borderValue == Constants.GetInt(92040);
			}
			if (!borderValid)
			{
				borderHeight = (uint)Constants.GetInt(92044);
			}
			// Level and size are applied only after validation, so ResizeWindow never receives a
			// rejected size.
			ApplyLevel(level);
			ResizeWindow(Constants.GetInt(92048) != 0, windowWidth, windowHeight);
			ScrollOffset -= Constants.GetInt(92052);
			InstanceHolder1343.Call(this);
			// Each modal dialog here is wrapped in the same sequence: InstanceHolder123,
			// InstanceHolder772 for the result, HollowGroveHolder, then InstanceHolder322.
			if (confirmState < (uint)Constants.GetInt(92056))
			{
				ConfirmationDialog confirmationDialog = new ConfirmationDialog();
				InstanceHolder123.Call(this, confirmationDialog);
				DialogResult dialogResult = InstanceHolder772.Invoke(confirmationDialog);
				HollowGroveHolder.Call(this, confirmationDialog);
				InstanceHolder322.Invoke(confirmationDialog);
			}
			if ((uint)NativeMethods.Platform.GetLevel() > (uint)Constants.GetInt(92060))
			{
				// The flag is written before the prompt, so the prompt shows once even if the user
				// declines or the login form fails.
				if (Program.ReadIntSetting(StringTable.Get(129018), Constants.GetInt(92064)) == 0)
				{
					Program.WriteIntSetting(StringTable.Get(129018), Constants.GetInt(92068));
					if ((int)InstanceHolder95.Call(StringTable.Get(129061), Caption, (MessageBoxButtons)Constants.GetInt(92072), (MessageBoxIcon)Constants.GetInt(92076)) == Constants.GetInt(92080))
					{
						LoginForm loginForm = new LoginForm(this);
						InstanceHolder123.Call(this, loginForm);
						DialogResult dialogResult2 = InstanceHolder772.Invoke(loginForm);
						HollowGroveHolder.Call(this, loginForm);
						InstanceHolder322.Invoke(loginForm);
					}
				}
			}
			else
			{
				// On platforms at or below the level threshold, the flag is written with a
				// different constant instead.
				Program.WriteIntSetting(StringTable.Get(129018), Constants.GetInt(92084));
			}
			Program.SetTrayText(StringTable.Get(129455));
			// CheckTimeLimit runs when filePath is no longer than a limit, or when its substring
			// matches a string-table entry.
			if (InstanceHolder592.Invoke(filePath) <= Constants.GetInt(92088) || InstanceHolder252.Call(InstanceHolder067.Invoke(filePath, Constants.GetInt(92092), Constants.GetInt(92096)), StringTable.Get(129466)))
			{
				CheckTimeLimit();
			}
			Program.SetTrayText("");
			// Whether the startup stage runs depends on the length of filePath. It can also be
			// switched after a successful Execute.
			bool runStartup = (byte)Constants.GetInt(92100) != 0;
			if (InstanceHolder592.Invoke(filePath) > Constants.GetInt(92104))
			{
				runStartup = ((byte)Constants.GetInt(92108) != 0);
			}
			if (runStartup)
			{
				if (NativeMethods.GetUpdateState() > Constants.GetInt(92112))
				{
					Program.SetTrayText(StringTable.Get(129469));
					OptionsDialog optionsDialog = new OptionsDialog();
					InstanceHolder123.Call(this, optionsDialog);
					DialogResult dialogResult3 = InstanceHolder772.Invoke(optionsDialog);
					// Mode is read before HollowGroveHolder and InstanceHolder322 are called on
					// the dialog.
					uint mode = optionsDialog.Mode;
					HollowGroveHolder.Call(this, optionsDialog);
					InstanceHolder322.Invoke(optionsDialog);
					string path = "";
					// A path is requested only for a nonzero mode. Cancelling leaves an empty path
					// rather than a partial one.
					if (mode != 0)
					{
						bool cancelled = Constants.GetInt(92116) != 0;
						path = PickPath(StringTable.Get(129504), StringTable.Get(129627), "", "", (InputDialog.InputKind)Constants.GetInt(92120), ref cancelled);
						if (cancelled)
						{
							path = "";
						}
					}
					// Together with the matching call after the execute step, this brackets the
					// selection and execution work.
					InstanceHolder192.Call(InstanceHolder402.Call());
					// A nonzero return is reported through the logger, but the flow continues
					// either way.
					if (NativeMethods.SubmitSelection(mode, path) != 0)
					{
						NativeMethods.Logger.Report();
					}
					// Execution happens only when the options dialog returned the expected result.
					if ((int)dialogResult3 == Constants.GetInt(92124))
					{
						int result = NativeMethods.Execute();
						if (result != 0)
						{
							NativeMethods.Logger.Report();
						}
						// A low result resets the file store. Otherwise the form is locked and
						// runStartup may be switched, which can skip the device query below.
						// Commit runs in both branches.
						if (result < Constants.GetInt(92128))
						{
							NativeMethods.FileStore.Reset();
						}
						else
						{
							IsLocked = (Constants.GetInt(92132) != 0);
							runStartup = ((byte)Constants.GetInt(92136) != 0);
						}
						NativeMethods.FileStore.Commit();
					}
					InstanceHolder192.Call(InstanceHolder1043.Call());
				}
				if (NativeMethods.ActiveHandle != 0 && NativeMethods.ActiveHandle != Constants.GetInt(92140) && (uint)NativeMethods.Platform.GetRevision() <= (uint)Constants.GetInt(92144))
				{
					DialogResult dialogResult4 = InstanceHolder95.Call(StringTable.Get(129662), Caption, (MessageBoxButtons)Constants.GetInt(92148), (MessageBoxIcon)Constants.GetInt(92152));
					// Calls the click handler directly with a null sender after the notice is
					// shown.
					OnEngineOptionsClick(null, EventArgsHolder.DefaultEventArgs);
				}
				// Uses runStartup as possibly changed by Execute, together with a stored setting.
				if (runStartup && Program.ReadIntSetting(StringTable.Get(46528), Constants.GetInt(92156)) > Constants.GetInt(92160))
				{
					Program.SetTrayText(StringTable.Get(129982));
					Program.Deactivate();
					QueryDevice((uint)Constants.GetInt(92164), (uint)Constants.GetInt(92168));
				}
				Program.SetTrayText("");
			}
			if (!Program.MinimizeToTray)
			{
				string text3 = StringTable.Get(130019);
				// One-time notice: the setting is written before the message box, so it is not
				// shown again.
				if (Program.ReadIntSetting(text3, Constants.GetInt(92172)) == 0)
				{
					Program.WriteIntSetting(text3, Constants.GetInt(92176));
					DialogResult dialogResult5 = InstanceHolder95.Call(StringTable.Get(130036), Caption, (MessageBoxButtons)Constants.GetInt(92180), (MessageBoxIcon)Constants.GetInt(92184));
				}
			}
		}
	}
}
