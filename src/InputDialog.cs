/*
 * A modal WinForms dialog that asks for one line of input. A caller sets it up through ShowPrompt,
 * which stores the input kind, fills the labels and text box, and places the controls. It then
 * reads the result through GetInput. The stored kind is shared with the KeyPress handler, which
 * drops characters that kind does not allow. Enter and Escape in the text box close the form with
 * OK or Cancel.
 */
#region

using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

#endregion

namespace App {
    public sealed class InputDialog : Form {
        public enum InputKind {
            Text,
            Integer,
            Decimal,
            Hex,
            Date,
            Password
        }

        /// <summary>
        /// Set by ShowPrompt and read by OnInputKeyPress. Until ShowPrompt runs it holds the enum
        /// default, Text, so nothing is filtered.
        /// </summary>
        private InputKind inputKind;

        public InputDialog() {
            InitializeComponent();
        }

        private void OnDialogClosed(object sender,
            EventArgs e) {
        }

        /// <summary>
        /// description must not be null, since its Length is read; an empty string hides the
        /// description label. Text alignment, width and masking all follow kind.
        /// </summary>
        public void ShowPrompt(string prompt,
            string title, string description,
            string defaultText, InputKind kind) {
            Text = title;
            inputTextBox.Text = defaultText;
            inputKind = kind;
            if (kind == InputKind.Text) {
                inputTextBox.TextAlign = HorizontalAlignment.Left;
            } else {
                inputTextBox.TextAlign = HorizontalAlignment.Right;
            }
            promptLabel.Text = prompt;
            ActiveControl = inputTextBox;
            inputTextBox.SelectAll();
            promptLabel.Height = promptLabel.GetPreferredSize(promptLabel.MaximumSize).Height;
            // With the designer values (Left 5, Width 250) the center is 127, and the 205-wide
            // panel moves to Left 127 - 102 = 25.
            int center = (promptLabel.Left + promptLabel.Width)/2;
            buttonPanel.Left = center - buttonPanel.Width/2;
            if (buttonPanel.Left < 0) {
                buttonPanel.Left = 0;
            }
            if (description.Length > 0) {
                descriptionLabel.Text = description;
                descriptionLabel.Visible = true;
                descriptionLabel.Top = promptLabel.Bottom + promptLabel.Height + 1;
                buttonPanel.Top = descriptionLabel.Bottom + descriptionLabel.Height;
            } else {
                descriptionLabel.Visible = false;
                buttonPanel.Top = promptLabel.Bottom + promptLabel.Height + 1;
            }
            if (kind == InputKind.Text ||
                kind == InputKind.Integer) {
                inputTextBox.Width = 400;
            } else if (kind == InputKind.Decimal) {
                inputTextBox.Width = 450;
            } else if (kind == InputKind.Hex) {
                inputTextBox.Width = 300;
            } else if (kind == InputKind.Date) {
                inputTextBox.Width = 200;
            } else {
                inputTextBox.Width = 500;
            }
            // Each kind's width is capped at the panel width, so with the designer panel of 205
            // every kind ends up 205 wide.
            inputTextBox.Width = Math.Min(inputTextBox.Width, buttonPanel.Width);
            inputTextBox.UseSystemPasswordChar = kind == InputKind.Password;
            center = buttonPanel.Width/2;
            // The text box sits inside the panel, so it is centered on the panel's own width. 102
            // - 102 puts it at Left 0.
            inputTextBox.Left = center - inputTextBox.Width/2;
            if (inputTextBox.Left < 0) {
                inputTextBox.Left = 0;
            }
            okButton.Left = 0;
            cancelButton.Left = buttonPanel.Width - cancelButton.Width - 1;
            // Panel Left plus text box Left gives the text box edge in form coordinates, so the
            // description lines up with it.
            descriptionLabel.Left = buttonPanel.Left + inputTextBox.Left - 1;
            if (descriptionLabel.Left < 0) {
                descriptionLabel.Left = 0;
            }
        }

        public string GetInput() {
            return inputTextBox.Text;
        }

