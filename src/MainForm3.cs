/*
 * Defines a Windows Forms window with frame, timing, color, palette and output controls. The
 * constructor reads frame width, frame height, a default color value and a transparency flag from
 * Constants, keeps the MainForm8 it is given, builds the controls through InitializeComponent, and
 * then applies two control-style settings through InstanceHolder019. ApplyVisibility works out one
 * on/off flag, using a second value when NativeMethods.Platform.GetVersion reports a version below
 * a threshold. It then gathers a fixed set of preview, speed, color and related controls into an
 * array and sets the visibility of each control the loop visits from that flag. Every choice, slot
 * index and loop bound comes from Constants.GetValue rather than from literals in this code.
 */
using System.ComponentModel;
using System.Windows.Forms;
using Platform = global::NativeMethods.Platform;

namespace App
{
    public sealed partial class MainForm3 : Form
    {
        /// <summary>
        /// Holds the MainForm8 passed to the constructor, stored as given with no null check.
        /// </summary>
        private MainForm8 settings;
        private int elapsedTicks;

        /// <summary>
        /// Frame width and height are set once in the constructor, before InitializeComponent runs,
        /// from Constants lookups cast to uint.
        /// </summary>
        private uint frameWidth;
        private uint frameHeight;
        /// <summary>
        /// Set in the constructor from a Constants lookup, cast to uint in the same way as the
        /// frame size.
        /// </summary>
        private uint defaultColor;
        private NativeMethods.DeviceApi2.DeviceRecord cropRegion;
        private NativeMethods.DeviceApi2.WindowInfo placement;
        private NativeMethods.DeviceApi2.PanelLayout processHandle;
        private bool isDirty, isLoaded, isPlaying;
        private bool isLooping;
        private bool autoUpdateEnabled, snapToGrid;
        private double scaleFactor;
        private double zoomFactor;
        private float opacity;
        private int rowCount, columnCount;
        private decimal minValue, maxValue,
            stepSize, defaultValue;
        /// <summary>
        /// The constructor sets useTransparency to true exactly when its Constants lookup is
        /// nonzero, so any nonzero value counts as on and only zero counts as off.
        /// </summary>
        private bool autoSave, useTransparency;
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.GroupBox groupBoxFrame;
        private System.Windows.Forms.GroupBox groupBoxTiming;
        private System.Windows.Forms.PictureBox pictureBoxPreview;
        private System.Windows.Forms.Label labelPreview;
        private System.Windows.Forms.CheckBox checkBoxVisible;
        private System.Windows.Forms.NumericUpDown numericFrameIndex;
        private System.Windows.Forms.Label labelFrameIndex;
        private System.Windows.Forms.Label labelSpeed;
        private System.Windows.Forms.HScrollBar scrollSpeed;
        private System.Windows.Forms.Label labelSpeedValue;
        private System.Windows.Forms.RadioButton radioButtonNone;
        private System.Windows.Forms.RadioButton radioButtonFade;
        private System.Windows.Forms.RadioButton radioButtonSlide;
        private System.Windows.Forms.RadioButton radioButtonZoom;
        private System.Windows.Forms.RadioButton radioButtonRotate;
        private System.Windows.Forms.Label labelEffect;
        private System.Windows.Forms.Button buttonBrowse;
        private System.Windows.Forms.Button buttonReset;
        private System.Windows.Forms.Label labelLeft;
        private System.Windows.Forms.Label labelTop;
        private System.Windows.Forms.NumericUpDown leftNumeric;
        private System.Windows.Forms.NumericUpDown numericTop;
        private System.Windows.Forms.NumericUpDown bottomNumeric;
        private System.Windows.Forms.NumericUpDown numericBottom;
        private System.Windows.Forms.Label labelMarginA;
        private System.Windows.Forms.Label labelMarginB;
        private System.Windows.Forms.Label labelMarginC;
        private System.Windows.Forms.Label labelMarginD;
        private System.Windows.Forms.Button buttonOk;
        private System.Windows.Forms.Button buttonCancel;
        private System.Windows.Forms.Label labelFormat;
        private System.Windows.Forms.ComboBox comboFormat;
        private System.Windows.Forms.RadioButton radioButtonPng;
        private System.Windows.Forms.Label labelQuality;
        private System.Windows.Forms.RadioButton radioButtonQualityLow;
        private System.Windows.Forms.RadioButton radioButtonQualityMedium;
        private System.Windows.Forms.RadioButton radioButtonQualityHigh;
        private System.Windows.Forms.RadioButton radioButtonQualityBest;
        private System.Windows.Forms.NumericUpDown numericQuality;
        private System.Windows.Forms.Button buttonBrowseFolder;
        private System.Windows.Forms.Label labelColor;
        private System.Windows.Forms.HScrollBar scrollRed;
        private System.Windows.Forms.Label labelRedValue;
        private System.Windows.Forms.Label labelGreenValue;
        private System.Windows.Forms.Label labelAlpha;
        private System.Windows.Forms.HScrollBar scrollGreen;
        private System.Windows.Forms.Label labelBlue;
        private System.Windows.Forms.Label labelBlueValue;
        private System.Windows.Forms.HScrollBar scrollBlue;
        private System.Windows.Forms.Label labelAlphaValue;
        private System.Windows.Forms.Label labelHue;
        private System.Windows.Forms.HScrollBar scrollHue;
        private System.Windows.Forms.Label labelSaturation;
        private System.Windows.Forms.CheckBox checkBoxSaturation;
        private System.Windows.Forms.Label labelBrightness;
        private System.Windows.Forms.PictureBox pictureBoxColor;
        private System.Windows.Forms.Button buttonPickColor;
        private System.Windows.Forms.Label labelPalette;
        private System.Windows.Forms.Label labelPaletteSize;
        private System.Windows.Forms.NumericUpDown numericPaletteSize;
        private System.Windows.Forms.NumericUpDown numericPaletteDepth;
        private System.Windows.Forms.Panel panelHeader;
        private System.Windows.Forms.Panel panelBody;
        private System.Windows.Forms.Panel panelFooter;
        private System.Windows.Forms.Panel panelLeft;
        private System.Windows.Forms.Panel panelRight;
        private System.Windows.Forms.ToolTip toolTip;
        private System.Windows.Forms.GroupBox groupBoxOutput;
        private System.Windows.Forms.ComboBox comboBox1;
        private System.Windows.Forms.ComboBox comboBox2;
        private System.Windows.Forms.ComboBox comboBox3;
        private System.Windows.Forms.ComboBox comboBox4;
        private System.Windows.Forms.ComboBox comboBox5;
        private System.Windows.Forms.ComboBox comboBox6;
        private System.Windows.Forms.ComboBox comboBox7;
        private System.Windows.Forms.ComboBox comboBox8;
        private System.Windows.Forms.ComboBox comboBox9;
        private System.Windows.Forms.ComboBox comboBox10;
        private System.Windows.Forms.ComboBox comboBox11;
        private System.Windows.Forms.ComboBox comboBox12;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox textBox2;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TextBox textBox3;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Timer animationTimer;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.HScrollBar hScrollBar1;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Button button4;
        private System.Windows.Forms.CheckBox checkBox1;
        private System.Windows.Forms.Button buttonExport;
        private System.Windows.Forms.ImageList imageList;
        private System.Windows.Forms.OpenFileDialog openFileDialog;
        private System.Windows.Forms.NumericUpDown numericUpDown1;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.CheckBox checkBox2;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.NumericUpDown numericUpDown2;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.SaveFileDialog saveFileDialog;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.ComboBox comboBox13;
        private System.Windows.Forms.ComboBox comboBox14;
        private System.Windows.Forms.CheckBox checkBox3;
        private System.Windows.Forms.CheckBox checkBox4;
        private System.Windows.Forms.Button button5;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Button button6;
        private System.Windows.Forms.TextBox textBox4;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.NumericUpDown numericUpDown3;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.TextBox textBox5;
        private System.Windows.Forms.ComboBox comboBox15;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.TextBox textBox6;
        private System.Windows.Forms.ComboBox comboBox16;
        private System.Windows.Forms.TextBox textBox7;
        private System.Windows.Forms.ComboBox comboBox17;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.TextBox textBox8;
        private System.Windows.Forms.ComboBox comboBox18;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.TextBox textBox9;
        private System.Windows.Forms.ComboBox comboBox19;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.TextBox textBox10;
        private System.Windows.Forms.ComboBox comboBox20;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.TextBox textBox11;
        private System.Windows.Forms.ComboBox comboBox21;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.TextBox textBox12;
        private System.Windows.Forms.ComboBox comboBox22;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.NumericUpDown numericUpDown4;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.CheckBox checkBox5;
        private System.Windows.Forms.ComboBox comboBox23;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.Label label39;
        private System.Windows.Forms.TextBox textBox13;
        private System.Windows.Forms.Label label40;
        private System.Windows.Forms.CheckBox checkBox6;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.CheckBox checkBox7;
        private System.Windows.Forms.Label label41;
        private System.Windows.Forms.NumericUpDown numericUpDown5;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label42;
        private System.Windows.Forms.NumericUpDown numericUpDown6;
        private System.Windows.Forms.Label label43;
        private System.Windows.Forms.ComboBox comboBox24;
        private System.Windows.Forms.Label label44;
        private System.Windows.Forms.NumericUpDown zoomNumeric;
        private System.Windows.Forms.Label label45;
        private System.Windows.Forms.TrackBar zoomTrackBar;
        private System.Windows.Forms.Label label46;
        private System.Windows.Forms.Label label47;
        private System.Windows.Forms.Button button7;
        private System.Windows.Forms.Button buttonImport;
        private System.Windows.Forms.CheckBox checkBox8;
        /// <summary>
        /// Stores the owner in settings and fills the frame size, default color and transparency
        /// flag before InitializeComponent. These fields already hold their lookup values while the
        /// controls are being created. The two style calls come after InitializeComponent, once the
        /// form's controls exist.
        /// </summary>
        public MainForm3(MainForm8 owner)
        {
            frameWidth = (uint)Constants.GetValue(86940);
            frameHeight = (uint)Constants.GetValue(86944);
            defaultColor = (uint)Constants.GetValue(86948);
            // The comparison turns the lookup into a bool: zero gives false and any other value
            // gives true.
            useTransparency = Constants.GetValue(86952) != 0;
            settings = owner;
            InitializeComponent();
            // Each call passes a ControlStyles value and a flag, both taken from Constants. The
            // flag is true for any nonzero lookup, so one call can switch styles on and the other
            // switch them off, depending on those values.
            InstanceHolder019.SetStyle(this, (ControlStyles)Constants.GetValue(86956), Constants.GetValue(86960) != 0);
            InstanceHolder019.SetStyle(this, (ControlStyles)Constants.GetValue(86964), Constants.GetValue(86968) != 0);
        }
        /// <summary>
        /// Works out one visibility flag and applies it to a fixed list of controls. The flag
        /// starts from one Constants lookup and is replaced by another only when the platform
        /// version is below a threshold, so older platforms can get a different result from newer
        /// ones. Calling it again recomputes the same flag and reapplies it. Any visibility change
        /// made to these controls in between is overwritten.
        /// </summary>
        private void ApplyVisibility()
        {
            // The starting flag is true for any nonzero lookup and false for zero.
            var enabled = Constants.GetValue(76840) != 0;
            // Both sides are cast to uint before the compare, so the test is unsigned. If the
            // threshold were 6, a reported version of 5 would take the branch and a version of 6
            // or more would not.
            if ((uint)NativeMethods.
                Platform.GetVersion() <
                (uint)Constants.GetValue(76844))
            {
                // Only this branch changes the flag. At or above the threshold, the first lookup
                // stands.
                enabled = Constants.GetValue(76848) != 0;
            }

            // The array length comes from a Constants lookup, and so does every slot index below,
            // so what the array holds depends entirely on those values.
            var controls = ControlFinder.NewControlArray(
                Constants.GetValue(76852));
            // Each slot index is its own lookup. If two lookups returned the same index, only the
            // control written later would remain in that slot.
            controls[Constants.GetValue(76856)] = labelPreview;
            controls[Constants.GetValue(76860)] = numericFrameIndex;
            controls[Constants.GetValue(76864)] = checkBoxVisible;
            controls[Constants.GetValue(76868)] = labelFrameIndex;
            controls[Constants.GetValue(76872)] = scrollSpeed;
            controls[Constants.GetValue(76876)] = labelSpeed;
            controls[Constants.GetValue(76880)] = panelLeft;
            controls[Constants.GetValue(76884)] = panelFooter;
            controls[Constants.GetValue(76888)] = labelRedValue;
            controls[Constants.GetValue(76892)] = scrollRed;
            controls[Constants.GetValue(76896)] = labelGreenValue;
            controls[Constants.GetValue(76900)] = labelAlphaValue;
            controls[Constants.GetValue(76904)] = scrollBlue;
            controls[Constants.GetValue(76908)] = labelBlueValue;
            // labelRedValue, scrollRed and labelGreenValue are placed again in these later slots.
            // If the loop visits both slots for one of them, its visibility is set twice from the
            // same expression, so the outcome is the same as setting it once.
            controls[Constants.GetValue(76912)] = labelRedValue;
            controls[Constants.GetValue(76916)] = scrollRed;
            controls[Constants.GetValue(76920)] = labelGreenValue;
            controls[Constants.GetValue(76924)] = labelBlue;
            controls[Constants.GetValue(76928)] = scrollGreen;
            controls[Constants.GetValue(76932)] = labelAlpha;
            // The remaining entries add label16 and label17 with hScrollBar1, the hue and
            // saturation labels with scrollHue, and then checkBox6, checkBox7, pictureBox1,
            // label41 and numericUpDown5.
            controls[Constants.GetValue(76936)] = label17;
            controls[Constants.GetValue(76940)] = hScrollBar1;
            controls[Constants.GetValue(76944)] = label16;
            controls[Constants.GetValue(76948)] = labelSaturation;
            controls[Constants.GetValue(76952)] = scrollHue;
            controls[Constants.GetValue(76956)] = labelHue;
            controls[Constants.GetValue(76960)] = checkBox7;
            controls[Constants.GetValue(76964)] = pictureBox1;
            controls[Constants.GetValue(76968)] = checkBox6;
            controls[Constants.GetValue(76972)] = label41;
            controls[Constants.GetValue(76976)] = numericUpDown5;
            // A second local names the same array, and the loop reads controls through it.
            var controlList = controls;
            // The start index and the step both come from Constants, so they decide which slots
            // are visited. With a start of 0 and a step of 1, every slot from 0 to length minus 1
            // is visited once. A step of 2 would visit only every other slot, and a step of 0
            // would never advance the index.
            for (var index = Constants.GetValue(76980);
                (int)index < (int)ArrayHelper.GetLength(controlList);
                index += (int)Constants.GetValue(76988))
            {
                // Visibility is the result of comparing the flag, taken as 1 or 0, with a
                // Constants lookup. If that lookup is 1, the controls show when the flag is true;
                // if it is 0, they show when the flag is false. Any other lookup value hides every
                // visited control whatever the flag. The control and this bool go to
                // KeenIslandHolder.SetVisible.
                KeenIslandHolder.SetVisible(
                    controlList[index],
                    (enabled
                        ? 1
                        : 0) == Constants.GetValue(76984));
            }
        }
    }
}
