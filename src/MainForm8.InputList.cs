/*
 * Fills the form's list view from the device records of NativeMethods.DeviceApi2 and handles keys,
 * label edits and menu requests on that list. LoadItems2 is the hub. It saves the texts of the
 * checked items and rebuilds the list so that each listed parent is followed by its children. It
 * then re-checks items by matching text, refreshes SharedState.DefaultWarehouse and
 * SharedState.ActiveProfile when they pass their checks, and calls RefreshState. One key in
 * OnFileViewKeyDown reruns LoadItems2, and OnLabelEdited renames the native record found by its
 * old name before refreshing the same shared views.
 */
using System;

namespace App
{
    public sealed partial class MainForm8 : System.Windows.Forms.Form
    {
        /// <summary>
        /// Rebuild the item list, keeping the checked items.
        /// </summary>
        /// <param name="selectedIndex">Index of the item to be checked.</param>
        public void LoadItems2(
            uint selectedIndex )
        {
            System.Windows.Forms.ListViewItem item;
            System.IntPtr recordPtr;
            NativeMethods.DeviceApi2.DeviceRecord record;
            int index;
            int childIndex;
            int first;
            int count;

            // get the checked items
            int checkedCount = LunarGroveHolder.Invoke( IvoryAnchorHolder.Invoke( listView ) );
            // The array is sized from the count taken first, and the loop below writes one slot
            // per enumerated item, so the count and the enumeration must walk the same collection
            // or a slot is left empty or overrun.
            string[] checkedTexts = StringArrays.CreateStrings( checkedCount );
            index = Constants.GetInt( 93284 );
            System.Collections.IEnumerator enumerator = SingletonHolderAc.Invoke( IvoryAnchorHolder.Invoke( listView ) );
            try
            {
                while ( InstanceHolder1011.Invoke( enumerator ) )
                {
                    System.Windows.Forms.ListViewItem checkedItem = ItemFormatter.Convert( SingletonHolderAi.Invoke( enumerator ) );
                    // position keeps the slot to fill before index moves on by the step from
                    // Constants, so the texts land in enumeration order.
                    int position = index;
                    index = position + Constants.GetInt( 93288 );
                    checkedTexts[position] = DefaultHolder123.Invoke( checkedItem );
                }
            }
            finally
            {
                // The enumerator is released in the finally block even if reading an item throws,
                // but only when the conversion yields a non-null disposable.
                System.IDisposable disposable = DisposableCasts.AsDisposable( enumerator );
                if ( disposable != null )
                {
                    DefaultHolder124.Invoke( disposable );
                }
            }

            // selectedIndex is cast to int here, so uint.MaxValue becomes -1. When it differs from
            // the constant, checkedCount is replaced by a fixed value, which bounds how many saved
            // texts the re-check loop below walks.
            if ( (int)selectedIndex != Constants.GetInt( 93292 ) )
            {
                checkedCount = Constants.GetInt( 93296 );
            }

            // clear the list
            InstanceHolder97.Invoke( DefaultHolder68.Invoke( listView ) );

            // build the items.
            first = Constants.GetInt( 93300 );
            // The count is read once, so records that appear during the rebuild are not listed.
            count = (int)NativeMethods.DeviceApi2.GetDeviceCount();
            for ( index = first; index < count; index += Constants.GetInt( 93356 ) )
            {
                recordPtr = NativeMethods.DeviceApi2.GetDeviceRecord( (uint)index );
                // A pointer that matches the value built from the constant counts as a failure:
                // the error is reported and the whole build stops, leaving the list with only the
                // items added so far.
                if ( InstanceHolder662.InvokeStatic( recordPtr, InstanceHolder114.InvokeStatic( Constants.GetInt( 93304 ) ) ) )
                {
                    NativeMethods.Logger.ReportError();
                    break;
                }
                // The record is marshalled from native memory into a managed DeviceRecord before
                // its fields are read.
                record = (NativeMethods.DeviceApi2.DeviceRecord)CoralJuniperHolder.InvokeStatic( recordPtr, InstanceHolder66.InvokeStatic( typeof ( NativeMethods.DeviceApi2.DeviceRecord ).TypeHandle ) );
                // Only records whose ParentIndex equals this constant start a top-level row. Other
                // records appear only as children below.
                if ( record.ParentIndex == Constants.GetInt( 93308 ) )
                {
                    item = InstanceHolder107.InvokeStatic();
                    KeenForgeHolder.Invoke( item, NativeMethods.ToManagedString( record.NamePtr ) );
                    // index is widened to long against the uint, so a selectedIndex above
                    // int.MaxValue never matches any row and nothing is checked here.
                    if ( index == (long)selectedIndex )
                        InstanceHolder087.Invoke( item, Constants.GetInt( 93312 ) != 0 );
                    else
                        InstanceHolder087.Invoke( item, Constants.GetInt( 93316 ) != 0 );
                    InstanceHolder037.Invoke( item, Constants.GetInt( 93320 ) );
                    // Kind is used directly as the TypeNames index, so every record's Kind must
                    // lie within that array.
                    InstanceHolder1012.Invoke( item, NativeMethods.DeviceApi2.TypeNames[(int)record.Kind] );
                    DefaultHolder132.Invoke( DefaultHolder68.Invoke( listView ), item );
                    // Only parents of these three kinds get their children listed. Children of a
                    // top-level record of another kind never appear in the list.
                    if ( record.Kind == Constants.GetInt( 93324 ) ||
                         record.Kind == Constants.GetInt( 93328 ) ||
                         record.Kind == Constants.GetInt( 93332 ) )
                    {
                        // The child scan walks the whole table again from first, so each record
                        // with ParentIndex equal to the parent's index is added right after it, in
                        // table order. For example, if parent 3 is listed and records 5 and 7 name
                        // 3 as parent, the rows read 3, 5, 7 before the next top-level record.
                        for ( childIndex = first; childIndex < count; childIndex += Constants.GetInt( 93352 ) )
                        {
                            recordPtr = NativeMethods.DeviceApi2.GetDeviceRecord( (uint)childIndex );
                            if ( InstanceHolder662.InvokeStatic( recordPtr, InstanceHolder114.InvokeStatic( Constants.GetInt( 93336 ) ) ) )
                            {
                                NativeMethods.Logger.ReportError();
                                // This break leaves only the child scan. The outer loop goes on
                                // with the next record.
                                break;
                            }
                            record = (NativeMethods.DeviceApi2.DeviceRecord)CoralJuniperHolder.InvokeStatic( recordPtr, InstanceHolder66.InvokeStatic( typeof ( NativeMethods.DeviceApi2.DeviceRecord ).TypeHandle ) );
                            // The match is against index, the parent's table position, not against
                            // anything in the parent record, which record has just overwritten.
                            if ( record.ParentIndex == index )
                            {
                                item = InstanceHolder107.InvokeStatic();
                                KeenForgeHolder.Invoke( item, NativeMethods.ToManagedString( record.NamePtr ) );
                                if ( childIndex == (long)selectedIndex )
                                    InstanceHolder087.Invoke( item, Constants.GetInt( 93340 ) != 0 );
                                else
                                    InstanceHolder087.Invoke( item, Constants.GetInt( 93344 ) != 0 );
                                InstanceHolder037.Invoke( item, Constants.GetInt( 93348 ) );
                                InstanceHolder1012.Invoke( item, NativeMethods.DeviceApi2.TypeNames[(int)record.Kind] );
                                DefaultHolder132.Invoke( DefaultHolder68.Invoke( listView ), item );
                            }
                        }
                    }
                }
            }

            // and re-check the previously checked items
            for ( index = Constants.GetInt( 93360 ); index < checkedCount; index += Constants.GetInt( 93376 ) )
            {
                // Each saved text starts a fresh scan of the rebuilt list. The row count is
                // re-read on every pass of the while loop.
                childIndex = Constants.GetInt( 93364 );
                while ( childIndex < InstanceHolder079.Invoke( DefaultHolder68.Invoke( listView ) ) )
                {
                    // Only the first row whose text matches is checked. If two rows share a name
                    // and only one text was saved, the second row keeps the state the rebuild gave
                    // it.
                    if ( InstanceHolder1310.InvokeStatic( DefaultHolder123.Invoke( SingletonHolderBh.Invoke( DefaultHolder68.Invoke( listView ), childIndex ) ),
                                                          checkedTexts[index] ) )
                    {
                        InstanceHolder087.Invoke( SingletonHolderBh.Invoke( DefaultHolder68.Invoke( listView ), childIndex ), Constants.GetInt( 93368 ) != 0 );
                        InstanceHolder069.Invoke( InstanceHolder1082.Invoke( SingletonHolderBh.Invoke( DefaultHolder68.Invoke( listView ), childIndex ) ) );
                        break;
                    }
                    childIndex += Constants.GetInt( 93372 );
                }
            }

            // update the views
            InstanceHolder58.Invoke( listView );
            // Each shared view is refreshed only when it exists and passes both checks.
            // OnLabelEdited repeats the same guards.
            if ( SharedState.DefaultWarehouse != null )
            {
                if ( !CoralEmberHolder.Invoke( SharedState.DefaultWarehouse ) )
                {
                    if ( InstanceHolder046.Invoke( SharedState.DefaultWarehouse ) )
                    {
                        SharedState.DefaultWarehouse.RefreshPages();
                    }
                }
            }
            if ( SharedState.ActiveProfile != null && !CoralEmberHolder.Invoke( SharedState.ActiveProfile ) )
            {
                if ( InstanceHolder046.Invoke( SharedState.ActiveProfile ) )
                {
                    SharedState.ActiveProfile.ReloadOptions();
                }
            }

            // RefreshState runs last, after the list and the shared views are rebuilt.
            RefreshState();
        }

