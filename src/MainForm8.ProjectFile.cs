/*
 * Implements the main form's project-file commands: new, open, revert to saved, save, save as and
 * the two render entries. Open and revert run the same sequence. First they handle unsaved work
 * when IsLocked is set. Next they pass SharedState.RecentOrder, LiveSession and LastReceipt
 * through their checks and hide the panel. They then call NativeMethods.FileStore.Load between two
 * InstanceHolder192 calls, release the store and refresh the form. Saving writes to FilePath and
 * falls back to SaveFileAs when InstanceHolder592 returns zero for it; SaveFileAs then calls back
 * into SaveDocument.
 */
using System;
using System.Windows.Forms;

namespace App
{
    public sealed partial class MainForm8 : Form
    {
        private void OnNewProjectClick(object sender, EventArgs e)
        {
            // Masks the value from InstanceHolder8.Invoke with one constant and compares it with
            // another; on a match the blank-project handler runs instead of the start page.
            if (((int)InstanceHolder8.Invoke() & Constants.GetInt32(92540)) == Constants.GetInt32(92544))
            {
                OnNewBlankProjectClick(sender, e);
                return;
            }

            OnStartPageClick(sender, e);
        }

        private void OpenFile(object sender, EventArgs e)
        {
            if (IsLocked)
            {
                // The prompt appears only while IsLocked is set, so opening with no pending
                // changes asks nothing.
                DialogResult answer =
                    InstanceHolder95.Invoke(
                    StringTable.Get(130871),
                    Caption, (MessageBoxButtons)Constants.GetInt32(92548), (MessageBoxIcon)Constants.GetInt32(92552));
                // One answer saves first, which may itself open the save-as dialog when FilePath
                // is empty. Another answer abandons the open. Any other answer carries on without
                // saving. Cancelling that save-as dialog does not stop the open.
                if ((int)answer == Constants.GetInt32(92556))
                {
                    SaveDocument(sender, EventArgsHolder.DefaultEventArgs);
                }
                else if ((int)answer == Constants.GetInt32(92560))
                {
                    return;
                }
            }

            // Each shared object is handed to GildedKettleHolder only when it is non-null,
            // CoralEmberHolder returns false and InstanceHolder046 returns true; LiveSession below
            // follows the same three checks.
            if (SharedState.RecentOrder != null &&
                !CoralEmberHolder.Call(SharedState.RecentOrder))
            {
                if (InstanceHolder046.Call(SharedState.RecentOrder))
                {
                    GildedKettleHolder.Call(SharedState.RecentOrder);
                }
            }

            if (SharedState.LiveSession != null)
            {
                if (!CoralEmberHolder.Call(SharedState.LiveSession))
                {
                    if (InstanceHolder046.Call(SharedState.LiveSession))
                    {
                        GildedKettleHolder.Call(SharedState.LiveSession);
                    }
                }
            }

            HidePanel();

            if (SharedState.LastReceipt != null)
            {
                if (!CoralEmberHolder.Call(SharedState.LastReceipt))
                {
                    if (InstanceHolder046.Call(SharedState.LastReceipt))
                    {
                        // LastReceipt gets ApplyDpi and then InstanceHolder069.Invoke with this
                        // form, and only when it passes the same checks as the objects above.
                        SharedState.LastReceipt.ApplyDpi((uint)Constants.GetInt32(92564));
                        InstanceHolder069.Invoke(this);
                    }
                }
            }

            // The dialog is set up again on every open. The last setting used is the value stored
            // under the StringTable.Get(47615) key, which is written back after each load.
            InstanceHolder12.Call(openFileDialog, StringTable.Get(130964));
            InstanceHolder51.Call(openFileDialog, StringTable.Get(130995));
            DefaultHolder30.Call(openFileDialog, Constants.GetInt32(92568));
            InstanceHolder182.Call(openFileDialog, Constants.GetInt32(92572) != 0);
            InstanceHolder066.Call(openFileDialog, Constants.GetInt32(92576) != 0);
            AmberKettleHolder.Call(openFileDialog, Program.ReadSetting(StringTable.Get(47615)));
            // BriskAnchorHolder receives an empty string here, while SaveFileAs gives it FilePath
            // or DefaultFileName.
            BriskAnchorHolder.Call(openFileDialog, "");
            // Leaves if the dialog result equals the constant or InstanceHolder592 gives zero for
            // the chosen path. The shared objects above have already been processed by then, and
            // the panel stays hidden.
            if ((int)SingletonHolderAd.Call(openFileDialog) == Constants.GetInt32(92580) ||
                InstanceHolder592.Call(JadeIslandHolder.Call(openFileDialog)) == 0)
            {
                return;
            }

            // The InstanceHolder402 and InstanceHolder1043 values bracket the load, and the second
            // call runs whatever status Load returns.
            InstanceHolder192.Invoke(InstanceHolder402.Invoke());
            int status = NativeMethods.FileStore.Load(JadeIslandHolder.Call(openFileDialog));
            // The setting is updated from the chosen path before the status is checked, so it
            // changes even when loading fails.
            Program.WriteSetting(StringTable.Get(47615), KeenHarborHolder.Invoke(JadeIslandHolder.Call(openFileDialog)));
            InstanceHolder192.Invoke(InstanceHolder1043.Invoke());
            // Below the lower bound the load counts as failed: an error is reported and LoadText
            // gets an empty string. Above the upper bound an error is reported, but the text is
            // still loaded.
            if (status < Constants.GetInt32(92584))
            {
                NativeMethods.Logger.ReportError();
                LoadText("");
            }
            else
            {
                if (status > Constants.GetInt32(92588))
                {
                    NativeMethods.Logger.ReportError();
                }

                // Two particular status values choose the LoadText overload that takes an extra
                // flag; all others pass only the path.
                if (status == Constants.GetInt32(92592) || status == Constants.GetInt32(92596))
                {
                    LoadText(JadeIslandHolder.Call(openFileDialog), Constants.GetInt32(92600) != 0);
                }
                else
                {
                    LoadText(JadeIslandHolder.Call(openFileDialog));
                }
            }

            // Release is reached after every Load, whether it succeeded or failed, before the form
            // is refreshed.
            NativeMethods.FileStore.Release();
            LoadItems2((uint)Constants.GetInt32(92604));
            RunSearch((uint)Constants.GetInt32(92608));
            IsLocked = Constants.GetInt32(92612) != 0;
            // Only the open path resets CurrentValue; reverting leaves it as it was.
            CurrentValue = Constants.GetSingle(92616);
            RefreshLayout();
            UpdateDisplay();
            if (SharedState.DefaultWarehouse != null)
            {
                if (!CoralEmberHolder.Call(SharedState.DefaultWarehouse) && InstanceHolder046.Call(SharedState.DefaultWarehouse))
                {
                    SharedState.DefaultWarehouse.SelectPage((uint)Constants.GetInt32(92620));
                }
            }
        }