        private void OnInputKeyPress(object sender,
            KeyPressEventArgs e) {
            char keyChar = e.KeyChar;
            int caret = inputTextBox.SelectionStart;
            // Ctrl+V (code 22) is let through before any kind check.
            if (keyChar == 22) {
                return;
            }
            if (inputKind == InputKind.Integer) {
                // Integer allows digits and backspace (8), and '-' (45) only when the caret is at
                // position 0. Any other key is replaced with the NUL character.
                if (!Char.IsDigit(keyChar) && keyChar != 8 && (keyChar != 45 || caret != 0)) {
                    e.KeyChar = (char) 0;
                    return;
                }
            } else if (inputKind == InputKind.Decimal) {
                if (!Char.IsDigit(keyChar) && keyChar != 8 && keyChar != 46 && (keyChar != 45 || caret != 0)) {
                    e.KeyChar = (char) 0;
                    return;
                }
            } else if (inputKind == InputKind.Hex ||
                       inputKind == InputKind.Date) {
                if (inputKind != InputKind.Password || caret != 0 ||
                    (keyChar != 108 && keyChar != 76)) {
                    // Hex and Date allow digits, '$' (36) and backspace. Hex also allows hex
                    // letters. '.' (46) is allowed only when the caret is past position 3. Text
                    // and Password get no filtering.
                    if (!Char.IsDigit(keyChar) && keyChar != 36 && keyChar != 8 &&
                        !(inputKind == InputKind.Hex && Uri.IsHexDigit(keyChar))) {
                        if (keyChar != 46 || caret <= 3) {
                            e.KeyChar = (char) 0;
                            return;
                        }
                    }
                }
            }
        }

        private void OnInputKeyDown(object sender,
            KeyEventArgs e) {
            // Keys.Enter and Keys.Return have the same value. Marking the key handled keeps it
            // from going further before the dialog closes.
            if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Return) {
                e.Handled = true;
                DialogResult = DialogResult.OK;
                Close();
            } else if (e.KeyCode == Keys.Escape) {
                e.Handled = true;
                DialogResult = DialogResult.Cancel;
                Close();
            }
        }

        protected override void Dispose(bool disposing) {
            if (disposing) {
                if (components != null) {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        private IContainer components;

        private Label promptLabel;

        private TextBox inputTextBox;
        private Button okButton;
        private Button cancelButton;
        private Panel buttonPanel;
        private Label descriptionLabel;

        /// <summary>
        /// AcceptButton and CancelButton also map Enter and Escape at form level. GrowAndShrink
        /// auto-sizing lets the form fit the positions that ShowPrompt sets later.
        /// </summary>
        private void InitializeComponent() {
            promptLabel = new Label();
            inputTextBox = new TextBox();
            okButton = new Button();
            cancelButton = new Button();
            buttonPanel = new Panel();
            descriptionLabel = new Label();
            buttonPanel.SuspendLayout();
            SuspendLayout();
            promptLabel.AutoSize = false;
            promptLabel.Location = new Point(5, 5);
            promptLabel.MaximumSize = new Size(250, 0);
            promptLabel.Name = "promptLabel";
            promptLabel.Size = new Size(250, 20);
            promptLabel.TabIndex = 0;
            promptLabel.Text = "label1";
            inputTextBox.Location = new Point(0, 0);
            inputTextBox.MaxLength = 255;
            inputTextBox.Name = "inputTextBox";
            inputTextBox.Size = new Size(500, 20);
            inputTextBox.TabIndex = 0;
            inputTextBox.KeyDown += OnInputKeyDown;
            inputTextBox.KeyPress += OnInputKeyPress;
            okButton.DialogResult = DialogResult.OK;
            okButton.Location = new Point(0, 25);
            okButton.Name = "okButton";
            okButton.Size = new Size(75, 23);
            okButton.TabIndex = 1;
            okButton.Text = "OK";
            okButton.UseVisualStyleBackColor = true;
            cancelButton.DialogResult = DialogResult.Cancel;
            cancelButton.Location = new Point(125, 25);
            cancelButton.Name = "cancelButton";
            cancelButton.Size = new Size(75, 23);
            cancelButton.TabIndex = 2;
            cancelButton.Text = "Cancel";
            cancelButton.UseVisualStyleBackColor = true;
            buttonPanel.Controls.Add(cancelButton);
            buttonPanel.Controls.Add(okButton);
            buttonPanel.Controls.Add(inputTextBox);
            buttonPanel.Location = new Point(5, 230);
            buttonPanel.Name = "buttonPanel";
            buttonPanel.Size = new Size(205, 50);
            buttonPanel.TabIndex = 3;
            descriptionLabel.AutoSize = false;
            descriptionLabel.Location = new Point(5, 130);
            descriptionLabel.Name = "descriptionLabel";
            descriptionLabel.Size = new Size(180, 80);
            descriptionLabel.TabIndex = 4;
            descriptionLabel.Text = "label2";
            AcceptButton = okButton;
            AutoScaleDimensions = new SizeF(6f, 13f);
            AutoScaleMode = AutoScaleMode.Font;
            AutoSize = true;
            AutoSizeMode = AutoSizeMode.GrowAndShrink;
            CancelButton = cancelButton;
            ClientSize = new Size(210, 310);
            Controls.Add(descriptionLabel);
            Controls.Add(buttonPanel);
            Controls.Add(promptLabel);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "Form_Input";
            ShowIcon = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Form_Input";
            Closed += OnDialogClosed;
            buttonPanel.ResumeLayout(false);
            buttonPanel.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
