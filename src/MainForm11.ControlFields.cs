using System.Windows.Forms;

namespace App
{
    // The controls of the crop dialog; its InitializeComponent is in MainForm11.Designer.cs.
    public sealed partial class MainForm11 : Form
    {
        private System.ComponentModel.IContainer components;
        private Button previousButton;
        private ImageList thumbnailList;
        private Button nextButton;
        private Panel toolbarPanel;
        private Label titleLabel;
        private Label statusLabel;
        private Label pageLabel;
        private Label countLabel;
        private NumericUpDown bottomUpDown;
        private NumericUpDown leftInput;
        private NumericUpDown bottomInput;
        private NumericUpDown fourthNumeric;
        private Label sizeLabel;
        private Button applyButton;
        private Button resetButton;
        private Timer refreshTimer;
        private ImageList iconList;
        private Button zoomInButton;
        private Button zoomOutButton;
        private Button firstPageButton;
        private Button lastPageButton;
        private NumericUpDown pageNumberInput;
        private Label totalLabel;
        private Label headerLabel;
        private Panel contentPanel;
        private Label captionLabel;
        private PictureBox previewBox;
        private Label messageLabel;
        private Label hintLabel;
        private TextBox searchBox;
        private Button closeButton;
    }
}
