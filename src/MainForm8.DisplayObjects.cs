using System;
using System.Collections.Generic;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace App
{
    // The main window's display-object list (pageListView) and the windows that work on display objects:
    // the properties inspector (MdiHostForm) and the gallery (MainForm7).
    public sealed partial class MainForm8 : Form
    {
        // Rebuilds the display-object list from the project. selectId: the object to select (0 = keep the selection).
        public void RunSearch(uint selectId)
        {
            List<string> selectedNames = new List<string>();
            if (selectId == 0)
            {
                foreach (ListViewItem item in pageListView.SelectedItems)
                    selectedNames.Add(item.Text);
            }

            pageListView.BeginUpdate();
            pageListView.Items.Clear();
            uint count = NativeMethods.Appearance.GetCount();
            for (uint id = 1; id < count; id++)
            {
                IntPtr pointer = NativeMethods.Appearance.GetItem(id);
                if (pointer == IntPtr.Zero)
                    continue;
                NativeMethods.Appearance.ColorScheme scheme = (NativeMethods.Appearance.ColorScheme)Marshal.PtrToStructure(pointer, typeof(NativeMethods.Appearance.ColorScheme));
                string name = NativeMethods.ToText(scheme.Name);
                ListViewItem item = new ListViewItem(name);
                item.Tag = name;
                item.SubItems.Add(ObjectTypeName(scheme.Type));
                item.IndentCount = scheme.ParentIndex != 0 ? 1 : 0;
                pageListView.Items.Add(item);
                if (id == selectId || selectedNames.Contains(name))
                {
                    item.Selected = true;
                    item.Focused = true;
                }
            }
            pageListView.EndUpdate();
            RefreshItems();
            if (pageListView.SelectedItems.Count > 0)
                pageListView.SelectedItems[0].EnsureVisible();
        }

        // Shows each listed display object as it is now: hidden objects greyed out.
        public void RefreshItems()
        {
            foreach (ListViewItem item in pageListView.Items)
            {
                uint id = NativeMethods.Appearance.FindId(item.Text);
                bool hidden = NativeMethods.Appearance.GetStatus(id) == 2;
                item.ForeColor = hidden ? SystemColors.GrayText : SystemColors.WindowText;
                item.ToolTipText = hidden ? item.Text + " (hidden)" : item.Text;
            }
        }

        // Deletes the selected display objects after asking.
        public void ConfirmAndApply(object sender, EventArgs e)
        {
            int count = pageListView.SelectedItems.Count;
            if (count == 0)
                return;
            List<string> names = new List<string>();
            foreach (ListViewItem item in pageListView.SelectedItems)
                names.Add(item.Text);

            string question = count == 1
                ? "Delete the display object \"" + names[0] + "\"?"
                : "Delete the " + count + " selected display objects?";
            if (MessageBox.Show(this, question, Caption, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;

            NativeMethods.FileStore.Prepare();
            foreach (string name in names)
            {
                uint id = NativeMethods.Appearance.FindId(name);
                if (id != 0)
                    NativeMethods.Appearance.Remove(id);
            }
            IsLocked = true;
            RunSearch(0);
            if (SharedState.LastReceipt != null && !SharedState.LastReceipt.IsDisposed && SharedState.LastReceipt.Visible)
                SharedState.LastReceipt.ApplyDpi(0);
            UpdateDisplay();
        }

        // Opens the properties inspector beside the main window (or brings the open one back) and shows the
        // selected display object in it.
        public void ShowPanel()
        {
            MdiHostForm host = SharedState.LastReceipt;
            if (host == null || host.IsDisposed)
            {
                host = new MdiHostForm(this);
                SharedState.LastReceipt = host;
                Rectangle area = Screen.FromControl(this).WorkingArea;
                int left = Math.Min(Right, area.Right - host.Width);
                host.Location = new Point(Math.Max(area.Left, left), Math.Max(area.Top, Top));
                host.Show(this);
            }
            else if (!host.Visible)
            {
                host.Show(this);
            }
            host.ApplyDpi(SelectedObjectId());
            Rectangle screen = Screen.FromControl(host).WorkingArea;
            if (host.Bottom > screen.Bottom)
                host.Top = Math.Max(screen.Top, screen.Bottom - host.Height);
            if (host.Right > screen.Right)
                host.Left = Math.Max(screen.Left, screen.Right - host.Width);
        }

        // Closes the gallery (when the project is closed or replaced).
        public void HidePanel()
        {
            if (SharedState.CurrentCatalog != null && !SharedState.CurrentCatalog.IsDisposed)
                SharedState.CurrentCatalog.Close();
        }

        // The display object selected in the list, 0 when none is.
        private uint SelectedObjectId()
        {
            if (pageListView.SelectedItems.Count == 0)
                return 0;
            return NativeMethods.Appearance.FindId(pageListView.SelectedItems[0].Text);
        }

        private static string ObjectTypeName(int type)
        {
            string[] names = NativeMethods.Appearance.TypeNames;
            return type >= 0 && type < names.Length ? names[type] : "Object";
        }
    }
}
