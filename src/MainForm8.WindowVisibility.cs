/*
 * Runs two paired passes over seven SharedState objects and keeps two reusable prompt dialogs.
 * RestoreState calls EagerDeltaHolder on each object that passes the CoralEmberHolder and
 * InstanceHolder046 checks, and records each choice in a matching boolean flag. SaveState calls
 * InstanceHolder057 only on objects whose flag is set, then clears every flag, so RestoreState
 * must run first for any object to be handled. PickPath and ConfirmPrompt each keep one dialog in
 * SharedState and rebuild it when needed.
 */
namespace App {
    using System;
    using System.Windows.Forms;

    public sealed partial class MainForm8 : System.Windows.Forms.Form {
        
        /// <summary>
        /// Flags pair with objects as follows: PendingTransfer with IsInitialized, LastReceipt with
        /// IsDirty, ActiveCustomer with IsEnabled, DefaultWarehouse with IsVisible, RecentOrder
        /// with IsLocked, LiveSession with IsValid, and ActiveProfile with IsRunning.
        /// </summary>
        public void RestoreState() {
            // Every flag starts false, so an object skipped below because it is null or fails a
            // check is also skipped by SaveState.
            SharedState.IsInitialized = Convert.ToInt32("0") != 0;
            SharedState.IsDirty = Convert.ToInt32("0") != 0;
            SharedState.IsEnabled = Convert.ToInt32("0") != 0;
            SharedState.IsVisible = Convert.ToInt32("0") != 0;
            SharedState.IsLocked = Convert.ToInt32("0") != 0;
            SharedState.IsValid = Convert.ToInt32("0") != 0;
            SharedState.IsRunning = Convert.ToInt32("0") != 0;
            // The form-level call runs before any per-object call, even when all seven objects are
            // null.
            EagerDeltaHolder.Apply(this);
            
            // An object is handled only when it is non-null, CoralEmberHolder.Invoke returns false
            // and InstanceHolder046.Invoke returns true; the same test repeats for the six objects
            // below.
            if (SharedState.PendingTransfer != null && !CoralEmberHolder.Invoke(SharedState.PendingTransfer)) {
                if (InstanceHolder046.Invoke(SharedState.PendingTransfer)) {
                    SharedState.IsInitialized = Convert.ToInt32("1") != 0;
                    EagerDeltaHolder.Invoke(SharedState.PendingTransfer);
                }
            }
            if (SharedState.LastReceipt != null && !CoralEmberHolder.Invoke(SharedState.LastReceipt)) {
                if (InstanceHolder046.Invoke(SharedState.LastReceipt)) {
                    SharedState.IsDirty = Convert.ToInt32("1") != 0;
                    EagerDeltaHolder.Invoke(SharedState.LastReceipt);
                }
            }
            if (SharedState.ActiveCustomer != null && !CoralEmberHolder.Invoke(SharedState.ActiveCustomer)) {
                if (InstanceHolder046.Invoke(SharedState.ActiveCustomer)) {
                    SharedState.IsEnabled = Convert.ToInt32("1") != 0;
                    EagerDeltaHolder.Invoke(SharedState.ActiveCustomer);
                }
            }
            if (SharedState.DefaultWarehouse != null && !CoralEmberHolder.Invoke(SharedState.DefaultWarehouse)) {
                if (InstanceHolder046.Invoke(SharedState.DefaultWarehouse)) {
                    SharedState.IsVisible = Convert.ToInt32("1") != 0;
                    EagerDeltaHolder.Invoke(SharedState.DefaultWarehouse);
                }
            }
            if (SharedState.RecentOrder != null && !CoralEmberHolder.Invoke(SharedState.RecentOrder)) {
                if (InstanceHolder046.Invoke(SharedState.RecentOrder)) {
                    SharedState.IsLocked = Convert.ToInt32("1") != 0;
                    EagerDeltaHolder.Invoke(SharedState.RecentOrder);
                }
            }
            if (SharedState.LiveSession != null && !CoralEmberHolder.Invoke(SharedState.LiveSession)) {
                if (InstanceHolder046.Invoke(SharedState.LiveSession)) {
                    SharedState.IsValid = Convert.ToInt32("1") != 0;
                    EagerDeltaHolder.Invoke(SharedState.LiveSession);
                }
            }
            if (SharedState.ActiveProfile != null && !CoralEmberHolder.Invoke(SharedState.ActiveProfile)) {
                if (InstanceHolder046.Invoke(SharedState.ActiveProfile)) {
                    SharedState.IsRunning = Convert.ToInt32("1") != 0;
                    EagerDeltaHolder.Invoke(SharedState.ActiveProfile);
                }
            }
        }
        
       
        /// <summary>
        /// InstanceHolder057 runs on the form, then on each object whose paired flag is still true.
        /// </summary>
        public void SaveState() {
            InstanceHolder057.Apply(this);
            
            // CoralEmberHolder.Invoke is asked again here, so an object that passed during
            // RestoreState but now returns true is skipped even with its flag set.
            if (SharedState.PendingTransfer != null) {
                if (!CoralEmberHolder.Invoke(SharedState.PendingTransfer) && SharedState.IsInitialized) {
                    InstanceHolder057.Invoke(SharedState.PendingTransfer);
                }
            }
            if (SharedState.LastReceipt != null) {
                if (!CoralEmberHolder.Invoke(SharedState.LastReceipt) && SharedState.IsDirty) {
                    InstanceHolder057.Invoke(SharedState.LastReceipt);
                }
            }
            // This is the same test folded into one condition; && short-circuits, so
            // CoralEmberHolder.Invoke never receives null.
            if (SharedState.ActiveCustomer != null && !CoralEmberHolder.Invoke(SharedState.ActiveCustomer) && SharedState.IsEnabled) {
                InstanceHolder057.Invoke(SharedState.ActiveCustomer);
            }
            if (SharedState.DefaultWarehouse != null) {
                if (!CoralEmberHolder.Invoke(SharedState.DefaultWarehouse) && SharedState.IsVisible) {
                    InstanceHolder057.Invoke(SharedState.DefaultWarehouse);
                }
            }
            if (SharedState.RecentOrder != null) {
                if (!CoralEmberHolder.Invoke(SharedState.RecentOrder) && SharedState.IsLocked) {
                    InstanceHolder057.Invoke(SharedState.RecentOrder);
                }
            }
            if (SharedState.LiveSession != null && !CoralEmberHolder.Invoke(SharedState.LiveSession) && SharedState.IsValid) {
                InstanceHolder057.Invoke(SharedState.LiveSession);
            }
            if (SharedState.ActiveProfile != null) {
                if (!CoralEmberHolder.Invoke(SharedState.ActiveProfile) && SharedState.IsRunning) {
                    InstanceHolder057.Invoke(SharedState.ActiveProfile);
                }
            }
            // Because the flags are cleared, a second SaveState without a RestoreState in between
            // reaches the form-level call only.
            SharedState.IsInitialized = Convert.ToInt32("0") != 0;
            SharedState.IsDirty = Convert.ToInt32("0") != 0;
            SharedState.IsEnabled = Convert.ToInt32("0") != 0;
            SharedState.IsVisible = Convert.ToInt32("0") != 0;
            SharedState.IsLocked = Convert.ToInt32("0") != 0;
            SharedState.IsValid = Convert.ToInt32("0") != 0;
            SharedState.IsRunning = Convert.ToInt32("0") != 0;
        }

