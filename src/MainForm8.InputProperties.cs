/*
 * Handles commands for the input list on the main form: opening properties for one selected input,
 * two help-style actions, and applying a state change to every selected input. The properties path
 * checks the list view's value and the item's state, then shows a message, hands off to
 * OnInputOptionsClicked, or calls ProcessCommand with the parsed id. ProcessCommand and
 * ProcessSelectedItems both compare AppHost's pending count before resetting AppHost and flushing
 * FileStore, and pass that result to UpdateDisplay at the end. Windows held in SharedState are
 * used only when non-null and after CoralEmberHolder and InstanceHolder046 checks.
 */
namespace App {
    using System;
    using System.Collections;
    using System.Windows.Forms;
    public sealed partial class MainForm8 : Form {
        private void OnInputPropertiesClick(object sender, EventArgs e) {
            // When the value read from the list view is below the threshold, a message with the
            // form caption is shown and nothing else happens.
            if (LunarGroveHolder.Invoke(IvoryAnchorHolder.Invoke(this.listView)) < Constants.Get(93116)) {
                DialogResult dialogResult = InstanceHolder95.Execute(StringTable.Get(132432), this.Caption, (MessageBoxButtons)Constants.Get(93120), (MessageBoxIcon)Constants.Get(93124));
                return;
            }
            // The id is parsed by DeviceApi2.ParseId from the text of the entry at a constant
            // position in the list view.
            uint itemId = NativeMethods.DeviceApi2.ParseId(DefaultHolder123.Invoke(SingletonHolderBj.Invoke(IvoryAnchorHolder.Invoke(this.listView), Constants.Get(93128))));
            // GetState is called again for each comparison, so the state is read up to three
            // times, and any of the three listed states ends with a message.
            if ((int)NativeMethods.DeviceApi2.GetState(itemId) == Constants.Get(93132) || (int)NativeMethods.DeviceApi2.GetState(itemId) == Constants.Get(93136) || (int)NativeMethods.DeviceApi2.GetState(itemId) == Constants.Get(93140)) {
                InstanceHolder95.Execute(StringTable.Get(132535), this.Caption, (MessageBoxButtons)Constants.Get(93144), (MessageBoxIcon)Constants.Get(93148));
                return;
            }
            // One further state is routed to the options handler with the original sender and
            // arguments, bypassing ProcessCommand.
            if ((int)NativeMethods.DeviceApi2.GetState(itemId) == Constants.Get(93152)) {
                this.OnInputOptionsClicked(sender, e);
                return;
            }
            this.ProcessCommand(itemId);
        }
        /// <summary>
        /// Public entry point, so callers other than the properties handler can open the window for
        /// a given id; one constant id is refused with a message.
        /// </summary>
        public void ProcessCommand(uint command) {
            if ((int)command == Constants.Get(93156)) {
                DialogResult dialogResult = InstanceHolder95.Execute(StringTable.Get(132757), this.Caption, (MessageBoxButtons)Constants.Get(93160), (MessageBoxIcon)Constants.Get(93164));
                return;
            }
            InstanceHolder192.Execute(InstanceHolder402.Execute());
            // The comparison is taken before Reset, so UpdateDisplay receives the value as it
            // stood on entry.
            bool flag = NativeMethods.AppHost.GetPendingCount() > (uint)Constants.Get(93168);
            NativeMethods.AppHost.Reset();
            NativeMethods.FileStore.Flush();
            // A new MainForm3 is built and passed with this form to InstanceHolder123 only when
            // the shared one is null or CoralEmberHolder returns true for it; otherwise the
            // existing instance is reused.
            if (SharedState.PendingInvoice == null || CoralEmberHolder.Invoke(SharedState.PendingInvoice)) {
                SharedState.PendingInvoice = new MainForm3(this);
                InstanceHolder123.Execute(this, SharedState.PendingInvoice);
            }
            SharedState.PendingInvoice.InitializeControls(command, this.CurrentValue);
            // The value returned for the window picks the branch: one result sets IsLocked and
            // reloads items, any other clears and flushes FileStore.
            if ((int)InstanceHolder772.Invoke(SharedState.PendingInvoice) == Constants.Get(93172)) {
                this.IsLocked = Constants.Get(93176) != 0;
                this.LoadItems2((uint)Constants.Get(93180));
            } else {
                NativeMethods.FileStore.Clear();
                NativeMethods.FileStore.Flush();
            }
            this.UpdateDisplay(Constants.Get(93184) != 0, flag);
            // ApplyDpi gets the id parsed from pageListView when that list's value exceeds the
            // threshold, and a constant otherwise.
            if (SharedState.LastReceipt != null) {
                if (!CoralEmberHolder.Invoke(SharedState.LastReceipt)) {
                    if (InstanceHolder046.Invoke(SharedState.LastReceipt)) {
                        if (LunarGroveHolder.Invoke(IvoryAnchorHolder.Invoke(this.pageListView)) > Constants.Get(93188)) {
                            SharedState.LastReceipt.ApplyDpi(NativeMethods.Appearance.ParseId(DefaultHolder123.Invoke(SingletonHolderBj.Invoke(IvoryAnchorHolder.Invoke(this.pageListView), Constants.Get(93192)))));
                        } else {
                            SharedState.LastReceipt.ApplyDpi((uint)Constants.Get(93196));
                        }
                        InstanceHolder069.Execute(this);
                    }
                }
            }
            if (SharedState.DefaultWarehouse != null && !CoralEmberHolder.Invoke(SharedState.DefaultWarehouse)) {
                if (InstanceHolder046.Invoke(SharedState.DefaultWarehouse)) {
                    SharedState.DefaultWarehouse.RefreshPages();
                }
            }
            // Matches the InstanceHolder192 call at the start, bracketing the whole command.
            InstanceHolder192.Execute(InstanceHolder1043.Execute());
        }
        /// <summary>
        /// Double-clicking reuses the properties handler, passing default event arguments instead
        /// of the mouse arguments.
        /// </summary>
        private void OnInputDoubleClick(object sender, MouseEventArgs e) {
            this.OnInputPropertiesClick(sender, EventArgsHolder.DefaultEventArgs);
        }
        /// <summary>
        /// Shares its body with ShowVersion except for the string passed to Program.RestartProcess.
        /// </summary>
        private void ShowHelp(object sender, EventArgs e) {
            Program.RestartProcess(StringTable.Get(132830), this.Caption);
        }
        private void ShowVersion(object sender, EventArgs e) {
            Program.RestartProcess(StringTable.Get(132859), this.Caption);
        }
        private void ProcessSelectedItems(object sender, EventArgs e) {
            DialogResult dialogResult2;
            uint newState = (uint)Constants.Get(93200);
            if (LunarGroveHolder.Invoke(IvoryAnchorHolder.Invoke(this.listView)) < Constants.Get(93204)) {
                DialogResult dialogResult = InstanceHolder95.Execute(StringTable.Get(132910), this.Caption, (MessageBoxButtons)Constants.Get(93208), (MessageBoxIcon)Constants.Get(93212));
                return;
            }
            // Above the threshold the prompt embeds the count between two strings; otherwise it
            // embeds the text of the single entry.
            if (LunarGroveHolder.Invoke(IvoryAnchorHolder.Invoke(this.listView)) > Constants.Get(93216)) {
                dialogResult2 = InstanceHolder95.Execute(InstanceHolder01.Execute(StringTable.Get(133013), (object)LunarGroveHolder.Invoke(IvoryAnchorHolder.Invoke(this.listView)), StringTable.Get(133086)), this.Caption, (MessageBoxButtons)Constants.Get(93220), (MessageBoxIcon)Constants.Get(93224));
            } else {
                dialogResult2 = InstanceHolder95.Execute(CoralCedarHolder.Execute(StringTable.Get(133191), DefaultHolder123.Invoke(SingletonHolderBj.Invoke(IvoryAnchorHolder.Invoke(this.listView), Constants.Get(93228))), StringTable.Get(133258)), this.Caption, (MessageBoxButtons)Constants.Get(93232), (MessageBoxIcon)Constants.Get(93236));
            }
            // Any dialog result other than the expected one returns before any state is touched.
            if ((int)dialogResult2 != Constants.Get(93240)) {
                return;
            }
            // An active RecentOrder window blocks the whole operation with a message.
            if (SharedState.RecentOrder != null) {
                if (!CoralEmberHolder.Invoke(SharedState.RecentOrder)) {
                    if (InstanceHolder046.Invoke(SharedState.RecentOrder)) {
                        DialogResult dialogResult3 = InstanceHolder95.Execute(StringTable.Get(133333), this.Caption, (MessageBoxButtons)Constants.Get(93244), (MessageBoxIcon)Constants.Get(93248));
                        return;
                    }
                }
            }
            if (SharedState.LiveSession != null) {
                if (!CoralEmberHolder.Invoke(SharedState.LiveSession)) {
                    if (InstanceHolder046.Invoke(SharedState.LiveSession)) {
                        GildedKettleHolder.Invoke(SharedState.LiveSession);
                    }
                }
            }
            bool flag = NativeMethods.AppHost.GetPendingCount() > (uint)Constants.Get(93252);
            NativeMethods.AppHost.Reset();
            NativeMethods.FileStore.Flush();
            uint index;
            IEnumerator enumerator = SingletonHolderAc.Invoke(IvoryAnchorHolder.Invoke(this.listView));
            try {
                while (InstanceHolder1011.Invoke(enumerator)) {
                    index = NativeMethods.DeviceApi2.ParseId(DefaultHolder123.Invoke(ItemFormatter.Format(SingletonHolderAi.Invoke(enumerator))));
                    if ((int)index != Constants.Get(93256)) {
                        // An item whose GetRoot differs from its own index gets a fixed state; an
                        // item that is its own root gets newState.
                        if (NativeMethods.DeviceApi2.GetRoot(index) != index) {
                            NativeMethods.DeviceApi2.SetState(index, (uint)Constants.Get(93260));
                        } else {
                            NativeMethods.DeviceApi2.SetState(index, newState);
                        }
                        // When the changed item is the warehouse's selected page, the selection
                        // moves to a constant page.
                        if (SharedState.DefaultWarehouse != null && !CoralEmberHolder.Invoke(SharedState.DefaultWarehouse) && index == SharedState.DefaultWarehouse.selectedPage) {
                            SharedState.DefaultWarehouse.SelectPage((uint)Constants.Get(93264));
                        }
                    }
                    // The error count is checked after every item; on errors they are reported and
                    // the loop stops, leaving later items unchanged.
                    if (NativeMethods.Logger.GetErrorCount() != 0) {
                        NativeMethods.Logger.ReportErrors();
                        break;
                    }
                }
            } finally {
                // Runs on break or exception too, disposing the enumerator only if it implements
                // IDisposable.
                IDisposable disposable = DisposableCasts.AsDisposable(enumerator);
                if (disposable != null) {
                    DefaultHolder124.Invoke(disposable);
                }
            }
            // After the loop the form reloads items, reruns the search and redraws, using the flag
            // captured before Reset.
            this.IsLocked = Constants.Get(93268) != 0;
            this.LoadItems2((uint)Constants.Get(93272));
            this.RunSearch((uint)Constants.Get(93276));
            this.UpdateDisplay(Constants.Get(93280) != 0, flag);
        }
    }
}
