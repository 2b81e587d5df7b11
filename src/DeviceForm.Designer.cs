using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace App
{
    // The inputs window (SharedState.ActiveProfile): one input of the project at a time, with its details and the
    // jobs on it. The fields are declared in DeviceForm.cs.
    public sealed partial class DeviceForm : Form
    {
        private void InitializeComponent()
        {
            components = new Container();
            tooltips = new ToolTip(components);
            iconsSmall = new ImageList(components);
            iconsLarge = new ImageList(components);
            groupNavigation = new GroupBox();
            comboSort = new ComboBox();
            buttonPrevious = new Button();
            buttonNext = new Button();
            labelStatus = new Label();
            labelTheme = new Label();
            comboTheme = new ComboBox();
            buttonReload = new Button();
            groupOptions = new GroupBox();
            labelPreview = new Label();
            checkAutoSave = new CheckBox();
            autoSaveCheckBox = new CheckBox();
            labelLanguage = new Label();
            altDeviceCombo = new ComboBox();
            altDeviceButton = new Button();
            labelHint = new Label();
            buttonRename = new Button();
            buttonDelete = new Button();
            buttonMoveUp = new Button();
            buttonMoveDown = new Button();
            buttonCopy = new Button();
            buttonReset = new Button();
            buttonEdit = new Button();
            buttonPreview = new Button();
            groupAdvanced = new GroupBox();
            buttonImport = new Button();
            buttonAdd = new Button();
            buttonExport = new Button();
            buttonOpen = new Button();
            buttonSave = new Button();
            buttonSaveAs = new Button();
            groupSearch = new GroupBox();
            labelFilter = new Label();
            buttonFind = new Button();
            applyButton = new Button();
            buttonOk = new Button();
            buttonApply = new Button();
            buttonCancel = new Button();
            buttonClose = new Button();
            groupNavigation.SuspendLayout();
            groupOptions.SuspendLayout();
            groupAdvanced.SuspendLayout();
            groupSearch.SuspendLayout();
            SuspendLayout();

            // kind pictures: small ones beside the position, large ones beside the details
            iconsSmall.ColorDepth = ColorDepth.Depth32Bit;
            iconsSmall.ImageSize = new Size(16, 16);
            iconsLarge.ColorDepth = ColorDepth.Depth32Bit;
            iconsLarge.ImageSize = new Size(32, 32);
            AddKindIcons(iconsSmall);
            AddKindIcons(iconsLarge);

            // ---- the input shown ----
            comboSort.DropDownStyle = ComboBoxStyle.DropDownList;
            comboSort.Location = new Point(8, 19);
            comboSort.Name = "comboSort";
            comboSort.Size = new Size(330, 21);
            comboSort.TabIndex = 0;
            tooltips.SetToolTip(comboSort, "The input shown in this window");
            comboSort.SelectedIndexChanged += new EventHandler(OnInputChosen);

            SetButton(buttonPrevious, "buttonPrevious", "< Previous", 344, 18, 80, 1, "Show the previous input");
            buttonPrevious.Click += new EventHandler(OnPreviousClick);
            SetButton(buttonNext, "buttonNext", "Next >", 430, 18, 80, 2, "Show the next input");
            buttonNext.Click += new EventHandler(OnNextClick);

            labelStatus.ImageAlign = ContentAlignment.MiddleLeft;
            labelStatus.ImageList = iconsSmall;
            labelStatus.Location = new Point(8, 47);
            labelStatus.Name = "labelStatus";
            labelStatus.Size = new Size(190, 20);
            labelStatus.TabIndex = 3;
            labelStatus.Text = "No inputs";
            labelStatus.TextAlign = ContentAlignment.MiddleRight;

            labelTheme.AutoSize = true;
            labelTheme.Location = new Point(206, 51);
            labelTheme.Name = "labelTheme";
            labelTheme.Size = new Size(36, 13);
            labelTheme.TabIndex = 4;
            labelTheme.Text = "Order:";

            comboTheme.DropDownStyle = ComboBoxStyle.DropDownList;
            comboTheme.Items.AddRange(new object[] { "Project order", "Name", "Kind" });
            comboTheme.Location = new Point(248, 47);
            comboTheme.Name = "comboTheme";
            comboTheme.Size = new Size(90, 21);
            comboTheme.TabIndex = 5;
            comboTheme.SelectedIndex = 0;
            tooltips.SetToolTip(comboTheme, "The order of the list and of Previous and Next");
            comboTheme.SelectedIndexChanged += new EventHandler(OnOrderChanged);

            SetButton(buttonReload, "buttonReload", "Refresh", 430, 46, 80, 6, "Read the inputs again");
            buttonReload.Click += new EventHandler(HandleReloadClick);

            groupNavigation.Controls.Add(comboSort);
            groupNavigation.Controls.Add(buttonPrevious);
            groupNavigation.Controls.Add(buttonNext);
            groupNavigation.Controls.Add(labelStatus);
            groupNavigation.Controls.Add(labelTheme);
            groupNavigation.Controls.Add(comboTheme);
            groupNavigation.Controls.Add(buttonReload);
            groupNavigation.Location = new Point(12, 12);
            groupNavigation.Name = "groupNavigation";
            groupNavigation.Size = new Size(516, 78);
            groupNavigation.TabIndex = 0;
            groupNavigation.TabStop = false;
            groupNavigation.Text = "Input";

            // ---- details and jobs of the input ----
            labelPreview.ImageAlign = ContentAlignment.TopRight;
            labelPreview.ImageList = iconsLarge;
            labelPreview.Location = new Point(8, 19);
            labelPreview.Name = "labelPreview";
            labelPreview.Size = new Size(330, 56);
            labelPreview.TabIndex = 0;
            labelPreview.Text = "";

            checkAutoSave.AutoSize = true;
            checkAutoSave.Location = new Point(8, 80);
            checkAutoSave.Name = "checkAutoSave";
            checkAutoSave.Size = new Size(126, 17);
            checkAutoSave.TabIndex = 1;
            checkAutoSave.Text = "Leave out of renders";
            checkAutoSave.UseVisualStyleBackColor = true;
            tooltips.SetToolTip(checkAutoSave, "A left-out input stays in the project but is not drawn");
            checkAutoSave.CheckedChanged += new EventHandler(OnLeaveOutChanged);

            autoSaveCheckBox.AutoSize = true;
            autoSaveCheckBox.Location = new Point(180, 80);
            autoSaveCheckBox.Name = "autoSaveCheckBox";
            autoSaveCheckBox.Size = new Size(133, 17);
            autoSaveCheckBox.TabIndex = 2;
            autoSaveCheckBox.Text = "Apply changes at once";
            autoSaveCheckBox.UseVisualStyleBackColor = true;
            tooltips.SetToolTip(autoSaveCheckBox, "Without this, changes wait for Apply or OK");

            labelLanguage.AutoSize = true;
            labelLanguage.Location = new Point(8, 109);
            labelLanguage.Name = "labelLanguage";
            labelLanguage.Size = new Size(56, 13);
            labelLanguage.TabIndex = 3;
            labelLanguage.Text = "Linked to:";

            altDeviceCombo.DropDownStyle = ComboBoxStyle.DropDownList;
            altDeviceCombo.Location = new Point(70, 106);
            altDeviceCombo.Name = "altDeviceCombo";
            altDeviceCombo.Size = new Size(190, 21);
            altDeviceCombo.TabIndex = 4;
            tooltips.SetToolTip(altDeviceCombo, "Another input, for Link and Copy Timing");
            altDeviceCombo.SelectedIndexChanged += new EventHandler(OnLinkedChosen);

            SetButton(altDeviceButton, "altDeviceButton", "Link", 266, 105, 72, 5, "Link the input to the one chosen beside, with the project's sync offset");
            altDeviceButton.Click += new EventHandler(OnLinkClick);

            labelHint.ForeColor = SystemColors.GrayText;
            labelHint.Location = new Point(8, 132);
            labelHint.Name = "labelHint";
            labelHint.Size = new Size(330, 13);
            labelHint.TabIndex = 6;
            labelHint.Text = "Leave out of renders waits for Apply or OK.";

            SetButton(buttonRename, "buttonRename", "Rename...", 344, 19, 80, 7, "Give the input another name");
            buttonRename.Click += new EventHandler(OnRenameClick);
            SetButton(buttonDelete, "buttonDelete", "Remove", 430, 19, 80, 8, "Take the input out of the project");
            buttonDelete.Click += new EventHandler(OnDeleteClick);
            SetButton(buttonMoveUp, "buttonMoveUp", "Earlier", 344, 48, 80, 9, "Show the input one frame earlier in the project");
            buttonMoveUp.Click += new EventHandler(OnEarlierClick);
            SetButton(buttonMoveDown, "buttonMoveDown", "Later", 430, 48, 80, 10, "Show the input one frame later in the project");
            buttonMoveDown.Click += new EventHandler(OnLaterClick);
            SetButton(buttonCopy, "buttonCopy", "Copy Timing", 344, 77, 80, 11, "Take the start and sync offsets of the linked input");
            buttonCopy.Click += new EventHandler(OnCopyTimingClick);
            SetButton(buttonReset, "buttonReset", "Reset Timing", 430, 77, 80, 12, "Set the start and sync offsets back to zero");
            buttonReset.Click += new EventHandler(OnResetTimingClick);
            SetButton(buttonEdit, "buttonEdit", "Set Length", 344, 106, 80, 13, "Make the project as long as this input");
            buttonEdit.Click += new EventHandler(OnSetLengthClick);
            SetButton(buttonPreview, "buttonPreview", "Preview...", 430, 106, 80, 14, "Show a picture of the input at the current time");
            buttonPreview.Click += new EventHandler(OnPreviewClick);

            groupOptions.Controls.Add(labelPreview);
            groupOptions.Controls.Add(checkAutoSave);
            groupOptions.Controls.Add(autoSaveCheckBox);
            groupOptions.Controls.Add(labelLanguage);
            groupOptions.Controls.Add(altDeviceCombo);
            groupOptions.Controls.Add(altDeviceButton);
            groupOptions.Controls.Add(labelHint);
            groupOptions.Controls.Add(buttonRename);
            groupOptions.Controls.Add(buttonDelete);
            groupOptions.Controls.Add(buttonMoveUp);
            groupOptions.Controls.Add(buttonMoveDown);
            groupOptions.Controls.Add(buttonCopy);
            groupOptions.Controls.Add(buttonReset);
            groupOptions.Controls.Add(buttonEdit);
            groupOptions.Controls.Add(buttonPreview);
            groupOptions.Location = new Point(12, 96);
            groupOptions.Name = "groupOptions";
            groupOptions.Size = new Size(516, 152);
            groupOptions.TabIndex = 1;
            groupOptions.TabStop = false;
            groupOptions.Text = "Selected input";

            // ---- files ----
            SetButton(buttonImport, "buttonImport", "Import Files...", 8, 19, 120, 0, "Add video, image, audio or data files as new inputs");
            buttonImport.Click += new EventHandler(OnImportClick);
            SetButton(buttonAdd, "buttonAdd", "New Group", 134, 19, 120, 1, "Make a group and put the input into it");
            buttonAdd.Click += new EventHandler(OnNewGroupClick);
            SetButton(buttonExport, "buttonExport", "Save Picture...", 260, 19, 120, 2, "Save a picture of the input at the current time");
            buttonExport.Click += new EventHandler(OnSavePictureClick);
            SetButton(buttonOpen, "buttonOpen", "Load Settings...", 8, 48, 120, 3, "Read the input's settings from a settings file");
            buttonOpen.Click += new EventHandler(OnLoadSettingsClick);
            SetButton(buttonSave, "buttonSave", "Save Settings", 134, 48, 120, 4, "Write the input's settings to its settings file");
            buttonSave.Click += new EventHandler(OnSaveSettingsClick);
            SetButton(buttonSaveAs, "buttonSaveAs", "Save Settings As...", 260, 48, 120, 5, "Write the input's settings to a new settings file");
            buttonSaveAs.Click += new EventHandler(OnSaveSettingsAsClick);

            groupAdvanced.Controls.Add(buttonImport);
            groupAdvanced.Controls.Add(buttonAdd);
            groupAdvanced.Controls.Add(buttonExport);
            groupAdvanced.Controls.Add(buttonOpen);
            groupAdvanced.Controls.Add(buttonSave);
            groupAdvanced.Controls.Add(buttonSaveAs);
            groupAdvanced.Location = new Point(12, 254);
            groupAdvanced.Name = "groupAdvanced";
            groupAdvanced.Size = new Size(516, 80);
            groupAdvanced.TabIndex = 2;
            groupAdvanced.TabStop = false;
            groupAdvanced.Text = "Files";

            // ---- find ----
            labelFilter.AutoSize = true;
            labelFilter.Location = new Point(8, 23);
            labelFilter.Name = "labelFilter";
            labelFilter.Size = new Size(178, 13);
            labelFilter.TabIndex = 0;
            labelFilter.Text = "Find an input by a part of its name.";

            SetButton(buttonFind, "buttonFind", "Find...", 430, 18, 80, 1, "Show the next input whose name holds the text you type");
            buttonFind.Click += new EventHandler(OnFindClick);

            groupSearch.Controls.Add(labelFilter);
            groupSearch.Controls.Add(buttonFind);
            groupSearch.Location = new Point(12, 340);
            groupSearch.Name = "groupSearch";
            groupSearch.Size = new Size(516, 50);
            groupSearch.TabIndex = 3;
            groupSearch.TabStop = false;
            groupSearch.Text = "Find";

            // ---- window buttons ----
            SetButton(applyButton, "applyButton", "Apply to All", 12, 400, 90, 4, "Leave out (or put back) every input of this kind");
            applyButton.Click += new EventHandler(OnApplyToAllClick);
            SetButton(buttonOk, "buttonOk", "OK", 210, 400, 75, 5, "Apply and close");
            buttonOk.Click += new EventHandler(OnOkClick);
            SetButton(buttonApply, "buttonApply", "Apply", 291, 400, 75, 6, "Apply the change to the input");
            buttonApply.Click += new EventHandler(OnApplyClick);
            SetButton(buttonCancel, "buttonCancel", "Undo Changes", 372, 400, 80, 7, "Show the input as it is in the project again");
            buttonCancel.Click += new EventHandler(OnUndoClick);
            SetButton(buttonClose, "buttonClose", "Close", 458, 400, 70, 8, "Close without applying");
            buttonClose.Click += new EventHandler(OnCloseClick);

            // ---- form ----
            AcceptButton = buttonOk;
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(540, 435);
            Controls.Add(groupNavigation);
            Controls.Add(groupOptions);
            Controls.Add(groupAdvanced);
            Controls.Add(groupSearch);
            Controls.Add(applyButton);
            Controls.Add(buttonOk);
            Controls.Add(buttonApply);
            Controls.Add(buttonCancel);
            Controls.Add(buttonClose);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            HelpButton = true;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "DeviceForm";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Inputs";
            HelpButtonClicked += new CancelEventHandler(HandleFormClosing);
            Load += new EventHandler(HandleLoad);
            groupNavigation.ResumeLayout(false);
            groupNavigation.PerformLayout();
            groupOptions.ResumeLayout(false);
            groupOptions.PerformLayout();
            groupAdvanced.ResumeLayout(false);
            groupSearch.ResumeLayout(false);
            groupSearch.PerformLayout();
            ResumeLayout(false);
        }

        private void SetButton(Button button, string name, string text, int x, int y, int width, int tabIndex, string tip)
        {
            button.Location = new Point(x, y);
            button.Name = name;
            button.Size = new Size(width, 23);
            button.TabIndex = tabIndex;
            button.Text = text;
            button.UseVisualStyleBackColor = true;
            tooltips.SetToolTip(button, tip);
        }

        // One picture per input kind, keyed like DeviceApi2.KindImageKeys: a coloured tile with the kind's letter.
        private static void AddKindIcons(ImageList list)
        {
            string[] keys = { "video", "image", "audio", "data", "videogroup", "imagegroup", "datagroup" };
            string[] letters = { "V", "I", "A", "D", "V", "I", "D" };
            Color[] colors = { Color.SteelBlue, Color.SeaGreen, Color.DarkOrange, Color.Firebrick, Color.SteelBlue, Color.SeaGreen, Color.Firebrick };
            int side = list.ImageSize.Width;
            for (int i = 0; i < keys.Length; i++)
            {
                Bitmap picture = new Bitmap(side, side);
                using (Graphics g = Graphics.FromImage(picture))
                using (Brush fill = new SolidBrush(colors[i]))
                using (Font font = new Font(FontFamily.GenericSansSerif, side / 2f, FontStyle.Bold, GraphicsUnit.Pixel))
                using (StringFormat centre = new StringFormat())
                {
                    g.Clear(Color.Transparent);
                    g.FillRectangle(fill, 1, 1, side - 2, side - 2);
                    if (i >= 4)
                    {
                        g.DrawRectangle(Pens.Black, 0, 0, side - 1, side - 1);
                    }
                    centre.Alignment = StringAlignment.Center;
                    centre.LineAlignment = StringAlignment.Center;
                    g.DrawString(letters[i], font, Brushes.White, new RectangleF(0, 0, side, side), centre);
                }
                list.Images.Add(keys[i], picture);
            }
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
