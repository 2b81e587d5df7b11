using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace App
{
    public sealed class EditorForm2 : Form
    {
        private bool updating;
        private MainForm8 mainForm;
        private float viewTime;
        private uint topRow;
        private float zoom;
        private uint selectedChannel;
        private uint selectedRow;
        private int mouseX;
        private int mouseY;
        private int tipX;
        private int tipY;
        private IContainer components;
        private PictureBox pictureBox;
        private VScrollBar vScrollBar;
        private HScrollBar hScrollBar;
        private Button zoomInButton;
        private Button zoomOutButton;
        private Button zoomResetButton;
        private ToolTip toolTip;
        private Button settingsButton;
        private Button insertButton;
        private Button editButton;
        private Button deleteButton;
        private ToolTip infoToolTip;
        private CheckBox infoTipCheckBox;
        private ContextMenuStrip contextMenu;
        private ToolStripMenuItem insertMenuItem;
        private ToolStripMenuItem editMenuItem;
        private ToolStripMenuItem deleteMenuItem;
        private ToolStripMenuItem showMenuItem;
        private ToolStripSeparator menuSeparator;
        private Button offsetButton;
        private ToolStripMenuItem offsetMenuItem;

        public EditorForm2(MainForm8 owner)
        {
            topRow = (uint)Constants.Int(24080);
            zoom = Constants.Float(24084);
            selectedChannel = (uint)Constants.Int(24088);
            selectedRow = (uint)Constants.Int(24092);
            mainForm = owner;
            InitializeComponent();
            SetStyle((ControlStyles)Constants.Int(24096), Constants.Int(24100) != 0);
            SetStyle((ControlStyles)Constants.Int(24104), Constants.Int(24108) != 0);
            MouseWheel += new MouseEventHandler(EditorForm_Mouse);
        }

        public void LoadSettings()
        {
            updating = Constants.Int(23044) != 0;
            NativeMethods.Graph.Attach(pictureBox.Handle, (uint)pictureBox.Width, (uint)pictureBox.Height);
            ApplySelection();
            viewTime = mainForm.CurrentValue;
            topRow = (uint)Constants.Int(23048);
            zoom = Constants.Float(23052);
            int limit = (int)NativeMethods.Graph.GetRowLimit();
            if (vScrollBar.Minimum > limit)
            {
                limit = vScrollBar.Minimum;
            }
            vScrollBar.Value = (int)topRow;
            vScrollBar.Maximum = limit;
            UpdateHorizontalScroll();
            zoomResetButton_Click(null, EventArgs.Empty);
            if (Program.ReadIntSetting(StringTable.Get(42693), Constants.Int(23056)) > Constants.Int(23060))
            {
                infoTipCheckBox.Checked = Constants.Int(23064) != 0;
            }
            else
            {
                infoTipCheckBox.Checked = Constants.Int(23068) != 0;
            }
            updating = Constants.Int(23072) != 0;
        }

        public void ApplySelection()
        {
            selectedChannel = (uint)Constants.Int(23076);
            selectedRow = (uint)Constants.Int(23080);
            NativeMethods.Graph.SetSelection(selectedChannel, selectedRow);
        }

        public void UpdateScrollRange()
        {
            bool wasUpdating = updating;
            updating = Constants.Int(23084) != 0;
            int limit = (int)NativeMethods.Graph.GetRowLimit();
            if (vScrollBar.Minimum > limit)
            {
                limit = vScrollBar.Minimum;
            }
            if (vScrollBar.Value > limit)
            {
                vScrollBar.Value = limit;
                topRow = (uint)vScrollBar.Value;
                NativeMethods.Graph.SetView(viewTime, topRow, zoom);
            }
            vScrollBar.Maximum = limit;
            UpdateHorizontalScroll();
            updating = wasUpdating;
            NativeMethods.Graph.Redraw((uint)Constants.Int(23088));
        }

        private void UpdateHorizontalScroll()
        {
            float duration = NativeMethods.Converters.GetFloat((uint)Constants.Int(23092));
            int position;
            if (duration > Constants.Float(23096))
            {
                position = (int)(viewTime / duration * hScrollBar.Maximum);
            }
            else
            {
                position = Constants.Int(23100);
            }
            if (position < hScrollBar.Minimum)
            {
                position = hScrollBar.Minimum;
            }
            else if (position > hScrollBar.Maximum)
            {
                position = hScrollBar.Maximum;
            }
            hScrollBar.Value = position;
        }

        private void EditorForm_Load(object sender, EventArgs e)
        {
            hScrollBar.Maximum = hScrollBar.LargeChange - Constants.Int(23104) + Constants.Int(23108);
        }

        private void EditorForm_Closing(object sender, CancelEventArgs e)
        {
            Program.RestartProcess(StringTable.Get(42724));
        }

        private void pictureBox_Paint(object sender, PaintEventArgs e)
        {
            NativeMethods.Graph.Redraw((uint)Constants.Int(23112));
        }

        private void EditorForm_Resize(object sender, EventArgs e)
        {
            pictureBox.Width = ClientRectangle.Width - (mainForm.ScaleX(Constants.Int(23116)) + vScrollBar.Width);
            pictureBox.Height = ClientRectangle.Height - (zoomInButton.Top + zoomInButton.Height + mainForm.ScaleY(Constants.Int(23120)) + hScrollBar.Height);
            settingsButton.Left = pictureBox.Left + pictureBox.Width - settingsButton.Width;
            vScrollBar.Top = pictureBox.Top;
            vScrollBar.Height = pictureBox.Height;
            vScrollBar.Left = pictureBox.Left + pictureBox.Width;
            hScrollBar.Top = pictureBox.Top + pictureBox.Height;
            hScrollBar.Left = pictureBox.Left;
            hScrollBar.Width = pictureBox.Width;
            NativeMethods.Graph.Attach(pictureBox.Handle, (uint)pictureBox.Width, (uint)pictureBox.Height);
            NativeMethods.Graph.SetView(viewTime, topRow, zoom);
        }

        private void vScrollBar_Scroll(object sender, ScrollEventArgs e)
        {
            if (updating)
            {
                return;
            }
            topRow = (uint)vScrollBar.Value;
            NativeMethods.Graph.SetView(viewTime, topRow, zoom);
        }

        private void hScrollBar_Scroll(object sender, ScrollEventArgs e)
        {
            if (updating)
            {
                return;
            }
            float duration = NativeMethods.Converters.GetFloat((uint)Constants.Int(23124));
            viewTime = (float)hScrollBar.Value / (float)hScrollBar.Maximum * duration;
            if (viewTime < Constants.Float(23128))
            {
                viewTime = Constants.Float(23132);
            }
            else if (viewTime > duration)
            {
                viewTime = duration;
            }
            NativeMethods.Graph.SetView(viewTime, topRow, zoom);
        }

        private void zoomInButton_Click(object sender, EventArgs e)
        {
            if (updating)
            {
                return;
            }
            zoom *= Constants.Float(23136);
            NativeMethods.Graph.SetView(viewTime, topRow, zoom);
        }

        private void zoomOutButton_Click(object sender, EventArgs e)
        {
            if (updating)
            {
                return;
            }
            zoom /= Constants.Float(23140);
            NativeMethods.Graph.SetView(viewTime, topRow, zoom);
        }

        private void zoomResetButton_Click(object sender, EventArgs e)
        {
            float duration = NativeMethods.Converters.GetFloat((uint)Constants.Int(23144));
            if (duration > Constants.Float(23148))
            {
                zoom = Constants.Float(23152) / duration;
            }
            else
            {
                zoom = Constants.Float(23156);
            }
            bool wasUpdating = updating;
            updating = Constants.Int(23160) != 0;
            viewTime = Constants.Float(23164);
            UpdateHorizontalScroll();
            updating = wasUpdating;
            NativeMethods.Graph.SetView(viewTime, topRow, zoom);
        }

        private void pictureBox_MouseMove(object sender, MouseEventArgs e)
        {
            int x = e.X;
            int y = e.Y;
            if (e.Delta != 0 && !updating)
            {
                updating = Constants.Int(23168) != 0;
                if (e.Delta < Constants.Int(23172))
                {
                    if (topRow < vScrollBar.Maximum)
                    {
                        topRow = topRow + (uint)Constants.Int(23176);
                    }
                }
                else if (topRow > vScrollBar.Minimum)
                {
                    topRow = topRow - (uint)Constants.Int(23180);
                }
                vScrollBar.Value = (int)topRow;
                updating = Constants.Int(23184) != 0;
                NativeMethods.Graph.SetView(viewTime, topRow, zoom);
            }
            if (sender != (object)pictureBox)
            {
                x = x - pictureBox.Left;
                y = y - pictureBox.Top;
                if (x < Constants.Int(23188) || y < Constants.Int(23192) || x >= pictureBox.Width || y >= pictureBox.Height)
                {
                    if (infoToolTip.Active)
                    {
                        infoToolTip.Hide(pictureBox);
                        infoToolTip.Active = Constants.Int(23196) != 0;
                    }
                    return;
                }
            }
            mouseX = x;
            mouseY = y;
            if (x != tipX || y != tipY || e.Delta != 0)
            {
                UpdateInfoTip();
            }
        }

        private void pictureBox_MouseDown(object sender, MouseEventArgs e)
        {
            float time = Constants.Float(23200);
            if (NativeMethods.Graph.HitTest((uint)e.X, (uint)e.Y, ref selectedChannel, ref selectedRow, ref time) < Constants.Int(23204))
            {
                selectedChannel = (uint)Constants.Int(23208);
                selectedRow = (uint)Constants.Int(23212);
                NativeMethods.Graph.SetSelection(selectedChannel, selectedRow);
                return;
            }
            NativeMethods.Graph.SetSelection(selectedChannel, selectedRow);
            if (time >= Constants.Float(23216))
            {
                float duration = NativeMethods.Converters.GetFloat((uint)Constants.Int(23220));
                if (time > duration)
                {
                    time = duration;
                }
                NativeMethods.AppHost.CommitPending();
                if (mainForm.CurrentValue != time)
                {
                    mainForm.CurrentValue = time;
                    mainForm.UpdateDisplay();
                }
            }
            if ((int)selectedChannel != Constants.Int(23224))
            {
                mainForm.ShowMemoryAt(selectedChannel);
                Focus();
            }
        }

        private void pictureBox_DoubleClick(object sender, EventArgs e)
        {
            if ((int)selectedChannel != Constants.Int(23228))
            {
                mainForm.EnsureItemVisible(null, EventArgs.Empty);
            }
        }

        private void UpdateInfoTip()
        {
            float time = Constants.Float(23232);
            uint channel = (uint)Constants.Int(23236);
            uint row = (uint)Constants.Int(23240);
            if (!infoTipCheckBox.Checked || NativeMethods.Graph.HitTest((uint)mouseX, (uint)mouseY, ref channel, ref row, ref time) < Constants.Int(23244))
            {
                if (infoToolTip.Active)
                {
                    infoToolTip.Hide(pictureBox);
                    infoToolTip.Active = Constants.Int(23248) != 0;
                }
                return;
            }
            string text = string.Concat(StringTable.Get(42769), NativeMethods.ToManaged(NativeMethods.Convert.ToText(time)), StringTable.Get(3227));
            if ((int)channel != Constants.Int(23252))
            {
                float rowTime = NativeMethods.Logger.GetTime(channel, row);
                string rowTimeText = NativeMethods.ToManaged(NativeMethods.Convert.ToText(rowTime));
                uint nextRow;
                if ((int)row == Constants.Int(23256))
                {
                    nextRow = (uint)Constants.Int(23260);
                }
                else
                {
                    nextRow = row + (uint)Constants.Int(23264);
                }
                float nextTime;
                string nextTimeText;
                if (nextRow >= NativeMethods.Logger.GetRowCount(channel))
                {
                    nextTime = NativeMethods.Converters.GetFloat((uint)Constants.Int(23268));
                    nextTimeText = StringTable.Get(40403);
                }
                else
                {
                    nextTime = NativeMethods.Logger.GetTime(channel, nextRow);
                    nextTimeText = NativeMethods.ToManaged(NativeMethods.Convert.ToText(nextTime));
                }
                float span = nextTime - rowTime;
                uint marker = NativeMethods.Logger.GetMarker(channel, row);
                string markerName = "";
                uint markerType = (uint)Constants.Int(23272);
                string markerTypeName = "";
                float markerScale = Constants.Float(23276);
                if ((int)marker != Constants.Int(23280))
                {
                    markerName = NativeMethods.ToManaged(NativeMethods.Interop.GetName(marker));
                    markerType = NativeMethods.Interop.GetUnitId(marker);
                    markerTypeName = NativeMethods.ToManaged(NativeMethods.Interop.GetTypeName(markerType));
                    markerScale = NativeMethods.Interop.GetScale(marker);
                }
                string unitName = NativeMethods.Geometry.GetUnitName(NativeMethods.Geometry.GetUnitId(channel));
                text = string.Concat(text, StringTable.Get(42782), NativeMethods.ToManaged(NativeMethods.Geometry.GetName(channel)), StringTable.Get(3227));
                string[] rangeParts = new string[Constants.Int(23284)];
                rangeParts[Constants.Int(23288)] = text;
                rangeParts[Constants.Int(23292)] = StringTable.Get(42795);
                rangeParts[Constants.Int(23296)] = rowTimeText;
                rangeParts[Constants.Int(23300)] = StringTable.Get(3242);
                rangeParts[Constants.Int(23304)] = nextTimeText;
                rangeParts[Constants.Int(23308)] = StringTable.Get(3227);
                text = string.Concat(rangeParts);
                text = string.Concat(text, StringTable.Get(42814), NativeMethods.ToManaged(NativeMethods.Convert.ToText(span)), StringTable.Get(3227));
                text = string.Concat(text, StringTable.Get(42831), unitName, StringTable.Get(3227));
                if (markerType != 0u)
                {
                    string[] markerParts = new string[Constants.Int(23312)];
                    markerParts[Constants.Int(23316)] = text;
                    markerParts[Constants.Int(23320)] = markerTypeName;
                    markerParts[Constants.Int(23324)] = StringTable.Get(42858);
                    markerParts[Constants.Int(23328)] = markerName;
                    markerParts[Constants.Int(23332)] = StringTable.Get(3227);
                    text = string.Concat(markerParts);
                    if (markerScale > Constants.Float(23336))
                    {
                        text = string.Concat(text, StringTable.Get(42875), NativeMethods.ToManaged(NativeMethods.Convert.ToText(markerScale)), StringTable.Get(3227));
                    }
                }
            }
            tipX = mouseX;
            tipY = mouseY;
            infoToolTip.UseAnimation = Constants.Int(23340) != 0;
            infoToolTip.UseFading = Constants.Int(23344) != 0;
            infoToolTip.ShowAlways = Constants.Int(23348) != 0;
            infoToolTip.Active = Constants.Int(23352) != 0;
            infoToolTip.Show(text, pictureBox, mouseX + mainForm.ScaleX(Constants.Int(23356)), mouseY);
        }

        private void EditorForm_Mouse(object sender, MouseEventArgs e)
        {
            pictureBox_MouseMove(sender, e);
        }

        private void settingsButton_Click(object sender, EventArgs e)
        {
            float duration = NativeMethods.Converters.GetFloat((uint)Constants.Int(23360));
            mainForm.ApplyConfiguration(null, EventArgs.Empty);
            if (duration != NativeMethods.Converters.GetFloat((uint)Constants.Int(23364)))
            {
                zoomResetButton_Click(null, EventArgs.Empty);
            }
        }

        private void insertButton_Click(object sender, EventArgs e)
        {
            if ((int)selectedChannel == Constants.Int(23368))
            {
                MessageBox.Show(StringTable.Get(42908), mainForm.Caption, (MessageBoxButtons)Constants.Int(23372), (MessageBoxIcon)Constants.Int(23376));
                return;
            }
            NativeMethods.AppHost.CommitPending();
            bool cancelled = Constants.Int(23380) != 0;
            string input = mainForm.PickPath(StringTable.Get(43025), StringTable.Get(43179), StringTable.Get(43220), NativeMethods.ToManaged(NativeMethods.Convert.ToText(mainForm.CurrentValue)), (InputDialog.InputKind)Constants.Int(23384), ref cancelled);
            if (cancelled)
            {
                return;
            }
            float time = NativeMethods.Convert.Parse(input);
            if (time <= NativeMethods.Logger.GetTime(selectedChannel, (uint)Constants.Int(23388)))
            {
                MessageBox.Show(StringTable.Get(43259), StringTable.Get(43179), (MessageBoxButtons)Constants.Int(23392), (MessageBoxIcon)Constants.Int(23396));
                return;
            }
            mainForm.IsLocked = Constants.Int(23400) != 0;
            NativeMethods.Converters.SaveUndo();
            uint row = NativeMethods.Logger.InsertRow(selectedChannel, time);
            NativeMethods.ErrorState.Show();
            if ((int)row == Constants.Int(23404))
            {
                return;
            }
            selectedRow = row;
            NativeMethods.Graph.SetSelection(selectedChannel, selectedRow);
            mainForm.CurrentValue = NativeMethods.Logger.GetTime(selectedChannel, selectedRow);
            mainForm.UpdateDisplay();
            mainForm.ShowMemoryAt(selectedChannel);
            if ((int)selectedChannel != Constants.Int(23408))
            {
                mainForm.EnsureItemVisible(null, EventArgs.Empty);
            }
            Focus();
        }

        private void editButton_Click(object sender, EventArgs e)
        {
            if ((int)selectedChannel == Constants.Int(23412))
            {
                MessageBox.Show(StringTable.Get(43389), mainForm.Caption, (MessageBoxButtons)Constants.Int(23416), (MessageBoxIcon)Constants.Int(23420));
                return;
            }
            NativeMethods.AppHost.CommitPending();
            mainForm.IsLocked = Constants.Int(23424) != 0;
            NativeMethods.Converters.SaveUndo();
            RangeDialog dialog = new RangeDialog();
            AddOwnedForm(dialog);
            dialog.LoadSettings(selectedChannel, selectedRow);
            if ((int)dialog.ShowDialog() == Constants.Int(23428))
            {
                if (dialog.showHints)
                {
                    if (dialog.autoCommit)
                    {
                        selectedChannel = (uint)Constants.Int(23432);
                        selectedRow = (uint)Constants.Int(23436);
                        NativeMethods.Graph.SetSelection(selectedChannel, selectedRow);
                    }
                    else
                    {
                        NativeMethods.Graph.Redraw((uint)Constants.Int(23440));
                        mainForm.CurrentValue = NativeMethods.Logger.GetTime(selectedChannel, selectedRow);
                    }
                }
                mainForm.UpdateDisplay();
                mainForm.ShowMemoryAt(selectedChannel);
                Focus();
            }
        }

        private void offsetButton_Click(object sender, EventArgs e)
        {
            if ((int)selectedChannel == Constants.Int(23444))
            {
                MessageBox.Show(StringTable.Get(42908), mainForm.Caption, (MessageBoxButtons)Constants.Int(23448), (MessageBoxIcon)Constants.Int(23452));
                return;
            }
            NativeMethods.AppHost.CommitPending();
            bool cancelled = Constants.Int(23456) != 0;
            string input = mainForm.PickPath(StringTable.Get(43523), StringTable.Get(43869), StringTable.Get(43916), StringTable.Get(23847), (InputDialog.InputKind)Constants.Int(23460), ref cancelled);
            if (cancelled)
            {
                return;
            }
            float offset = NativeMethods.Convert.Parse(input);
            if (offset < Constants.Float(23464))
            {
                float shiftedTime = NativeMethods.Logger.GetTime(selectedChannel, selectedRow) - offset;
                uint previousRow = (uint)Constants.Int(23468);
                if (selectedRow > (uint)Constants.Int(23472))
                {
                    previousRow = selectedRow - (uint)Constants.Int(23476);
                }
                float previousTime = NativeMethods.Logger.GetTime(selectedChannel, previousRow);
                if (shiftedTime < Constants.Float(23480))
                {
                    MessageBox.Show(StringTable.Get(43945), StringTable.Get(43869), (MessageBoxButtons)Constants.Int(23484), (MessageBoxIcon)Constants.Int(23488));
                    return;
                }
                if ((int)selectedRow != Constants.Int(23492) && shiftedTime <= previousTime)
                {
                    MessageBox.Show(StringTable.Get(44068), StringTable.Get(43869), (MessageBoxButtons)Constants.Int(23496), (MessageBoxIcon)Constants.Int(23500));
                    return;
                }
            }
            mainForm.IsLocked = Constants.Int(23504) != 0;
            NativeMethods.Converters.SaveUndo();
            if (NativeMethods.Logger.ShiftTimes(selectedChannel, selectedRow, offset) != 0)
            {
                NativeMethods.ErrorState.Show();
            }
            mainForm.CurrentValue = NativeMethods.Logger.GetTime(selectedChannel, selectedRow);
            mainForm.UpdateDisplay();
            mainForm.ShowMemoryAt(selectedChannel);
            Focus();
        }

        private void deleteButton_Click(object sender, EventArgs e)
        {
            if ((int)selectedChannel == Constants.Int(23508))
            {
                MessageBox.Show(StringTable.Get(43389), mainForm.Caption, (MessageBoxButtons)Constants.Int(23512), (MessageBoxIcon)Constants.Int(23516));
                return;
            }
            NativeMethods.AppHost.CommitPending();
            if ((int)selectedRow == Constants.Int(23520))
            {
                if ((int)MessageBox.Show(string.Concat(StringTable.Get(44210), NativeMethods.ToManaged(NativeMethods.Geometry.GetName(selectedChannel)), StringTable.Get(44372)), StringTable.Get(44423), (MessageBoxButtons)Constants.Int(23524), (MessageBoxIcon)Constants.Int(23528)) != Constants.Int(23532))
                {
                    return;
                }
                mainForm.IsLocked = Constants.Int(23536) != 0;
                NativeMethods.Converters.SaveUndo();
                if (NativeMethods.Geometry.DeleteChannel(selectedChannel, (uint)Constants.Int(23540)) != 0)
                {
                    NativeMethods.ErrorState.Show();
                }
                mainForm.RunSearch((uint)Constants.Int(23544));
                selectedChannel = (uint)Constants.Int(23548);
                selectedRow = (uint)Constants.Int(23552);
            }
            else
            {
                if ((int)MessageBox.Show(string.Concat(StringTable.Get(44468), NativeMethods.ToManaged(NativeMethods.Geometry.GetName(selectedChannel)), StringTable.Get(44485)), StringTable.Get(44621), (MessageBoxButtons)Constants.Int(23556), (MessageBoxIcon)Constants.Int(23560)) != Constants.Int(23564))
                {
                    return;
                }
                mainForm.IsLocked = Constants.Int(23568) != 0;
                NativeMethods.Converters.SaveUndo();
                if (NativeMethods.Logger.DeleteRow(selectedChannel, selectedRow) != 0)
                {
                    NativeMethods.ErrorState.Show();
                }
                if (selectedRow == 0u)
                {
                    selectedRow = (uint)Constants.Int(23572);
                }
                else
                {
                    selectedRow -= (uint)Constants.Int(23576);
                }
            }
            NativeMethods.Graph.SetSelection(selectedChannel, selectedRow);
            mainForm.UpdateDisplay();
            mainForm.ShowMemoryAt(selectedChannel);
            Focus();
        }

        private void Control_KeyDown(object sender, KeyEventArgs e)
        {
            if ((int)e.KeyCode == Constants.Int(23580))
            {
                deleteButton_Click(sender, EventArgs.Empty);
                return;
            }
            if ((int)e.KeyCode == Constants.Int(23584) || (int)e.KeyCode == Constants.Int(23588))
            {
                editButton_Click(sender, EventArgs.Empty);
                return;
            }
            if ((int)e.KeyCode == Constants.Int(23592))
            {
                NativeMethods.Graph.Redraw((uint)Constants.Int(23596));
            }
        }

        private void infoTipCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            if (updating)
            {
                return;
            }
            if (infoTipCheckBox.Checked)
            {
                Program.WriteIntSetting(StringTable.Get(42693), Constants.Int(23600));
                return;
            }
            Program.WriteIntSetting(StringTable.Get(42693), Constants.Int(23604));
            if (infoToolTip.Active)
            {
                infoToolTip.Hide(pictureBox);
                infoToolTip.Active = Constants.Int(23608) != 0;
            }
        }

        private void insertMenuItem_Click(object sender, EventArgs e)
        {
            insertButton_Click(sender, e);
        }

        private void editMenuItem_Click(object sender, EventArgs e)
        {
            editButton_Click(sender, e);
        }

        private void offsetMenuItem_Click(object sender, EventArgs e)
        {
            offsetButton_Click(sender, e);
        }

        private void showMenuItem_Click(object sender, EventArgs e)
        {
            pictureBox_DoubleClick(sender, e);
        }

        private void deleteMenuItem_Click(object sender, EventArgs e)
        {
            deleteButton_Click(sender, e);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new Container();
            this.pictureBox = new PictureBox();
            this.contextMenu = new ContextMenuStrip(this.components);
            this.insertMenuItem = new ToolStripMenuItem();
            this.editMenuItem = new ToolStripMenuItem();
            this.offsetMenuItem = new ToolStripMenuItem();
            this.showMenuItem = new ToolStripMenuItem();
            this.menuSeparator = new ToolStripSeparator();
            this.deleteMenuItem = new ToolStripMenuItem();
            this.vScrollBar = new VScrollBar();
            this.hScrollBar = new HScrollBar();
            this.zoomInButton = new Button();
            this.zoomOutButton = new Button();
            this.zoomResetButton = new Button();
            this.toolTip = new ToolTip(this.components);
            this.settingsButton = new Button();
            this.insertButton = new Button();
            this.editButton = new Button();
            this.deleteButton = new Button();
            this.infoTipCheckBox = new CheckBox();
            this.offsetButton = new Button();
            this.infoToolTip = new ToolTip(this.components);
            ((ISupportInitialize)this.pictureBox).BeginInit();
            this.contextMenu.SuspendLayout();
            this.SuspendLayout();
            // 
            // pictureBox
            // 
            this.pictureBox.BackColor = SingletonHolderBi.GetColor();
            this.pictureBox.ContextMenuStrip = this.contextMenu;
            this.pictureBox.Location = new Point(Constants.Int(23612), Constants.Int(23616));
            this.pictureBox.Name = StringTable.Get(44670);
            this.pictureBox.Size = new Size(Constants.Int(23620), Constants.Int(23624));
            this.pictureBox.TabIndex = Constants.Int(23628);
            this.pictureBox.TabStop = Constants.Int(23632) != 0;
            this.pictureBox.Paint += new PaintEventHandler(this.pictureBox_Paint);
            this.pictureBox.DoubleClick += new EventHandler(this.pictureBox_DoubleClick);
            this.pictureBox.MouseDown += new MouseEventHandler(this.pictureBox_MouseDown);
            this.pictureBox.MouseMove += new MouseEventHandler(this.pictureBox_MouseMove);
            // 
            // contextMenu
            // 
            ToolStripItem[] menuItems = new ToolStripItem[Constants.Int(23636)];
            menuItems[Constants.Int(23640)] = this.insertMenuItem;
            menuItems[Constants.Int(23644)] = this.editMenuItem;
            menuItems[Constants.Int(23648)] = this.offsetMenuItem;
            menuItems[Constants.Int(23652)] = this.showMenuItem;
            menuItems[Constants.Int(23656)] = this.menuSeparator;
            menuItems[Constants.Int(23660)] = this.deleteMenuItem;
            this.contextMenu.Items.AddRange(menuItems);
            this.contextMenu.Name = StringTable.Get(44693);
            this.contextMenu.Size = new Size(Constants.Int(23664), Constants.Int(23668));
            // 
            // insertMenuItem
            // 
            this.insertMenuItem.Name = StringTable.Get(44714);
            this.insertMenuItem.Size = new Size(Constants.Int(23672), Constants.Int(23676));
            this.insertMenuItem.Text = StringTable.Get(44741);
            this.insertMenuItem.Click += new EventHandler(this.insertMenuItem_Click);
            // 
            // editMenuItem
            // 
            this.editMenuItem.Name = StringTable.Get(44748);
            this.editMenuItem.Size = new Size(Constants.Int(23680), Constants.Int(23684));
            this.editMenuItem.Text = StringTable.Get(24788);
            this.editMenuItem.Click += new EventHandler(this.editMenuItem_Click);
            // 
            // offsetMenuItem
            // 
            this.offsetMenuItem.Name = StringTable.Get(44777);
            this.offsetMenuItem.Size = new Size(Constants.Int(23688), Constants.Int(23692));
            this.offsetMenuItem.Text = StringTable.Get(44808);
            this.offsetMenuItem.Click += new EventHandler(this.offsetMenuItem_Click);
            // 
            // showMenuItem
            // 
            this.showMenuItem.Name = StringTable.Get(44819);
            this.showMenuItem.Size = new Size(Constants.Int(23696), Constants.Int(23700));
            this.showMenuItem.Text = StringTable.Get(44860);
            this.showMenuItem.Click += new EventHandler(this.showMenuItem_Click);
            // 
            // menuSeparator
            // 
            this.menuSeparator.Name = StringTable.Get(44881);
            this.menuSeparator.Size = new Size(Constants.Int(23704), Constants.Int(23708));
            // 
            // deleteMenuItem
            // 
            this.deleteMenuItem.Name = StringTable.Get(44920);
            this.deleteMenuItem.Size = new Size(Constants.Int(23712), Constants.Int(23716));
            this.deleteMenuItem.Text = StringTable.Get(44953);
            this.deleteMenuItem.Click += new EventHandler(this.deleteMenuItem_Click);
            // 
            // vScrollBar
            // 
            this.vScrollBar.LargeChange = Constants.Int(23720);
            this.vScrollBar.Location = new Point(Constants.Int(23724), Constants.Int(23728));
            this.vScrollBar.Maximum = Constants.Int(23732);
            this.vScrollBar.Minimum = Constants.Int(23736);
            this.vScrollBar.Name = StringTable.Get(44966);
            this.vScrollBar.Size = new Size(Constants.Int(23740), Constants.Int(23744));
            this.vScrollBar.TabIndex = Constants.Int(23748);
            this.vScrollBar.Value = Constants.Int(23752);
            this.vScrollBar.Scroll += new ScrollEventHandler(this.vScrollBar_Scroll);
            this.vScrollBar.KeyDown += new KeyEventHandler(this.Control_KeyDown);
            // 
            // hScrollBar
            // 
            this.hScrollBar.LargeChange = Constants.Int(23756);
            this.hScrollBar.Location = new Point(Constants.Int(23760), Constants.Int(23764));
            this.hScrollBar.Maximum = Constants.Int(23768);
            this.hScrollBar.Name = StringTable.Get(44989);
            this.hScrollBar.Size = new Size(Constants.Int(23772), Constants.Int(23776));
            this.hScrollBar.SmallChange = Constants.Int(23780);
            this.hScrollBar.TabIndex = Constants.Int(23784);
            this.hScrollBar.Scroll += new ScrollEventHandler(this.hScrollBar_Scroll);
            this.hScrollBar.KeyDown += new KeyEventHandler(this.Control_KeyDown);
            // 
            // zoomInButton
            // 
            this.zoomInButton.Location = new Point(Constants.Int(23788), Constants.Int(23792));
            this.zoomInButton.Name = StringTable.Get(45018);
            this.zoomInButton.Size = new Size(Constants.Int(23796), Constants.Int(23800));
            this.zoomInButton.TabIndex = Constants.Int(23804);
            this.zoomInButton.Text = StringTable.Get(45037);
            this.toolTip.SetToolTip(this.zoomInButton, StringTable.Get(45052));
            this.zoomInButton.UseVisualStyleBackColor = Constants.Int(23808) != 0;
            this.zoomInButton.Click += new EventHandler(this.zoomInButton_Click);
            this.zoomInButton.KeyDown += new KeyEventHandler(this.Control_KeyDown);
            // 
            // zoomOutButton
            // 
            this.zoomOutButton.Location = new Point(Constants.Int(23812), Constants.Int(23816));
            this.zoomOutButton.Name = StringTable.Get(45131);
            this.zoomOutButton.Size = new Size(Constants.Int(23820), Constants.Int(23824));
            this.zoomOutButton.TabIndex = Constants.Int(23828);
            this.zoomOutButton.Text = StringTable.Get(45152);
            this.toolTip.SetToolTip(this.zoomOutButton, StringTable.Get(45169));
            this.zoomOutButton.UseVisualStyleBackColor = Constants.Int(23832) != 0;
            this.zoomOutButton.Click += new EventHandler(this.zoomOutButton_Click);
            this.zoomOutButton.KeyDown += new KeyEventHandler(this.Control_KeyDown);
            // 
            // zoomResetButton
            // 
            this.zoomResetButton.Location = new Point(Constants.Int(23836), Constants.Int(23840));
            this.zoomResetButton.Name = StringTable.Get(45246);
            this.zoomResetButton.Size = new Size(Constants.Int(23844), Constants.Int(23848));
            this.zoomResetButton.TabIndex = Constants.Int(23852);
            this.zoomResetButton.Text = StringTable.Get(45271);
            this.toolTip.SetToolTip(this.zoomResetButton, StringTable.Get(45292));
            this.zoomResetButton.UseVisualStyleBackColor = Constants.Int(23856) != 0;
            this.zoomResetButton.Click += new EventHandler(this.zoomResetButton_Click);
            this.zoomResetButton.KeyDown += new KeyEventHandler(this.Control_KeyDown);
            // 
            // settingsButton
            // 
            this.settingsButton.Location = new Point(Constants.Int(23860), Constants.Int(23864));
            this.settingsButton.Name = StringTable.Get(45387);
            this.settingsButton.Size = new Size(Constants.Int(23868), Constants.Int(23872));
            this.settingsButton.TabIndex = Constants.Int(23876);
            this.settingsButton.Text = StringTable.Get(45420);
            this.toolTip.SetToolTip(this.settingsButton, StringTable.Get(45457));
            this.settingsButton.UseVisualStyleBackColor = Constants.Int(23880) != 0;
            this.settingsButton.Click += new EventHandler(this.settingsButton_Click);
            this.settingsButton.KeyDown += new KeyEventHandler(this.Control_KeyDown);
            // 
            // insertButton
            // 
            this.insertButton.Location = new Point(Constants.Int(23884), Constants.Int(23888));
            this.insertButton.Name = StringTable.Get(45516);
            this.insertButton.Size = new Size(Constants.Int(23892), Constants.Int(23896));
            this.insertButton.TabIndex = Constants.Int(23900);
            this.insertButton.Text = StringTable.Get(44741);
            this.toolTip.SetToolTip(this.insertButton, StringTable.Get(45543));
            this.insertButton.UseVisualStyleBackColor = Constants.Int(23904) != 0;
            this.insertButton.Click += new EventHandler(this.insertButton_Click);
            this.insertButton.KeyDown += new KeyEventHandler(this.Control_KeyDown);
            // 
            // editButton
            // 
            this.editButton.Location = new Point(Constants.Int(23908), Constants.Int(23912));
            this.editButton.Name = StringTable.Get(45602);
            this.editButton.Size = new Size(Constants.Int(23916), Constants.Int(23920));
            this.editButton.TabIndex = Constants.Int(23924);
            this.editButton.Text = StringTable.Get(24788);
            this.toolTip.SetToolTip(this.editButton, StringTable.Get(45631));
            this.editButton.UseVisualStyleBackColor = Constants.Int(23928) != 0;
            this.editButton.Click += new EventHandler(this.editButton_Click);
            this.editButton.KeyDown += new KeyEventHandler(this.Control_KeyDown);
            // 
            // deleteButton
            // 
            this.deleteButton.Location = new Point(Constants.Int(23932), Constants.Int(23936));
            this.deleteButton.Name = StringTable.Get(45758);
            this.deleteButton.Size = new Size(Constants.Int(23940), Constants.Int(23944));
            this.deleteButton.TabIndex = Constants.Int(23948);
            this.deleteButton.Text = StringTable.Get(44953);
            this.toolTip.SetToolTip(this.deleteButton, StringTable.Get(45791));
            this.deleteButton.UseVisualStyleBackColor = Constants.Int(23952) != 0;
            this.deleteButton.Click += new EventHandler(this.deleteButton_Click);
            this.deleteButton.KeyDown += new KeyEventHandler(this.Control_KeyDown);
            // 
            // infoTipCheckBox
            // 
            this.infoTipCheckBox.AutoSize = Constants.Int(23956) != 0;
            this.infoTipCheckBox.Checked = Constants.Int(23960) != 0;
            this.infoTipCheckBox.CheckState = (CheckState)Constants.Int(23964);
            this.infoTipCheckBox.Location = new Point(Constants.Int(23968), Constants.Int(23972));
            this.infoTipCheckBox.Name = StringTable.Get(45864);
            this.infoTipCheckBox.Size = new Size(Constants.Int(23976), Constants.Int(23980));
            this.infoTipCheckBox.TabIndex = Constants.Int(23984);
            this.infoTipCheckBox.Text = StringTable.Get(45893);
            this.toolTip.SetToolTip(this.infoTipCheckBox, StringTable.Get(45924));
            this.infoTipCheckBox.UseVisualStyleBackColor = Constants.Int(23988) != 0;
            this.infoTipCheckBox.CheckedChanged += new EventHandler(this.infoTipCheckBox_CheckedChanged);
            // 
            // offsetButton
            // 
            this.offsetButton.Location = new Point(Constants.Int(23992), Constants.Int(23996));
            this.offsetButton.Name = StringTable.Get(46039);
            this.offsetButton.Size = new Size(Constants.Int(24000), Constants.Int(24004));
            this.offsetButton.TabIndex = Constants.Int(24008);
            this.offsetButton.Text = StringTable.Get(44808);
            this.toolTip.SetToolTip(this.offsetButton, StringTable.Get(46070));
            this.offsetButton.UseVisualStyleBackColor = Constants.Int(24012) != 0;
            this.offsetButton.Click += new EventHandler(this.offsetButton_Click);
            // 
            // infoToolTip
            // 
            this.infoToolTip.Active = Constants.Int(24016) != 0;
            // 
            // EditorForm2
            // 
            this.AutoScaleDimensions = new SizeF(Constants.Float(24020), Constants.Float(24024));
            this.AutoScaleMode = (AutoScaleMode)Constants.Int(24028);
            this.ClientSize = new Size(Constants.Int(24032), Constants.Int(24036));
            this.Controls.Add(this.offsetButton);
            this.Controls.Add(this.infoTipCheckBox);
            this.Controls.Add(this.deleteButton);
            this.Controls.Add(this.editButton);
            this.Controls.Add(this.insertButton);
            this.Controls.Add(this.settingsButton);
            this.Controls.Add(this.zoomResetButton);
            this.Controls.Add(this.zoomOutButton);
            this.Controls.Add(this.zoomInButton);
            this.Controls.Add(this.hScrollBar);
            this.Controls.Add(this.vScrollBar);
            this.Controls.Add(this.pictureBox);
            this.KeyPreview = Constants.Int(24040) != 0;
            this.MaximizeBox = Constants.Int(24044) != 0;
            this.MinimizeBox = Constants.Int(24048) != 0;
            this.MinimumSize = new Size(Constants.Int(24052), Constants.Int(24056));
            this.Name = StringTable.Get(46222);
            this.ShowIcon = Constants.Int(24060) != 0;
            this.ShowInTaskbar = Constants.Int(24064) != 0;
            this.StartPosition = (FormStartPosition)Constants.Int(24068);
            this.Text = StringTable.Get(46245);
            this.HelpButtonClicked += new CancelEventHandler(this.EditorForm_Closing);
            this.Load += new EventHandler(this.EditorForm_Load);
            this.KeyDown += new KeyEventHandler(this.Control_KeyDown);
            this.MouseMove += new MouseEventHandler(this.EditorForm_Mouse);
            this.Resize += new EventHandler(this.EditorForm_Resize);
            ((ISupportInitialize)this.pictureBox).EndInit();
            this.contextMenu.ResumeLayout(Constants.Int(24072) != 0);
            this.ResumeLayout(Constants.Int(24076) != 0);
            this.PerformLayout();
        }
    }
}