        /// <summary>
        /// Returns the typed text with cancelled set to false when the dialog is confirmed; any
        /// other result returns defaultValue unchanged with cancelled set to true.
        /// </summary>
        public string PickPath(string title, string caption, string prompt, string defaultValue, InputDialog.InputKind kind, ref bool cancelled) {
            // The dialog is reused across calls and is rebuilt, then passed with the form to
            // InstanceHolder123.Apply, only when the slot is null or CoralEmberHolder.Invoke
            // returns true.
            if (SharedState.PrimaryClient == null || CoralEmberHolder.Invoke(SharedState.PrimaryClient)) {
                SharedState.PrimaryClient = new InputDialog();
                InstanceHolder123.Apply(this, SharedState.PrimaryClient);
            }
            SharedState.PrimaryClient.ShowPrompt(title, caption, prompt, defaultValue, kind);
            // The result is compared as an integer with 1, the value of DialogResult.OK; Cancel,
            // Abort or None falls through to the cancelled path.
            if ((int)InstanceHolder772.Invoke(SharedState.PrimaryClient) == Convert.ToInt32("1")) {
                cancelled = Convert.ToInt32("0") != 0;
                return SharedState.PrimaryClient.GetInput();
            }
            cancelled = Convert.ToInt32("1") != 0;
            return defaultValue;
        }

        private System.Windows.Forms.DialogResult ConfirmPrompt(string title, string message, string details) {
            // The rebuild rule is the same as in PickPath, but this dialog is kept in the separate
            // PreferredVendor slot, so the two prompts never share an instance.
            if (SharedState.PreferredVendor == null || CoralEmberHolder.Invoke(SharedState.PreferredVendor)) {
                SharedState.PreferredVendor = new TextViewerForm();
                InstanceHolder123.Apply(this, SharedState.PreferredVendor);
            }
            SharedState.PreferredVendor.ShowText(title, message, details);
            return InstanceHolder772.Invoke(SharedState.PreferredVendor);
        }
    }
}