        private void OnOpenClick(object sender, EventArgs e)
        {
            OpenFile(sender, e);
        }

        private void OnRevertToSavedClick(object sender, EventArgs e)
        {
            // Reverting needs a current FilePath; when InstanceHolder592 returns zero for it, a
            // message is shown and nothing else happens.
            if (InstanceHolder592.Call(FilePath) == 0)
            {
                InstanceHolder95.Invoke(StringTable.Get(131086), Caption,
                (MessageBoxButtons)Constants.GetInt32(92624), (MessageBoxIcon)Constants.GetInt32(92628));
                return;
            }

            // Unlike opening, the prompt offers no save; one answer cancels and any other discards
            // the pending changes.
            if (IsLocked && (int)InstanceHolder95.Invoke(StringTable.Get(131213),
                Caption, (MessageBoxButtons)Constants.GetInt32(92632), (MessageBoxIcon)Constants.GetInt32(92636)) == Constants.GetInt32(92640))
            {
                return;
            }

            if (SharedState.RecentOrder != null &&
                !CoralEmberHolder.Call(SharedState.RecentOrder) &&
                InstanceHolder046.Call(SharedState.RecentOrder))
            {
                GildedKettleHolder.Call(SharedState.RecentOrder);
            }

            if (SharedState.LiveSession != null)
            {
                if (!CoralEmberHolder.Call(SharedState.LiveSession))
                {
                    if (InstanceHolder046.Call(SharedState.LiveSession))
                    {
                        GildedKettleHolder.Call(SharedState.LiveSession);
                    }
                }
            }

            HidePanel();

            if (SharedState.LastReceipt != null &&
                !CoralEmberHolder.Call(SharedState.LastReceipt))
            {
                if (InstanceHolder046.Call(SharedState.LastReceipt))
                {
                    SharedState.LastReceipt.ApplyDpi((uint)Constants.GetInt32(92644));
                    InstanceHolder069.Invoke(this);
                }
            }

            InstanceHolder192.Invoke(InstanceHolder402.Invoke());
            int status =
                NativeMethods.FileStore.Load(FilePath);
            InstanceHolder192.Invoke(InstanceHolder1043.Invoke());
            // On a failed load LoadText gets an empty string; otherwise LoadText is not called,
            // because the path is unchanged.
            if (status < Constants.GetInt32(92648))
            {
                NativeMethods.Logger.ReportError();
                LoadText("");
            }
            else if (status > Constants.GetInt32(92652))
            {
                NativeMethods.Logger.ReportError();
            }

            NativeMethods.FileStore.Release();
            LoadItems2((uint)Constants.GetInt32(92656));
            RunSearch((uint)Constants.GetInt32(92660));
            IsLocked = Constants.GetInt32(92664) != 0;
            RefreshLayout();
            UpdateDisplay();
            if (SharedState.DefaultWarehouse != null &&
                !CoralEmberHolder.Call(SharedState.DefaultWarehouse))
            {
                if (InstanceHolder046.Call(SharedState.DefaultWarehouse))
                {
                    SharedState.DefaultWarehouse.SelectPage((uint)Constants.GetInt32(92668));
                }
            }
        }