        /// <summary>
        /// Handle a key pressed in the list.
        /// </summary>
        /// <param name="sender">Object sending this event.</param>
        /// <param name="e">Event information.</param>
        void OnFileViewKeyDown(
            object sender,
            System.Windows.Forms.KeyEventArgs e )
        {
            // The key value is read anew for each comparison, and only the first matching branch
            // runs, so one key press triggers at most one action.
            if ( (int)SingletonHolderM.Invoke( e ) == Constants.GetInt( 93380 ) )
            {
                this.ProcessSelectedItems( sender, EventArgsHolder.DefaultEventArgs );
            }
            else if ( (int)SingletonHolderM.Invoke( e ) == Constants.GetInt( 93384 ) ||
                      (int)SingletonHolderM.Invoke( e ) == Constants.GetInt( 93388 ) )
            {
                // Either of two keys opens the properties handler.
                this.OnInputPropertiesClick( sender, EventArgsHolder.DefaultEventArgs );
            }
            else if ( (int)SingletonHolderM.Invoke( e ) == Constants.GetInt( 93392 ) )
            {
                // The constant passes through the uint cast, so it reaches the selectedIndex test
                // in LoadItems2 in the same wrapped form.
                this.LoadItems2( (uint)Constants.GetInt( 93396 ) );
            }
            else if ( AllowDelete &&
                      (int)SingletonHolderM.Invoke( e ) == Constants.GetInt( 93400 ) )
            {
                // This branch needs AllowDelete as well as the key. The row count is passed by
                // reference to build the prompt shown.
                int itemCount = InstanceHolder079.Invoke( DefaultHolder68.Invoke( listView ) );
                System.Windows.Forms.DialogResult result = InstanceHolder223.InvokeStatic( InstanceHolder912.InvokeStatic( ref itemCount ) );
            }
        }

