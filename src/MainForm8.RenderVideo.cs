/*
 * Event handlers and public entry points on the main form that open the render window, the upload
 * prompt, the settings view, and the open and save file dialogs. The dialog setups read a stored
 * setting for the starting location, and the save dialog writes the chosen location back under the
 * same key. Each child window is created and then passed through the same sequence of helper calls
 * with this form. The render window and the settings view are also kept in SharedState, and the
 * render window slot is replaced with StorageHolder.Storage once its sequence ends. Both file
 * routes, the open dialog and OpenFile, end in ProcessFiles.
 */
using System;
using System.Windows.Forms;

namespace App
{
    public sealed partial class MainForm8 : Form
    {
        public void OpenRenderWindow(bool showOptions)
        {
            // The threshold is the sum of two constants. If the value from
            // NativeMethods.Appearance is below it, InstanceHolder95.Invoke is called with a
            // string and the caption, and the method returns before any window is created.
            int required = Constants.Get(92716);
            required += Constants.Get(92720);
            if ((long)NativeMethods.Appearance.GetValue() < required)
            {
                InstanceHolder95.Invoke(StringTable.Get(131450), Caption,
                    (MessageBoxButtons)Constants.Get(92724), (MessageBoxIcon)Constants.Get(92728));
                return;
            }

            NativeMethods.AppHost.Prepare();

            if (IsLocked)
            {
                // When IsLocked is set, the result of this call is compared with a constant.
                // SaveDocument runs only on a match, and it runs before the new window is built.
                if ((int)InstanceHolder95.Invoke(StringTable.Get(131547), Caption,
                    (MessageBoxButtons)Constants.Get(92732), (MessageBoxIcon)Constants.Get(92736)) == Constants.Get(92740))
                {
                    SaveDocument(null, EventArgsHolder.DefaultEventArgs);
                }
            }
            // refreshTimer is passed one flag here and another after the window sequence, so the
            // whole setup is bracketed by these two calls.
            InstanceHolder078.Run(refreshTimer, Constants.Get(92744) != 0);
            InstanceHolder1303.Invoke();

            // The new window stays in SharedState.PendingTransfer only until the helper sequence
            // below finishes, and is then replaced with StorageHolder.Storage.
            SharedState.PendingTransfer = new MainForm12(this, showOptions);
            InstanceHolder123.Invoke(this, SharedState.PendingTransfer);

            SharedState.PendingTransfer.RebuildPanel();
            InstanceHolder772.Run(SharedState.PendingTransfer);

            HollowGroveHolder.Invoke(this, SharedState.PendingTransfer);
            InstanceHolder322.Run(SharedState.PendingTransfer);
            SharedState.PendingTransfer = StorageHolder.Storage;

            ApplyWindowState(Constants.Get(92748) != 0, (uint)Constants.Get(92752), (uint)Constants.Get(92756));
            UpdateDisplay();
            InstanceHolder078.Run(refreshTimer, Constants.Get(92760) != 0);

            // NativeMethods.Notify runs only when IsPending is set once everything else has
            // finished.
            if (NativeMethods.IsPending)
            {
                NativeMethods.Notify(Constants.Get(92764));
            }
        }

        private void OnUploadVideoClick(
            object sender,
            EventArgs e)
        {
            NativeMethods.AppHost.Prepare();

            if ((int)InstanceHolder95.Invoke(StringTable.Get(131628),
                BriskForgeHolder.Invoke(), (MessageBoxButtons)Constants.Get(92768), (MessageBoxIcon)Constants.Get(92772)) == Constants.Get(92776))
            {
                // On a matching result the render window path replaces this one entirely.
                // Otherwise a MainForm13 goes through the same four helper calls without being
                // stored in SharedState.
                OpenRenderWindow(Constants.Get(92780) != 0);
                return;
            }
            MainForm13 form = new MainForm13(null, Constants.Get(92784) != 0);

            InstanceHolder123.Invoke(this, form);
            InstanceHolder772.Run(form);
            HollowGroveHolder.Invoke(this, form);
            InstanceHolder322.Run(form);
        }

