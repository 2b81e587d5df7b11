using System;
using System.Windows.Forms;

namespace App
{
    // The main window's side of the keyframe editor (EditorForm2): its rows are the display objects.
    public sealed partial class MainForm8 : Form
    {
        // Selects display object "id" in the display-object list (0 = none: clears the selection) and,
        // when the properties inspector is open, shows that object there.
        public void ShowMemoryAt(uint id)
        {
            ListViewItem found = null;
            pageListView.BeginUpdate();
            foreach (ListViewItem item in pageListView.Items)
            {
                bool match = id != 0 && found == null && NativeMethods.Appearance.FindId(item.Text) == id;
                item.Selected = match;
                if (match)
                {
                    found = item;
                }
            }
            pageListView.EndUpdate();
            if (found == null)
            {
                return;
            }
            found.Focused = true;
            found.EnsureVisible();
            if (SharedState.LastReceipt != null && !SharedState.LastReceipt.IsDisposed && SharedState.LastReceipt.Visible)
            {
                SharedState.LastReceipt.ApplyDpi(id);
            }
        }

        // Shows the properties of the selected display object in the properties inspector (Enter in the
        // display-object list, "Properties" in the keyframe editor); nothing when no object is selected.
        public void EnsureItemVisible(object sender, EventArgs e)
        {
            if (pageListView.SelectedItems.Count < 1)
            {
                return;
            }
            ListViewItem item = pageListView.SelectedItems[0];
            item.EnsureVisible();
            uint id = NativeMethods.Appearance.FindId(item.Text);
            ShowPanel();
            if (SharedState.LastReceipt != null && !SharedState.LastReceipt.IsDisposed)
            {
                SharedState.LastReceipt.ApplyDpi(id);
                SharedState.LastReceipt.Activate();
            }
        }

        // "Project settings": the modal project settings window; the view is brought up to date after it.
        public void ApplyConfiguration(object sender, EventArgs e)
        {
            RefreshView();
        }
    }
}
