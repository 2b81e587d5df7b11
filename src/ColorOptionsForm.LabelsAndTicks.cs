namespace App
{
    using System;
    using System.Windows.Forms;

    public sealed partial class ColorOptionsForm : Form
    {
        private void OnRefreshClicked(object sender, EventArgs e)
        {
            this.SaveOptions();
        }

        private void HandleKeyDown(object sender, KeyEventArgs e)
        {
            if ((((int) e.KeyCode) == Constants.Get(51680)) || ((((int) e.KeyCode) == Constants.Get(51684)) || (((int) e.KeyCode) == Constants.Get(51688))))
            {
                this.isLoading = Constants.Get(51692) != 0;
                this.firstColorCheck.Checked = Constants.Get(51696) != 0;
                this.isLoading = Constants.Get(51700) != 0;
                this.SaveOptions();
                e.Handled = Constants.Get(51704) != 0;
            }
        }

        private void PickFirstColor(object sender, EventArgs e)
        {
            NativeMethods.ColorDialog.Color = this.firstColorBox.BackColor;
            if (((int) NativeMethods.ColorDialog.ShowDialog()) == Constants.Get(51708))
            {
                this.firstColorBox.BackColor = NativeMethods.ColorDialog.Color;
                this.firstColorBox.Refresh();
                this.optionState.WordI = (uint) (NativeMethods.ColorDialog.Color.ToArgb() & Constants.Get(51712));
                this.isLoading = Constants.Get(51716) != 0;
                this.firstColorCheck.Checked = Constants.Get(51720) != 0;
                this.isLoading = Constants.Get(51724) != 0;
                this.SaveOptions();
            }
        }

        private void OnFirstCheckChanged(object sender, EventArgs e)
        {
            if (!this.isLoading)
            {
                this.SaveOptions();
            }
        }

        private void OnSecondCheckChanged(object sender, EventArgs e)
        {
            if (!this.isLoading)
            {
                this.SaveOptions();
            }
        }

        private void PickSecondColor(object sender, EventArgs e)
        {
            NativeMethods.ColorDialog.Color = this.iconPictureH.BackColor;
            if (((int) NativeMethods.ColorDialog.ShowDialog()) == Constants.Get(51728))
            {
                this.iconPictureH.BackColor = NativeMethods.ColorDialog.Color;
                this.iconPictureH.Refresh();
                this.optionState.WordJ = (uint) (NativeMethods.ColorDialog.Color.ToArgb() & Constants.Get(51732));
                this.isLoading = Constants.Get(51736) != 0;
                this.logCheck.Checked = Constants.Get(51740) != 0;
                this.isLoading = Constants.Get(51744) != 0;
                this.SaveOptions();
            }
        }

        private void OnFirstWidthChanged(object sender, EventArgs e)
        {
            if (!this.isLoading)
            {
                this.optionState.SingleB = (float) this.compactUpDown.Value;
                this.isLoading = Constants.Get(51748) != 0;
                this.logCheck.Checked = Constants.Get(51752) != 0;
                this.isLoading = Constants.Get(51756) != 0;
                this.SaveOptions();
            }
        }

        private void OnFillChanged(object sender, EventArgs e)
        {
            if (!this.isLoading)
            {
                this.isLoading = Constants.Get(51760) != 0;
                this.logCheck.Checked = Constants.Get(51764) != 0;
                this.isLoading = Constants.Get(51768) != 0;
                if (this.compactCheck.Checked)
                {
                    this.optionState.ByteD = (byte) (this.optionState.ByteD | Constants.Get(51772));
                }
                else
                {
                    this.optionState.ByteD = (byte) (this.optionState.ByteD & Constants.Get(51776));
                }
                this.SaveOptions();
            }
        }

        private void OnSecondWidthChanged(object sender, EventArgs e)
        {
            if (!this.isLoading)
            {
                this.optionState.SingleA = (float) this.pathUpDown.Value;
                this.isLoading = Constants.Get(51780) != 0;
                this.firstColorCheck.Checked = Constants.Get(51784) != 0;
                this.isLoading = Constants.Get(51788) != 0;
                this.SaveOptions();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
