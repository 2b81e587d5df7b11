using System;
using System.Drawing;
using System.Windows.Forms;

namespace App
{
    // The main window's commands that open a window no other code opens, and the few plain commands around them
    // (exit, rename a display object, the Export Data button). Each window is made the way its siblings are: with
    // the main window as its owner, its SharedState slot reused while it is not disposed, modeless ones shown and
    // brought to the front.
    public sealed partial class MainForm8 : Form
    {
        private void OnExitClick(object sender, EventArgs e)
        {
            Close();
        }

        // Project settings (SettingsForm, RefreshView).
        private void OnProjectSettingsClick(object sender, EventArgs e)
        {
            RefreshView();
        }

        // Registration: "already registered" for a registered copy (the engine's registration mode 1 or more),
        // otherwise the registration form (LoginForm).
        private void OnRegisterClick(object sender, EventArgs e)
        {
            if ((uint)NativeMethods.Platform.GetMode() >= 1u)
            {
                MessageBox.Show(this, StringTable.Get(128360), Caption, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            LoginForm loginForm = new LoginForm(this);
            AddOwnedForm(loginForm);
            loginForm.ShowDialog();
            RemoveOwnedForm(loginForm);
            loginForm.Dispose();
        }

        // ---- display objects ----

        // The display-object gallery (SharedState.CurrentCatalog), modeless.
        private void OnGalleryClick(object sender, EventArgs e)
        {
            MainForm7 gallery = SharedState.CurrentCatalog;
            if (gallery == null || gallery.IsDisposed)
            {
                gallery = new MainForm7(this);
                SharedState.CurrentCatalog = gallery;
                AddOwnedForm(gallery);
            }
            if (!gallery.Visible)
            {
                gallery.Show();
            }
            gallery.BringToFront();
        }

        // The properties inspector (ShowPanel) for the selected display object.
        private void OnObjectPropertiesClick(object sender, EventArgs e)
        {
            ShowPanel();
        }

        private void OnObjectDoubleClick(object sender, MouseEventArgs e)
        {
            if (pageListView.SelectedItems.Count > 0)
            {
                ShowPanel();
            }
        }

        // Rename in place (HandleLabelEdit stores the new name).
        private void OnRenameObjectClick(object sender, EventArgs e)
        {
            if (pageListView.SelectedItems.Count == 0)
            {
                MessageBox.Show(this, "Select the display object to rename first.", Caption, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            pageListView.Focus();
            pageListView.SelectedItems[0].BeginEdit();
        }

        // ---- inputs ----

        // The input selected in the input list (its id), 0 when none is.
        private uint SelectedInputId()
        {
            if (listView.SelectedItems.Count == 0)
            {
                return 0u;
            }
            return NativeMethods.DeviceApi2.GetId(listView.SelectedItems[0].Tag);
        }

        // The lap list (SharedState.DefaultWarehouse), modeless, showing the selected data input's laps.
        private void OnLapListClick(object sender, EventArgs e)
        {
            NativeMethods.AppHost.Prepare();
            PageBrowserForm laps = SharedState.DefaultWarehouse;
            if (laps == null || laps.IsDisposed)
            {
                laps = new PageBrowserForm(this);
                SharedState.DefaultWarehouse = laps;
                AddOwnedForm(laps);
            }
            if (!laps.Visible)
            {
                laps.Show();
            }
            laps.SelectPage(SelectedInputId());
            laps.BringToFront();
        }

        // The compare player (SharedState.LiveSession), modeless.
        private void OnComparePlayerClick(object sender, EventArgs e)
        {
            NativeMethods.AppHost.Prepare();
            MainForm6 player = SharedState.LiveSession;
            if (player == null || player.IsDisposed)
            {
                player = new MainForm6(this);
                SharedState.LiveSession = player;
                AddOwnedForm(player);
            }
            if (!player.Visible)
            {
                player.Show();
            }
            player.BringToFront();
        }

        // The device window (SharedState.ActiveProfile), modeless, read from the project when shown.
        private void OnDeviceWindowClick(object sender, EventArgs e)
        {
            DeviceForm devices = SharedState.ActiveProfile;
            if (devices == null || devices.IsDisposed)
            {
                devices = new DeviceForm(this);
                SharedState.ActiveProfile = devices;
                AddOwnedForm(devices);
            }
            if (!devices.Visible)
            {
                devices.Show();
            }
            devices.ReloadOptions();
            devices.BringToFront();
        }

        // The Export Data button opens the data export menu under itself.
        private void OnExportDataButtonClick(object sender, EventArgs e)
        {
            Control button = sender as Control;
            if (button == null)
            {
                contextMenuStrip3.Show(this, PointToClient(Cursor.Position));
                return;
            }
            contextMenuStrip3.Show(button, new Point(0, button.Height));
        }

        // ---- templates ----

        // Export the project as a template (SharedState.MainAccount, ListExportForm).
        private void OnExportTemplateClick(object sender, EventArgs e)
        {
            NativeMethods.AppHost.Prepare();
            ListExportForm export = SharedState.MainAccount;
            if (export == null || export.IsDisposed)
            {
                export = new ListExportForm();
                SharedState.MainAccount = export;
                AddOwnedForm(export);
            }
            export.RefreshLists();
            export.ShowDialog();
        }

        // Assign the project's inputs to a template's slots (SharedState.NextShipment, MainForm5); the lists show
        // what it changed.
        private void OnTemplateInputsClick(object sender, EventArgs e)
        {
            NativeMethods.AppHost.Prepare();
            MainForm5 slots = SharedState.NextShipment;
            if (slots == null || slots.IsDisposed)
            {
                slots = new MainForm5(this);
                SharedState.NextShipment = slots;
                AddOwnedForm(slots);
            }
            if (slots.ShowDialog() == DialogResult.OK)
            {
                IsLocked = true;
            }
            LoadItems2(0);
            RunSearch(0);
            UpdateDisplay();
        }
    }
}
