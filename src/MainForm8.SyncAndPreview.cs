using System;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace App
{
    // The main window's input jobs whose code was missing: refresh, the sync tools, the two licensed input tools,
    // the state shown in the input list, a project file among the files to add, and the reload after an import
    // changed the project's settings.
    // Engine codes used here (see the engine stand-in): input ids start at 1 (0 = none); kinds 0 video, 1 image,
    // 2 audio, 3 data log, 4-6 video/image/data groups; states 1 active, 2 file missing, 3 disabled.
    public sealed partial class MainForm8 : Form
    {
        // Refresh of the input list (its menu command): the list is rebuilt from the project with the selected
        // inputs kept selected, and the preview is redrawn.
        private void RefreshInputList(object sender, EventArgs e)
        {
            LoadItems2(0);
            UpdateDisplay();
        }

        // The sync tool of the selected input (Shift held: HandleMoveClick): the sync and offset window
        // (SharedState.RecentOrder), modeless, shows the selected input, or lets the user pick one.
        private void HandleApplyClick(object sender, EventArgs e)
        {
            uint id = 0;
            if (listView.SelectedItems.Count > 0)
            {
                id = NativeMethods.DeviceApi2.FindByName(listView.SelectedItems[0].Text);
            }
            if (SharedState.RecentOrder == null || SharedState.RecentOrder.IsDisposed)
            {
                SharedState.RecentOrder = new MainForm10(this);
                AddOwnedForm(SharedState.RecentOrder);
            }
            SharedState.RecentOrder.SelectWindow(id);
            SharedState.RecentOrder.Show();
            SharedState.RecentOrder.BringToFront();
        }

        // Shift + sync tool: the selected input is moved on the timeline so that it starts at the current position
        // (its sync offset becomes the current time), with an undo point.
        private void HandleMoveClick(object sender, EventArgs e)
        {
            if (listView.SelectedItems.Count < 1)
            {
                MessageBox.Show("Please select the input that should start at the current position.", Caption, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            uint id = NativeMethods.DeviceApi2.FindByName(listView.SelectedItems[0].Text);
            IntPtr pointer = NativeMethods.DeviceApi2.GetRecord(id);
            if (id == 0 || pointer == IntPtr.Zero)
            {
                NativeMethods.Logger.ReportError();
                return;
            }
            NativeMethods.DeviceApi2.DeviceRecord record = (NativeMethods.DeviceApi2.DeviceRecord)Marshal.PtrToStructure(pointer, typeof(NativeMethods.DeviceApi2.DeviceRecord));
            NativeMethods.FileStore.Checkpoint();
            record.SyncOffset = CurrentValue;
            NativeMethods.DeviceApi2.SetRecord(id, ref record);
            IsLocked = true;
            UpdateDisplay();
        }

        // A still of the input (0: the first active input) at the current position, shown in a viewer window: the
        // licensed input tool (OnPreviewClicked) and the sync window's thumbnail (ShowThumbnail).
        private void ShowPreview(uint id)
        {
            if (id == 0)
            {
                uint count = NativeMethods.DeviceApi2.GetCount();
                for (uint i = 1; i < count; i++)
                {
                    if (NativeMethods.DeviceApi2.GetState(i) == 1)
                    {
                        id = i;
                        break;
                    }
                }
            }
            if (id == 0)
            {
                MessageBox.Show("There is no input to preview. Add a video or image first.", Caption, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            string name = NativeMethods.PtrToString(NativeMethods.DeviceApi2.GetName(id));
            string file = Path.Combine(Path.GetTempPath(), "App preview " + id.ToString(CultureInfo.InvariantCulture) + ".png");
            Cursor.Current = Cursors.WaitCursor;
            int result = NativeMethods.DeviceApi2.Export(id, CurrentValue, file);
            Cursor.Current = Cursors.Default;
            if (result != 0 || !File.Exists(file))
            {
                NativeMethods.Logger.ReportLastError();
                return;
            }
            Bitmap picture;
            using (FileStream stream = File.OpenRead(file))
            using (Image image = Image.FromStream(stream))
            {
                picture = new Bitmap(image);
            }
            File.Delete(file);

            using (Form viewer = new Form())
            using (PictureBox pictureBox = new PictureBox())
            {
                pictureBox.Dock = DockStyle.Fill;
                pictureBox.SizeMode = PictureBoxSizeMode.Zoom;
                pictureBox.BackColor = Color.Black;
                pictureBox.Image = picture;
                viewer.Controls.Add(pictureBox);
                viewer.Text = "Preview of " + name + " at " + TimeSpan.FromSeconds(CurrentValue).ToString(@"h\:mm\:ss\.fff", CultureInfo.InvariantCulture);
                int width = 640;
                int height = picture.Width > 0 ? Math.Max(120, Math.Min(480, width * picture.Height / picture.Width)) : 360;
                viewer.ClientSize = new Size(width, height);
                viewer.StartPosition = FormStartPosition.CenterParent;
                viewer.MinimizeBox = false;
                viewer.ShowInTaskbar = false;
                viewer.KeyPreview = true;
                viewer.KeyDown += delegate(object s, KeyEventArgs k)
                {
                    if (k.KeyCode == Keys.Escape)
                    {
                        viewer.Close();
                    }
                };
                viewer.ShowDialog(this);
                pictureBox.Image = null;
            }
            picture.Dispose();
        }

        // Licensed input tool (OnDataRowsClicked): the rows of a data input (0: the first active data input), ten a
        // second from its start, listed in the text viewer.
        private void LoadItems(uint id)
        {
            if (id == 0)
            {
                uint count = NativeMethods.DeviceApi2.GetCount();
                for (uint i = 1; i < count; i++)
                {
                    uint kind = NativeMethods.DeviceApi2.GetKind(i);
                    if ((kind == 3 || kind == 6) && NativeMethods.DeviceApi2.GetState(i) == 1)
                    {
                        id = i;
                        break;
                    }
                }
            }
            uint inputKind = NativeMethods.DeviceApi2.GetKind(id);
            if (id == 0 || (inputKind != 3 && inputKind != 6))
            {
                MessageBox.Show("Please select a data input to list its data.", Caption, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            string name = NativeMethods.PtrToString(NativeMethods.DeviceApi2.GetName(id));
            string file = Path.Combine(Path.GetTempPath(), "App data " + id.ToString(CultureInfo.InvariantCulture) + ".csv");
            Cursor.Current = Cursors.WaitCursor;
            int result = NativeMethods.DeviceApi2.Export(id, 0f, 10f, file);
            Cursor.Current = Cursors.Default;
            if (result != 0 || !File.Exists(file))
            {
                NativeMethods.Logger.ReportLastError();
                return;
            }
            string text = File.ReadAllText(file).Replace("\r\n", "\n").TrimEnd('\n');
            File.Delete(file);
            ConfirmPrompt("Data of " + name + " (ten rows a second, comma-separated):", text, Caption);
        }

        // After the input list is rebuilt (LoadItems2): each item carries its input id as its Tag (the input tools
        // read it) and shows its input's state: a missing file in red, a disabled input greyed, the kind and state
        // as its tooltip.
        private void RefreshState()
        {
            foreach (ListViewItem item in listView.Items)
            {
                uint id = NativeMethods.DeviceApi2.FindByName(item.Text);
                item.Tag = id;
                string kind = NativeMethods.PtrToString(NativeMethods.DeviceApi2.GetKindName(NativeMethods.DeviceApi2.GetKind(id)));
                switch (NativeMethods.DeviceApi2.GetState(id))
                {
                    case 2:
                        item.ForeColor = Color.Firebrick;
                        item.ToolTipText = kind + " - file not found";
                        break;
                    case 3:
                        item.ForeColor = SystemColors.GrayText;
                        item.ToolTipText = kind + " - disabled";
                        break;
                    default:
                        item.ForeColor = SystemColors.WindowText;
                        item.ToolTipText = kind;
                        break;
                }
            }
        }

        // A project file among the files to add (ProcessFiles): it is opened in place of the current project, after
        // offering to save that one's changes. Returns the load status (0 loaded, 1 loaded with warnings, negative:
        // not opened, the log holds why and ProcessFiles reports it), 0 when the user keeps the current project.
        private int ReadValue(string path)
        {
            if (IsLocked)
            {
                DialogResult answer = MessageBox.Show("Save the changes to the current project before opening \"" + Path.GetFileName(path) + "\"?", Caption, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                if (answer == DialogResult.Cancel)
                {
                    return 0;
                }
                if (answer == DialogResult.Yes)
                {
                    SaveDocument(this, EventArgs.Empty);
                    if (IsLocked)
                    {
                        return 0;
                    }
                }
            }
            if (SharedState.RecentOrder != null && !SharedState.RecentOrder.IsDisposed && SharedState.RecentOrder.Visible)
            {
                SharedState.RecentOrder.Close();
            }
            if (SharedState.LiveSession != null && !SharedState.LiveSession.IsDisposed && SharedState.LiveSession.Visible)
            {
                SharedState.LiveSession.Close();
            }
            HidePanel();
            if (SharedState.LastReceipt != null && !SharedState.LastReceipt.IsDisposed && SharedState.LastReceipt.Visible)
            {
                SharedState.LastReceipt.ApplyDpi(0);
            }

            Cursor.Current = Cursors.WaitCursor;
            int status = NativeMethods.FileStore.Load(path);
            Cursor.Current = Cursors.Default;
            if (status < 0)
            {
                return status;
            }
            LoadText(path);
            NativeMethods.FileStore.Release();
            LoadItems2(0);
            RunSearch(0);
            IsLocked = false;
            CurrentValue = 0f;
            RefreshLayout();
            if (SharedState.DefaultWarehouse != null && !SharedState.DefaultWarehouse.IsDisposed && SharedState.DefaultWarehouse.Visible)
            {
                SharedState.DefaultWarehouse.SelectPage(0);
            }
            return status;
        }

        // After an import changed the project's settings (ProcessFiles, before UpdateDisplay): both lists, the
        // controls that show project settings and the open properties inspector are read again from the project.
        private void RefreshAll()
        {
            LoadItems2(0);
            RunSearch(0);
            UpdateControls();
            if (SharedState.LastReceipt != null && !SharedState.LastReceipt.IsDisposed && SharedState.LastReceipt.Visible)
            {
                uint objectId = 0;
                if (pageListView.SelectedItems.Count > 0)
                {
                    objectId = NativeMethods.Appearance.FindId(pageListView.SelectedItems[0].Text);
                }
                SharedState.LastReceipt.ApplyDpi(objectId);
            }
        }
    }
}
