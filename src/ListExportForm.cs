/*
 * Shows a dialog with two lists: appearance color-scheme entries read from a native store, as a
 * checkable list with parents and indented children, and device records from a second native
 * store. The dialog then writes the checked schemes, plus the devices they refer to, to a file
 * chosen in a save dialog. RefreshLists fills the source list and then the device list, and only
 * then marks each device row by whether any checked scheme's DeviceIndex equals that device's
 * index. Checking a scheme cascades through the indent levels and re-runs that marking. The
 * isUpdating and userInteracted flags control when the check handler may act. Export depends on
 * the marking: it refreshes it, adds the marked devices, then adds the checked schemes between
 * Exporter.Begin and Finish.
 */
namespace App
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;

    public sealed class ListExportForm : Form
    {
        /// <summary>
        /// SourceListView_ItemChecked returns at once while this is true. RefreshLists and the
        /// handler itself set it around their work, so Checked changes made by code do not start
        /// further cascades.
        /// </summary>
        private bool isUpdating;
        /// <summary>
        /// The check handler ignores events unless this is true. It is set from constants by
        /// RefreshLists and by the list's mouse handler.
        /// </summary>
        private bool userInteracted;
        /// <summary>
        /// Owns the image lists and the tooltip created in InitializeComponent, and is disposed
        /// with the form in Dispose.
        /// </summary>
        private IContainer components;
        private ListView sourceListView;
        private ColumnHeader sourceNameColumn;
        private ColumnHeader sourceTypeColumn;
        private ColumnHeader sourceIdColumn;
        private ListView deviceListView;
        private ColumnHeader deviceNameColumn;
        private ColumnHeader deviceTypeColumn;
        private ColumnHeader deviceIdColumn;
        private Label infoLabel;
        private GroupBox sourceGroupBox;
        private GroupBox deviceGroupBox;
        private ImageList deviceImageList;
        private ToolTip toolTip;
        private SaveFileDialog saveFileDialog;
        private Button exportButton;
        private Button cancelButton;
        private Label hintLabel1;
        private ImageList sourceImageList;
        private Label hintLabel2;
        private Label hintLabel3;

        public ListExportForm()
        {
            InitializeComponent();
        }

        private void ListExportForm_Load(object sender, EventArgs e)
        {
            // The handler is attached here rather than in InitializeComponent, so the placeholder
            // rows added during component setup raise no ItemChecked calls into it.
            this.sourceListView.ItemChecked += new ItemCheckedEventHandler(this.SourceListView_ItemChecked);
        }

        private void ListExportForm_Closing(object sender, CancelEventArgs e)
        {
            // The name says closing, but InitializeComponent wires this handler to
            // HelpButtonClicked. It runs when the caption help button is pressed.
            Program.RestartProcess(StringTable.Get(53205));
        }

        /// <summary>
        /// The order matters: UpdateDeviceHighlights reads both lists, so it has to run after both
        /// are rebuilt. The flags are set before population so that the checks made while adding
        /// items are filtered by the handler.
        /// </summary>
        public void RefreshLists()
        {
            userInteracted = Constants.GetInt(29368) != 0;
            isUpdating = Constants.GetInt(29372) != 0;
            this.PopulateSourceList();
            this.PopulateDeviceList();
            this.UpdateDeviceHighlights();
            isUpdating = Constants.GetInt(29376) != 0;
        }

        /// <summary>
        /// Builds a two-level tree in flat list order. The outer loop walks native indices downward
        /// from count minus an offset. Each top-level scheme is added, and the inner loop then
        /// scans every index for entries whose ParentIndex is that scheme's index, adding them
        /// directly below it. This keeps each child adjacent to its parent, which the indent-based
        /// check handler relies on.
        /// </summary>
        private void PopulateSourceList()
        {
            this.sourceListView.Items.Clear();
            IntPtr pointer;
            NativeMethods.Appearance.ColorScheme scheme;
            int index;
            int childIndex;
            int firstIndex = Constants.GetInt(29380);
            int count = (int)NativeMethods.Appearance.GetCount();
            // When the store holds too few entries, the list stays cleared and the final call on
            // the list view is skipped.
            if (count <= Constants.GetInt(29384))
            {
                return;
            }
            int lastIndex = count - Constants.GetInt(29388);
            index = lastIndex;
            for (; index >= firstIndex; index -= Constants.GetInt(29448))
            {
                pointer = NativeMethods.Appearance.GetItem((uint)index);
                // Indices whose item pointer equals the sentinel are skipped without reading a
                // structure.
                if (!(pointer == new IntPtr(Constants.GetInt(29396))))
                {
                    scheme = (NativeMethods.Appearance.ColorScheme)Marshal.PtrToStructure(pointer, typeof(NativeMethods.Appearance.ColorScheme));
                    // Entries of one excluded Type are left out at the top level. The child scan
                    // below does not test Type, so children are listed whatever their type.
                    if (scheme.Type != Constants.GetInt(29400))
                    {
                        // An entry with a non-sentinel ParentIndex below the current count is a
                        // child, so it is skipped here and added by its parent's inner scan. If
                        // the ParentIndex is at or above the count, for example 7 with a count of
                        // 5, the entry has no parent to list it under and is shown as top-level.
                        if ((int)scheme.ParentIndex != Constants.GetInt(29404))
                        {
                            if (scheme.ParentIndex < NativeMethods.Appearance.GetCount())
                            {
                                continue;
                            }
                        }
                        // The parent's check state comes from Depth, and it is passed down to
                        // decide the check state of its children.
                        bool isChecked = Constants.GetInt(29408) != 0;
                        if (scheme.Depth > Constants.GetInt(29412))
                        {
                            isChecked = Constants.GetInt(29416) != 0;
                        }
                        this.AddSourceItem(scheme, isChecked);
                        // The scan covers all indices again for every top-level entry, so the cost
                        // grows with the square of the count. Only direct children match; an entry
                        // whose parent is itself a child matches no outer index and is never
                        // listed.
                        for (childIndex = lastIndex; childIndex >= firstIndex; childIndex -= Constants.GetInt(29444))
                        {
                            pointer = NativeMethods.Appearance.GetItem((uint)childIndex);
                            if (!(pointer == new IntPtr(Constants.GetInt(29424))))
                            {
                                scheme = (NativeMethods.Appearance.ColorScheme)Marshal.PtrToStructure(pointer, typeof(NativeMethods.Appearance.ColorScheme));
                                // ParentIndex is widened through ulong to long so that the
                                // unsigned value compares with the int index without a sign
                                // conversion.
                                if ((long)(ulong)scheme.ParentIndex == index)
                                {
                                    // A child takes the first check value only when its own Depth
                                    // passes the threshold and its parent was checked. Otherwise
                                    // it takes the other value.
                                    if (scheme.Depth > Constants.GetInt(29428) & isChecked)
                                    {
                                        this.AddSourceItem(scheme, Constants.GetInt(29432) != 0);
                                    }
                                    else
                                    {
                                        this.AddSourceItem(scheme, Constants.GetInt(29436) != 0);
                                    }
                                }
                            }
                        }
                    }
                }
            }
            InstanceHolder58.Call(this.sourceListView);
        }

        /// <summary>
        /// Builds one row of the source list. The item text is the scheme Name, optionally
        /// shortened; the Type picks an image key and a type label, Depth picks a style value, and
        /// ParentIndex picks the indent. nameSubItem keeps the untrimmed Name even when the shown
        /// text is cut.
        /// </summary>
        private void AddSourceItem(NativeMethods.Appearance.ColorScheme scheme, bool isChecked)
        {
            ListViewItem listViewItem = new ListViewItem();
            ListViewItem.ListViewSubItem typeSubItem = new ListViewItem.ListViewSubItem();
            ListViewItem.ListViewSubItem nameSubItem = new ListViewItem.ListViewSubItem();
            nameSubItem.Text = NativeMethods.ToText(scheme.Name);
            listViewItem.Text = NativeMethods.ToText(scheme.Name);
            int openIndex = DefaultHolder128.Call(listViewItem.Text, StringTable.Get(11978));
            int closeIndex = InstanceHolder83.Call(listViewItem.Text, StringTable.Get(11981));
            // When the opening marker is found past the threshold and the closing marker comes
            // after it, the text becomes the part before the opening marker joined to the part
            // after the closing marker, with the span between them removed. If the markers are
            // missing or out of order, the text is kept as it is.
            if (openIndex > Constants.GetInt(29452))
            {
                if (closeIndex > openIndex)
                {
                    listViewItem.Text = InstanceHolder422.Invoke(InstanceHolder067.Call(listViewItem.Text, Constants.GetInt(29456), openIndex - Constants.GetInt(29460)), BriskHarborHolder.Call(listViewItem.Text, closeIndex + Constants.GetInt(29464)));
                }
            }
            listViewItem.Text = InstanceHolder109.Call(listViewItem.Text);
            listViewItem.Checked = isChecked;
            // Every branch sets an ImageKey that must match a key name given to sourceImageList in
            // InitializeComponent. A Type matching no branch gets empty strings and so no image.
            if (scheme.Type == Constants.GetInt(29468))
            {
                listViewItem.ImageKey = StringTable.Get(18659);
                typeSubItem.Text = StringTable.Get(18659);
                // Only for this type, and only when the tested Alias element is nonzero, is the
                // alias appended to the shown text between two fixed strings.
                if (scheme.Alias[Constants.GetInt(29472)] != 0)
                {
                    listViewItem.Text = InstanceHolder602.Invoke(listViewItem.Text, StringTable.Get(53254), NativeMethods.ToText(scheme.Alias), StringTable.Get(53259));
                }
            }
            else if (scheme.Type == Constants.GetInt(29476))
            {
                listViewItem.ImageKey = StringTable.Get(53262);
                typeSubItem.Text = StringTable.Get(41818);
            }
            else if (scheme.Type == Constants.GetInt(29480))
            {
                listViewItem.ImageKey = StringTable.Get(18670);
                typeSubItem.Text = StringTable.Get(18670);
            }
            else if (scheme.Type == Constants.GetInt(29484))
            {
                listViewItem.ImageKey = StringTable.Get(53275);
                typeSubItem.Text = StringTable.Get(53275);
            }
            else if (scheme.Type == Constants.GetInt(29488))
            {
                listViewItem.ImageKey = StringTable.Get(53286);
                typeSubItem.Text = StringTable.Get(53286);
            }
            else if (scheme.Type == Constants.GetInt(29492))
            {
                listViewItem.ImageKey = StringTable.Get(53295);
                typeSubItem.Text = StringTable.Get(53295);
            }
            else if (scheme.Type == Constants.GetInt(29496))
            {
                listViewItem.ImageKey = StringTable.Get(53306);
                typeSubItem.Text = StringTable.Get(53313);
            }
            else if (scheme.Type == Constants.GetInt(29500))
            {
                listViewItem.ImageKey = StringTable.Get(53348);
                typeSubItem.Text = StringTable.Get(53365);
            }
            else if (scheme.Type == Constants.GetInt(29504))
            {
                listViewItem.ImageKey = StringTable.Get(53384);
                typeSubItem.Text = StringTable.Get(11760);
            }
            else if (scheme.Type == Constants.GetInt(29508))
            {
                listViewItem.ImageKey = StringTable.Get(53401);
                typeSubItem.Text = StringTable.Get(11806);
            }
            else if (scheme.Type == Constants.GetInt(29512))
            {
                listViewItem.ImageKey = StringTable.Get(53414);
                typeSubItem.Text = StringTable.Get(53414);
            }
            else if (scheme.Type == Constants.GetInt(29516))
            {
                listViewItem.ImageKey = StringTable.Get(53423);
                typeSubItem.Text = StringTable.Get(53430);
            }
            else if (scheme.Type == Constants.GetInt(29520))
            {
                // This type shares its image key with the previous branch and differs only in the
                // type label.
                listViewItem.ImageKey = StringTable.Get(53423);
                typeSubItem.Text = StringTable.Get(53449);
            }
            else if (scheme.Type == Constants.GetInt(29524))
            {
                listViewItem.ImageKey = StringTable.Get(53466);
                typeSubItem.Text = StringTable.Get(39708);
            }
            else if (scheme.Type == Constants.GetInt(29528))
            {
                listViewItem.ImageKey = StringTable.Get(53477);
                typeSubItem.Text = StringTable.Get(53477);
            }
            else if (scheme.Type == 0)
            {
                listViewItem.ImageKey = StringTable.Get(53494);
                typeSubItem.Text = StringTable.Get(53494);
            }
            else
            {
                listViewItem.ImageKey = "";
                typeSubItem.Text = "";
            }
            listViewItem.SubItems.Add(typeSubItem);
            listViewItem.SubItems.Add(nameSubItem);
            // Which of the two values is applied depends on Depth. UpdateDeviceHighlights applies
            // the same pair to device rows, as in-use or not in-use.
            if (scheme.Depth > Constants.GetInt(29532))
            {
                DefaultHolder46.Call(listViewItem, InstanceHolder1413.Invoke());
            }
            else
            {
                DefaultHolder46.Call(listViewItem, InstanceHolder982.Invoke());
            }
            // The check handler treats the nearest row above with a smaller IndentCount as a row's
            // parent. Child rows therefore need the larger count here, or the cascades in
            // SourceListView_ItemChecked stop at the wrong rows.
            if ((int)scheme.ParentIndex != Constants.GetInt(29536))
            {
                listViewItem.IndentCount = Constants.GetInt(29540);
            }
            else
            {
                listViewItem.IndentCount = Constants.GetInt(29544);
            }
            this.sourceListView.Items.Add(listViewItem);
        }

        /// <summary>
        /// Lists device records in ascending index order. If a record pointer equals the sentinel,
        /// the last error is reported and the loop stops, so the rows added before that point
        /// remain. Only records with the accepted Status and a non-excluded Type are shown.
        /// </summary>
        private void PopulateDeviceList()
        {
            this.deviceListView.Items.Clear();
            uint firstIndex = (uint)Constants.GetInt(29548);
            uint count = NativeMethods.DeviceApi2.GetCount();
            if (count <= (uint)Constants.GetInt(29552))
            {
                return;
            }
            // All four per-group counters start from the same constant and are incremented before
            // use. The first device in a group is therefore labelled with the start value plus one
            // increment, and the second with the start value plus two.
            int initialCount = Constants.GetInt(29556);
            uint fourthKindCount = (uint)initialCount;
            uint thirdKindCount = (uint)initialCount;
            uint secondKindCount = (uint)initialCount;
            uint firstKindCount = (uint)initialCount;
            for (uint index = firstIndex; index < count; index += (uint)Constants.GetInt(29604))
            {
                ListViewItem listViewItem = new ListViewItem();
                ListViewItem.ListViewSubItem typeSubItem = new ListViewItem.ListViewSubItem();
                ListViewItem.ListViewSubItem nameSubItem = new ListViewItem.ListViewSubItem();
                IntPtr pointer = NativeMethods.DeviceApi2.GetRecord(index);
                if (pointer == new IntPtr(Constants.GetInt(29560)))
                {
                    NativeMethods.Logger.ReportLastError();
                    break;
                }
                NativeMethods.DeviceApi2.DeviceRecord record = (NativeMethods.DeviceApi2.DeviceRecord)Marshal.PtrToStructure(pointer, typeof(NativeMethods.DeviceApi2.DeviceRecord));
                if (record.Status == Constants.GetInt(29564) && record.Type != Constants.GetInt(29568))
                {
                    uint kindValue = record.Type;
                    // The kind is the low byte of Type. The switch offsets it so that paired kind
                    // values share a group, counter, label format and type text.
                    NativeMethods.DeviceApi2.DeviceKind kind = (NativeMethods.DeviceApi2.DeviceKind)(byte)kindValue;
                    switch ((byte)kind - Constants.GetInt(29572))
                    {
                        case 0:
                        case 4:
                            firstKindCount += (uint)Constants.GetInt(29576);
                            listViewItem.Text = SingletonHolderN.Invoke(StringTable.Get(53505), (object)firstKindCount);
                            typeSubItem.Text = StringTable.Get(18659);
                            // The first two groups replace kindValue with a fixed value, so all
                            // their kinds share one image key. The other groups keep the full
                            // Type, not just its low byte, as the KindImageKeys index.
                            kindValue = (uint)Constants.GetInt(29580);
                            break;
                        case 1:
                        case 5:
                            secondKindCount += (uint)Constants.GetInt(29584);
                            listViewItem.Text = SingletonHolderN.Invoke(StringTable.Get(53518), (object)secondKindCount);
                            typeSubItem.Text = StringTable.Get(18670);
                            kindValue = (uint)Constants.GetInt(29588);
                            break;
                        case 2:
                            thirdKindCount += (uint)Constants.GetInt(29592);
                            listViewItem.Text = SingletonHolderN.Invoke(StringTable.Get(53531), (object)thirdKindCount);
                            typeSubItem.Text = StringTable.Get(53544);
                            break;
                        case 3:
                        case 6:
                            fourthKindCount += (uint)Constants.GetInt(29596);
                            listViewItem.Text = SingletonHolderN.Invoke(StringTable.Get(53555), (object)fourthKindCount);
                            typeSubItem.Text = StringTable.Get(18681);
                            break;
                        default:
                            // Unrecognised kinds show the raw record name and the kind name
                            // supplied by the native library, instead of a numbered label.
                            listViewItem.Text = NativeMethods.ToText(record.Name);
                            typeSubItem.Text = NativeMethods.PtrToText(NativeMethods.DeviceApi2.GetKindName(kindValue));
                            break;
                    }
                    nameSubItem.Text = NativeMethods.ToText(record.Name);
                    listViewItem.UseItemStyleForSubItems = Constants.GetInt(29600) != 0;
                    // kindValue is used directly as an array index, so it has to fall within
                    // KindImageKeys for every record that reaches this line.
                    listViewItem.ImageKey = NativeMethods.DeviceApi2.KindImageKeys[(int)kindValue];
                    listViewItem.SubItems.Add(typeSubItem);
                    listViewItem.SubItems.Add(nameSubItem);
                    this.deviceListView.Items.Add(listViewItem);
                }
            }
            InstanceHolder58.Call(this.deviceListView);
        }

        /// <summary>
        /// Marks each device row as in use or not. The device's native index is resolved from one
        /// sub-item's text, and each checked source row is resolved and re-read from the native
        /// store to compare its DeviceIndex. The first match ends the inner scan. The work is
        /// proportional to device rows times checked source rows, and every comparison involves a
        /// native read.
        /// </summary>
        private void UpdateDeviceHighlights()
        {
            foreach (ListViewItem deviceItem in this.deviceListView.Items)
            {
                bool inUse = (byte)Constants.GetInt(29608) != 0;
                uint deviceIndex = NativeMethods.DeviceApi2.FindIndex(deviceItem.SubItems[Constants.GetInt(29612)].Text);
                // Device rows whose text resolves to the sentinel index skip the scan and keep the
                // not-in-use value.
                if ((int)deviceIndex != Constants.GetInt(29616))
                {
                    foreach (ListViewItem sourceItem in this.sourceListView.Items)
                    {
                        if (sourceItem.Checked)
                        {
                            uint sourceIndex = NativeMethods.Appearance.FindIndex(sourceItem.SubItems[Constants.GetInt(29620)].Text);
                            if ((int)sourceIndex != Constants.GetInt(29624))
                            {
                                IntPtr pointer = NativeMethods.Appearance.GetItem(sourceIndex);
                                if (!(pointer == new IntPtr(Constants.GetInt(29628))))
                                {
                                    NativeMethods.Appearance.ColorScheme scheme = (NativeMethods.Appearance.ColorScheme)Marshal.PtrToStructure(pointer, typeof(NativeMethods.Appearance.ColorScheme));
                                    if (deviceIndex == scheme.DeviceIndex)
                                    {
                                        inUse = (byte)Constants.GetInt(29632) != 0;
                                        break;
                                    }
                                }
                            }
                        }
                    }
                }
                if (inUse)
                {
                    DefaultHolder46.Call(deviceItem, InstanceHolder1413.Invoke());
                    // ExportButton_Click later compares each device row's value with this same
                    // InstanceHolder713 value to decide which devices to export, so the two places
                    // must agree.
                    DefaultHolder9.Call(deviceItem, InstanceHolder713.Invoke());
                }
                else
                {
                    DefaultHolder46.Call(deviceItem, InstanceHolder982.Invoke());
                    DefaultHolder9.Call(deviceItem, InstanceHolder1252.Invoke());
                }
            }
            InstanceHolder58.Call(this.deviceListView);
        }

        /// <summary>
        /// Cascades a check change through the indented source list. The handler returns on
        /// re-entry, before the user has interacted, while hidden, or for a null item. Otherwise it
        /// sets isUpdating so that the Checked assignments it makes do not call it again, and it
        /// updates device highlights at the end.
        /// </summary>
        private void SourceListView_ItemChecked(object sender, ItemCheckedEventArgs e)
        {
            if (isUpdating)
            {
                return;
            }
            if (!userInteracted || !this.Visible || !this.sourceListView.Visible)
            {
                return;
            }
            if (e == null || e.Item == null)
            {
                return;
            }
            isUpdating = Constants.GetInt(29636) != 0;
            int itemIndex = Constants.GetInt(29640);
            int index = Constants.GetInt(29644);
            // Finds the changed row's position by reference, because ItemCheckedEventArgs supplies
            // only the item. If the row is not found, itemIndex keeps its initial value and no
            // cascade runs.
            while (index < this.sourceListView.Items.Count)
            {
                if ((object)this.sourceListView.Items[index] == (object)e.Item)
                {
                    itemIndex = index;
                    break;
                }
                index += Constants.GetInt(29648);
            }
            if (itemIndex >= Constants.GetInt(29652))
            {
                // When a child row is checked, the nearest row above it with a smaller indent, its
                // parent, is checked. isUpdating is set, so checking that parent does not spread
                // to its other children.
                if (e.Item.IndentCount > Constants.GetInt(29656) && e.Item.Checked)
                {
                    for (index = itemIndex - Constants.GetInt(29660); index >= Constants.GetInt(29672); index -= Constants.GetInt(29668))
                    {
                        if (this.sourceListView.Items[index].IndentCount < e.Item.IndentCount)
                        {
                            this.sourceListView.Items[index].Checked = Constants.GetInt(29664) != 0;
                            break;
                        }
                    }
                }
                else
                {
                    // For a parent row, or for a child being unchecked, the new state is copied
                    // down to the following rows with a larger indent. Take top-level rows P and Q
                    // with children c1 and c2 between them: unchecking P unchecks c1 and c2 and
                    // stops at Q.
                    index = itemIndex + Constants.GetInt(29676);
                    while (index < this.sourceListView.Items.Count)
                    {
                        if (this.sourceListView.Items[index].IndentCount <= e.Item.IndentCount)
                        {
                            break;
                        }
                        this.sourceListView.Items[index].Checked = e.Item.Checked;
                        index += Constants.GetInt(29680);
                    }
                }
            }
            // The guard is cleared before the highlight refresh so that later user clicks are
            // handled again.
            isUpdating = Constants.GetInt(29684) != 0;
            this.UpdateDeviceHighlights();
        }

        private void SourceListView_MouseEvent(object sender, MouseEventArgs e)
        {
            // InitializeComponent attaches this through InstanceHolder17 on the source list. Once
            // it runs, the check handler's user-interaction guard passes.
            userInteracted = Constants.GetInt(29688) != 0;
        }

        private void CancelButton_Click(object sender, EventArgs e)
        {
            // Both Cancel and a completed export end the form through this same call.
            EagerDeltaHolder.Invoke(this);
        }

        /// <summary>
        /// Exports the checked schemes and the devices they use. Highlights are refreshed first
        /// because device selection is read from the row values applied there, not recomputed here.
        /// The call pair around the export (InstanceHolder402, then InstanceHolder1043) is also
        /// closed on the Begin-failure path.
        /// </summary>
        private void ExportButton_Click(object sender, EventArgs e)
        {
            this.UpdateDeviceHighlights();
            bool anyChecked = (byte)Constants.GetInt(29692) != 0;
            foreach (ListViewItem listViewItem in this.sourceListView.Items)
            {
                if (listViewItem.Checked)
                {
                    anyChecked = (byte)Constants.GetInt(29696) != 0;
                    break;
                }
            }
            // With no source checked, a message is shown and neither the file dialog nor the
            // exporter is touched.
            if (!anyChecked)
            {
                MessageBox.Show(StringTable.Get(53566), BriskForgeHolder.Invoke(), (MessageBoxButtons)Constants.GetInt(29700), (MessageBoxIcon)Constants.GetInt(29704));
                return;
            }
            // The dialog is reconfigured and FileName is cleared on every export, so an earlier
            // choice is not offered again.
            this.saveFileDialog.Filter = StringTable.Get(53706);
            this.saveFileDialog.DefaultExt = StringTable.Get(53745);
            this.saveFileDialog.FilterIndex = Constants.GetInt(29708);
            this.saveFileDialog.Title = StringTable.Get(53826);
            this.saveFileDialog.InitialDirectory = Program.GetDataFilePath(StringTable.Get(46631));
            this.saveFileDialog.FileName = "";
            // The export is abandoned on the cancelling dialog result, or when the dialog returns
            // with an empty file name.
            if ((int)this.saveFileDialog.ShowDialog() == Constants.GetInt(29712) || this.saveFileDialog.FileName.Length == 0)
            {
                return;
            }
            InstanceHolder192.Invoke(InstanceHolder402.Invoke());
            // A result from Begin below the threshold ends the export before anything is added,
            // after the closing InstanceHolder1043 call and an error report.
            if (NativeMethods.Exporter.Begin(this.saveFileDialog.FileName) < Constants.GetInt(29716))
            {
                InstanceHolder192.Invoke(InstanceHolder1043.Invoke());
                NativeMethods.Logger.ReportLastError();
                return;
            }
            // Devices are added before sources. Each device is identified by its native index,
            // found from a sub-item's text, and labelled with the row's shown text.
            foreach (ListViewItem deviceItem in this.deviceListView.Items)
            {
                if (InstanceHolder45.Invoke(InstanceHolder001.Call(deviceItem), InstanceHolder713.Invoke()))
                {
                    NativeMethods.Exporter.AddDevice(NativeMethods.DeviceApi2.FindIndex(deviceItem.SubItems[Constants.GetInt(29720)].Text), deviceItem.Text);
                }
            }
            foreach (ListViewItem sourceItem in this.sourceListView.Items)
            {
                if (sourceItem.Checked)
                {
                    // Each checked source is added with its shown text, which AddSourceItem may
                    // have shortened, while its index is looked up from a sub-item.
                    NativeMethods.Exporter.AddSource(NativeMethods.Appearance.FindIndex(sourceItem.SubItems[Constants.GetInt(29724)].Text), sourceItem.Text);
                }
            }
            // Finish closes the export begun above. The form is then closed the same way Cancel
            // closes it.
            NativeMethods.Exporter.Finish();
            InstanceHolder192.Invoke(InstanceHolder1043.Invoke());
            EagerDeltaHolder.Invoke(this);
        }

        /// <summary>
        /// Disposes the component container, and with it the image lists and tooltip, before the
        /// base form releases its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and lays out the controls. It adds three placeholder rows to each list, which
        /// RefreshLists clears, and gives the image lists the key names that AddSourceItem and the
        /// device rows use as ImageKey, so renaming a key on either side drops the icon. It sets
        /// cancelButton as the form's CancelButton, wires the export, cancel, mouse and help-button
        /// handlers, and hooks Load, which attaches the check handler later.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            string[] row1 = new string[Constants.GetInt(29728)];
            row1[Constants.GetInt(29732)] = StringTable.Get(53835);
            row1[Constants.GetInt(29736)] = StringTable.Get(18659);
            row1[Constants.GetInt(29740)] = StringTable.Get(53856);
            ListViewItem listViewItem1 = new ListViewItem(row1, Constants.GetInt(29744));
            string[] row2 = new string[Constants.GetInt(29748)];
            row2[Constants.GetInt(29752)] = StringTable.Get(53897);
            row2[Constants.GetInt(29756)] = StringTable.Get(18659);
            row2[Constants.GetInt(29760)] = StringTable.Get(53928);
            ListViewItem listViewItem2 = new ListViewItem(row2, Constants.GetInt(29764));
            string[] row3 = new string[Constants.GetInt(29768)];
            row3[Constants.GetInt(29772)] = StringTable.Get(11760);
            row3[Constants.GetInt(29776)] = StringTable.Get(11760);
            row3[Constants.GetInt(29780)] = StringTable.Get(53967);
            ListViewItem listViewItem3 = new ListViewItem(row3, Constants.GetInt(29784));
            ComponentResourceManager resources = new ComponentResourceManager(typeof(ListExportForm));
            string[] row4 = new string[Constants.GetInt(29788)];
            row4[Constants.GetInt(29792)] = StringTable.Get(54012);
            row4[Constants.GetInt(29796)] = StringTable.Get(18681);
            row4[Constants.GetInt(29800)] = StringTable.Get(54012);
            ListViewItem listViewItem4 = new ListViewItem(row4, Constants.GetInt(29804));
            string[] row5 = new string[Constants.GetInt(29808)];
            row5[Constants.GetInt(29812)] = StringTable.Get(54033);
            row5[Constants.GetInt(29816)] = StringTable.Get(18659);
            row5[Constants.GetInt(29820)] = StringTable.Get(54033);
            ListViewItem listViewItem5 = new ListViewItem(row5, Constants.GetInt(29824));
            string[] row6 = new string[Constants.GetInt(29828)];
            row6[Constants.GetInt(29832)] = StringTable.Get(54058);
            row6[Constants.GetInt(29836)] = StringTable.Get(18659);
            row6[Constants.GetInt(29840)] = StringTable.Get(54058);
            ListViewItem listViewItem6 = new ListViewItem(row6, Constants.GetInt(29844));
            this.sourceListView = new ListView();
            this.sourceNameColumn = new ColumnHeader();
            this.sourceTypeColumn = new ColumnHeader();
            this.sourceIdColumn = new ColumnHeader();
            this.sourceImageList = new ImageList(this.components);
            this.deviceListView = new ListView();
            this.deviceNameColumn = new ColumnHeader();
            this.deviceTypeColumn = new ColumnHeader();
            this.deviceIdColumn = new ColumnHeader();
            this.deviceImageList = new ImageList(this.components);
            this.infoLabel = new Label();
            this.sourceGroupBox = new GroupBox();
            this.deviceGroupBox = new GroupBox();
            this.toolTip = new ToolTip(this.components);
            this.exportButton = new Button();
            this.saveFileDialog = new SaveFileDialog();
            this.cancelButton = new Button();
            this.hintLabel1 = new Label();
            this.hintLabel2 = new Label();
            this.hintLabel3 = new Label();
            this.sourceGroupBox.SuspendLayout();
            this.deviceGroupBox.SuspendLayout();
            base.SuspendLayout();
            this.sourceListView.CheckBoxes = Constants.GetInt(29848) != 0;
            ColumnHeader[] sourceColumns = new ColumnHeader[Constants.GetInt(29852)];
            sourceColumns[Constants.GetInt(29856)] = this.sourceNameColumn;
            sourceColumns[Constants.GetInt(29860)] = this.sourceTypeColumn;
            sourceColumns[Constants.GetInt(29864)] = this.sourceIdColumn;
            this.sourceListView.Columns.AddRange(sourceColumns);
            this.sourceListView.Font = new Font(StringTable.Get(3053), Constants.GetFloat(29868), (FontStyle)Constants.GetInt(29872), (GraphicsUnit)Constants.GetInt(29876), (byte)Constants.GetInt(29880));
            DefaultHolder76.Call(this.sourceListView, Constants.GetInt(29884) != 0);
            this.sourceListView.HeaderStyle = (ColumnHeaderStyle)Constants.GetInt(29888);
            DefaultHolder11.Call(this.sourceListView, Constants.GetInt(29892) != 0);
            DefaultHolder90.Call(listViewItem1, Constants.GetInt(29896));
            DefaultHolder90.Call(listViewItem2, Constants.GetInt(29900));
            DefaultHolder90.Call(listViewItem3, Constants.GetInt(29904));
            InstanceHolder07.Call(listViewItem3, "");
            ListViewItem[] sourceItems = new ListViewItem[Constants.GetInt(29908)];
            sourceItems[Constants.GetInt(29912)] = listViewItem1;
            sourceItems[Constants.GetInt(29916)] = listViewItem2;
            sourceItems[Constants.GetInt(29920)] = listViewItem3;
            this.sourceListView.Items.AddRange(sourceItems);
            SingletonHolderAx.Call(this.sourceListView, Constants.GetInt(29924) != 0);
            this.sourceListView.Location = new Point(Constants.GetInt(29928), Constants.GetInt(29932));
            this.sourceListView.Name = StringTable.Get(54081);
            InstanceHolder333.Call(this.sourceListView, Constants.GetInt(29936) != 0);
            this.sourceListView.Size = new Size(Constants.GetInt(29940), Constants.GetInt(29944));
            this.sourceListView.SmallImageList = this.sourceImageList;
            this.sourceListView.TabIndex = Constants.GetInt(29948);
            this.toolTip.SetToolTip(this.sourceListView, StringTable.Get(54114));
            this.sourceListView.UseCompatibleStateImageBehavior = Constants.GetInt(29952) != 0;
            this.sourceListView.View = (View)Constants.GetInt(29956);
            InstanceHolder17.Call(this.sourceListView, new MouseEventHandler(this.SourceListView_MouseEvent));
            this.sourceNameColumn.Text = StringTable.Get(48132);
            this.sourceNameColumn.Width = Constants.GetInt(29960);
            this.sourceTypeColumn.Text = StringTable.Get(54239);
            this.sourceTypeColumn.Width = Constants.GetInt(29964);
            this.sourceIdColumn.Text = StringTable.Get(54248);
            this.sourceIdColumn.Width = Constants.GetInt(29968);
            this.sourceImageList.ImageStream = (ImageListStreamer)resources.GetObject(StringTable.Get(54303));
            this.sourceImageList.TransparentColor = Color.Transparent;
            this.sourceImageList.Images.SetKeyName(Constants.GetInt(29972), StringTable.Get(53494));
            this.sourceImageList.Images.SetKeyName(Constants.GetInt(29976), StringTable.Get(18659));
            this.sourceImageList.Images.SetKeyName(Constants.GetInt(29980), StringTable.Get(18670));
            this.sourceImageList.Images.SetKeyName(Constants.GetInt(29984), StringTable.Get(53275));
            this.sourceImageList.Images.SetKeyName(Constants.GetInt(29988), StringTable.Get(53286));
            this.sourceImageList.Images.SetKeyName(Constants.GetInt(29992), StringTable.Get(53295));
            this.sourceImageList.Images.SetKeyName(Constants.GetInt(29996), StringTable.Get(53306));
            this.sourceImageList.Images.SetKeyName(Constants.GetInt(30000), StringTable.Get(53384));
            this.sourceImageList.Images.SetKeyName(Constants.GetInt(30004), StringTable.Get(53401));
            this.sourceImageList.Images.SetKeyName(Constants.GetInt(30008), StringTable.Get(53423));
            this.sourceImageList.Images.SetKeyName(Constants.GetInt(30012), StringTable.Get(53414));
            this.sourceImageList.Images.SetKeyName(Constants.GetInt(30016), StringTable.Get(53348));
            this.sourceImageList.Images.SetKeyName(Constants.GetInt(30020), StringTable.Get(53466));
            this.sourceImageList.Images.SetKeyName(Constants.GetInt(30024), StringTable.Get(53262));
            this.sourceImageList.Images.SetKeyName(Constants.GetInt(30028), StringTable.Get(53477));
            ColumnHeader[] deviceColumns = new ColumnHeader[Constants.GetInt(30032)];
            deviceColumns[Constants.GetInt(30036)] = this.deviceNameColumn;
            deviceColumns[Constants.GetInt(30040)] = this.deviceTypeColumn;
            deviceColumns[Constants.GetInt(30044)] = this.deviceIdColumn;
            this.deviceListView.Columns.AddRange(deviceColumns);
            this.deviceListView.Font = new Font(StringTable.Get(3053), Constants.GetFloat(30048), (FontStyle)Constants.GetInt(30052), (GraphicsUnit)Constants.GetInt(30056), (byte)Constants.GetInt(30060));
            DefaultHolder76.Call(this.deviceListView, Constants.GetInt(30064) != 0);
            this.deviceListView.HeaderStyle = (ColumnHeaderStyle)Constants.GetInt(30068);
            DefaultHolder11.Call(this.deviceListView, Constants.GetInt(30072) != 0);
            DefaultHolder90.Call(listViewItem4, Constants.GetInt(30076));
            InstanceHolder07.Call(listViewItem4, "");
            DefaultHolder90.Call(listViewItem5, Constants.GetInt(30080));
            DefaultHolder90.Call(listViewItem6, Constants.GetInt(30084));
            ListViewItem[] deviceItems = new ListViewItem[Constants.GetInt(30088)];
            deviceItems[Constants.GetInt(30092)] = listViewItem4;
            deviceItems[Constants.GetInt(30096)] = listViewItem5;
            deviceItems[Constants.GetInt(30100)] = listViewItem6;
            this.deviceListView.Items.AddRange(deviceItems);
            SingletonHolderAx.Call(this.deviceListView, Constants.GetInt(30104) != 0);
            this.deviceListView.Location = new Point(Constants.GetInt(30108), Constants.GetInt(30112));
            this.deviceListView.MultiSelect = Constants.GetInt(30116) != 0;
            this.deviceListView.Name = StringTable.Get(54364);
            InstanceHolder333.Call(this.deviceListView, Constants.GetInt(30120) != 0);
            this.deviceListView.Size = new Size(Constants.GetInt(30124), Constants.GetInt(30128));
            this.deviceListView.SmallImageList = this.deviceImageList;
            this.deviceListView.TabIndex = Constants.GetInt(30132);
            this.toolTip.SetToolTip(this.deviceListView, StringTable.Get(54389));
            this.deviceListView.UseCompatibleStateImageBehavior = Constants.GetInt(30136) != 0;
            this.deviceListView.View = (View)Constants.GetInt(30140);
            this.deviceNameColumn.Text = StringTable.Get(48132);
            this.deviceNameColumn.Width = Constants.GetInt(30144);
            this.deviceTypeColumn.Text = StringTable.Get(54239);
            this.deviceTypeColumn.Width = Constants.GetInt(30148);
            this.deviceIdColumn.Text = StringTable.Get(54478);
            this.deviceIdColumn.Width = Constants.GetInt(30152);
            this.deviceImageList.ImageStream = (ImageListStreamer)resources.GetObject(StringTable.Get(18934));
            this.deviceImageList.TransparentColor = Color.Transparent;
            this.deviceImageList.Images.SetKeyName(Constants.GetInt(30156), StringTable.Get(18659));
            this.deviceImageList.Images.SetKeyName(Constants.GetInt(30160), StringTable.Get(18670));
            this.deviceImageList.Images.SetKeyName(Constants.GetInt(30164), StringTable.Get(53544));
            this.deviceImageList.Images.SetKeyName(Constants.GetInt(30168), StringTable.Get(18681));
            DefaultHolder82.Call(this.infoLabel, Constants.GetInt(30172) != 0);
            this.infoLabel.Location = new Point(Constants.GetInt(30176), Constants.GetInt(30180));
            this.infoLabel.Name = StringTable.Get(10010);
            this.infoLabel.Size = new Size(Constants.GetInt(30184), Constants.GetInt(30188));
            this.infoLabel.TabIndex = Constants.GetInt(30192);
            this.infoLabel.Text = StringTable.Get(54515);
            this.sourceGroupBox.Controls.Add(this.sourceListView);
            this.sourceGroupBox.Location = new Point(Constants.GetInt(30196), Constants.GetInt(30200));
            this.sourceGroupBox.Name = StringTable.Get(54687);
            this.sourceGroupBox.Size = new Size(Constants.GetInt(30204), Constants.GetInt(30208));
            this.sourceGroupBox.TabIndex = Constants.GetInt(30212);
            this.sourceGroupBox.TabStop = Constants.GetInt(30216) != 0;
            this.sourceGroupBox.Text = StringTable.Get(54706);
            this.deviceGroupBox.Controls.Add(this.infoLabel);
            this.deviceGroupBox.Controls.Add(this.deviceListView);
            this.deviceGroupBox.Location = new Point(Constants.GetInt(30220), Constants.GetInt(30224));
            this.deviceGroupBox.Name = StringTable.Get(54737);
            this.deviceGroupBox.Size = new Size(Constants.GetInt(30228), Constants.GetInt(30232));
            this.deviceGroupBox.TabIndex = Constants.GetInt(30236);
            this.deviceGroupBox.TabStop = Constants.GetInt(30240) != 0;
            this.deviceGroupBox.Text = StringTable.Get(52292);
            this.exportButton.Font = new Font(StringTable.Get(3053), Constants.GetFloat(30244), (FontStyle)Constants.GetInt(30248), (GraphicsUnit)Constants.GetInt(30252), (byte)Constants.GetInt(30256));
            this.exportButton.Location = new Point(Constants.GetInt(30260), Constants.GetInt(30264));
            this.exportButton.Name = StringTable.Get(6397);
            this.exportButton.Size = new Size(Constants.GetInt(30268), Constants.GetInt(30272));
            this.exportButton.TabIndex = Constants.GetInt(30276);
            this.exportButton.Text = StringTable.Get(54756);
            this.toolTip.SetToolTip(this.exportButton, StringTable.Get(54775));
            this.exportButton.UseVisualStyleBackColor = Constants.GetInt(30280) != 0;
            this.exportButton.Click += new EventHandler(this.ExportButton_Click);
            this.cancelButton.DialogResult = (DialogResult)Constants.GetInt(30284);
            this.cancelButton.Location = new Point(Constants.GetInt(30288), Constants.GetInt(30292));
            this.cancelButton.Name = StringTable.Get(1415);
            this.cancelButton.Size = new Size(Constants.GetInt(30296), Constants.GetInt(30300));
            this.cancelButton.TabIndex = Constants.GetInt(30304);
            this.cancelButton.Text = StringTable.Get(1434);
            this.cancelButton.UseVisualStyleBackColor = Constants.GetInt(30308) != 0;
            this.cancelButton.Click += new EventHandler(this.CancelButton_Click);
            this.hintLabel1.Location = new Point(Constants.GetInt(30312), Constants.GetInt(30316));
            this.hintLabel1.Name = StringTable.Get(9831);
            this.hintLabel1.Size = new Size(Constants.GetInt(30320), Constants.GetInt(30324));
            this.hintLabel1.TabIndex = Constants.GetInt(30328);
            this.hintLabel1.Text = StringTable.Get(54812);
            this.hintLabel2.Location = new Point(Constants.GetInt(30332), Constants.GetInt(30336));
            this.hintLabel2.Name = StringTable.Get(2353);
            this.hintLabel2.Size = new Size(Constants.GetInt(30340), Constants.GetInt(30344));
            this.hintLabel2.TabIndex = Constants.GetInt(30348);
            this.hintLabel2.Text = resources.GetString(StringTable.Get(55106));
            this.hintLabel3.Location = new Point(Constants.GetInt(30352), Constants.GetInt(30356));
            this.hintLabel3.Name = StringTable.Get(2309);
            this.hintLabel3.Size = new Size(Constants.GetInt(30360), Constants.GetInt(30364));
            this.hintLabel3.TabIndex = Constants.GetInt(30368);
            this.hintLabel3.Text = resources.GetString(StringTable.Get(55129));
            base.AutoScaleDimensions = new SizeF(Constants.GetFloat(30372), Constants.GetFloat(30376));
            base.AutoScaleMode = (AutoScaleMode)Constants.GetInt(30380);
            base.CancelButton = this.cancelButton;
            base.ClientSize = new Size(Constants.GetInt(30384), Constants.GetInt(30388));
            base.Controls.Add(this.hintLabel3);
            base.Controls.Add(this.hintLabel2);
            base.Controls.Add(this.hintLabel1);
            base.Controls.Add(this.cancelButton);
            base.Controls.Add(this.exportButton);
            base.Controls.Add(this.deviceGroupBox);
            base.Controls.Add(this.sourceGroupBox);
            base.FormBorderStyle = (FormBorderStyle)Constants.GetInt(30392);
            InstanceHolder892.Invoke(this, Constants.GetInt(30396) != 0);
            EagerForgeHolder.Invoke(this, Constants.GetInt(30400) != 0);
            SingletonHolderH.Invoke(this, Constants.GetInt(30404) != 0);
            base.Name = StringTable.Get(55152);
            base.ShowIcon = Constants.GetInt(30408) != 0;
            base.ShowInTaskbar = Constants.GetInt(30412) != 0;
            base.StartPosition = (FormStartPosition)Constants.GetInt(30416);
            this.Text = StringTable.Get(55187);
            base.HelpButtonClicked += new CancelEventHandler(this.ListExportForm_Closing);
            base.Load += new EventHandler(this.ListExportForm_Load);
            this.sourceGroupBox.ResumeLayout(Constants.GetInt(30420) != 0);
            this.deviceGroupBox.ResumeLayout(Constants.GetInt(30424) != 0);
            this.deviceGroupBox.PerformLayout();
            base.ResumeLayout(Constants.GetInt(30428) != 0);
        }
    }
}
