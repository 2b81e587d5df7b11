using System.ComponentModel;
using System.Windows.Forms;

namespace App
{
    // The controls of the gauge panel; ColorOptionsForm.Designer.cs creates and places them (InitializeComponent).
    public sealed partial class ColorOptionsForm : Form
    {
        private IContainer components;
        private ToolTip hintToolTip;

        // Data channel and gauge style.
        private Label statusLabel;
        private ComboBox themeComboBox;
        private Label themeLabel;
        private ComboBox languageComboBox;
        private CheckBox languageCheck;

        // Scale range (fixed minimum and maximum, or automatic).
        private Label captionLabel;
        private CheckBox soundCheck;
        private NumericUpDown widthUpDown;
        private Label widthLabel;
        private CheckBox notifyCheck;
        private NumericUpDown heightUpDown;

        // Label count, arc width, logarithmic scale, opacity, smoothing.
        private Label delayLabel;
        private CheckBox iconsCheck;
        private NumericUpDown delayUpDown;
        private Label volumeLabel;
        private NumericUpDown volumeUpDown;
        private CheckBox startupCheck;
        private Label opacityCaption;
        private NumericUpDown opacityUpDown;
        private Label pathLabel;
        private NumericUpDown pathUpDownExtra;

        // Colours.
        private Label stateLabel;
        private CheckBox trayCheck;
        private PictureBox iconPictureA;
        private CheckBox highContrastCheck;
        private PictureBox iconPictureJ;
        private PictureBox iconPictureE;
        private Label zoomLabel;
        private CheckBox tooltipsCheck;
        private PictureBox iconPictureB;
        private CheckBox shadowCheck;
        private PictureBox iconPictureF;
        private Label opacityLabel;
        private PictureBox iconPictureC;
        private CheckBox proxyCheck;
        private PictureBox iconPictureL;
        private CheckBox previewPaneCheck;
        private PictureBox iconPictureK;

        // Warning and redline thresholds.
        private Label shadowLabel;
        private NumericUpDown shadowUpDown;
        private PictureBox iconPictureD;
        private CheckBox previewCheck;
        private Label sizeLabel;
        private NumericUpDown sizeUpDown;
        private PictureBox iconPictureI;

        // Label text and tick numbers.
        private CheckBox firstColorCheck;
        private TextBox pathTextBox;
        private PictureBox firstColorBox;
        private NumericUpDown pathUpDown;
        private CheckBox logCheck;
        private PictureBox iconPictureH;
        private NumericUpDown compactUpDown;
        private CheckBox compactCheck;

        private Button applyButton;
    }
}
