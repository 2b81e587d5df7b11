/*
 * Handles keyboard, label-edit, undo and export events for the form's item lists, routing each one
 * to native calls under NativeMethods and then refreshing the form. Renaming and undo both change
 * the stored items and then bring the display up to date. They also update a shared receipt window
 * and a warehouse window, but only when those windows exist, are not disposed and are visible.
 * Both export handlers pick one selected item by its status, ask for a target file, remember the
 * chosen folder and report a nonzero native result through the logger.
 */
using System;
using System.IO;
using System.Windows.Forms;
namespace App {
    public sealed partial class MainForm8 : Form {
        /// <summary>
        /// Each key code is compared with a value from Constants, and the first match runs its
        /// action and returns, so one key press triggers at most one action; the count message box
        /// is reachable only while AllowDelete is true.
        /// </summary>
        void OnItemKeyDown( object sender, KeyEventArgs e ) {
            if ( (int)e.KeyCode == Constants.GetInt32( 93836 ) ) {
                ConfirmAndApply( sender, EventArgsHolder.DefaultEventArgs );
                return;
            }
            if ( (int)e.KeyCode == Constants.GetInt32( 93840 ) || (int)e.KeyCode == Constants.GetInt32( 93844 ) ) {
                EnsureItemVisible( sender, EventArgsHolder.DefaultEventArgs );
                return;
            }
            if ( (int)e.KeyCode == Constants.GetInt32( 93848 ) ) {
                RunSearch( (uint)Constants.GetInt32( 93852 ) );
                return;
            }
            if ( AllowDelete ) {
                if ( (int)e.KeyCode == Constants.GetInt32( 93856 ) ) {
                    int itemCount = pageListView.Items.Count;
                    MessageBox.Show( itemCount.ToString() );
                }
            }
        }

        void HandleLabelEdit( object sender, LabelEditEventArgs e ) {
            // When ScrollOffset is above the threshold, the handler returns without cancelling, so
            // the new label text stays in the list without any rename being stored.
            if ( ScrollOffset > Constants.GetInt32( 93860 ) ) return;

            string previousName = pageListView.Items[e.Item].Text;

            // A null label means the user cancelled the edit; an empty label, an empty old name or
            // an unchanged label is also rejected before any native call.
            if ( e.Label == null || e.Label.Length == 0 ||
                previousName.Length == 0 ||
                e.Label == previousName ) {
                // reject empty or unchanged name, revert back previous text
                e.CancelEdit = Constants.GetInt32( 93864 ) != 0;
                return;
            }

            // The id is looked up by the old name, so this must happen before the list shows the
            // new text; a nonzero Rename result is logged and the edit is cancelled so the list
            // keeps the stored name.
            NativeMethods.FileStore.Prepare();
            uint itemId = NativeMethods.Appearance.FindId( previousName );
            if ( NativeMethods.Appearance.Rename( itemId, e.Label ) != 0 ) {
                NativeMethods.Logger.ReportLastError();
                e.CancelEdit = Constants.GetInt32( 93868 ) != 0;
            }

            // The display refresh below runs even when the rename failed.
            IsLocked = Constants.GetInt32( 93872 ) != 0;
            UpdateDisplay();
            ShowPanel();
            // The receipt window is updated only when it exists, is not disposed and is visible;
            // Activate then brings focus back to this form.
            if ( MainForm8.SharedState.LastReceipt != null )
                if ( !MainForm8.SharedState.LastReceipt.IsDisposed )
                    if ( MainForm8.SharedState.LastReceipt.Visible ) {
                        MainForm8.SharedState.LastReceipt.ApplyDpi( itemId );
                        Activate();
                    }
        }

        void OnUndoClick( object sender, EventArgs e ) {
            Cursor = Cursors.WaitCursor;
            // The count is read before the state is reloaded, so hadMany describes the state
            // before the undo and is passed on to UpdateDisplay.
            bool hadMany = NativeMethods.AppHost.GetCount() > (uint)Constants.GetInt32( 93876 );
            NativeMethods.AppHost.ReadState(); // read current state
            NativeMethods.FileStore.Load();
            LoadItems2( (uint)Constants.GetInt32( 93880 ) );
            RunSearch( (uint)Constants.GetInt32( 93884 ) );
            IsLocked = Constants.GetInt32( 93888 ) != 0;
            RefreshItems();
            UpdateDisplay( Constants.GetInt32( 93892 ) != 0, hadMany );
            if ( MainForm8.SharedState.LastReceipt != null )
                if ( !MainForm8.SharedState.LastReceipt.IsDisposed )
                    if ( MainForm8.SharedState.LastReceipt.Visible ) {
                        // With a selection, the first selected item's id is looked up by its text;
                        // otherwise a fixed id from Constants is sent.
                        if ( pageListView.SelectedItems.Count > Constants.GetInt32( 93896 ) )
                            MainForm8.SharedState.LastReceipt.ApplyDpi(
                                NativeMethods.Appearance.FindId( pageListView.SelectedItems[Constants.GetInt32( 93900 )].Text ) );
                        else
                            MainForm8.SharedState.LastReceipt.ApplyDpi( (uint)Constants.GetInt32( 93904 ) );

                        Activate();
                    }

            if ( MainForm8.SharedState.DefaultWarehouse != null )
                if ( !MainForm8.SharedState.DefaultWarehouse.IsDisposed )
                    if ( MainForm8.SharedState.DefaultWarehouse.Visible )
                        MainForm8.SharedState.DefaultWarehouse.RefreshPages();

            // The wait cursor is restored only after both dependent windows are refreshed.
            Cursor = Cursors.Default;
        }

