using System.ComponentModel;
using System.Windows.Forms;

namespace App
{
    // The controls of the text panel; OptionsForm.Designer.cs creates and places them
    // (InitializeComponent).
    public sealed partial class OptionsForm : Form
    {
        private IContainer components;
        private ToolTip toolTip;

        // Data channels.
        private Label label1;
        private ComboBox primaryCombo;
        private Label label2;
        private ComboBox secondaryCombo;

        // Size and flips.
        private Label label5;
        private NumericUpDown scaleXUpDown;
        private Label label3;
        private CheckBox autoSaveCheck;
        private NumericUpDown heightInput;
        private Label label4;
        private CheckBox compactCheck;

        // Text style and alignment.
        private CheckBox boldCheck;
        private CheckBox italicCheck;
        private CheckBox previewCheck;
        private CheckBox invertCheck;
        private CheckBox strictCheck;
        private ComboBox alignComboBox;

        // Colours.
        private Label label6;
        private PictureBox firstSwatch;
        private CheckBox enableCheck;
        private PictureBox framePicture;
        private NumericUpDown timeoutInput;
        private CheckBox hiddenCheck;
        private PictureBox iconPicture;
        private NumericUpDown heightUpDown;
        private CheckBox cacheCheck;
        private PictureBox accentPicture;
        private NumericUpDown limitInput;
        private CheckBox enabledCheck;
        private PictureBox bannerPicture;
        private CheckBox loggingCheck;
        private PictureBox fourthSwatch;
        private CheckBox lockCheck;
        private PictureBox firstColorBox;

        // Caption beside the text.
        private ComboBox modeComboBox;
        private NumericUpDown countUpDown;
        private CheckBox compactCheck2;
        private CheckBox compressCheck;
        private PictureBox thirdColorBox;
    }
}