        private void PrepareSaveDialog(
            object sender,
            EventArgs e)
        {
            InstanceHolder12.Run(saveFileDialog, StringTable.Get(131846));
            InstanceHolder51.Run(saveFileDialog, NativeMethods.BuildSaveFilter(Constants.Get(92788) != 0));
            DefaultHolder30.Run(saveFileDialog, Constants.Get(92792));
            SingletonHolderAl.Run(saveFileDialog, StringTable.Get(131889));
            AmberKettleHolder.Run(saveFileDialog, Program.ReadSetting(StringTable.Get(31391)));

            // The file name is built from DefaultFileName and the same string set on the dialog
            // above, but only when InstanceHolder592 reports more than a constant for
            // DefaultFileName. Otherwise the file name is set to an empty string.
            if (InstanceHolder592.Run(DefaultFileName) >
                Constants.Get(92796))
            {
                BriskAnchorHolder.Run(saveFileDialog,
                    InstanceHolder422.Invoke(DefaultFileName,
                        StringTable.Get(131889)));
            }
            else
            {
                BriskAnchorHolder.Run(saveFileDialog, "");
            }

            // Returns without touching settings when the dialog result equals a constant or the
            // selected name measures zero.
            if ((int)SingletonHolderAd.Run(saveFileDialog) ==
                Constants.Get(92800) || InstanceHolder592.Run(
                    JadeIslandHolder.Run(saveFileDialog)) == 0)
            {
                return;
            }
            // The value derived from the chosen path is stored under the same key that was read
            // for the starting location, so the next save dialog starts from it.
            Program.WriteSetting(StringTable.Get(31391),
                KeenHarborHolder.Invoke(JadeIslandHolder.Run(saveFileDialog)));
            // NativeMethods.Logger.Reset runs only when CheckPath returns non-zero for the chosen
            // path.
            if (NativeMethods.AppHost.CheckPath(JadeIslandHolder.Run(saveFileDialog)) != 0)
            {
                NativeMethods.Logger.Reset();
            }
        }

        private void OnSaveDialogRequested(
            object sender,
            EventArgs e)
        {
            PrepareSaveDialog(sender, e);
        }

        private void OnKeyframesClick(
            object sender,
            EventArgs e)
        {
            NativeMethods.AppHost.Prepare();
            UpdateDockPosition(Constants.Get(92804) != 0);
        }


        public void RefreshView()
        {
            InstanceHolder078.Run(refreshTimer, Constants.Get(92808) != 0);

            // The SettingsForm is reused across calls and is rebuilt only when none exists or
            // CoralEmberHolder.Run returns true for the current one. PopulateView runs in either
            // case.
            if (SharedState.CurrentLedger == null ||
                CoralEmberHolder.Run(SharedState.CurrentLedger))
            {
                SharedState.CurrentLedger = new SettingsForm(this);
                InstanceHolder123.Invoke(this, SharedState.CurrentLedger);
            }

            SharedState.CurrentLedger.PopulateView();
            InstanceHolder772.Run(SharedState.CurrentLedger);
            InstanceHolder078.Run(refreshTimer, Constants.Get(92812) != 0);
            UpdateDisplay();
        }

        private void OnKeyframesRequested(
            object sender,
            EventArgs e)
        {
            OnKeyframesClick(sender, e);
        }


        private void HandleOpenClick(
            object sender,
            EventArgs e)
        {
            InstanceHolder12.Run(openFileDialog, StringTable.Get(131898));
            InstanceHolder51.Run(openFileDialog, NativeMethods.BuildOpenFilter(Constants.Get(92816) != 0));
            DefaultHolder30.Run(openFileDialog, Constants.Get(92820));
            BriskAnchorHolder.Run(openFileDialog, "");
            InstanceHolder182.Run(openFileDialog, Constants.Get(92824) != 0);
            InstanceHolder066.Run(openFileDialog, Constants.Get(92828) != 0);
            // The open dialog reads its starting location from a different settings key than the
            // save dialog.
            AmberKettleHolder.Run(openFileDialog, Program.ReadSetting(StringTable.Get(24200)));
            if ((int)SingletonHolderAd.Run(openFileDialog) == Constants.Get(92832))
            {
                return;
            }

            // FileStore is reset before the chosen files are handed to ProcessFiles. IsLocked is
            // then set from a constant once processing is done.
            NativeMethods.FileStore.Reset();
            ProcessFiles(InstanceHolder78.Run(openFileDialog), Constants.Get(92836) != 0);
            IsLocked = Constants.Get(92840) != 0;

            UpdateDisplay();

        }

        private void OnOpenRequested(
            object sender,
            EventArgs e)
        {
            HandleOpenClick(sender, e);
        }

        public void OpenFile(string fileName, bool merge = false)
        {
            // Wraps the single name in an array, with the array size and index both taken from
            // constants. A file named in code thus goes through the same ProcessFiles route as the
            // open dialog, with merge passed through unchanged.
            string[] param = StringArrays.CreateStrings(Constants.Get(92844));
            param[Constants.Get(92848)] = fileName;
            ProcessFiles(param, merge);
        }
    }
}