        private void SaveDocument(object sender, EventArgs e)
        {
            // A document without a path is routed to the save-as dialog, which calls this method
            // again once a name is chosen.
            if (InstanceHolder592.Call(FilePath) == 0)
            {
                SaveFileAs(sender, e);
                return;
            }

            InstanceHolder192.Invoke(InstanceHolder402.Invoke());
            int status =
            NativeMethods.FileStore.Save(FilePath);
            InstanceHolder192.Invoke(InstanceHolder1043.Invoke());
            // A failed save returns before the reset below, so IsLocked keeps its value and later
            // open or revert still prompts.
            if (status < Constants.GetInt32(92672))
            {
                NativeMethods.Logger.ReportError();
                return;
            }
            else if (status > Constants.GetInt32(92676))
            {
                // A status above the upper bound is reported, but the save still counts as done
                // and the flag below is reset.
                NativeMethods.Logger.ReportError();
            }

            IsLocked = Constants.GetInt32(92680) != 0;
        }

        private void OnSaveClick4(object sender, EventArgs e)
        {
            // The same mask test as the new-project handler decides whether saving goes straight
            // to the save-as dialog.
            if (((int)InstanceHolder8.Invoke() & Constants.GetInt32(92684)) == Constants.GetInt32(92688))
            {
                SaveFileAs(sender, e);
                return;
            }

            SaveDocument(sender, e);
        }

        private void SaveFileAs(object sender, EventArgs e)
        {
            InstanceHolder12.Call(saveFileDialog, StringTable.Get(131334));
            InstanceHolder51.Call(saveFileDialog, StringTable.Get(131371));
            DefaultHolder30.Call(saveFileDialog, Constants.GetInt32(92692));
            SingletonHolderAl.Call(saveFileDialog, StringTable.Get(130853));
            AmberKettleHolder.Call(saveFileDialog, Program.ReadSetting(StringTable.Get(47615)));
            // The name given to BriskAnchorHolder is FilePath when InstanceHolder592 returns more
            // than the constant for it, otherwise DefaultFileName under the same test, otherwise
            // an empty string.
            if (FilePath != null && InstanceHolder592.Call(FilePath) > Constants.GetInt32(92696))
            {
                BriskAnchorHolder.Call(saveFileDialog, FilePath);
            }
            else
            {
                if (DefaultFileName != null)
                {
                    if (InstanceHolder592.Call(DefaultFileName) > Constants.GetInt32(92700))
                    {
                        BriskAnchorHolder.Call(saveFileDialog, DefaultFileName);
                    }
                    else
                    {
                        BriskAnchorHolder.Call(saveFileDialog, "");
                    }
                }
                else
                {
                    BriskAnchorHolder.Call(saveFileDialog, "");
                }
            }

            // A cancelled dialog or an empty chosen path leaves without calling LoadText or
            // saving.
            if ((int)SingletonHolderAd.Call(saveFileDialog) == Constants.GetInt32(92704) ||
                InstanceHolder592.Call(JadeIslandHolder.Call(saveFileDialog)) == 0)
            {
                return;
            }

            // The chosen path goes to LoadText before SaveDocument runs, and SaveDocument then
            // tests FilePath to pick between saving and this dialog.
            LoadText(JadeIslandHolder.Call(saveFileDialog));
            SaveDocument(sender, e);
        }

        private void OnRenderVideoClick(object sender, EventArgs e)
        {
            // Both render handlers open the same window and differ only in the constant-derived
            // flag they pass.
            OpenRenderWindow(Constants.GetInt32(92708) != 0);
        }

        private void OnRenderAndUploadClick(object sender, EventArgs e)
        {
            OpenRenderWindow(Constants.GetInt32(92712) != 0);
        }
    }
}