        /// <summary>
        /// Rename an item whose label was edited.
        /// </summary>
        /// <param name="sender">Object sending this event.</param>
        /// <param name="e">Event information.</param>
        void OnLabelEdited(
            object sender,
            System.Windows.Forms.LabelEditEventArgs e )
        {
            // When ScrollOffset exceeds the constant, the edit is left as it is, with no check and
            // no rename.
            if ( ScrollOffset > Constants.GetInt( 93404 ) )
                return;

            // text is the row's label before the edit, read from the list at the index carried by
            // e.
            string text = DefaultHolder123.Invoke( SingletonHolderBh.Invoke( DefaultHolder68.Invoke( listView ), InstanceHolder79.Invoke( e ) ) );
            // The edit is refused when the new label is null or empty, when the old label is
            // empty, or when the two compare equal. The null test comes first, so the length call
            // never gets null.
            if ( DefaultHolder40.Invoke( e ) == null || InstanceHolder592.Invoke( DefaultHolder40.Invoke( e ) ) == 0 || InstanceHolder592.Invoke( text ) == 0 || InstanceHolder1310.InvokeStatic( DefaultHolder40.Invoke( e ), text ) )
            {
                InstanceHolder1044.Invoke( e, Constants.GetInt( 93408 ) != 0 );
                return;
            }

            // change name
            NativeMethods.FileStore.Prepare();
            // The record is looked up by its old label, so the lookup must use text rather than
            // the new label. A nonzero result from Rename counts as failure.
            if ( NativeMethods.DeviceApi2.Rename( NativeMethods.DeviceApi2.FindByName( text ), DefaultHolder40.Invoke( e ) ) != 0 )
            {
                NativeMethods.Logger.ReportError();
                // The edit is marked on e, but the details and redraw steps below still run after
                // a failed rename.
                InstanceHolder1044.Invoke( e, Constants.GetInt( 93412 ) != 0 );
            }

            // update details
            this.IsLocked = Constants.GetInt( 93416 ) != 0;
            if ( SharedState.LastReceipt != null )
            {
                if ( !CoralEmberHolder.Invoke( SharedState.LastReceipt ) )
                {
                    if ( InstanceHolder046.Invoke( SharedState.LastReceipt ) )
                    {
                        // When pageListView holds more than the constant number of entries, the
                        // value comes from parsing the text of the entry at a fixed index.
                        // Otherwise a fixed value is applied.
                        if ( LunarGroveHolder.Invoke( IvoryAnchorHolder.Invoke( pageListView ) ) > Constants.GetInt( 93420 ) )
                        {
                            SharedState.LastReceipt.ApplyDpi( NativeMethods.Appearance.Parse( DefaultHolder123.Invoke( SingletonHolderBj.Invoke( IvoryAnchorHolder.Invoke( pageListView ), Constants.GetInt( 93424 ) ) ) ) );
                        }
                        else
                        {
                            SharedState.LastReceipt.ApplyDpi( (uint)Constants.GetInt( 93428 ) );
                        }
                        // The form itself is passed on once the value has been applied.
                        InstanceHolder069.InvokeStatic( this );
                    }
                }
            }

            // and redraw
            if ( SharedState.DefaultWarehouse != null )
            {
                if ( !CoralEmberHolder.Invoke( SharedState.DefaultWarehouse ) && InstanceHolder046.Invoke( SharedState.DefaultWarehouse ) )
                {
                    SharedState.DefaultWarehouse.RefreshPages();
                }
            }
            if ( SharedState.ActiveProfile != null && !CoralEmberHolder.Invoke( SharedState.ActiveProfile ) )
            {
                if ( InstanceHolder046.Invoke( SharedState.ActiveProfile ) )
                {
                    SharedState.ActiveProfile.ReloadOptions();
                }
            }
        }

