using System;
using System.Windows.Forms;

namespace App
{
    // The session recovery dialog opened from the main window (Edit > Recover Last Session, MainForm8.ShowOptionsDialog).
    // At start-up the main window shows it itself (new OptionsDialog()) and restores the session; opened with an owner,
    // the dialog does that work on OK for the open window: the note asked for when its option is ticked goes to the
    // engine with the choice, the last session is loaded, and the window shows it as a modified project.
    public sealed partial class OptionsDialog
    {
        private MainForm8 owner;

        public OptionsDialog(MainForm8 owner) : this()
        {
            this.owner = owner;
            Load += new EventHandler(OptionsDialog_OwnerLoad);
            okButton.Click += new EventHandler(RestoreSession);
        }

        // Nothing to restore: said so, and only Cancel is left.
        private void OptionsDialog_OwnerLoad(object sender, EventArgs e)
        {
            if (NativeMethods.GetUpdateState() <= 0)
            {
                infoLabel.Text = "There is no unsaved session to recover: the program was closed properly last time.";
                okButton.Enabled = false;
                cancelButton.Text = "Close";
                AcceptButton = cancelButton;
            }
        }

        private void RestoreSession(object sender, EventArgs e)
        {
            if (owner == null)
            {
                return;
            }
            if (owner.IsLocked && MessageBox.Show(this, "The recovered session replaces the open project and its unsaved changes. Recover it?", owner.Caption, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
            {
                DialogResult = DialogResult.Cancel;
                return;
            }
            string note = "";
            if (Mode != 0)
            {
                bool cancelled = false;
                note = owner.PickPath(StringTable.Get(129504), StringTable.Get(129627), "", "", InputDialog.InputKind.Text, ref cancelled);
                if (cancelled)
                {
                    note = "";
                }
            }
            Cursor.Current = Cursors.WaitCursor;
            if (NativeMethods.SubmitSelection(Mode, note) != 0)
            {
                NativeMethods.Logger.Report();
            }
            int result = NativeMethods.Execute();
            if (result != 0)
            {
                NativeMethods.Logger.Report();
            }
            if (result < 0)
            {
                NativeMethods.FileStore.Reset();
            }
            else
            {
                owner.IsLocked = true;
            }
            NativeMethods.FileStore.Commit();
            owner.LoadItems2(0);
            owner.RunSearch(0);
            owner.ResetView();
            owner.UpdateDisplay();
            Cursor.Current = Cursors.Default;
        }
    }
}
