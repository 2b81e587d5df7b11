using System;
using System.Collections.Generic;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace App
{
    // The properties-inspector panel of a group: which display objects belong to it (a member moves and hides
    // with the group), and showing or hiding all its members at once.
    public sealed class SecondaryPanelForm : Form
    {
        private readonly MainForm8 mainForm;
        private readonly MdiHostForm hostForm;
        private uint groupId;
        private bool suppressEvents;
        // The object id of each line of the member list.
        private readonly List<uint> listedIds = new List<uint>();

        private System.ComponentModel.IContainer components;
        private Label membersLabel;
        private CheckedListBox memberList;
        private Button showAllButton;
        private Button hideAllButton;
        private ToolTip toolTip;

        public SecondaryPanelForm(MainForm8 owner, MdiHostForm host)
        {
            mainForm = owner;
            hostForm = host;
            InitializeComponent();
        }

        // Shows the group the inspector shows (the object of its first panel).
        public void ApplyDpi()
        {
            groupId = 0;
            foreach (Form child in hostForm.MdiChildren)
            {
                PrimaryPanelForm primary = child as PrimaryPanelForm;
                if (primary != null && !primary.IsDisposed)
                    groupId = primary.ObjectId;
            }

            suppressEvents = true;
            memberList.BeginUpdate();
            memberList.Items.Clear();
            listedIds.Clear();
            uint count = NativeMethods.Appearance.GetCount();
            for (uint id = 1; id < count && groupId != 0; id++)
            {
                NativeMethods.Appearance.ColorScheme scheme;
                if (id == groupId || IsAncestor(id, groupId) || !Read(id, out scheme))
                    continue;
                listedIds.Add(id);
                memberList.Items.Add(NativeMethods.ToText(scheme.Name), scheme.ParentIndex == groupId);
            }
            memberList.EndUpdate();
            bool enabled = groupId != 0;
            memberList.Enabled = enabled;
            showAllButton.Enabled = enabled;
            hideAllButton.Enabled = enabled;
            membersLabel.Text = enabled ? "Objects in this group (tick to add):" : "No group selected";
            suppressEvents = false;
        }

        private static bool Read(uint id, out NativeMethods.Appearance.ColorScheme scheme)
        {
            IntPtr pointer = NativeMethods.Appearance.GetScheme(id);
            if (pointer == IntPtr.Zero)
            {
                scheme = default(NativeMethods.Appearance.ColorScheme);
                return false;
            }
            scheme = (NativeMethods.Appearance.ColorScheme)Marshal.PtrToStructure(pointer, typeof(NativeMethods.Appearance.ColorScheme));
            return true;
        }

        // True when candidate is the group itself or one of the groups it sits in (it cannot become a member).
        private static bool IsAncestor(uint candidate, uint group)
        {
            NativeMethods.Appearance.ColorScheme scheme;
            uint id = group;
            for (int depth = 0; id != 0 && depth < 64 && Read(id, out scheme); depth++)
            {
                if (scheme.ParentIndex == candidate)
                    return true;
                id = scheme.ParentIndex;
            }
            return false;
        }

        private void Write(uint id, Func<NativeMethods.Appearance.ColorScheme, NativeMethods.Appearance.ColorScheme> change)
        {
            NativeMethods.Appearance.ColorScheme scheme;
            if (!Read(id, out scheme))
            {
                NativeMethods.Logger.ReportError();
                return;
            }
            scheme = change(scheme);
            NativeMethods.Appearance.SetScheme(id, ref scheme);
            NativeMethods.Appearance.Invalidate(id);
        }

        private void Changed()
        {
            mainForm.IsLocked = true;
            mainForm.RefreshItems();
            mainForm.UpdateDisplay();
            // The list shows members indented: rebuild it once the check has been taken.
            mainForm.BeginInvoke(new Action(() => mainForm.RunSearch(0)));
        }

        private void OnMemberCheck(object sender, ItemCheckEventArgs e)
        {
            if (suppressEvents || groupId == 0 || e.Index < 0 || e.Index >= listedIds.Count)
                return;
            bool member = e.NewValue == CheckState.Checked;
            NativeMethods.FileStore.Prepare();
            Write(listedIds[e.Index], s =>
            {
                if (member)
                    s.ParentIndex = groupId;
                else if (s.ParentIndex == groupId)
                    s.ParentIndex = 0;
                return s;
            });
            Changed();
        }

        private void SetMembersHidden(bool hidden)
        {
            if (groupId == 0)
                return;
            NativeMethods.FileStore.Prepare();
            uint count = NativeMethods.Appearance.GetCount();
            for (uint id = 1; id < count; id++)
            {
                NativeMethods.Appearance.ColorScheme scheme;
                if (!Read(id, out scheme) || scheme.ParentIndex != groupId)
                    continue;
                Write(id, s =>
                {
                    if (hidden)
                        s.Flags |= NativeMethods.Appearance.FlagHidden;
                    else
                        s.Flags &= ~NativeMethods.Appearance.FlagHidden;
                    return s;
                });
            }
            Changed();
        }

        private void OnShowAllClick(object sender, EventArgs e)
        {
            SetMembersHidden(false);
        }

        private void OnHideAllClick(object sender, EventArgs e)
        {
            SetMembersHidden(true);
        }

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            membersLabel = new Label();
            memberList = new CheckedListBox();
            showAllButton = new Button();
            hideAllButton = new Button();
            toolTip = new ToolTip(components);
            SuspendLayout();
            // membersLabel
            membersLabel.Location = new Point(8, 8);
            membersLabel.Name = "membersLabel";
            membersLabel.Size = new Size(284, 15);
            membersLabel.Text = "Objects in this group (tick to add):";
            // memberList
            memberList.CheckOnClick = true;
            memberList.FormattingEnabled = true;
            memberList.IntegralHeight = false;
            memberList.Location = new Point(8, 26);
            memberList.Name = "memberList";
            memberList.Size = new Size(284, 110);
            memberList.TabIndex = 0;
            toolTip.SetToolTip(memberList, "Ticked objects belong to this group");
            memberList.ItemCheck += new ItemCheckEventHandler(OnMemberCheck);
            // showAllButton
            showAllButton.Location = new Point(8, 142);
            showAllButton.Name = "showAllButton";
            showAllButton.Size = new Size(138, 24);
            showAllButton.TabIndex = 1;
            showAllButton.Text = "Show all members";
            showAllButton.UseVisualStyleBackColor = true;
            showAllButton.Click += new EventHandler(OnShowAllClick);
            // hideAllButton
            hideAllButton.Location = new Point(154, 142);
            hideAllButton.Name = "hideAllButton";
            hideAllButton.Size = new Size(138, 24);
            hideAllButton.TabIndex = 2;
            hideAllButton.Text = "Hide all members";
            hideAllButton.UseVisualStyleBackColor = true;
            hideAllButton.Click += new EventHandler(OnHideAllClick);
            // SecondaryPanelForm
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(300, 174);
            ControlBox = false;
            Controls.Add(membersLabel);
            Controls.Add(memberList);
            Controls.Add(showAllButton);
            Controls.Add(hideAllButton);
            FormBorderStyle = FormBorderStyle.None;
            Name = "SecondaryPanelForm";
            ShowIcon = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.Manual;
            Text = "Group";
            ResumeLayout(false);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }
    }
}
