/*
 * Updates the options form's numeric controls and status. ApplyValue combines valueBox's current
 * value with a delta, runs checks against maxRetriesUpDown and constant decimals, and only then
 * writes the result and calls UpdateControls. Two event handlers recompute heightUpDown and
 * valueBox from delayUpDown and maxRetriesUpDown. UpdateStatus chooses one of two table strings
 * for statusLabel based on countBox. ShowOptions builds and configures a MainForm11 dialog and may
 * change owner's lock state; Dispose releases the component container.
 */
using System;
using System.Windows.Forms;

namespace App
{
    public sealed partial class OptionsForm3 : System.Windows.Forms.Form
    {
        private void ApplyValue(decimal delta, bool notify)
        {
            // Each decimal here is built from three 32-bit parts, a sign flag and a scale, all
            // read from Constants; when this check on delta passes, valueBox stays unchanged and
            // UpdateControls is skipped.
            if (InstanceHolder1202.Invoke(delta, new decimal(Constants.GetValue(67304), Constants.GetValue(67308), Constants.GetValue(67312), Constants.GetValue(67316) != 0, (byte)Constants.GetValue(67320))))
            {
                return;
            }
            // The candidate starts from valueBox's current value and delta; the checks below may
            // replace it or adjust it before it is stored.
            decimal newValue = InstanceHolder1122.Invoke(DefaultHolder95.Call(valueBox), delta);
            if (InstanceHolder483.Invoke(InstanceHolder1122.Invoke(newValue, DefaultHolder95.Call(maxRetriesUpDown)), new decimal(Constants.GetValue(67324), Constants.GetValue(67328), Constants.GetValue(67332), Constants.GetValue(67336) != 0, (byte)Constants.GetValue(67340))))
            {
                // This branch replaces the candidate with a value derived from maxRetriesUpDown
                // rather than from delta.
                newValue = InstanceHolder013.Invoke(new decimal(Constants.GetValue(67344), Constants.GetValue(67348), Constants.GetValue(67352), Constants.GetValue(67356) != 0, (byte)Constants.GetValue(67360)), DefaultHolder95.Call(maxRetriesUpDown));
            }
            else if (InstanceHolder312.Invoke(newValue, new decimal(Constants.GetValue(67364), Constants.GetValue(67368), Constants.GetValue(67372), Constants.GetValue(67376) != 0, (byte)Constants.GetValue(67380))))
            {
                // newValue is passed by reference, so this call changes the candidate in place.
                InstanceHolder262.Invoke(ref newValue, Constants.GetValue(67384), Constants.GetValue(67388), Constants.GetValue(67392), Constants.GetValue(67396) != 0, (byte)Constants.GetValue(67400));
            }
            // The write and the UpdateControls call happen only when this check on the old and new
            // values passes, so notify has no effect otherwise.
            if (InstanceHolder1393.Invoke(DefaultHolder95.Call(valueBox), newValue))
            {
                NativeMethods.SetNumericValue(valueBox, newValue);
                UpdateControls(notify);
            }
        }

        private void RecalculateTarget(object sender, System.EventArgs e)
        {
            // Both the sender and the event arguments are ignored; heightUpDown is recomputed from
            // delayUpDown and two constant decimals.
            NativeMethods.SetNumericValue(heightUpDown, InstanceHolder024.Invoke(InstanceHolder013.Invoke(new decimal(Constants.GetValue(67404), Constants.GetValue(67408), Constants.GetValue(67412), Constants.GetValue(67416) != 0, (byte)Constants.GetValue(67420)), DefaultHolder95.Call(delayUpDown)), new decimal(Constants.GetValue(67424), Constants.GetValue(67428), Constants.GetValue(67432), Constants.GetValue(67436) != 0, (byte)Constants.GetValue(67440))));
        }

        private void RecalculateMinimum(object sender, System.EventArgs e)
        {
            // valueBox is set from maxRetriesUpDown the same way; this bypasses ApplyValue's
            // checks and does not call UpdateControls.
            NativeMethods.SetNumericValue(valueBox, InstanceHolder024.Invoke(InstanceHolder013.Invoke(new decimal(Constants.GetValue(67444), Constants.GetValue(67448), Constants.GetValue(67452), Constants.GetValue(67456) != 0, (byte)Constants.GetValue(67460)), DefaultHolder95.Call(maxRetriesUpDown)), new decimal(Constants.GetValue(67464), Constants.GetValue(67468), Constants.GetValue(67472), Constants.GetValue(67476) != 0, (byte)Constants.GetValue(67480))));
        }

        private void UpdateStatus(object sender, System.EventArgs e)
        {
            // Compares countBox's value with one to decide which of the two table strings
            // statusLabel shows.
            if (InstanceHolder1202.Invoke(DefaultHolder95.Call(countBox), decimal.One))
            {
                SingletonHolderBc.Call(statusLabel, StringTable.Get(100199));
                return;
            }
            SingletonHolderBc.Call(statusLabel, StringTable.Get(100210));
        }

        private void HandleNoOp(object sender, System.EventArgs e)
        {
        }

        private void ShowOptions(object sender, System.EventArgs e)
        {
            MainForm11 dialog = new MainForm11();
            InstanceHolder123.Invoke(this, dialog);
            NativeMethods.FileStore.Prepare();
            dialog.Configure(sessionKey, owner.CurrentValue);
            // owner changes only when the dialog's integer result matches this constant; the two
            // trailing calls on the dialog run in every case.
            if ((int)InstanceHolder772.Call(dialog) == Constants.GetValue(67484))
            {
                // IsLocked is set from whether the constant is nonzero, and UpdateDisplay runs
                // after it.
                owner.IsLocked = Constants.GetValue(67488) != 0;
                owner.UpdateDisplay();
            }
            HollowGroveHolder.Invoke(this, dialog);
            InstanceHolder322.Call(dialog);
        }

        protected override void Dispose(bool disposing)
        {
            // components is released only when disposing is true and it exists; the final call
            // runs in both cases.
            if (disposing && components != null)
            {
                DefaultHolder124.Call(components);
            }
            InstanceHolder722.Invoke(this, disposing);
        }
    }
}
