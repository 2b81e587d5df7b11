using System;
using System.Windows.Forms;

namespace App
{
    public sealed partial class MainForm11 : Form
    {
        /// <summary>
        /// Sets four numeric controls to values built from constants, then calls ResetPageSafely;
        /// lastCode is raised by one constant before the setters and lowered by another after them.
        /// </summary>
        private void ApplyNumericValues(object sender,
            EventArgs e)
        {
            this.lastCode += (uint)Constants.GetValue(72468);
            // Each System.Decimal is built from three 32-bit parts, a sign flag (nonzero means
            // negative) and a scale byte; the constructor throws ArgumentOutOfRangeException when
            // the scale exceeds 28.
            NativeMethods.NumericValueSetter(this.leftInput,
                new System.Decimal(Constants.GetValue(72472), Constants.GetValue(72476), Constants.GetValue(72480), Constants.GetValue(72484) != 0, (byte)Constants.GetValue(72488)));
            NativeMethods.NumericValueSetter(this.bottomUpDown,
                new System.Decimal(Constants.GetValue(72492), Constants.GetValue(72496), Constants.GetValue(72500), Constants.GetValue(72504) != 0, (byte)Constants.GetValue(72508)));
            NativeMethods.NumericValueSetter(this.bottomInput,
                new System.Decimal(Constants.GetValue(72512), Constants.GetValue(72516), Constants.GetValue(72520), Constants.GetValue(72524) != 0, (byte)Constants.GetValue(72528)));
            NativeMethods.NumericValueSetter(this.fourthNumeric,
                new System.Decimal(Constants.GetValue(72532), Constants.GetValue(72536), Constants.GetValue(72540), Constants.GetValue(72544) != 0, (byte)Constants.GetValue(72548)));
            this.lastCode -= (uint)Constants.GetValue(72552);
            // Runs only after all four setters have returned.
            this.ResetPageSafely();
        }

        protected override void Dispose(bool disposing)
        {
            // The container is released only on an explicit dispose, when disposing is true.
            if (disposing)
            {
                if (this.components != null)
                {
                    // The null check means the container is disposed only when one exists.
                    DefaultHolder124.DisposeContainer(this.components);
                }
            }
            // Sits outside the disposing check, so it runs for both values of the flag.
            InstanceHolder722.BaseDispose(this, disposing);
        }
    }
}