        /// <summary>
        /// Handle a change of the checked items.
        /// </summary>
        /// <param name="sender">Object sending this event.</param>
        /// <param name="e">Event information.</param>
        void OnRenameInputClick(
            object sender,
            System.EventArgs e )
        {
            // When the count is below the constant, a message box with the form's caption is shown
            // and nothing else happens.
            if ( LunarGroveHolder.Invoke( IvoryAnchorHolder.Invoke( listView ) ) < Constants.GetInt( 93432 ) )
            {
                InstanceHolder95.InvokeStatic( StringTable.GetString( 133460 ),
                                               this.Caption,
                                               (System.Windows.Forms.MessageBoxButtons)Constants.GetInt( 93436 ),
                                               (System.Windows.Forms.MessageBoxIcon)Constants.GetInt( 93440 ) );
                return;
            }

            // Only the entry at the fixed index is acted on, even when more are present.
            InstanceHolder732.Invoke( SingletonHolderBj.Invoke( IvoryAnchorHolder.Invoke( listView ), Constants.GetInt( 93444 ) ) );
        }

        /// <summary>
        /// On rename request.
        /// </summary>
        /// <param name="sender">Object sending this event.</param>
        /// <param name="e">Event information.</param>
        void OnInputPropertiesRequested(
            object sender,
            System.EventArgs e )
        {
            // Forwards to OnInputPropertiesClick with a default EventArgs, so the original event
            // data is not passed on.
            this.OnInputPropertiesClick( sender, EventArgsHolder.DefaultEventArgs );
        }

        /// <summary>
        /// On delete request.
        /// </summary>
        /// <param name="sender">Object sending this event.</param>
        /// <param name="e">Event information.</param>
        void OnInputOptionsRequested(
            object sender,
            System.EventArgs e )
        {
            // Forwards to OnInputOptionsClicked with a default EventArgs in place of e.
            this.OnInputOptionsClicked( sender, EventArgsHolder.DefaultEventArgs );
        }

        /// <summary>
        /// On sort request.
        /// </summary>
        /// <param name="sender">Object sending this event.</param>
        /// <param name="e">Event information.</param>
        void OnStillPreviewRequested(
            object sender,
            System.EventArgs e )
        {
            // Forwards to OnPreviewClicked with a default EventArgs in place of e.
            this.OnPreviewClicked( sender, EventArgsHolder.DefaultEventArgs );
        }
    }
}
