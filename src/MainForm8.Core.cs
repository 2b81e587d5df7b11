using System;
using System.Linq;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace App
{
    // The main window's own jobs: its layout for the screen and the DPI, the preview and its view options, the
    // status bar and its timer, the start page, the engine options, the licence's limits, closing and drag and drop.
    public sealed partial class MainForm8 : Form
    {
        // Preview sizes (Level, stored as the layout level): small, medium, large, extra large, at 96 DPI.
        private static readonly int[] PreviewWidths = { 320, 480, 640, 800 };
        private static readonly int[] PreviewHeights = { 180, 270, 360, 450 };

        // ---- DPI ----

        public int ScaleX(int value)
        {
            return (int)Math.Round(value * DpiScaleX / 96f);
        }

        public int ScaleY(int value)
        {
            return (int)Math.Round(value * DpiScaleY / 96f);
        }

        public int ScaleForDpi(int value)
        {
            return ScaleX(value);
        }

        // ---- layout ----

        // Lines up the buttons under the timeline, gap pixels apart: the tool-window buttons from the left edge,
        // the output buttons towards optionControl3, which ApplyLayout has placed against the right edge.
        private void PositionHandles(int gap)
        {
            int spacing = ScaleX(gap);
            scaleControl1.Left = pictureBox1.Left;
            scaleControl2.Left = scaleControl1.Right + spacing;
            scaleControl3.Left = scaleControl2.Right + spacing;
            optionControl2.Left = optionControl3.Left - spacing - optionControl2.Width;
            optionControl1.Left = optionControl2.Left - spacing - optionControl1.Width;
        }

        // The preview's size for a layout level (0 small .. 3 extra large); the window is laid out again.
        private void ApplyLevel(uint level)
        {
            if (level >= (uint)PreviewWidths.Length)
            {
                level = 2;
            }
            Level = level;
            cellWidth = (uint)ScaleX(PreviewWidths[level]);
            cellHeight = (uint)ScaleY(PreviewHeights[level]);
            pictureBox1.Size = new Size((int)cellWidth, (int)cellHeight);
            NativeMethods.AppHost.AttachPreview(pictureBox1.Handle, cellWidth, cellHeight);
            ApplyLayout();
        }

        // The window's size from the settings (96 DPI units, scaled for the screen), centred on the screen's working
        // area when asked.
        private void ResizeWindow(bool center, uint width, uint height)
        {
            if (WindowState != FormWindowState.Normal)
            {
                WindowState = FormWindowState.Normal;
            }
            Size = new Size(ScaleX((int)width), ScaleY((int)height));
            if (center)
            {
                Rectangle area = Screen.FromControl(this).WorkingArea;
                Location = new Point(area.Left + Math.Max(0, (area.Width - Width) / 2), area.Top + Math.Max(0, (area.Height - Height) / 2));
            }
            ApplyLayout();
        }

        // After the project or its modified state changed: the window is laid out again, the title shows the project
        // (with a * while it has unsaved changes) and the controls show its state.
        public void RefreshLayout()
        {
            ApplyLayout();
            UpdateTitle();
            if (IsLocked)
            {
                Text = "*" + Text;
            }
            UpdateControls();
            pictureBox1.Invalidate();
        }

        private void OnWindowResize(object sender, EventArgs e)
        {
            if (WindowState == FormWindowState.Minimized || !IsHandleCreated)
            {
                return;
            }
            ApplyLayout();
            UpdateDockPosition(false);
        }

        // After a render: the preview goes back into the main window at the given size (0: the preview's own size),
        // the window comes back if it was minimised and, when asked, the preview is redrawn.
        public void ApplyWindowState(bool refresh, uint width, uint height)
        {
            if (width == 0 || height == 0)
            {
                width = cellWidth;
                height = cellHeight;
            }
            NativeMethods.AppHost.AttachPreview(pictureBox1.Handle, width, height);
            if (WindowState == FormWindowState.Minimized)
            {
                WindowState = FormWindowState.Normal;
            }
            if (refresh)
            {
                pictureBox1.Invalidate();
            }
            Activate();
        }

        // The keyframe editor (SharedState.ActiveCustomer), docked under the main window: show opens it (or brings it
        // back); without show an open editor only follows the main window.
        private void UpdateDockPosition(bool show)
        {
            EditorForm2 editor = SharedState.ActiveCustomer;
            if (editor == null || editor.IsDisposed)
            {
                if (!show)
                {
                    return;
                }
                editor = new EditorForm2(this);
                SharedState.ActiveCustomer = editor;
                AddOwnedForm(editor);
                editor.StartPosition = FormStartPosition.Manual;
            }
            Rectangle area = Screen.FromControl(this).WorkingArea;
            int top = Bottom;
            if (top + editor.Height > area.Bottom)
            {
                top = Math.Max(area.Top, area.Bottom - editor.Height);
            }
            editor.Location = new Point(Left, top);
            if (!show)
            {
                return;
            }
            if (!editor.Visible)
            {
                editor.Show();
                editor.LoadSettings();
            }
            editor.BringToFront();
        }

        // ---- start-up ----

        // Once the screen's DPI is known (HandleFormLoad): the icons of the two lists, the columns' widths and the 3D
        // preview mode as last chosen.
        private void InitializeView()
        {
            ScrollOffset++;
            FillIcons(imageList1, NativeMethods.DeviceApi2.TypeNames);
            FillIcons(imageList3, NativeMethods.DeviceApi2.TypeNames);
            FillIcons(imageList2, NativeMethods.Appearance.TypeNames);
            FillIcons(imageList4, NativeMethods.Appearance.TypeNames);
            columnHeader1.Width = listView.ClientSize.Width - ScaleX(4);
            columnHeader2.Width = ScaleX(170);
            pageTypeColumnHeader.Width = pageListView.ClientSize.Width - columnHeader2.Width - ScaleX(4);
            stereoMode = (uint)Program.ReadIntSetting("PreviewStereoMode", 0);
            if (stereoMode > 3)
            {
                stereoMode = 0;
            }
            ShowStereoMode();
            ScrollOffset--;
        }

        // One icon a kind: a coloured tile with the kind's initial, keyed by the kind's name.
        private static void FillIcons(ImageList list, string[] names)
        {
            Color[] colors = { Color.SteelBlue, Color.SeaGreen, Color.DarkOrange, Color.Firebrick, Color.MediumPurple, Color.Teal, Color.Goldenrod, Color.SlateGray };
            list.Images.Clear();
            int size = list.ImageSize.Width;
            for (int i = 0; i < names.Length; i++)
            {
                Bitmap bitmap = new Bitmap(size, size);
                using (Graphics g = Graphics.FromImage(bitmap))
                using (Brush fill = new SolidBrush(colors[i % colors.Length]))
                using (Font font = new Font(FontFamily.GenericSansSerif, size * 0.5f, FontStyle.Bold, GraphicsUnit.Pixel))
                using (StringFormat centre = new StringFormat())
                {
                    centre.Alignment = StringAlignment.Center;
                    centre.LineAlignment = StringAlignment.Center;
                    g.SmoothingMode = SmoothingMode.AntiAlias;
                    g.FillRectangle(fill, 1, 1, size - 2, size - 2);
                    string initial = names[i].Length > 0 ? names[i].Substring(0, 1) : "?";
                    g.DrawString(initial, font, Brushes.White, new RectangleF(0, 0, size, size), centre);
                }
                list.Images.Add(names[i], bitmap);
            }
        }

        // The commands and indicators that follow the project's state: Undo while there is a step to undo, the
        // unsaved-changes icon and the tool tips (View menu).
        private void UpdateControls()
        {
            bool canUndo = NativeMethods.AppHost.GetCount() > 0;
            toolStripMenuItem19.Enabled = canUndo;
            button19.Enabled = canUndo;
            pictureBox2.Visible = IsLocked;
            toolTip.Active = OptionChecked;
        }

        // The licence's limits: an unregistered copy (the engine's licence level 1 or below) renders with the limits of
        // the unregistered version, which the status bar says; clicking it opens the registration. Checked at start-up
        // and again every day while the window stays open (OnRefreshTimerTick), unless the start-up skipped it.
        private void CheckTimeLimit()
        {
            LastRefreshDate = DateTime.Now;
            bool unregistered = (uint)NativeMethods.Platform.GetLevel() <= 1u;
            if (unregistered)
            {
                label3.Text = "Unregistered copy: rendered videos are limited. Click here to register.";
                label3.ForeColor = Color.Firebrick;
                pictureBox3.Image = SystemIcons.Warning.ToBitmap();
                pictureBox3.Visible = true;
                label3.Cursor = Cursors.Hand;
            }
            else
            {
                label3.Text = "Registered copy";
                label3.ForeColor = SystemColors.ControlText;
                pictureBox3.Visible = false;
                label3.Cursor = Cursors.Default;
            }
            toolTip.SetToolTip(label3, label3.Text);
        }

        // After a registration succeeded (LoginForm): the licence's state is read again and shown, and the registration
        // prompt may show again if the licence is ever lost.
        public void RefreshLicense()
        {
            CheckTimeLimit();
            if ((uint)NativeMethods.Platform.GetLevel() > 1u)
            {
                Program.WriteIntSetting(StringTable.Get(129018), 0);
            }
            UpdateControls();
            UpdateDisplay();
        }

        // The start page (SharedState.QueuedPayment, MainForm9) in the given mode for the given input (0: none);
        // returns how it was closed (Cancel without showing it once the window is closing, e.g. after the licence
        // agreement was declined).
        public int QueryDevice(uint mode, uint id)
        {
            if (IsDisposed || Disposing)
            {
                return (int)DialogResult.Cancel;
            }
            NativeMethods.AppHost.Prepare();
            MainForm9 page = SharedState.QueuedPayment;
            if (page == null || page.IsDisposed)
            {
                page = new MainForm9(this);
                SharedState.QueuedPayment = page;
                AddOwnedForm(page);
            }
            page.ApplyState(mode, id);
            DialogResult result = page.ShowDialog();
            LoadItems2(0);
            RunSearch(0);
            UpdateDisplay();
            return (int)result;
        }

        // New project from the start page (the New command; Shift+New makes a blank project only): the current
        // project is closed as a blank new one does it (asking to save changes first), then the start page offers
        // the templates.
        private void OnStartPageClick(object sender, EventArgs e)
        {
            OnNewBlankProjectClick(sender, e);
            if (IsLocked)
            {
                return;
            }
            QueryDevice(0u, 0u);
        }

        // The engine options (SharedState.CurrentSegment, OptionsForm4), with every option the engine offers.
        public void OnEngineOptionsClick(object sender, EventArgs e)
        {
            NativeMethods.AppHost.Prepare();
            OptionsForm4 options = SharedState.CurrentSegment;
            if (options == null || options.IsDisposed)
            {
                options = new OptionsForm4();
                SharedState.CurrentSegment = options;
                AddOwnedForm(options);
            }
            options.ApplyFlags(uint.MaxValue);
            if (options.ShowDialog() == DialogResult.OK)
            {
                UpdateDisplay();
            }
        }

        // ---- timer, status bar and timeline position ----

        // Every 250 ms once the start-up is over: the status bar shows the project and the timeline's position, the
        // controls follow the project's state, and the licence's limits are checked again once a day.
        // Application.Exit while the window loads (the agreement declined, the registration switch) ends the program
        // on Windows; Mono leaves Application.Run waiting for the window that is gone, so its loop is let go of here.
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            Type loop = typeof(Application).GetNestedType("MWFThread", System.Reflection.BindingFlags.NonPublic);
            if (!IsDisposed || loop == null)
            {
                return;
            }
            const System.Reflection.BindingFlags any = System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic;
            object current = loop.GetProperty("Current", any | System.Reflection.BindingFlags.Static).GetValue(null, null);
            ApplicationContext context = (ApplicationContext)loop.GetProperty("Context", any | System.Reflection.BindingFlags.Instance).GetValue(current, null);
            if (context != null)
            {
                context.MainForm = null;
            }
            Application.Exit();
        }

        private void OnRefreshTimerTick(object sender, EventArgs e)
        {
            // Mono leaves the window disabled after a dialog that hides itself (on Windows, Hide ends ShowDialog and
            // gives the owner back): once no modal window is open, it is enabled again.
            if (!Enabled && !Application.OpenForms.Cast<Form>().Any(f => f.Visible && f.Modal))
            {
                Enabled = true;
            }
            // A render finished with "Close the program when finished" ticked: the open window closes as when the
            // user closes it (a modified project is offered to be saved first).
            if (NativeMethods.ExitWhenDone && Enabled && !IsDisposed)
            {
                NativeMethods.ExitWhenDone = false;
                Close();
                return;
            }
            if (!autoScroll || ScrollOffset > 0)
            {
                return;
            }
            string name = DefaultFileName != null && DefaultFileName.Length > 0 ? DefaultFileName : "Untitled project";
            label1.Text = name + ": " + listView.Items.Count + " inputs, " + pageListView.Items.Count + " display objects";
            Limit = NativeMethods.FileStore.GetLength(0);
            label2.Text = NativeMethods.FormatValue(CurrentValue) + " / " + NativeMethods.FormatValue(Limit);
            if (!numericUpDown.Focused)
            {
                decimal position = (decimal)Math.Max(0f, CurrentValue);
                position = Math.Min(numericUpDown.Maximum, Math.Round(position, 3));
                if (numericUpDown.Value != position)
                {
                    ScrollOffset++;
                    numericUpDown.Value = position;
                    ScrollOffset--;
                }
            }
            UpdateControls();
            if (LastRefreshDate != DateTime.MinValue && (DateTime.Now - LastRefreshDate).TotalHours >= 24)
            {
                CheckTimeLimit();
            }
        }

        // A position typed into the status bar moves the timeline there (within the project's length).
        private void OnPositionValueChanged(object sender, EventArgs e)
        {
            if (ScrollOffset > 0 || isInitializing)
            {
                return;
            }
            float position = (float)numericUpDown.Value;
            if (Limit > 0 && position > Limit)
            {
                position = Limit;
            }
            CurrentValue = position;
            UpdateDisplay(true);
        }

        // ---- the preview ----

        // Draws the project's output frame at the timeline's position: the frame letterboxed in the preview, the
        // display objects where they sit (outlined when View > Show Object Outlines is on, doubled in red and cyan for
        // the anaglyph 3D preview), the safe area and the grid when their view options are on.
        private void OnPreviewPaint(object sender, PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            Rectangle box = pictureBox1.ClientRectangle;
            g.Clear(Color.Black);
            if (box.Width <= 0 || box.Height <= 0)
            {
                return;
            }
            NativeMethods.FileStore.Choice format = (NativeMethods.FileStore.Choice)Marshal.PtrToStructure(NativeMethods.FileStore.GetChoice(-1), typeof(NativeMethods.FileStore.Choice));
            float frameWidth = format.Width > 0 ? format.Width : 1920f;
            float frameHeight = format.Height > 0 ? format.Height : 1080f;
            float scale = Math.Min(box.Width / frameWidth, box.Height / frameHeight);
            RectangleF frame = new RectangleF((box.Width - frameWidth * scale) / 2f, (box.Height - frameHeight * scale) / 2f, frameWidth * scale, frameHeight * scale);
            using (Brush background = new SolidBrush(wordWrapItem.Checked ? Color.FromArgb(48, 52, 60) : Color.FromArgb(24, 24, 24)))
            {
                g.FillRectangle(background, frame);
            }
            if (gridItem.Checked)
            {
                float step = Math.Max(4f, borderHeight * scale);
                using (Pen grid = new Pen(Color.FromArgb(70, 70, 70)))
                {
                    for (float x = frame.Left + step; x < frame.Right; x += step)
                    {
                        g.DrawLine(grid, x, frame.Top, x, frame.Bottom);
                    }
                    for (float y = frame.Top + step; y < frame.Bottom; y += step)
                    {
                        g.DrawLine(grid, frame.Left, y, frame.Right, y);
                    }
                }
            }
            if (rulersItem.Checked)
            {
                using (Pen safe = new Pen(Color.Khaki))
                {
                    safe.DashStyle = DashStyle.Dash;
                    g.DrawRectangle(safe, frame.Left + frame.Width * 0.05f, frame.Top + frame.Height * 0.05f, frame.Width * 0.9f, frame.Height * 0.9f);
                }
            }
            if (autoSaveItem.Checked)
            {
                g.SmoothingMode = italicItem.Checked ? SmoothingMode.AntiAlias : SmoothingMode.None;
                uint count = NativeMethods.Appearance.GetCount();
                for (uint id = 1; id < count; id++)
                {
                    IntPtr pointer = NativeMethods.Appearance.GetItem(id);
                    if (pointer == IntPtr.Zero || NativeMethods.Appearance.GetStatus(id) == 2)
                    {
                        continue;
                    }
                    NativeMethods.Appearance.ColorScheme scheme = (NativeMethods.Appearance.ColorScheme)Marshal.PtrToStructure(pointer, typeof(NativeMethods.Appearance.ColorScheme));
                    RectangleF area = new RectangleF(frame.Left + scheme.OffsetX * scale, frame.Top + scheme.OffsetY * scale, Math.Max(2f, scheme.Width * scale), Math.Max(2f, scheme.Height * scale));
                    DrawObject(g, area, NativeMethods.ToText(scheme.Name));
                }
            }
            string time = NativeMethods.FormatValue(CurrentValue);
            if (stereoMode == 1)
            {
                time += "  (chromatic 3D)";
            }
            else if (stereoMode == 2)
            {
                time += "  (anaglyph 3D)";
            }
            else if (stereoMode == 3)
            {
                time += "  (page-flip 3D)";
            }
            g.DrawString(time, Font, Brushes.White, 4f, 4f);
        }

        private void DrawObject(Graphics g, RectangleF area, string name)
        {
            if (stereoMode == 2)
            {
                using (Pen left = new Pen(Color.Red, 2f))
                using (Pen right = new Pen(Color.Cyan, 2f))
                {
                    g.DrawRectangle(left, area.X - 3f, area.Y, area.Width, area.Height);
                    g.DrawRectangle(right, area.X + 3f, area.Y, area.Width, area.Height);
                }
            }
            else
            {
                using (Brush fill = new SolidBrush(Color.FromArgb(90, 70, 130, 180)))
                {
                    g.FillRectangle(fill, area);
                }
                if (showMenuItem.Checked)
                {
                    g.DrawRectangle(Pens.White, area.X, area.Y, area.Width, area.Height);
                }
            }
            g.DrawString(name, Font, Brushes.White, area.X + 2f, area.Y + 2f);
        }

        // ---- view options ----

        // Show Object Outlines: stored, and the engine's preview told (show mode 1 on, 0 off).
        private void OnShowMenuItemClick(object sender, EventArgs e)
        {
            if (ScrollOffset > 0)
            {
                return;
            }
            bool on = showMenuItem.Checked;
            Program.WriteIntSetting(StringTable.Get(128937), on ? 1 : 0);
            NativeMethods.AppHost.SetShowMode(on ? 1u : 0u);
            UpdateDisplay();
        }

        // Full Quality Preview: stored, and the engine's preview told (view mode 1 full quality, 0 fast).
        private void OnViewMenuItemClick(object sender, EventArgs e)
        {
            if (ScrollOffset > 0)
            {
                return;
            }
            bool on = viewMenuItem.Checked;
            Program.WriteIntSetting(StringTable.Get(128962), on ? 1 : 0);
            NativeMethods.AppHost.SetViewMode(on ? 1u : 0u);
            UpdateDisplay();
        }

        // Show Tool Tips: stored and applied.
        private void OnToggleMenuItemClick(object sender, EventArgs e)
        {
            if (ScrollOffset > 0)
            {
                return;
            }
            OptionChecked = toggleMenuItem.Checked;
            Program.WriteIntSetting(StringTable.Get(128997), OptionChecked ? 1 : 0);
            toolTip.Active = OptionChecked;
        }

        // The 3D preview modes exclude each other; clicking the mode in use turns 3D off. The choice is kept.
        private void OnStereoModeClick(object sender, EventArgs e)
        {
            if (ScrollOffset > 0)
            {
                return;
            }
            uint mode = 3;
            if (sender == chromatic3DToolStripMenuItem)
            {
                mode = 1;
            }
            else if (sender == anaglyphToolStripMenuItem)
            {
                mode = 2;
            }
            stereoMode = stereoMode == mode ? 0u : mode;
            Program.WriteIntSetting("PreviewStereoMode", (int)stereoMode);
            ShowStereoMode();
            pictureBox1.Invalidate();
        }

        private void ShowStereoMode()
        {
            chromatic3DToolStripMenuItem.Checked = stereoMode == 1;
            anaglyphToolStripMenuItem.Checked = stereoMode == 2;
            pageFlipToolStripMenuItem.Checked = stereoMode == 3;
        }

        // ---- the two lists ----

        private void OnInputSelectionChanged(object sender, EventArgs e)
        {
            if (ScrollOffset > 0)
            {
                return;
            }
            UpdateControls();
        }

        // The open properties inspector follows the selected display object.
        private void OnObjectSelectionChanged(object sender, EventArgs e)
        {
            if (ScrollOffset > 0)
            {
                return;
            }
            MdiHostForm inspector = SharedState.LastReceipt;
            if (inspector != null && !inspector.IsDisposed && inspector.Visible)
            {
                uint id = pageListView.SelectedItems.Count > 0 ? NativeMethods.Appearance.FindId(pageListView.SelectedItems[0].Text) : 0u;
                inspector.ApplyDpi(id);
            }
            UpdateControls();
        }

        // ---- closing, drag and drop ----

        // Closing the window: unsaved changes are offered to be saved first (Cancel keeps the window open); the
        // window's size and the preview size are kept for the next start.
        private void OnWindowClosing(object sender, FormClosingEventArgs e)
        {
            if (IsLocked)
            {
                DialogResult answer = MessageBox.Show(this, StringTable.Get(130871), Caption, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                if (answer == DialogResult.Cancel)
                {
                    e.Cancel = true;
                    return;
                }
                if (answer == DialogResult.Yes)
                {
                    SaveDocument(sender, EventArgs.Empty);
                    if (IsLocked)
                    {
                        e.Cancel = true;
                        return;
                    }
                }
            }
            refreshTimer.Enabled = false;
            if (WindowState == FormWindowState.Normal && DpiScaleX > 0 && DpiScaleY > 0)
            {
                Program.WriteIntSetting(StringTable.Get(97050), (int)Math.Round(Width * 96f / DpiScaleX));
                Program.WriteIntSetting(StringTable.Get(97067), (int)Math.Round(Height * 96f / DpiScaleY));
            }
            Program.WriteIntSetting(StringTable.Get(128471), (int)Level);
        }

        private void OnWindowDragEnter(object sender, DragEventArgs e)
        {
            e.Effect = e.Data.GetDataPresent(DataFormats.FileDrop) ? DragDropEffects.Copy : DragDropEffects.None;
        }

        // Files dropped on the window are added as the Add Input Files command adds them.
        private void OnWindowDragDrop(object sender, DragEventArgs e)
        {
            string[] files = e.Data.GetData(DataFormats.FileDrop) as string[];
            if (files == null || files.Length == 0)
            {
                return;
            }
            NativeMethods.FileStore.Reset();
            ProcessFiles(files, false);
            IsLocked = true;
            UpdateDisplay();
        }
    }
}