        void ExportSelectedItems( object sender, EventArgs e ) {
            string itemName = "";
            uint itemId = (uint)Constants.GetInt32( 93908 );
            uint status;

            int i = Constants.GetInt32( 93912 );
            // The scan stops at the first selected item whose status equals either accepted value;
            // itemName and itemId then hold that item.
            while ( i < listView.SelectedItems.Count ) {
                ListViewItem item = listView.SelectedItems[i];
                itemName = item.Text;
                itemId = NativeMethods.DeviceApi2.FindId( item.Text );
                status = NativeMethods.DeviceApi2.GetStatus( itemId );
                if ( (int)status == Constants.GetInt32( 93916 ) || (int)status == Constants.GetInt32( 93920 ) )
                    break;
                i += Constants.GetInt32( 93924 );
            }

            // If the scan ran past the end, including when nothing is selected, no item qualified,
            // so a message is shown and nothing is exported.
            if ( i >= listView.SelectedItems.Count ) {
                MessageBox.Show( StringTable.Get( 134944 ), Caption,
                    (MessageBoxButtons)Constants.GetInt32( 93928 ), (MessageBoxIcon)Constants.GetInt32( 93932 ) );
                return;
            }

            saveFileDialog.Title = StringTable.Get( 135076 );
            saveFileDialog.Filter = NativeMethods.GetFileFilter( Constants.GetInt32( 93936 ) != 0 );
            saveFileDialog.FilterIndex = Constants.GetInt32( 93940 );
            saveFileDialog.DefaultExt = StringTable.Get( 131889 );
            saveFileDialog.InitialDirectory = Program.ReadSetting( StringTable.Get( 31391 ) );
            // The suggested file name is the item name plus the same string used as the default
            // extension.
            saveFileDialog.FileName = string.Concat( itemName, StringTable.Get( 131889 ) );
            // Cancelling the dialog or leaving the name empty returns before the folder setting is
            // written.
            if ( (int)saveFileDialog.ShowDialog() == Constants.GetInt32( 93944 ) || saveFileDialog.FileName.Length == 0 )
                return;

            // The chosen folder is saved under the key that supplied InitialDirectory, so the next
            // export opens there.
            Program.WriteSetting( StringTable.Get( 31391 ), Path.GetDirectoryName( saveFileDialog.FileName ) );
            Cursor.Current = Cursors.WaitCursor;
            // The wait cursor covers only the blocking export call; a nonzero result is logged.
            int r = NativeMethods.DeviceApi2.Export( itemId, CurrentValue, saveFileDialog.FileName );
            Cursor.Current = Cursors.Default;
            if ( r != 0 ) NativeMethods.Logger.ReportLastError();
        }

        void ExportAllItems( object sender, EventArgs e ) {
            string itemName = "";
            uint itemId = (uint)Constants.GetInt32( 93948 );
            uint status;

            int i = Constants.GetInt32( 93952 );
            while ( i < pageListView.SelectedItems.Count ) {
                ListViewItem item = pageListView.SelectedItems[i];
                itemName = item.Text;
                itemId = NativeMethods.Appearance.FindId( item.Text );
                status = NativeMethods.Appearance.GetStatus( itemId );
                // The selection rule is the reverse of the one in ExportSelectedItems: an item
                // qualifies only when its status is nonzero and matches neither listed value.
                if ( status != 0u && ( (int)status != Constants.GetInt32( 93956 ) && (int)status != Constants.GetInt32( 93960 ) ) )
                    break;
                i += Constants.GetInt32( 93964 );
            }

            if ( i >= pageListView.SelectedItems.Count ) {
                MessageBox.Show( StringTable.Get( 135125 ), Caption,
                    (MessageBoxButtons)Constants.GetInt32( 93968 ), (MessageBoxIcon)Constants.GetInt32( 93972 ) );
                return;
            }

            saveFileDialog.Title = StringTable.Get( 135076 );
            saveFileDialog.Filter = NativeMethods.GetFileFilter( Constants.GetInt32( 93976 ) != 0 );
            saveFileDialog.FilterIndex = Constants.GetInt32( 93980 );
            saveFileDialog.DefaultExt = StringTable.Get( 24343 );
            saveFileDialog.InitialDirectory = Program.ReadSetting( StringTable.Get( 31391 ) );
            saveFileDialog.FileName = string.Concat( itemName, StringTable.Get( 24343 ) );
            if ( (int)saveFileDialog.ShowDialog() == Constants.GetInt32( 93984 ) || saveFileDialog.FileName.Length == 0 )
                return;

            Program.WriteSetting( StringTable.Get( 31391 ), Path.GetDirectoryName( saveFileDialog.FileName ) );
            // Unlike ExportSelectedItems, no wait cursor is shown during this export.
            if ( NativeMethods.Appearance.Export( itemId, CurrentValue, saveFileDialog.FileName ) != 0 )
                NativeMethods.Logger.ReportLastError();
        }

        void OnExportClick2( object sender, EventArgs e ) {
            // Forwards the click unchanged, so this button behaves exactly like the other handler.
            ExportAllItems( sender, e );
        }
    }
}
