/*
 * Resets the badge count and a byte setting to values looked up in Constants, applies them, and
 * releases the form's components when it is disposed.
 */
using System;
using System.Windows.Forms;

namespace App
{
    public sealed partial class OptionsForm6 : Form
    {
        private void LoadSettings(object sender, EventArgs e)
        {
            // The flag comes from one lookup before the numeric control changes and from another
            // after, so it can differ while the control is being set.
            this.suppressEvents = (Constants.GetValue(0xA84C) != 0);
            this.badgeCountNumeric.Value = 0.0m;
            this.suppressEvents = (Constants.GetValue(0xA850) != 0);
            // The cast to byte keeps only the low eight bits of the looked-up value.
            this.settings.ByteY = (byte)Constants.GetValue(0xA854);
            this.ApplyOptions();
        }

        protected override void Dispose(bool disposing)
        {
            // Components are released only on an explicit dispose, not from a finalizer;
            // base.Dispose runs on both paths.
            if (disposing)
            {
                if (this.components != null)
                {
                    this.components.Dispose();
                }
                base.Dispose(disposing);
            }
            else
            {
                base.Dispose(disposing);
            }
        }
    }
}
