using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace App
{
    // Template slots: one row per input of a template (a label naming the slot, a list of the project's inputs
    // that fit it, a Browse button that adds a new file), OK gives the chosen inputs to the template's display
    // objects, Cancel leaves them as they are.
    public sealed partial class MainForm5 : Form
    {
        private IContainer components;
        private Label infoLabel;
        private Label templateLabel;
        private Label slotLabel1;
        private Label slotLabel2;
        private Label slotLabel3;
        private Label slotLabel4;
        private Label slotLabel5;
        private Label slotLabel6;
        private Label slotLabel7;
        private Label slotLabel8;
        private ComboBox firstComboBox;
        private ComboBox secondComboBox;
        private ComboBox fourthComboBox;
        private ComboBox fifthComboBox;
        private ComboBox sixthComboBox;
        private ComboBox seventhComboBox;
        private ComboBox eighthComboBox;
        private ComboBox lastComboBox;
        private Button browseButton1;
        private Button browseButton2;
        private Button browseButton3;
        private Button browseButton4;
        private Button browseButton5;
        private Button browseButton6;
        private Button browseButton7;
        private Button browseButton8;
        private Button okButton;
        private Button cancelButton;
        private OpenFileDialog openFileDialog;
        private ToolTip toolTip;

        private void InitializeComponent()
        {
            components = new Container();
            infoLabel = new Label();
            templateLabel = new Label();
            slotLabel1 = new Label();
            slotLabel2 = new Label();
            slotLabel3 = new Label();
            slotLabel4 = new Label();
            slotLabel5 = new Label();
            slotLabel6 = new Label();
            slotLabel7 = new Label();
            slotLabel8 = new Label();
            firstComboBox = new ComboBox();
            secondComboBox = new ComboBox();
            fourthComboBox = new ComboBox();
            fifthComboBox = new ComboBox();
            sixthComboBox = new ComboBox();
            seventhComboBox = new ComboBox();
            eighthComboBox = new ComboBox();
            lastComboBox = new ComboBox();
            browseButton1 = new Button();
            browseButton2 = new Button();
            browseButton3 = new Button();
            browseButton4 = new Button();
            browseButton5 = new Button();
            browseButton6 = new Button();
            browseButton7 = new Button();
            browseButton8 = new Button();
            okButton = new Button();
            cancelButton = new Button();
            openFileDialog = new OpenFileDialog();
            toolTip = new ToolTip(components);
            SuspendLayout();
            //
            // infoLabel
            //
            infoLabel.Location = new Point(12, 12);
            infoLabel.Name = "infoLabel";
            infoLabel.Size = new Size(536, 30);
            infoLabel.TabIndex = 0;
            infoLabel.Text = "Choose the input that the display objects of each slot show. Browse adds another file to the project for a slot.";
            //
            // templateLabel
            //
            templateLabel.AutoEllipsis = true;
            templateLabel.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            templateLabel.Location = new Point(12, 48);
            templateLabel.Name = "templateLabel";
            templateLabel.Size = new Size(536, 16);
            templateLabel.TabIndex = 1;
            templateLabel.Text = "Template:";
            //
            // slotLabel1
            //
            slotLabel1.AutoEllipsis = true;
            slotLabel1.Location = new Point(12, 80);
            slotLabel1.Name = "slotLabel1";
            slotLabel1.Size = new Size(150, 16);
            slotLabel1.TabIndex = 2;
            slotLabel1.Text = "Video 1:";
            //
            // firstComboBox
            //
            firstComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            firstComboBox.FormattingEnabled = true;
            firstComboBox.Location = new Point(168, 76);
            firstComboBox.Name = "firstComboBox";
            firstComboBox.Size = new Size(280, 21);
            firstComboBox.TabIndex = 3;
            toolTip.SetToolTip(firstComboBox, "The project input this slot of the template shows.");
            //
            // browseButton1
            //
            browseButton1.Location = new Point(456, 75);
            browseButton1.Name = "browseButton1";
            browseButton1.Size = new Size(92, 23);
            browseButton1.TabIndex = 4;
            browseButton1.Text = "Browse...";
            toolTip.SetToolTip(browseButton1, "Add a file to the project and use it for this slot.");
            browseButton1.UseVisualStyleBackColor = true;
            browseButton1.Click += new EventHandler(BrowseButton1_Click);
            //
            // slotLabel2
            //
            slotLabel2.AutoEllipsis = true;
            slotLabel2.Location = new Point(12, 112);
            slotLabel2.Name = "slotLabel2";
            slotLabel2.Size = new Size(150, 16);
            slotLabel2.TabIndex = 5;
            slotLabel2.Text = "Data 1:";
            //
            // secondComboBox
            //
            secondComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            secondComboBox.FormattingEnabled = true;
            secondComboBox.Location = new Point(168, 108);
            secondComboBox.Name = "secondComboBox";
            secondComboBox.Size = new Size(280, 21);
            secondComboBox.TabIndex = 6;
            toolTip.SetToolTip(secondComboBox, "The project input this slot of the template shows.");
            //
            // browseButton2
            //
            browseButton2.Location = new Point(456, 107);
            browseButton2.Name = "browseButton2";
            browseButton2.Size = new Size(92, 23);
            browseButton2.TabIndex = 7;
            browseButton2.Text = "Browse...";
            toolTip.SetToolTip(browseButton2, "Add a file to the project and use it for this slot.");
            browseButton2.UseVisualStyleBackColor = true;
            browseButton2.Click += new EventHandler(BrowseButton2_Click);
            //
            // slotLabel3
            //
            slotLabel3.AutoEllipsis = true;
            slotLabel3.Location = new Point(12, 144);
            slotLabel3.Name = "slotLabel3";
            slotLabel3.Size = new Size(150, 16);
            slotLabel3.TabIndex = 8;
            slotLabel3.Text = "Slot 3:";
            //
            // fourthComboBox
            //
            fourthComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            fourthComboBox.FormattingEnabled = true;
            fourthComboBox.Location = new Point(168, 140);
            fourthComboBox.Name = "fourthComboBox";
            fourthComboBox.Size = new Size(280, 21);
            fourthComboBox.TabIndex = 9;
            toolTip.SetToolTip(fourthComboBox, "The project input this slot of the template shows.");
            //
            // browseButton3
            //
            browseButton3.Location = new Point(456, 139);
            browseButton3.Name = "browseButton3";
            browseButton3.Size = new Size(92, 23);
            browseButton3.TabIndex = 10;
            browseButton3.Text = "Browse...";
            toolTip.SetToolTip(browseButton3, "Add a file to the project and use it for this slot.");
            browseButton3.UseVisualStyleBackColor = true;
            browseButton3.Click += new EventHandler(BrowseButton3_Click);
            //
            // slotLabel4
            //
            slotLabel4.AutoEllipsis = true;
            slotLabel4.Location = new Point(12, 176);
            slotLabel4.Name = "slotLabel4";
            slotLabel4.Size = new Size(150, 16);
            slotLabel4.TabIndex = 11;
            slotLabel4.Text = "Slot 4:";
            //
            // fifthComboBox
            //
            fifthComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            fifthComboBox.FormattingEnabled = true;
            fifthComboBox.Location = new Point(168, 172);
            fifthComboBox.Name = "fifthComboBox";
            fifthComboBox.Size = new Size(280, 21);
            fifthComboBox.TabIndex = 12;
            toolTip.SetToolTip(fifthComboBox, "The project input this slot of the template shows.");
            //
            // browseButton4
            //
            browseButton4.Location = new Point(456, 171);
            browseButton4.Name = "browseButton4";
            browseButton4.Size = new Size(92, 23);
            browseButton4.TabIndex = 13;
            browseButton4.Text = "Browse...";
            toolTip.SetToolTip(browseButton4, "Add a file to the project and use it for this slot.");
            browseButton4.UseVisualStyleBackColor = true;
            browseButton4.Click += new EventHandler(BrowseButton4_Click);
            //
            // slotLabel5
            //
            slotLabel5.AutoEllipsis = true;
            slotLabel5.Location = new Point(12, 208);
            slotLabel5.Name = "slotLabel5";
            slotLabel5.Size = new Size(150, 16);
            slotLabel5.TabIndex = 14;
            slotLabel5.Text = "Slot 5:";
            //
            // sixthComboBox
            //
            sixthComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            sixthComboBox.FormattingEnabled = true;
            sixthComboBox.Location = new Point(168, 204);
            sixthComboBox.Name = "sixthComboBox";
            sixthComboBox.Size = new Size(280, 21);
            sixthComboBox.TabIndex = 15;
            toolTip.SetToolTip(sixthComboBox, "The project input this slot of the template shows.");
            //
            // browseButton5
            //
            browseButton5.Location = new Point(456, 203);
            browseButton5.Name = "browseButton5";
            browseButton5.Size = new Size(92, 23);
            browseButton5.TabIndex = 16;
            browseButton5.Text = "Browse...";
            toolTip.SetToolTip(browseButton5, "Add a file to the project and use it for this slot.");
            browseButton5.UseVisualStyleBackColor = true;
            browseButton5.Click += new EventHandler(BrowseButton5_Click);
            //
            // slotLabel6
            //
            slotLabel6.AutoEllipsis = true;
            slotLabel6.Location = new Point(12, 240);
            slotLabel6.Name = "slotLabel6";
            slotLabel6.Size = new Size(150, 16);
            slotLabel6.TabIndex = 17;
            slotLabel6.Text = "Slot 6:";
            //
            // seventhComboBox
            //
            seventhComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            seventhComboBox.FormattingEnabled = true;
            seventhComboBox.Location = new Point(168, 236);
            seventhComboBox.Name = "seventhComboBox";
            seventhComboBox.Size = new Size(280, 21);
            seventhComboBox.TabIndex = 18;
            toolTip.SetToolTip(seventhComboBox, "The project input this slot of the template shows.");
            //
            // browseButton6
            //
            browseButton6.Location = new Point(456, 235);
            browseButton6.Name = "browseButton6";
            browseButton6.Size = new Size(92, 23);
            browseButton6.TabIndex = 19;
            browseButton6.Text = "Browse...";
            toolTip.SetToolTip(browseButton6, "Add a file to the project and use it for this slot.");
            browseButton6.UseVisualStyleBackColor = true;
            browseButton6.Click += new EventHandler(BrowseButton6_Click);
            //
            // slotLabel7
            //
            slotLabel7.AutoEllipsis = true;
            slotLabel7.Location = new Point(12, 272);
            slotLabel7.Name = "slotLabel7";
            slotLabel7.Size = new Size(150, 16);
            slotLabel7.TabIndex = 20;
            slotLabel7.Text = "Slot 7:";
            //
            // eighthComboBox
            //
            eighthComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            eighthComboBox.FormattingEnabled = true;
            eighthComboBox.Location = new Point(168, 268);
            eighthComboBox.Name = "eighthComboBox";
            eighthComboBox.Size = new Size(280, 21);
            eighthComboBox.TabIndex = 21;
            toolTip.SetToolTip(eighthComboBox, "The project input this slot of the template shows.");
            //
            // browseButton7
            //
            browseButton7.Location = new Point(456, 267);
            browseButton7.Name = "browseButton7";
            browseButton7.Size = new Size(92, 23);
            browseButton7.TabIndex = 22;
            browseButton7.Text = "Browse...";
            toolTip.SetToolTip(browseButton7, "Add a file to the project and use it for this slot.");
            browseButton7.UseVisualStyleBackColor = true;
            browseButton7.Click += new EventHandler(BrowseButton7_Click);
            //
            // slotLabel8
            //
            slotLabel8.AutoEllipsis = true;
            slotLabel8.Location = new Point(12, 304);
            slotLabel8.Name = "slotLabel8";
            slotLabel8.Size = new Size(150, 16);
            slotLabel8.TabIndex = 23;
            slotLabel8.Text = "Slot 8:";
            //
            // lastComboBox
            //
            lastComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            lastComboBox.FormattingEnabled = true;
            lastComboBox.Location = new Point(168, 300);
            lastComboBox.Name = "lastComboBox";
            lastComboBox.Size = new Size(280, 21);
            lastComboBox.TabIndex = 24;
            toolTip.SetToolTip(lastComboBox, "The project input this slot of the template shows.");
            //
            // browseButton8
            //
            browseButton8.Location = new Point(456, 299);
            browseButton8.Name = "browseButton8";
            browseButton8.Size = new Size(92, 23);
            browseButton8.TabIndex = 25;
            browseButton8.Text = "Browse...";
            toolTip.SetToolTip(browseButton8, "Add a file to the project and use it for this slot.");
            browseButton8.UseVisualStyleBackColor = true;
            browseButton8.Click += new EventHandler(BrowseButton8_Click);
            //
            // okButton
            //
            okButton.Location = new Point(370, 352);
            okButton.Name = "okButton";
            okButton.Size = new Size(86, 26);
            okButton.TabIndex = 40;
            okButton.Text = "OK";
            toolTip.SetToolTip(okButton, "Give the chosen inputs to the template's display objects.");
            okButton.UseVisualStyleBackColor = true;
            okButton.Click += new EventHandler(OkButton_Click);
            //
            // cancelButton
            //
            cancelButton.DialogResult = DialogResult.Cancel;
            cancelButton.Location = new Point(462, 352);
            cancelButton.Name = "cancelButton";
            cancelButton.Size = new Size(86, 26);
            cancelButton.TabIndex = 41;
            cancelButton.Text = "Cancel";
            cancelButton.UseVisualStyleBackColor = true;
            cancelButton.Click += new EventHandler(CancelButton_Click);
            //
            // openFileDialog
            //
            openFileDialog.RestoreDirectory = true;
            //
            // MainForm5
            //
            AcceptButton = okButton;
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            CancelButton = cancelButton;
            ClientSize = new Size(560, 390);
            Controls.Add(infoLabel);
            Controls.Add(templateLabel);
            Controls.Add(slotLabel1);
            Controls.Add(firstComboBox);
            Controls.Add(browseButton1);
            Controls.Add(slotLabel2);
            Controls.Add(secondComboBox);
            Controls.Add(browseButton2);
            Controls.Add(slotLabel3);
            Controls.Add(fourthComboBox);
            Controls.Add(browseButton3);
            Controls.Add(slotLabel4);
            Controls.Add(fifthComboBox);
            Controls.Add(browseButton4);
            Controls.Add(slotLabel5);
            Controls.Add(sixthComboBox);
            Controls.Add(browseButton5);
            Controls.Add(slotLabel6);
            Controls.Add(seventhComboBox);
            Controls.Add(browseButton6);
            Controls.Add(slotLabel7);
            Controls.Add(eighthComboBox);
            Controls.Add(browseButton7);
            Controls.Add(slotLabel8);
            Controls.Add(lastComboBox);
            Controls.Add(browseButton8);
            Controls.Add(okButton);
            Controls.Add(cancelButton);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "MainForm5";
            ShowIcon = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Template Inputs";
            VisibleChanged += new EventHandler(MainForm5_VisibleChanged);
            ResumeLayout(false);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
