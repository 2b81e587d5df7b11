using System;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace App
{
    // The first panel of the properties inspector, shown for every display object: its name and type, whether it
    // is drawn, its place, size and layer in the video frame, and the input whose data it shows.
    public sealed class PrimaryPanelForm : Form
    {
        private readonly MainForm8 mainForm;
        private readonly MdiHostForm hostForm;
        private uint objectId;
        private bool suppressEvents;
        private string shownName = "";

        private System.ComponentModel.IContainer components;
        private Label nameLabel;
        private TextBox nameBox;
        private Label typeLabel;
        private Label typeValueLabel;
        private CheckBox visibleCheck;
        private Label positionLabel;
        private NumericUpDown xInput;
        private NumericUpDown yInput;
        private Label sizeLabel;
        private NumericUpDown widthInput;
        private NumericUpDown heightInput;
        private Label layerLabel;
        private NumericUpDown layerInput;
        private Label inputLabel;
        private ComboBox inputCombo;
        private ToolTip toolTip;

        public PrimaryPanelForm(MainForm8 owner, MdiHostForm host)
        {
            mainForm = owner;
            hostForm = host;
            InitializeComponent();
        }

        // The height the panel takes in the inspector (0 until the inspector has laid it out: then it takes the
        // panel's height).
        public int ContentHeight { get; set; }

        // The display object the panel shows (0 = none).
        public uint ObjectId
        {
            get { return objectId; }
        }

        // Shows the display object with this id (an id that names no object clears the panel).
        public void ApplyDpi(uint id)
        {
            objectId = id;
            IntPtr pointer = id == 0 ? IntPtr.Zero : NativeMethods.Appearance.GetScheme(id);
            suppressEvents = true;
            LoadInputs();
            if (pointer == IntPtr.Zero)
            {
                objectId = 0;
                shownName = "";
                nameBox.Text = "";
                typeValueLabel.Text = "No display object selected";
                visibleCheck.Checked = false;
                inputCombo.SelectedIndex = 0;
                SetEditable(false);
                suppressEvents = false;
                return;
            }
            NativeMethods.Appearance.ColorScheme scheme = (NativeMethods.Appearance.ColorScheme)Marshal.PtrToStructure(pointer, typeof(NativeMethods.Appearance.ColorScheme));
            shownName = NativeMethods.ToText(scheme.Name);
            nameBox.Text = shownName;
            string[] types = NativeMethods.Appearance.TypeNames;
            typeValueLabel.Text = scheme.Type >= 0 && scheme.Type < types.Length ? types[scheme.Type] : "Object";
            visibleCheck.Checked = (scheme.Flags & NativeMethods.Appearance.FlagHidden) == 0;
            NativeMethods.SetNumericValue(xInput, (decimal)scheme.OffsetX);
            NativeMethods.SetNumericValue(yInput, (decimal)scheme.OffsetY);
            NativeMethods.SetNumericValue(widthInput, (decimal)scheme.Width);
            NativeMethods.SetNumericValue(heightInput, (decimal)scheme.Height);
            NativeMethods.SetNumericValue(layerInput, scheme.Depth);
            inputCombo.SelectedIndex = scheme.DeviceIndex < inputCombo.Items.Count ? (int)scheme.DeviceIndex : 0;
            SetEditable(true);
            suppressEvents = false;
        }

        // The inspector came to the front: inputs may have been added, renamed or removed meanwhile, so the
        // input list is read again (the other values are left as they are being edited).
        public void SetActive(bool active)
        {
            if (!active || objectId == 0)
                return;
            IntPtr pointer = NativeMethods.Appearance.GetScheme(objectId);
            if (pointer == IntPtr.Zero)
                return;
            NativeMethods.Appearance.ColorScheme scheme = (NativeMethods.Appearance.ColorScheme)Marshal.PtrToStructure(pointer, typeof(NativeMethods.Appearance.ColorScheme));
            suppressEvents = true;
            LoadInputs();
            inputCombo.SelectedIndex = scheme.DeviceIndex < inputCombo.Items.Count ? (int)scheme.DeviceIndex : 0;
            suppressEvents = false;
        }

        // Fills the input list: "(none)", then the project's inputs by id.
        private void LoadInputs()
        {
            inputCombo.BeginUpdate();
            inputCombo.Items.Clear();
            inputCombo.Items.Add("(none)");
            uint count = NativeMethods.DeviceApi2.GetCount();
            for (uint id = 1; id < count; id++)
                inputCombo.Items.Add(NativeMethods.ToText(NativeMethods.DeviceApi2.GetName(id)));
            inputCombo.EndUpdate();
        }

        private void SetEditable(bool editable)
        {
            foreach (Control control in new Control[] { nameBox, visibleCheck, xInput, yInput, widthInput, heightInput, layerInput, inputCombo })
                control.Enabled = editable;
        }

        // Renames the object when the name box is left or Enter is pressed.
        private void CommitName()
        {
            if (suppressEvents || objectId == 0)
                return;
            string name = nameBox.Text.Trim();
            if (name.Length == 0 || name == shownName)
            {
                nameBox.Text = shownName;
                return;
            }
            NativeMethods.FileStore.Prepare();
            if (NativeMethods.Appearance.Rename(objectId, name) != 0)
            {
                NativeMethods.Logger.ReportLastError();
                nameBox.Text = shownName;
                return;
            }
            shownName = name;
            mainForm.IsLocked = true;
            mainForm.RunSearch(objectId);
            mainForm.UpdateDisplay();
            hostForm.ScalePanels();
        }

        // Writes the place, size, layer, visibility and input to the object.
        private void WriteScheme()
        {
            if (suppressEvents || objectId == 0)
                return;
            IntPtr pointer = NativeMethods.Appearance.GetScheme(objectId);
            if (pointer == IntPtr.Zero)
            {
                NativeMethods.Logger.ReportError();
                return;
            }
            NativeMethods.Appearance.ColorScheme scheme = (NativeMethods.Appearance.ColorScheme)Marshal.PtrToStructure(pointer, typeof(NativeMethods.Appearance.ColorScheme));
            scheme.OffsetX = (float)xInput.Value;
            scheme.OffsetY = (float)yInput.Value;
            scheme.Width = (float)widthInput.Value;
            scheme.Height = (float)heightInput.Value;
            scheme.Depth = (int)layerInput.Value;
            if (visibleCheck.Checked)
                scheme.Flags &= ~NativeMethods.Appearance.FlagHidden;
            else
                scheme.Flags |= NativeMethods.Appearance.FlagHidden;
            scheme.DeviceIndex = inputCombo.SelectedIndex > 0 ? (uint)inputCombo.SelectedIndex : 0u;
            NativeMethods.FileStore.Prepare();
            NativeMethods.Appearance.SetScheme(objectId, ref scheme);
            NativeMethods.Appearance.Invalidate(objectId);
            mainForm.IsLocked = true;
            mainForm.RefreshItems();
            mainForm.UpdateDisplay();
            hostForm.ScalePanels();
        }

        private void OnNameKeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                CommitName();
                e.SuppressKeyPress = true;
            }
            else if (e.KeyCode == Keys.Escape)
            {
                nameBox.Text = shownName;
                e.SuppressKeyPress = true;
            }
        }

        private void OnNameLeave(object sender, EventArgs e)
        {
            CommitName();
        }

        private void OnValueChanged(object sender, EventArgs e)
        {
            WriteScheme();
        }

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            nameLabel = new Label();
            nameBox = new TextBox();
            typeLabel = new Label();
            typeValueLabel = new Label();
            visibleCheck = new CheckBox();
            positionLabel = new Label();
            xInput = new NumericUpDown();
            yInput = new NumericUpDown();
            sizeLabel = new Label();
            widthInput = new NumericUpDown();
            heightInput = new NumericUpDown();
            layerLabel = new Label();
            layerInput = new NumericUpDown();
            inputLabel = new Label();
            inputCombo = new ComboBox();
            toolTip = new ToolTip(components);
            ((System.ComponentModel.ISupportInitialize)xInput).BeginInit();
            ((System.ComponentModel.ISupportInitialize)yInput).BeginInit();
            ((System.ComponentModel.ISupportInitialize)widthInput).BeginInit();
            ((System.ComponentModel.ISupportInitialize)heightInput).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layerInput).BeginInit();
            SuspendLayout();
            // nameLabel
            nameLabel.Location = new Point(8, 11);
            nameLabel.Name = "nameLabel";
            nameLabel.Size = new Size(80, 15);
            nameLabel.Text = "Name:";
            // nameBox
            nameBox.Location = new Point(92, 8);
            nameBox.Name = "nameBox";
            nameBox.Size = new Size(200, 20);
            nameBox.TabIndex = 0;
            toolTip.SetToolTip(nameBox, "Name of the display object; press Enter to rename it");
            nameBox.KeyDown += new KeyEventHandler(OnNameKeyDown);
            nameBox.Leave += new EventHandler(OnNameLeave);
            // typeLabel
            typeLabel.Location = new Point(8, 37);
            typeLabel.Name = "typeLabel";
            typeLabel.Size = new Size(80, 15);
            typeLabel.Text = "Type:";
            // typeValueLabel
            typeValueLabel.Location = new Point(92, 37);
            typeValueLabel.Name = "typeValueLabel";
            typeValueLabel.Size = new Size(200, 15);
            // visibleCheck
            visibleCheck.AutoSize = true;
            visibleCheck.Location = new Point(92, 58);
            visibleCheck.Name = "visibleCheck";
            visibleCheck.Size = new Size(120, 17);
            visibleCheck.TabIndex = 1;
            visibleCheck.Text = "Visible in the video";
            visibleCheck.UseVisualStyleBackColor = true;
            toolTip.SetToolTip(visibleCheck, "Unchecked: the object is kept in the project but not drawn");
            visibleCheck.CheckedChanged += new EventHandler(OnValueChanged);
            // positionLabel
            positionLabel.Location = new Point(8, 87);
            positionLabel.Name = "positionLabel";
            positionLabel.Size = new Size(80, 15);
            positionLabel.Text = "Position X, Y:";
            // xInput
            xInput.DecimalPlaces = 1;
            xInput.Location = new Point(92, 84);
            xInput.Maximum = new decimal(20000);
            xInput.Minimum = new decimal(-20000);
            xInput.Name = "xInput";
            xInput.Size = new Size(96, 20);
            xInput.TabIndex = 2;
            toolTip.SetToolTip(xInput, "Left edge in the video frame (pixels)");
            xInput.ValueChanged += new EventHandler(OnValueChanged);
            // yInput
            yInput.DecimalPlaces = 1;
            yInput.Location = new Point(196, 84);
            yInput.Maximum = new decimal(20000);
            yInput.Minimum = new decimal(-20000);
            yInput.Name = "yInput";
            yInput.Size = new Size(96, 20);
            yInput.TabIndex = 3;
            toolTip.SetToolTip(yInput, "Top edge in the video frame (pixels)");
            yInput.ValueChanged += new EventHandler(OnValueChanged);
            // sizeLabel
            sizeLabel.Location = new Point(8, 115);
            sizeLabel.Name = "sizeLabel";
            sizeLabel.Size = new Size(80, 15);
            sizeLabel.Text = "Size W, H:";
            // widthInput
            widthInput.DecimalPlaces = 1;
            widthInput.Location = new Point(92, 112);
            widthInput.Maximum = new decimal(20000);
            widthInput.Minimum = new decimal(1);
            widthInput.Name = "widthInput";
            widthInput.Size = new Size(96, 20);
            widthInput.TabIndex = 4;
            widthInput.Value = new decimal(320);
            toolTip.SetToolTip(widthInput, "Width in pixels");
            widthInput.ValueChanged += new EventHandler(OnValueChanged);
            // heightInput
            heightInput.DecimalPlaces = 1;
            heightInput.Location = new Point(196, 112);
            heightInput.Maximum = new decimal(20000);
            heightInput.Minimum = new decimal(1);
            heightInput.Name = "heightInput";
            heightInput.Size = new Size(96, 20);
            heightInput.TabIndex = 5;
            heightInput.Value = new decimal(180);
            toolTip.SetToolTip(heightInput, "Height in pixels");
            heightInput.ValueChanged += new EventHandler(OnValueChanged);
            // layerLabel
            layerLabel.Location = new Point(8, 143);
            layerLabel.Name = "layerLabel";
            layerLabel.Size = new Size(80, 15);
            layerLabel.Text = "Layer:";
            // layerInput
            layerInput.Location = new Point(92, 140);
            layerInput.Maximum = new decimal(1000);
            layerInput.Minimum = new decimal(-1000);
            layerInput.Name = "layerInput";
            layerInput.Size = new Size(96, 20);
            layerInput.TabIndex = 6;
            toolTip.SetToolTip(layerInput, "Objects on higher layers are drawn over lower ones");
            layerInput.ValueChanged += new EventHandler(OnValueChanged);
            // inputLabel
            inputLabel.Location = new Point(8, 171);
            inputLabel.Name = "inputLabel";
            inputLabel.Size = new Size(80, 15);
            inputLabel.Text = "Data input:";
            // inputCombo
            inputCombo.DropDownStyle = ComboBoxStyle.DropDownList;
            inputCombo.FormattingEnabled = true;
            inputCombo.Location = new Point(92, 168);
            inputCombo.Name = "inputCombo";
            inputCombo.Size = new Size(200, 21);
            inputCombo.TabIndex = 7;
            toolTip.SetToolTip(inputCombo, "The video or data log this object shows");
            inputCombo.SelectedIndexChanged += new EventHandler(OnValueChanged);
            // PrimaryPanelForm
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(300, 198);
            ControlBox = false;
            Controls.Add(nameLabel);
            Controls.Add(nameBox);
            Controls.Add(typeLabel);
            Controls.Add(typeValueLabel);
            Controls.Add(visibleCheck);
            Controls.Add(positionLabel);
            Controls.Add(xInput);
            Controls.Add(yInput);
            Controls.Add(sizeLabel);
            Controls.Add(widthInput);
            Controls.Add(heightInput);
            Controls.Add(layerLabel);
            Controls.Add(layerInput);
            Controls.Add(inputLabel);
            Controls.Add(inputCombo);
            FormBorderStyle = FormBorderStyle.None;
            Name = "PrimaryPanelForm";
            ShowIcon = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.Manual;
            Text = "Display object";
            ((System.ComponentModel.ISupportInitialize)xInput).EndInit();
            ((System.ComponentModel.ISupportInitialize)yInput).EndInit();
            ((System.ComponentModel.ISupportInitialize)widthInput).EndInit();
            ((System.ComponentModel.ISupportInitialize)heightInput).EndInit();
            ((System.ComponentModel.ISupportInitialize)layerInput).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }
    }
}
