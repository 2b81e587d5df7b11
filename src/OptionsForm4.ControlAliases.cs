using System.Windows.Forms;

namespace App
{
    // The designer names that InitializeComponent (OptionsForm4.Designer.cs) uses for the controls that OptionsForm4.cs
    // declares. Each name is the same control as the field it stands for (matched by the order the two files create
    // and declare them, and by the control names the designer gives them: btnOK, btnCancel, btnReset, label1, label2).
    public sealed partial class OptionsForm4 : Form
    {
        // check boxes: one engine option each (see FlagBoxes for the option bit of each)
        private CheckBox flagCheckBox1 { get { return cbToggle01; } set { cbToggle01 = value; } }
        private CheckBox flagCheckBox8 { get { return cbToggle02; } set { cbToggle02 = value; } }
        private CheckBox flagCheckBox13 { get { return cbToggle03; } set { cbToggle03 = value; } }
        private CheckBox flagCheckBox14 { get { return cbToggle04; } set { cbToggle04 = value; } }
        private CheckBox flagCheckBox3 { get { return cbToggle05; } set { cbToggle05 = value; } }
        private CheckBox flagCheckBox5 { get { return cbToggle06; } set { cbToggle06 = value; } }
        private CheckBox flagCheckBox7 { get { return cbToggle07; } set { cbToggle07 = value; } }
        private CheckBox flagCheckBox9 { get { return cbToggle08; } set { cbToggle08 = value; } }
        private CheckBox flagCheckBox10 { get { return cbToggle09; } set { cbToggle09 = value; } }
        private CheckBox flagCheckBox11 { get { return cbToggle10; } set { cbToggle10 = value; } }
        private CheckBox reserveCheckBox { get { return cbToggle11; } set { cbToggle11 = value; } }
        private CheckBox flagCheckBox12 { get { return cbToggle12; } set { cbToggle12 = value; } }
        private CheckBox flagCheckBox6 { get { return cbToggle13; } set { cbToggle13 = value; } }
        private CheckBox flagCheckBox15 { get { return cbToggle14; } set { cbToggle14 = value; } }
        private CheckBox flagCheckBox16 { get { return cbToggle15; } set { cbToggle15 = value; } }
        private CheckBox flagCheckBox17 { get { return cbToggle16; } set { cbToggle16 = value; } }
        private CheckBox flagCheckBox18 { get { return cbToggle17; } set { cbToggle17 = value; } }
        private CheckBox flagCheckBox2 { get { return cbToggle18; } set { cbToggle18 = value; } }
        private CheckBox flagCheckBox4 { get { return cbToggle19; } set { cbToggle19 = value; } }

        // the five values and their labels
        private NumericUpDown numericUpDown1 { get { return nudRange01; } set { nudRange01 = value; } }
        private NumericUpDown numericUpDown2 { get { return nudRange02; } set { nudRange02 = value; } }
        private NumericUpDown numericUpDown3 { get { return nudRange03; } set { nudRange03 = value; } }
        private NumericUpDown numericUpDown4 { get { return nudRange04; } set { nudRange04 = value; } }
        private NumericUpDown numericUpDown5 { get { return nudRange05; } set { nudRange05 = value; } }
        private Label labelNumeric1 { get { return lblOption02; } set { lblOption02 = value; } }
        private Label labelNumeric2 { get { return lblOption03; } set { lblOption03 = value; } }
        private Label labelNumeric3 { get { return lblOption04; } set { lblOption04 = value; } }
        private Label labelNumeric4 { get { return lblOption21; } set { lblOption21 = value; } }
        private Label labelNumeric5 { get { return lblOption23; } set { lblOption23 = value; } }

        // heading, notes beside the options, the note in the group box
        private Label captionLabel { get { return lblOption01; } set { lblOption01 = value; } }
        private Label flagLabel12 { get { return lblOption05; } set { lblOption05 = value; } }
        private Label flagLabel3 { get { return lblOption06; } set { lblOption06 = value; } }
        private Label flagLabel5 { get { return lblOption07; } set { lblOption07 = value; } }
        private Label flagLabel7 { get { return lblOption08; } set { lblOption08 = value; } }
        private Label flagLabel9 { get { return lblOption09; } set { lblOption09 = value; } }
        private Label flagLabel10 { get { return lblOption10; } set { lblOption10 = value; } }
        private Label flagLabel11 { get { return lblOption11; } set { lblOption11 = value; } }
        private Label flagLabel1 { get { return lblOption12; } set { lblOption12 = value; } }
        private Label detailLabel1 { get { return lblOption13; } set { lblOption13 = value; } }
        private Label detailLabel2 { get { return lblOption14; } set { lblOption14 = value; } }
        private Label detailLabel3 { get { return lblOption15; } set { lblOption15 = value; } }
        private Label detailLabel4 { get { return lblOption16; } set { lblOption16 = value; } }
        private Label flagLabel6 { get { return lblOption17; } set { lblOption17 = value; } }
        private Label detailLabel5 { get { return lblOption18; } set { lblOption18 = value; } }
        private Label detailLabel6 { get { return lblOption19; } set { lblOption19 = value; } }
        private Label detailLabel7 { get { return lblOption20; } set { lblOption20 = value; } }
        private Label detailLabel8 { get { return lblOption22; } set { lblOption22 = value; } }
        private Label flagLabel2 { get { return lblOption24; } set { lblOption24 = value; } }
        private Label flagLabel4 { get { return lblOption25; } set { lblOption25 = value; } }
        private Label detailLabel9 { get { return lblOption26; } set { lblOption26 = value; } }
        private GroupBox optionsGroup { get { return groupBox; } set { groupBox = value; } }

        // buttons: the designer's names are not their jobs (cancelButton is "btnOK", presetButton "btnCancel",
        // applyButton "btnReset")
        private Button cancelButton { get { return btnOk; } set { btnOk = value; } }
        private Button presetButton { get { return btnCancel; } set { btnCancel = value; } }
        private Button applyButton { get { return btnReset; } set { btnReset = value; } }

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
