/*
 * Reads the form's stored startup settings and checks each against a range or an allowed set,
 * falling back to a default, then sizes and lays out the main window. The screen's work-area size
 * sets the default window size and also caps any stored size. A version number kept in the
 * settings is compared before it is overwritten, which drives one-time adjustments and a notice.
 * After layout, the method runs a series of conditional steps: setup, confirmation,
 * startup-argument handling, pending-update and process-check steps. Each later step depends on
 * flags written to the settings store. SettingsStore.SetStage brackets several of these phases and
 * is cleared with an empty string between them.
 */
namespace App
{
    using System;
    using System.Diagnostics;
    using System.Drawing;
    using System.Windows.Forms;

    public sealed partial class MainForm : Form
    {
        /// <summary>
        /// Runs its steps in one fixed order. All stored values are read and validated before
        /// ApplyLayoutMode and SetWindowSize use them, and the dialogs come only after the layout
        /// counter is lowered and SingletonHolder025.Invoke has run.
        /// </summary>
        private void ArrangeWindow()
        {
            // Raises suspendLayoutCount for the settings phase. The matching decrease comes just
            // before SingletonHolder025.Invoke, and both amounts come from ResourceReader, so they
            // must stay paired.
            this.suspendLayoutCount += ResourceReader.GetInt(91608);
            // Records a stage name in the settings store. It is replaced by later stage names and
            // cleared with an empty string once the startup argument has been handled.
            SettingsStore.SetStage(StringTable.Get(128443));
            // The three extra menu items are updated only when the native handle is non-zero and
            // also differs from a second handle value. Otherwise they are left as they are.
            if (ControlEnums.NativeHandle != ((IntPtr) 0))
            {
                if (ControlEnums.NativeHandle != new IntPtr(ResourceReader.GetInt(91612)))
                {
                    Iris.Call(extraMenuItem1, ResourceReader.GetInt(91616) != 0);
                    Iris.Call(extraMenuItem2, ResourceReader.GetInt(91620) != 0);
                    Iris.Call(extraMenuItem3, ResourceReader.GetInt(91624) != 0);
                }
            }
            // Width and height are each the difference of two values read from the same work-area
            // rectangle. They are later used as upper bounds for the window size.
            Rectangle workArea = Holder052.Invoke(this);
            int screenWidth = Holder007.Invoke(ref workArea) - LocaleSettings.Invoke(ref workArea);
            int screenHeight = Jicama.Invoke(ref workArea) - SingletonHolder124.Invoke(ref workArea);
            // A screen dimension below its threshold is multiplied by a resource factor. This
            // happens before the window-size tiers and the final bounds check, so both see the
            // scaled value.
            if (screenWidth < ResourceReader.GetInt(91628))
            {
                screenWidth *= ResourceReader.GetInt(91632);
            }
            if (screenHeight < ResourceReader.GetInt(91636))
            {
                screenHeight *= ResourceReader.GetInt(91640);
            }
            // Chooses a default window size in tiers. The inner narrower-screen test runs only
            // when the outer one has already matched, and it overrides the first fallback size.
            uint windowWidth = (uint) ResourceReader.GetInt(91644);
            uint windowHeight = (uint) ResourceReader.GetInt(91648);
            if (screenWidth < ResourceReader.GetInt(91652))
            {
                windowWidth = (uint) ResourceReader.GetInt(91656);
                windowHeight = (uint) ResourceReader.GetInt(91660);
                if (screenWidth < ResourceReader.GetInt(91664))
                {
                    windowWidth = (uint) ResourceReader.GetInt(91668);
                    windowHeight = (uint) ResourceReader.GetInt(91672);
                }
            }
            // Each stored value is read with a fallback default. Range checks come later in one
            // block, so the values read here may still be out of range.
            uint setupLevel = (uint) SettingsStore.GetInt(StringTable.Get(70564), ResourceReader.GetInt(91676));
            uint layoutMode = (uint) SettingsStore.GetInt(StringTable.Get(128452), ResourceReader.GetInt(91680));
            this.previewMode = (uint) SettingsStore.GetInt(StringTable.Get(96982), ResourceReader.GetInt(91684));
            this.previewScale = SettingsStore.GetInt(StringTable.Get(97011), ResourceReader.GetInt(91688)) / ResourceReader.GetFloat(91692);
            // The screen-based default size is passed as the fallback. A stored width or height
            // replaces it, and the tier choice above counts only when nothing is stored for that
            // key.
            windowWidth = (uint) SettingsStore.GetInt(StringTable.Get(97044), (int) windowWidth);
            windowHeight = (uint) SettingsStore.GetInt(StringTable.Get(97061), (int) windowHeight);
            this.layoutStyle = (uint) SettingsStore.GetInt(StringTable.Get(97111), ResourceReader.GetInt(91696));
            this.gridSize = (uint) SettingsStore.GetInt(StringTable.Get(97078), ResourceReader.GetInt(91700));
            // The language default may change based on the culture name. If ForestHolder.Invoke
            // returns null, cultureName keeps ConnectionStrings.ConnectionText.
            uint languageId = (uint) ResourceReader.GetInt(91704);
            string cultureName = ConnectionStrings.ConnectionText;
            System.Globalization.CultureInfo culture = ForestHolder.Invoke();
            if (culture != null)
            {
                cultureName = TimerPool.Call(culture);
            }
            // The alternate languageId is chosen only when the culture text passes the
            // CalendarModel.Call length test and all five SingletonHolder013.Call comparisons fall
            // below their limits. Any single failed comparison keeps the default.
            if ((cultureName != null) && (CalendarModel.Call(cultureName) > ResourceReader.GetInt(91708)))
            {
                if ((SingletonHolder013.Call(cultureName, StringTable.Get(128479)) < ResourceReader.GetInt(91712)) && (SingletonHolder013.Call(cultureName, StringTable.Get(128486)) < ResourceReader.GetInt(91716)))
                {
                    if ((SingletonHolder013.Call(cultureName, StringTable.Get(128493)) < ResourceReader.GetInt(91720)) && (SingletonHolder013.Call(cultureName, StringTable.Get(128500)) < ResourceReader.GetInt(91724)))
                    {
                        if (SingletonHolder013.Call(cultureName, StringTable.Get(128507)) < ResourceReader.GetInt(91728))
                        {
                            languageId = (uint) ResourceReader.GetInt(91732);
                        }
                    }
                }
            }
            // A stored language id takes precedence over the culture-derived one. The same id is
            // set as both the language and the fallback language.
            languageId = (uint) SettingsStore.GetInt(StringTable.Get(18697), (int) languageId);
            ControlEnums.ControlTypes.SetLanguage(languageId);
            ControlEnums.ControlTypes.SetFallbackLanguage(languageId);
            // Reads the version recorded by the previous run. This key is rewritten further down,
            // so every comparison on previousVersion must happen before that write.
            uint previousVersion = (uint) SettingsStore.GetInt(StringTable.Get(128514), ResourceReader.GetInt(91736));
            // One-time adjustment for older stored versions. previewMode and upgradeSetting are
            // reset when they differ from one value and exceed another, and each reset is written
            // back at once.
            if (previousVersion < (uint) ResourceReader.GetInt(91740))
            {
                if (((int) this.previewMode != ResourceReader.GetInt(91744)) && (this.previewMode > (uint) ResourceReader.GetInt(91748)))
                {
                    this.previewMode = (uint) ResourceReader.GetInt(91752);
                    SettingsStore.SetInt(StringTable.Get(96982), (int) this.previewMode);
                }
                uint upgradeSetting = (uint) SettingsStore.GetInt(StringTable.Get(56359), ResourceReader.GetInt(91756));
                if (((int) upgradeSetting != ResourceReader.GetInt(91760)) && (upgradeSetting > (uint) ResourceReader.GetInt(91764)))
                {
                    upgradeSetting = (uint) ResourceReader.GetInt(91768);
                    SettingsStore.SetInt(StringTable.Get(56359), (int) upgradeSetting);
                }
            }
            // The notice is shown only when the stored version lies strictly between two bounds,
            // so both a fresh install and a current version skip it.
            if ((previousVersion > ((uint) ResourceReader.GetInt(91772))) && (previousVersion < ((uint) ResourceReader.GetInt(91776))))
            {
                DialogResult noticeResult = Mallow.Invoke(StringTable.Get(128543), Caption, (MessageBoxButtons) ResourceReader.GetInt(91780), (MessageBoxIcon) ResourceReader.GetInt(91784));
            }
            // The current version uses a resource default unless the described host name is long
            // enough. In that case it is parsed from the piece Lagoon.Call takes from that text.
            uint currentVersion = (uint) ResourceReader.GetInt(91788);
            string versionText = ControlEnums.Describe(ControlEnums.Host.GetName());
            if ((versionText != null) && (CalendarModel.Call(versionText) >= ResourceReader.GetInt(91792)))
            {
                currentVersion = Holder090.Invoke(Lagoon.Call(versionText, ResourceReader.GetInt(91796), ResourceReader.GetInt(91800)));
            }
            // Stores the current version, so the next run's previousVersion comparisons use what
            // ran this time.
            SettingsStore.SetInt(StringTable.Get(128514), (int) currentVersion);
            // The stored flags are OR'd with a fixed mask, so those bits are set in memory
            // whatever was saved.
            this.panelFlags = (uint) (SettingsStore.GetInt(StringTable.Get(128899), ResourceReader.GetInt(91804)) | ResourceReader.GetInt(91808));
            // Each panel menu item is checked when its own masked bits of panelFlags exceed the
            // comparison value.
            SingletonHolder044.Call(panelMenuItem1, ((uint) (((int) this.panelFlags) & ResourceReader.GetInt(91812))) > (uint) ResourceReader.GetInt(91816));
            SingletonHolder044.Call(panelMenuItem2, ((uint) (((int) this.panelFlags) & ResourceReader.GetInt(91820))) > (uint) ResourceReader.GetInt(91824));
            SingletonHolder044.Call(panelMenuItem3, ((uint) (((int) this.panelFlags) & ResourceReader.GetInt(91828))) > (uint) ResourceReader.GetInt(91832));
            SingletonHolder044.Call(panelMenuItem4, ((uint) (((int) this.panelFlags) & ResourceReader.GetInt(91836))) > (uint) ResourceReader.GetInt(91840));
            SingletonHolder044.Call(panelMenuItem5, ((uint) (((int) this.panelFlags) & ResourceReader.GetInt(91844))) > (uint) ResourceReader.GetInt(91848));
            SingletonHolder044.Call(panelMenuItem6, ((uint) (((int) this.panelFlags) & ResourceReader.GetInt(91852))) > (uint) ResourceReader.GetInt(91856));
            SingletonHolder044.Call(panelMenuItem7, ((uint) (((int) this.panelFlags) & ResourceReader.GetInt(91860))) > (uint) ResourceReader.GetInt(91864));
            // Only the masked part of panelFlags is saved, while ApplyFlags gets the full value
            // including the forced bits.
            SettingsStore.SetInt(StringTable.Get(128899), ((int) this.panelFlags) & ResourceReader.GetInt(91868));
            ControlEnums.ApplyFlags(this.panelFlags);
            // Each boolean option is true when its stored integer is greater than its threshold. A
            // missing key yields the default, which is compared the same way.
            this.optionEnabled1 = SettingsStore.GetInt(StringTable.Get(97144), ResourceReader.GetInt(91872)) > ResourceReader.GetInt(91876);
            this.optionEnabled2 = SettingsStore.GetInt(StringTable.Get(97191), ResourceReader.GetInt(91880)) > ResourceReader.GetInt(91884);
            this.optionEnabled3 = SettingsStore.GetInt(StringTable.Get(97222), ResourceReader.GetInt(91888)) > ResourceReader.GetInt(91892);
            bool primaryOption = SettingsStore.GetInt(StringTable.Get(128918), ResourceReader.GetInt(91896)) > ResourceReader.GetInt(91900);
            SingletonHolder044.Call(primaryOptionMenuItem, primaryOption);
            // The boolean is mirrored to the menu check and also mapped to one of two resource
            // values for ControlEnums.Options. The secondary option below works the same way.
            ControlEnums.Options.SetPrimary(primaryOption ? ((uint) ResourceReader.GetInt(91908)) : ((uint) ResourceReader.GetInt(91904)));
            bool secondaryOption = SettingsStore.GetInt(StringTable.Get(128943), ResourceReader.GetInt(91912)) > ResourceReader.GetInt(91916);
            SingletonHolder044.Call(secondaryOptionMenuItem, secondaryOption);
            ControlEnums.Options.SetSecondary(secondaryOption ? ((uint) ResourceReader.GetInt(91924)) : ((uint) ResourceReader.GetInt(91920)));
            this.tertiaryOptionEnabled = SettingsStore.GetInt(StringTable.Get(128978), ResourceReader.GetInt(91928)) > ResourceReader.GetInt(91932);
            SingletonHolder044.Call(tertiaryOptionMenuItem, this.tertiaryOptionEnabled);
            // Range checks run here, after the version adjustment. Values rewritten above are
            // still clamped. layoutMode uses an inclusive range, while previewMode rejects its
            // upper bound.
            if ((layoutMode < (uint) ResourceReader.GetInt(91936)) || (layoutMode > (uint) ResourceReader.GetInt(91940)))
            {
                layoutMode = (uint) ResourceReader.GetInt(91944);
            }
            if ((this.previewMode < (uint) ResourceReader.GetInt(91948)) || (this.previewMode >= (uint) ResourceReader.GetInt(91952)))
            {
                this.previewMode = (uint) ResourceReader.GetInt(91956);
            }
            // previewScale is the stored integer divided by a float resource. A result outside the
            // inclusive float range is replaced by a fixed default.
            if ((this.previewScale < ResourceReader.GetFloat(91960)) || (this.previewScale > ResourceReader.GetFloat(91964)))
            {
                this.previewScale = ResourceReader.GetFloat(91968);
            }
            // Both dimensions are reset together if either is below its minimum, or if either plus
            // its margin exceeds the screen extent computed earlier.
            if ((windowWidth < (uint) ResourceReader.GetInt(91972)) || (windowHeight < (uint) ResourceReader.GetInt(91976)) || (windowWidth + (uint) ResourceReader.GetInt(91980) > screenWidth) || (windowHeight + (uint) ResourceReader.GetInt(91984) > screenHeight))
            {
                windowWidth = (uint) ResourceReader.GetInt(91988);
                windowHeight = (uint) ResourceReader.GetInt(91992);
            }
            if ((this.layoutStyle < (uint) ResourceReader.GetInt(91996)) || (this.layoutStyle >= (uint) ResourceReader.GetInt(92000)))
            {
                this.layoutStyle = (uint) ResourceReader.GetInt(92004);
            }
            // A grid size is valid only if it equals one of three allowed values. The comparison
            // with the split value decides which set of three is checked.
            uint currentGridSize = this.gridSize;
            bool gridSizeValid;
            if (currentGridSize <= (uint) ResourceReader.GetInt(92008))
            {
                gridSizeValid = ((int) currentGridSize == ResourceReader.GetInt(92012)) || ((int) currentGridSize == ResourceReader.GetInt(92016)) || ((int) currentGridSize == ResourceReader.GetInt(92020));
            }
            else
            {
                gridSizeValid = ((int) currentGridSize == ResourceReader.GetInt(92024)) || ((int) currentGridSize == ResourceReader.GetInt(92028)) || ((int) currentGridSize == ResourceReader.GetInt(92032));
            }
            if (!gridSizeValid)
            {
                this.gridSize = (uint) ResourceReader.GetInt(92036);
            }
            // Applies the validated layout mode and window size while the layout counter is still
            // raised.
            this.ApplyLayoutMode(layoutMode);
            this.SetWindowSize(ResourceReader.GetInt(92040) != 0, windowWidth, windowHeight);
            // Lowers the counter raised at the start of this method before
            // SingletonHolder025.Invoke runs.
            this.suspendLayoutCount -= ResourceReader.GetInt(92044);
            SingletonHolder025.Invoke(this);
            // Each dialog in this method goes through the same sequence:
            // SingletonHolder089.Invoke, then Glimmer.Call, then ReminderService.Invoke and
            // TaskHolder.Call on the same form.
            if (setupLevel < ((uint) ResourceReader.GetInt(92048)))
            {
                SetupDialog form = new SetupDialog();
                SingletonHolder089.Invoke(this, form);
                DialogResult setupResult = Glimmer.Call(form);
                ReminderService.Invoke(this, form);
                TaskHolder.Call(form);
            }
            // The flag is written before the Mallow.Invoke prompt, so the prompt is asked once
            // whether or not ConfirmDialog then opens. When the host count is at or below the
            // limit, the flag is written with a different resource value instead.
            if ((uint) ControlEnums.Host.GetCount() > (uint) ResourceReader.GetInt(92052))
            {
                if (SettingsStore.GetInt(StringTable.Get(128999), ResourceReader.GetInt(92056)) == 0)
                {
                    SettingsStore.SetInt(StringTable.Get(128999), ResourceReader.GetInt(92060));
                    if ((int) Mallow.Invoke(StringTable.Get(129042), Caption, (MessageBoxButtons) ResourceReader.GetInt(92064), (MessageBoxIcon) ResourceReader.GetInt(92068)) == ResourceReader.GetInt(92072))
                    {
                        ConfirmDialog form = new ConfirmDialog(this);
                        SingletonHolder089.Invoke(this, form);
                        DialogResult confirmResult = Glimmer.Call(form);
                        ReminderService.Invoke(this, form);
                        TaskHolder.Call(form);
                    }
                }
            }
            else
            {
                SettingsStore.SetInt(StringTable.Get(128999), ResourceReader.GetInt(92076));
            }
            SettingsStore.SetStage(StringTable.Get(129436));
            // HandleStartupArgument runs when the argument is short, or when
            // NotificationHub.Invoke matches the piece Lagoon.Call takes from it against a
            // string-table entry.
            if ((CalendarModel.Call(startupArgument) <= ResourceReader.GetInt(92080)) || NotificationHub.Invoke(Lagoon.Call(startupArgument, ResourceReader.GetInt(92084), ResourceReader.GetInt(92088)), StringTable.Get(129447)))
            {
                HandleStartupArgument();
            }
            SettingsStore.SetStage("");
            // Chooses the default for checkPending by the length of the startup argument. The
            // install branch below may change it again.
            bool checkPending = ((byte) ResourceReader.GetInt(92092)) != 0;
            if (CalendarModel.Call(startupArgument) > ResourceReader.GetInt(92096))
            {
                checkPending = ((byte) ResourceReader.GetInt(92100)) != 0;
            }
            if (checkPending)
            {
                if (ControlEnums.PendingCount() > ResourceReader.GetInt(92104))
                {
                    SettingsStore.SetStage(StringTable.Get(129450));
                    UpdateDialog form = new UpdateDialog();
                    SingletonHolder089.Invoke(this, form);
                    DialogResult updateResult = Glimmer.Call(form);
                    // SelectedOption is read before the form is handed to ReminderService and
                    // TaskHolder.
                    uint selection = form.SelectedOption;
                    ReminderService.Invoke(this, form);
                    TaskHolder.Call(form);
                    string enteredText = "";
                    // Text is requested only when an option was selected. A cancelled prompt turns
                    // into an empty string, so Submit always receives a non-null text.
                    if (selection != 0)
                    {
                        bool cancelled = ResourceReader.GetInt(92108) != 0;
                        enteredText = this.PromptForText(StringTable.Get(129485), StringTable.Get(129608), "", "", (InputModes.Mode) ResourceReader.GetInt(92112), ref cancelled);
                        if (cancelled)
                        {
                            enteredText = "";
                        }
                    }
                    // Summit.Invoke calls surround the submit and install work. The first passes
                    // Kale.Invoke's result and the last passes SingletonHolder137.Invoke's result.
                    Summit.Invoke(Kale.Invoke());
                    // A non-zero Submit result is reported, but the flow continues into the
                    // install check.
                    if (ControlEnums.Submit(selection, enteredText) != 0)
                    {
                        ControlEnums.Errors.Report();
                    }
                    // Install runs only when the dialog result equals the resource value. A
                    // non-zero result is reported, and Refresh follows on both branches.
                    if ((int) updateResult == ResourceReader.GetInt(92116))
                    {
                        int installResult = ControlEnums.Install();
                        if (installResult != 0)
                        {
                            ControlEnums.Errors.Report();
                        }
                        // A result below the threshold resets the control types. Otherwise the
                        // form is marked modified and checkPending is reassigned, which decides
                        // whether RunCommand runs later.
                        if (installResult < ResourceReader.GetInt(92120))
                        {
                            ControlEnums.ControlTypes.Reset();
                        }
                        else
                        {
                            this.IsModified = ResourceReader.GetInt(92124) != 0;
                            checkPending = ((byte) ResourceReader.GetInt(92128)) != 0;
                        }
                        ControlEnums.ControlTypes.Refresh();
                    }
                    Summit.Invoke(SingletonHolder137.Invoke());
                }
                // Repeats the handle test from the start of the method. If the host level is also
                // at or below its limit, a notice is followed by the options handler, called with
                // a null sender.
                if ((ControlEnums.NativeHandle != ((IntPtr) 0)) && (ControlEnums.NativeHandle != new IntPtr(ResourceReader.GetInt(92132))))
                {
                    if (((uint) ControlEnums.Host.GetLevel()) <= (uint) ResourceReader.GetInt(92136))
                    {
                        Mallow.Invoke(StringTable.Get(129643), Caption, (MessageBoxButtons) ResourceReader.GetInt(92140), (MessageBoxIcon) ResourceReader.GetInt(92144));
                        this.OnOptionsClick(null, Holder115.Args);
                    }
                }
                // checkPending is tested again because the install branch may have changed it.
                // Flush runs before RunCommand.
                if (checkPending)
                {
                    if (SettingsStore.GetInt(StringTable.Get(46522), ResourceReader.GetInt(92148)) > ResourceReader.GetInt(92152))
                    {
                        SettingsStore.SetStage(StringTable.Get(129963));
                        SettingsStore.Flush();
                        int commandResult = this.RunCommand((uint) ResourceReader.GetInt(92156), (uint) ResourceReader.GetInt(92160));
                    }
                }
                SettingsStore.SetStage("");
            }
            // The process check needs SettingsStore.Enabled and a zero flag. The flag is written
            // only when a detection succeeds, so a negative or failed check is tried again next
            // start.
            if (SettingsStore.Enabled)
            {
                if (SettingsStore.GetInt(StringTable.Get(130000), ResourceReader.GetInt(92164)) == 0)
                {
                    // Any exception from the process lookup or TryCheck is caught and ignored, so
                    // startup still finishes.
                    try
                    {
                        Process currentProcess = LeafHolder.Invoke();
                        bool detected = ResourceReader.GetInt(92168) != 0;
                        // The initial value of detected is overwritten by TryCheck. The warning
                        // needs both a successful check and a positive result.
                        if (ControlEnums.TryCheck(ShipmentTracker.Call(currentProcess), out detected) && detected)
                        {
                            SettingsStore.SetInt(StringTable.Get(130000), ResourceReader.GetInt(92172));
                            DialogResult warningResult = Mallow.Invoke(StringTable.Get(130017), Caption, (MessageBoxButtons) ResourceReader.GetInt(92176), (MessageBoxIcon) ResourceReader.GetInt(92180));
                        }
                    }
                    catch (Exception)
                    {
                    }
                }
            }
        }
    }
}
