using System;
using System.Drawing;
using System.Windows.Forms;

namespace App
{
    public sealed partial class SettingsForm : System.Windows.Forms.Form
    {
        #region Windows Form Designer generated code

        private static int Number(int key)
        {
            return ResourceReader.GetInt32(key);
        }

        private static bool Flag(int key)
        {
            return ResourceReader.GetInt32(key) != 0;
        }

        private static string LocalText(int key)
        {
            return StringTable.GetString(key);
        }

        private static Point PointAt(int xKey, int yKey)
        {
            return new Point(Number(xKey), Number(yKey));
        }

        private static Size SizeAt(int widthKey, int heightKey)
        {
            return new Size(Number(widthKey), Number(heightKey));
        }

        private static Font FontAt(int nameKey, int sizeKey, int styleKey, int unitKey, int charSetKey)
        {
            return new Font(LocalText(nameKey), ResourceReader.GetSingle(sizeKey), (FontStyle)Number(styleKey), (GraphicsUnit)Number(unitKey), (byte)Number(charSetKey));
        }

        // slotKeys holds pairs of (index key, value key) for the decimal's bits.
        private static decimal DecimalAt(int lengthKey, params int[] slotKeys)
        {
            int[] bits = BoundsArrayFactory.Create(Number(lengthKey));
            for (int i = 0; i + 1 < slotKeys.Length; i += 2)
            {
                bits[Number(slotKeys[i])] = Number(slotKeys[i + 1]);
            }
            return new decimal(bits);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.comboBox1 = new ComboBox();
            this.label1 = new Label();
            this.checkBox1 = new CheckBox();
            this.checkBox2 = new CheckBox();
            this.label2 = new Label();
            this.numericUpDown1 = new NumericUpDown();
            this.numericUpDown2 = new NumericUpDown();
            this.label3 = new Label();
            this.pictureBox1 = new PictureBox();
            this.pictureBox2 = new PictureBox();
            this.checkBox3 = new CheckBox();
            this.pictureBox3 = new PictureBox();
            this.checkBox4 = new CheckBox();
            this.toolTip1 = new ToolTip(this.components);
            this.checkBox5 = new CheckBox();
            this.numericUpDown3 = new NumericUpDown();
            this.pictureBox4 = new PictureBox();
            this.checkBox6 = new CheckBox();
            this.checkBox7 = new CheckBox();
            this.checkBox8 = new CheckBox();
            this.numericUpDown4 = new NumericUpDown();
            this.pictureBox5 = new PictureBox();
            this.checkBox9 = new CheckBox();
            this.textBox1 = new TextBox();
            this.numericUpDown5 = new NumericUpDown();
            this.numericUpDown6 = new NumericUpDown();
            this.checkBox10 = new CheckBox();
            this.checkBox11 = new CheckBox();
            this.pictureBox6 = new PictureBox();
            this.checkBox12 = new CheckBox();
            this.comboBox2 = new ComboBox();
            this.checkBox13 = new CheckBox();
            this.pictureBox7 = new PictureBox();
            this.checkBox14 = new CheckBox();
            this.numericUpDown7 = new NumericUpDown();
            this.checkBox15 = new CheckBox();
            this.numericUpDown8 = new NumericUpDown();
            this.checkBox16 = new CheckBox();
            this.numericUpDown9 = new NumericUpDown();
            this.pictureBox8 = new PictureBox();
            this.checkBox17 = new CheckBox();
            this.numericUpDown10 = new NumericUpDown();
            this.numericUpDown11 = new NumericUpDown();
            this.pictureBox9 = new PictureBox();
            this.checkBox18 = new CheckBox();
            this.label4 = new Label();
            this.label5 = new Label();
            this.label6 = new Label();
            this.label7 = new Label();
            this.label8 = new Label();
            this.label9 = new Label();
            this.numericUpDown12 = new NumericUpDown();
            this.pictureBox10 = new PictureBox();
            this.checkBox19 = new CheckBox();
            this.pictureBox11 = new PictureBox();
            this.checkBox20 = new CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox11)).BeginInit();
            this.SuspendLayout();
            // 
            // comboBox1
            // 
            this.comboBox1.DropDownStyle = (ComboBoxStyle)Number(37612);
            this.comboBox1.FormattingEnabled = Flag(37616);
            this.comboBox1.Location = PointAt(37620, 37624);
            this.comboBox1.Name = LocalText(2373);
            this.comboBox1.Size = SizeAt(37628, 37632);
            this.comboBox1.TabIndex = Number(37636);
            this.toolTip1.SetToolTip(this.comboBox1, LocalText(7190));
            this.comboBox1.SelectedIndexChanged += new EventHandler(this.comboBox1_SelectedIndexChanged);
            // 
            // label1
            // 
            this.label1.Location = PointAt(37640, 37644);
            this.label1.Name = LocalText(2469);
            this.label1.Size = SizeAt(37648, 37652);
            this.label1.TabIndex = Number(37656);
            this.label1.Text = LocalText(2486);
            this.label1.TextAlign = (ContentAlignment)Number(37660);
            // 
            // checkBox1
            // 
            this.checkBox1.AutoSize = Flag(37664);
            this.checkBox1.Location = PointAt(37668, 37672);
            this.checkBox1.Name = LocalText(2253);
            this.checkBox1.Size = SizeAt(37676, 37680);
            this.checkBox1.TabIndex = Number(37684);
            this.toolTip1.SetToolTip(this.checkBox1, LocalText(7020));
            this.checkBox1.UseVisualStyleBackColor = Flag(37688);
            this.checkBox1.CheckedChanged += new EventHandler(this.checkBox1_CheckedChanged);
            // 
            // checkBox2
            // 
            this.checkBox2.AutoSize = Flag(37692);
            this.checkBox2.Location = PointAt(37696, 37700);
            this.checkBox2.Name = LocalText(2278);
            this.checkBox2.Size = SizeAt(37704, 37708);
            this.checkBox2.TabIndex = Number(37712);
            this.toolTip1.SetToolTip(this.checkBox2, LocalText(7105));
            this.checkBox2.UseVisualStyleBackColor = Flag(37716);
            this.checkBox2.CheckedChanged += new EventHandler(this.checkBox2_CheckedChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = Flag(37720);
            this.label2.Location = PointAt(37724, 37728);
            this.label2.Name = LocalText(2303);
            this.label2.Size = SizeAt(37732, 37736);
            this.label2.TabIndex = Number(37740);
            this.label2.Text = LocalText(2316);
            // 
            // numericUpDown1
            // 
            this.numericUpDown1.DecimalPlaces = Number(37744);
            this.numericUpDown1.Location = PointAt(37748, 37752);
            this.numericUpDown1.Maximum = DecimalAt(37756, 37760, 37764);
            this.numericUpDown1.Minimum = DecimalAt(37768, 37772, 37776, 37780, 37784);
            this.numericUpDown1.Name = LocalText(2321);
            this.numericUpDown1.Size = SizeAt(37788, 37792);
            this.numericUpDown1.TabIndex = Number(37796);
            this.toolTip1.SetToolTip(this.numericUpDown1, LocalText(7020));
            this.numericUpDown1.ValueChanged += new EventHandler(this.numericUpDown1_ValueChanged);
            // 
            // numericUpDown2
            // 
            this.numericUpDown2.DecimalPlaces = Number(37800);
            this.numericUpDown2.Location = PointAt(37804, 37808);
            this.numericUpDown2.Maximum = DecimalAt(37812, 37816, 37820);
            this.numericUpDown2.Minimum = DecimalAt(37824, 37828, 37832, 37836, 37840);
            this.numericUpDown2.Name = LocalText(2334);
            this.numericUpDown2.Size = SizeAt(37844, 37848);
            this.numericUpDown2.TabIndex = Number(37852);
            this.toolTip1.SetToolTip(this.numericUpDown2, LocalText(7105));
            this.numericUpDown2.ValueChanged += new EventHandler(this.numericUpDown2_ValueChanged);
            // 
            // label3
            // 
            this.label3.Location = PointAt(37856, 37860);
            this.label3.Name = LocalText(2347);
            this.label3.Size = SizeAt(37864, 37868);
            this.label3.TabIndex = Number(37872);
            this.label3.Text = LocalText(2360);
            this.label3.TextAlign = (ContentAlignment)Number(37876);
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = Lupine.Get();
            this.pictureBox1.BorderStyle = (BorderStyle)Number(37880);
            this.pictureBox1.Image = SingletonHolder012.Get();
            this.pictureBox1.Location = PointAt(37884, 37888);
            this.pictureBox1.Name = LocalText(37623);
            this.pictureBox1.Size = SizeAt(37892, 37896);
            this.pictureBox1.TabIndex = Number(37900);
            this.pictureBox1.TabStop = Flag(37904);
            this.toolTip1.SetToolTip(this.pictureBox1, LocalText(68645));
            this.pictureBox1.Click += new EventHandler(this.pictureBox1_Click);
            // 
            // pictureBox2
            // 
            this.pictureBox2.BackColor = Lupine.Get();
            this.pictureBox2.BorderStyle = (BorderStyle)Number(37908);
            this.pictureBox2.Image = SingletonHolder012.Get();
            this.pictureBox2.Location = PointAt(37912, 37916);
            this.pictureBox2.Name = LocalText(36208);
            this.pictureBox2.Size = SizeAt(37920, 37924);
            this.pictureBox2.TabIndex = Number(37928);
            this.pictureBox2.TabStop = Flag(37932);
            this.toolTip1.SetToolTip(this.pictureBox2, LocalText(36233));
            this.pictureBox2.Click += new EventHandler(this.pictureBox2_Click);
            // 
            // checkBox3
            // 
            this.checkBox3.AutoSize = Flag(37936);
            this.checkBox3.Location = PointAt(37940, 37944);
            this.checkBox3.Name = LocalText(36266);
            this.checkBox3.Size = SizeAt(37948, 37952);
            this.checkBox3.TabIndex = Number(37956);
            this.checkBox3.Text = LocalText(36285);
            this.toolTip1.SetToolTip(this.checkBox3, LocalText(36352));
            this.checkBox3.UseVisualStyleBackColor = Flag(37960);
            this.checkBox3.CheckedChanged += new EventHandler(this.checkBox3_CheckedChanged);
            // 
            // pictureBox3
            // 
            this.pictureBox3.BackColor = Lupine.Get();
            this.pictureBox3.BorderStyle = (BorderStyle)Number(37964);
            this.pictureBox3.Image = SingletonHolder012.Get();
            this.pictureBox3.Location = PointAt(37968, 37972);
            this.pictureBox3.Name = LocalText(36327);
            this.pictureBox3.Size = SizeAt(37976, 37980);
            this.pictureBox3.TabIndex = Number(37984);
            this.pictureBox3.TabStop = Flag(37988);
            this.toolTip1.SetToolTip(this.pictureBox3, LocalText(36352));
            this.pictureBox3.Click += new EventHandler(this.pictureBox3_Click);
            // 
            // checkBox4
            // 
            this.checkBox4.AutoSize = Flag(37992);
            this.checkBox4.Location = PointAt(37996, 38000);
            this.checkBox4.Name = LocalText(36397);
            this.checkBox4.Size = SizeAt(38004, 38008);
            this.checkBox4.TabIndex = Number(38012);
            this.checkBox4.Text = LocalText(36416);
            this.toolTip1.SetToolTip(this.checkBox4, LocalText(36427));
            this.checkBox4.UseVisualStyleBackColor = Flag(38016);
            this.checkBox4.CheckedChanged += new EventHandler(this.checkBox4_CheckedChanged);
            // 
            // checkBox5
            // 
            this.checkBox5.AutoSize = Flag(38020);
            this.checkBox5.Font = FontAt(3047, 38024, 38028, 38032, 38036);
            this.checkBox5.Location = PointAt(38040, 38044);
            this.checkBox5.Name = LocalText(68676);
            this.checkBox5.Size = SizeAt(38048, 38052);
            this.checkBox5.TabIndex = Number(38056);
            this.checkBox5.Text = LocalText(68709);
            this.toolTip1.SetToolTip(this.checkBox5, LocalText(68724));
            this.checkBox5.UseVisualStyleBackColor = Flag(38060);
            this.checkBox5.CheckedChanged += new EventHandler(this.checkBox5_CheckedChanged);
            // 
            // numericUpDown3
            // 
            this.numericUpDown3.Font = FontAt(3047, 38064, 38068, 38072, 38076);
            this.numericUpDown3.Location = PointAt(38080, 38084);
            this.numericUpDown3.Maximum = DecimalAt(38088, 38092, 38096);
            this.numericUpDown3.Minimum = DecimalAt(38100, 38104, 38108);
            this.numericUpDown3.Name = LocalText(68771);
            this.numericUpDown3.Size = SizeAt(38112, 38116);
            this.numericUpDown3.TabIndex = Number(38120);
            this.toolTip1.SetToolTip(this.numericUpDown3, LocalText(68798));
            this.numericUpDown3.Value = DecimalAt(38124, 38128, 38132);
            this.numericUpDown3.ValueChanged += new EventHandler(this.numericUpDown3_ValueChanged);
            // 
            // pictureBox4
            // 
            this.pictureBox4.BackColor = Lupine.Get();
            this.pictureBox4.BorderStyle = (BorderStyle)Number(38136);
            this.pictureBox4.Image = SingletonHolder012.Get();
            this.pictureBox4.Location = PointAt(38140, 38144);
            this.pictureBox4.Name = LocalText(68831);
            this.pictureBox4.Size = SizeAt(38148, 38152);
            this.pictureBox4.TabIndex = Number(38156);
            this.pictureBox4.TabStop = Flag(38160);
            this.toolTip1.SetToolTip(this.pictureBox4, LocalText(68860));
            this.pictureBox4.Click += new EventHandler(this.pictureBox4_Click);
            // 
            // checkBox6
            // 
            this.checkBox6.AutoSize = Flag(38164);
            this.checkBox6.Location = PointAt(38168, 38172);
            this.checkBox6.Name = LocalText(68885);
            this.checkBox6.Size = SizeAt(38176, 38180);
            this.checkBox6.TabIndex = Number(38184);
            this.checkBox6.Text = LocalText(68908);
            this.toolTip1.SetToolTip(this.checkBox6, LocalText(68933));
            this.checkBox6.UseVisualStyleBackColor = Flag(38188);
            this.checkBox6.CheckedChanged += new EventHandler(this.checkBox6_CheckedChanged);
            // 
            // checkBox7
            // 
            this.checkBox7.AutoSize = Flag(38192);
            this.checkBox7.Location = PointAt(38196, 38200);
            this.checkBox7.Name = LocalText(35983);
            this.checkBox7.Size = SizeAt(38204, 38208);
            this.checkBox7.TabIndex = Number(38212);
            this.checkBox7.Text = LocalText(35998);
            this.toolTip1.SetToolTip(this.checkBox7, LocalText(36013));
            this.checkBox7.UseVisualStyleBackColor = Flag(38216);
            this.checkBox7.CheckedChanged += new EventHandler(this.checkBox7_CheckedChanged);
            // 
            // checkBox8
            // 
            this.checkBox8.AutoSize = Flag(38220);
            this.checkBox8.Location = PointAt(38224, 38228);
            this.checkBox8.Name = LocalText(69012);
            this.checkBox8.Size = SizeAt(38232, 38236);
            this.checkBox8.TabIndex = Number(38240);
            this.checkBox8.Text = LocalText(69039);
            this.toolTip1.SetToolTip(this.checkBox8, LocalText(35940));
            this.checkBox8.UseVisualStyleBackColor = Flag(38244);
            this.checkBox8.CheckedChanged += new EventHandler(this.checkBox8_CheckedChanged);
            // 
            // numericUpDown4
            // 
            this.numericUpDown4.Font = FontAt(3047, 38248, 38252, 38256, 38260);
            this.numericUpDown4.Location = PointAt(38264, 38268);
            this.numericUpDown4.Maximum = DecimalAt(38272, 38276, 38280);
            this.numericUpDown4.Minimum = DecimalAt(38284, 38288, 38292);
            this.numericUpDown4.Name = LocalText(8100);
            this.numericUpDown4.Size = SizeAt(38296, 38300);
            this.numericUpDown4.TabIndex = Number(38304);
            this.toolTip1.SetToolTip(this.numericUpDown4, LocalText(35798));
            this.numericUpDown4.Value = DecimalAt(38308, 38312, 38316);
            this.numericUpDown4.ValueChanged += new EventHandler(this.numericUpDown4_ValueChanged);
            // 
            // pictureBox5
            // 
            this.pictureBox5.BackColor = Lupine.Get();
            this.pictureBox5.BorderStyle = (BorderStyle)Number(38320);
            this.pictureBox5.Image = SingletonHolder012.Get();
            this.pictureBox5.Location = PointAt(38324, 38328);
            this.pictureBox5.Name = LocalText(2682);
            this.pictureBox5.Size = SizeAt(38332, 38336);
            this.pictureBox5.TabIndex = Number(38340);
            this.pictureBox5.TabStop = Flag(38344);
            this.toolTip1.SetToolTip(this.pictureBox5, LocalText(2709));
            this.pictureBox5.Click += new EventHandler(this.pictureBox5_Click);
            // 
            // checkBox9
            // 
            this.checkBox9.AutoSize = Flag(38348);
            this.checkBox9.Location = PointAt(38352, 38356);
            this.checkBox9.Name = LocalText(7857);
            this.checkBox9.Size = SizeAt(38360, 38364);
            this.checkBox9.TabIndex = Number(38368);
            this.checkBox9.Text = LocalText(35829);
            this.toolTip1.SetToolTip(this.checkBox9, LocalText(35842));
            this.checkBox9.UseVisualStyleBackColor = Flag(38372);
            this.checkBox9.CheckedChanged += new EventHandler(this.checkBox9_CheckedChanged);
            // 
            // textBox1
            // 
            this.textBox1.Location = PointAt(38376, 38380);
            this.textBox1.MaxLength = Number(38384);
            this.textBox1.Name = LocalText(2732);
            this.textBox1.Size = SizeAt(38388, 38392);
            this.textBox1.TabIndex = Number(38396);
            this.textBox1.Text = LocalText(35877);
            this.toolTip1.SetToolTip(this.textBox1, LocalText(2774));
            this.textBox1.KeyDown += new KeyEventHandler(this.textBox1_KeyDown);
            this.textBox1.Leave += new EventHandler(this.textBox1_Leave);
            // 
            // numericUpDown5
            // 
            this.numericUpDown5.Location = PointAt(38400, 38404);
            this.numericUpDown5.Maximum = DecimalAt(38408, 38412, 38416);
            this.numericUpDown5.Minimum = DecimalAt(38420, 38424, 38428);
            this.numericUpDown5.Name = LocalText(36048);
            this.numericUpDown5.Size = SizeAt(38432, 38436);
            this.numericUpDown5.TabIndex = Number(38440);
            this.toolTip1.SetToolTip(this.numericUpDown5, LocalText(36071));
            this.numericUpDown5.Value = DecimalAt(38444, 38448, 38452);
            this.numericUpDown5.ValueChanged += new EventHandler(this.numericUpDown5_ValueChanged);
            // 
            // numericUpDown6
            // 
            this.numericUpDown6.Location = PointAt(38456, 38460);
            this.numericUpDown6.Maximum = DecimalAt(38464, 38468, 38472);
            this.numericUpDown6.Minimum = DecimalAt(38476, 38480, 38484);
            this.numericUpDown6.Name = LocalText(69060);
            this.numericUpDown6.Size = SizeAt(38488, 38492);
            this.numericUpDown6.TabIndex = Number(38496);
            this.toolTip1.SetToolTip(this.numericUpDown6, LocalText(69085));
            this.numericUpDown6.Value = DecimalAt(38500, 38504, 38508);
            this.numericUpDown6.ValueChanged += new EventHandler(this.numericUpDown6_ValueChanged);
            // 
            // checkBox10
            // 
            this.checkBox10.AutoSize = Flag(38512);
            this.checkBox10.Location = PointAt(38516, 38520);
            this.checkBox10.Name = LocalText(36691);
            this.checkBox10.Size = SizeAt(38524, 38528);
            this.checkBox10.TabIndex = Number(38532);
            this.checkBox10.Text = LocalText(69112);
            this.toolTip1.SetToolTip(this.checkBox10, LocalText(36741));
            this.checkBox10.UseVisualStyleBackColor = Flag(38536);
            this.checkBox10.CheckedChanged += new EventHandler(this.checkBox10_CheckedChanged);
            // 
            // checkBox11
            // 
            this.checkBox11.AutoSize = Flag(38540);
            this.checkBox11.Location = PointAt(38544, 38548);
            this.checkBox11.Name = LocalText(69129);
            this.checkBox11.Size = SizeAt(38552, 38556);
            this.checkBox11.TabIndex = Number(38560);
            this.checkBox11.Text = LocalText(69150);
            this.toolTip1.SetToolTip(this.checkBox11, LocalText(69165));
            this.checkBox11.UseVisualStyleBackColor = Flag(38564);
            this.checkBox11.CheckedChanged += new EventHandler(this.checkBox11_CheckedChanged);
            // 
            // pictureBox6
            // 
            this.pictureBox6.BackColor = Lupine.Get();
            this.pictureBox6.BorderStyle = (BorderStyle)Number(38568);
            this.pictureBox6.Image = SingletonHolder012.Get();
            this.pictureBox6.Location = PointAt(38572, 38576);
            this.pictureBox6.Name = LocalText(37846);
            this.pictureBox6.Size = SizeAt(38580, 38584);
            this.pictureBox6.TabIndex = Number(38588);
            this.pictureBox6.TabStop = Flag(38592);
            this.toolTip1.SetToolTip(this.pictureBox6, LocalText(69240));
            this.pictureBox6.Click += new EventHandler(this.pictureBox6_Click);
            // 
            // checkBox12
            // 
            this.checkBox12.AutoSize = Flag(38596);
            this.checkBox12.Location = PointAt(38600, 38604);
            this.checkBox12.Name = LocalText(37752);
            this.checkBox12.Size = SizeAt(38608, 38612);
            this.checkBox12.TabIndex = Number(38616);
            this.toolTip1.SetToolTip(this.checkBox12, LocalText(69289));
            this.checkBox12.UseVisualStyleBackColor = Flag(38620);
            this.checkBox12.CheckedChanged += new EventHandler(this.checkBox12_CheckedChanged);
            // 
            // comboBox2
            // 
            this.comboBox2.DropDownStyle = (ComboBoxStyle)Number(38624);
            this.comboBox2.FormattingEnabled = Flag(38628);
            this.comboBox2.Location = PointAt(38632, 38636);
            this.comboBox2.Name = LocalText(23016);
            this.comboBox2.Size = SizeAt(38640, 38644);
            this.comboBox2.TabIndex = Number(38648);
            this.toolTip1.SetToolTip(this.comboBox2, LocalText(37201));
            this.comboBox2.SelectedIndexChanged += new EventHandler(this.comboBox2_SelectedIndexChanged);
            // 
            // checkBox13
            // 
            this.checkBox13.AutoSize = Flag(38652);
            this.checkBox13.Location = PointAt(38656, 38660);
            this.checkBox13.Name = LocalText(69340);
            this.checkBox13.Size = SizeAt(38664, 38668);
            this.checkBox13.TabIndex = Number(38672);
            this.toolTip1.SetToolTip(this.checkBox13, LocalText(69371));
            this.checkBox13.UseVisualStyleBackColor = Flag(38676);
            this.checkBox13.CheckedChanged += new EventHandler(this.checkBox13_CheckedChanged);
            // 
            // pictureBox7
            // 
            this.pictureBox7.BackColor = Lupine.Get();
            this.pictureBox7.BorderStyle = (BorderStyle)Number(38680);
            this.pictureBox7.Image = SingletonHolder012.Get();
            this.pictureBox7.Location = PointAt(38684, 38688);
            this.pictureBox7.Name = LocalText(69501);
            this.pictureBox7.Size = SizeAt(38692, 38696);
            this.pictureBox7.TabIndex = Number(38700);
            this.pictureBox7.TabStop = Flag(38704);
            this.toolTip1.SetToolTip(this.pictureBox7, LocalText(69528));
            this.pictureBox7.Click += new EventHandler(this.pictureBox7_Click);
            // 
            // checkBox14
            // 
            this.checkBox14.AutoSize = Flag(38708);
            this.checkBox14.Location = PointAt(38712, 38716);
            this.checkBox14.Name = LocalText(37384);
            this.checkBox14.Size = SizeAt(38720, 38724);
            this.checkBox14.TabIndex = Number(38728);
            this.checkBox14.Text = LocalText(37415);
            this.toolTip1.SetToolTip(this.checkBox14, LocalText(37424));
            this.checkBox14.UseVisualStyleBackColor = Flag(38732);
            this.checkBox14.CheckedChanged += new EventHandler(this.checkBox14_CheckedChanged);
            // 
            // numericUpDown7
            // 
            this.numericUpDown7.Location = PointAt(38736, 38740);
            this.numericUpDown7.Name = LocalText(37322);
            this.numericUpDown7.Size = SizeAt(38744, 38748);
            this.numericUpDown7.TabIndex = Number(38752);
            this.toolTip1.SetToolTip(this.numericUpDown7, LocalText(37345));
            this.numericUpDown7.ValueChanged += new EventHandler(this.numericUpDown7_ValueChanged);
            // 
            // checkBox15
            // 
            this.checkBox15.AutoSize = Flag(38756);
            this.checkBox15.Location = PointAt(38760, 38764);
            this.checkBox15.Name = LocalText(69653);
            this.checkBox15.Size = SizeAt(38768, 38772);
            this.checkBox15.TabIndex = Number(38776);
            this.checkBox15.Text = LocalText(37415);
            this.toolTip1.SetToolTip(this.checkBox15, LocalText(37424));
            this.checkBox15.UseVisualStyleBackColor = Flag(38780);
            this.checkBox15.CheckedChanged += new EventHandler(this.checkBox15_CheckedChanged);
            // 
            // numericUpDown8
            // 
            this.numericUpDown8.Location = PointAt(38784, 38788);
            this.numericUpDown8.Name = LocalText(69686);
            this.numericUpDown8.Size = SizeAt(38792, 38796);
            this.numericUpDown8.TabIndex = Number(38800);
            this.toolTip1.SetToolTip(this.numericUpDown8, LocalText(37345));
            this.numericUpDown8.ValueChanged += new EventHandler(this.numericUpDown8_ValueChanged);
            // 
            // checkBox16
            // 
            this.checkBox16.AutoSize = Flag(38804);
            this.checkBox16.Location = PointAt(38808, 38812);
            this.checkBox16.Name = LocalText(38167);
            this.checkBox16.Size = SizeAt(38816, 38820);
            this.checkBox16.TabIndex = Number(38824);
            this.checkBox16.Text = LocalText(38202);
            this.toolTip1.SetToolTip(this.checkBox16, LocalText(38223));
            this.checkBox16.UseVisualStyleBackColor = Flag(38828);
            this.checkBox16.CheckedChanged += new EventHandler(this.checkBox16_CheckedChanged);
            // 
            // numericUpDown9
            // 
            this.numericUpDown9.Location = PointAt(38832, 38836);
            this.numericUpDown9.Maximum = DecimalAt(38840, 38844, 38848);
            this.numericUpDown9.Minimum = DecimalAt(38852, 38856, 38860);
            this.numericUpDown9.Name = LocalText(37934);
            this.numericUpDown9.Size = SizeAt(38864, 38868);
            this.numericUpDown9.TabIndex = Number(38872);
            this.toolTip1.SetToolTip(this.numericUpDown9, LocalText(37969));
            this.numericUpDown9.Value = DecimalAt(38876, 38880, 38884);
            this.numericUpDown9.ValueChanged += new EventHandler(this.numericUpDown9_ValueChanged);
            // 
            // pictureBox8
            // 
            this.pictureBox8.BackColor = Lupine.Get();
            this.pictureBox8.BorderStyle = (BorderStyle)Number(38888);
            this.pictureBox8.Image = SingletonHolder012.Get();
            this.pictureBox8.Location = PointAt(38892, 38896);
            this.pictureBox8.Name = LocalText(38002);
            this.pictureBox8.Size = SizeAt(38900, 38904);
            this.pictureBox8.TabIndex = Number(38908);
            this.pictureBox8.TabStop = Flag(38912);
            this.toolTip1.SetToolTip(this.pictureBox8, LocalText(38039));
            this.pictureBox8.Click += new EventHandler(this.pictureBox8_Click);
            // 
            // checkBox17
            // 
            this.checkBox17.AutoSize = Flag(38916);
            this.checkBox17.Location = PointAt(38920, 38924);
            this.checkBox17.Name = LocalText(38074);
            this.checkBox17.Size = SizeAt(38928, 38932);
            this.checkBox17.TabIndex = Number(38936);
            this.checkBox17.Text = LocalText(38107);
            this.toolTip1.SetToolTip(this.checkBox17, LocalText(38124));
            this.checkBox17.UseVisualStyleBackColor = Flag(38940);
            this.checkBox17.CheckedChanged += new EventHandler(this.checkBox17_CheckedChanged);
            // 
            // numericUpDown10
            // 
            this.numericUpDown10.DecimalPlaces = Number(38944);
            this.numericUpDown10.Location = PointAt(38948, 38952);
            this.numericUpDown10.Maximum = DecimalAt(38956, 38960, 38964);
            this.numericUpDown10.Name = LocalText(37023);
            this.numericUpDown10.Size = SizeAt(38968, 38972);
            this.numericUpDown10.TabIndex = Number(38976);
            this.toolTip1.SetToolTip(this.numericUpDown10, LocalText(37054));
            this.numericUpDown10.Value = DecimalAt(38980, 38984, 38988);
            this.numericUpDown10.ValueChanged += new EventHandler(this.numericUpDown10_ValueChanged);
            // 
            // numericUpDown11
            // 
            this.numericUpDown11.Location = PointAt(38992, 38996);
            this.numericUpDown11.Maximum = DecimalAt(39000, 39004, 39008);
            this.numericUpDown11.Minimum = DecimalAt(39012, 39016, 39020);
            this.numericUpDown11.Name = LocalText(36961);
            this.numericUpDown11.Size = SizeAt(39024, 39028);
            this.numericUpDown11.TabIndex = Number(39032);
            this.toolTip1.SetToolTip(this.numericUpDown11, LocalText(36984));
            this.numericUpDown11.Value = DecimalAt(39036, 39040, 39044);
            this.numericUpDown11.ValueChanged += new EventHandler(this.numericUpDown11_ValueChanged);
            // 
            // pictureBox9
            // 
            this.pictureBox9.BackColor = Lupine.Get();
            this.pictureBox9.BorderStyle = (BorderStyle)Number(39048);
            this.pictureBox9.Image = SingletonHolder012.Get();
            this.pictureBox9.Location = PointAt(39052, 39056);
            this.pictureBox9.Name = LocalText(36844);
            this.pictureBox9.Size = SizeAt(39060, 39064);
            this.pictureBox9.TabIndex = Number(39068);
            this.pictureBox9.TabStop = Flag(39072);
            this.toolTip1.SetToolTip(this.pictureBox9, LocalText(36869));
            this.pictureBox9.Click += new EventHandler(this.pictureBox9_Click);
            // 
            // checkBox18
            // 
            this.checkBox18.AutoSize = Flag(39076);
            this.checkBox18.Location = PointAt(39080, 39084);
            this.checkBox18.Name = LocalText(36900);
            this.checkBox18.Size = SizeAt(39088, 39092);
            this.checkBox18.TabIndex = Number(39096);
            this.checkBox18.Text = LocalText(36919);
            this.toolTip1.SetToolTip(this.checkBox18, LocalText(36930));
            this.checkBox18.UseVisualStyleBackColor = Flag(39100);
            this.checkBox18.CheckedChanged += new EventHandler(this.checkBox18_CheckedChanged);
            // 
            // label4
            // 
            this.label4.Location = PointAt(39104, 39108);
            this.label4.Name = LocalText(10004);
            this.label4.Size = SizeAt(39112, 39116);
            this.label4.TabIndex = Number(39120);
            this.label4.Text = LocalText(38746);
            this.label4.TextAlign = (ContentAlignment)Number(39124);
            // 
            // label5
            // 
            this.label5.Location = PointAt(39128, 39132);
            this.label5.Name = LocalText(9693);
            this.label5.Size = SizeAt(39136, 39140);
            this.label5.TabIndex = Number(39144);
            this.label5.Text = LocalText(9060);
            this.label5.TextAlign = (ContentAlignment)Number(39148);
            // 
            // label6
            // 
            this.label6.Location = PointAt(39152, 39156);
            this.label6.Name = LocalText(9825);
            this.label6.Size = SizeAt(39160, 39164);
            this.label6.TabIndex = Number(39168);
            this.label6.Text = LocalText(9060);
            this.label6.TextAlign = (ContentAlignment)Number(39172);
            // 
            // label7
            // 
            this.label7.Location = PointAt(39176, 39180);
            this.label7.Name = LocalText(38696);
            this.label7.Size = SizeAt(39184, 39188);
            this.label7.TabIndex = Number(39192);
            this.label7.Text = LocalText(38727);
            this.label7.TextAlign = (ContentAlignment)Number(39196);
            // 
            // label8
            // 
            this.label8.Location = PointAt(39200, 39204);
            this.label8.Name = LocalText(38673);
            this.label8.Size = SizeAt(39208, 39212);
            this.label8.TabIndex = Number(39216);
            this.label8.TextAlign = (ContentAlignment)Number(39220);
            // 
            // label9
            // 
            this.label9.Location = PointAt(39224, 39228);
            this.label9.Name = LocalText(69711);
            this.label9.Size = SizeAt(39232, 39236);
            this.label9.TabIndex = Number(39240);
            this.label9.Text = LocalText(69750);
            this.label9.TextAlign = (ContentAlignment)Number(39244);
            // 
            // numericUpDown12
            // 
            this.numericUpDown12.DecimalPlaces = Number(39248);
            this.numericUpDown12.Location = PointAt(39252, 39256);
            this.numericUpDown12.Maximum = DecimalAt(39260, 39264, 39268);
            this.numericUpDown12.Minimum = DecimalAt(39272, 39276, 39280, 39284, 39288);
            this.numericUpDown12.Name = LocalText(69765);
            this.numericUpDown12.Size = SizeAt(39292, 39296);
            this.numericUpDown12.TabIndex = Number(39300);
            this.toolTip1.SetToolTip(this.numericUpDown12, LocalText(69804));
            this.numericUpDown12.ValueChanged += new EventHandler(this.numericUpDown12_ValueChanged);
            // 
            // pictureBox10
            // 
            this.pictureBox10.BackColor = Lupine.Get();
            this.pictureBox10.BorderStyle = (BorderStyle)Number(39304);
            this.pictureBox10.Image = SingletonHolder012.Get();
            this.pictureBox10.Location = PointAt(39308, 39312);
            this.pictureBox10.Name = LocalText(69897);
            this.pictureBox10.Size = SizeAt(39316, 39320);
            this.pictureBox10.TabIndex = Number(39324);
            this.pictureBox10.TabStop = Flag(39328);
            this.toolTip1.SetToolTip(this.pictureBox10, LocalText(69926));
            this.pictureBox10.Click += new EventHandler(this.pictureBox10_Click);
            // 
            // checkBox19
            // 
            this.checkBox19.AutoSize = Flag(39332);
            this.checkBox19.Location = PointAt(39336, 39340);
            this.checkBox19.Name = LocalText(70019);
            this.checkBox19.Size = SizeAt(39344, 39348);
            this.checkBox19.TabIndex = Number(39352);
            this.checkBox19.Text = LocalText(70048);
            this.toolTip1.SetToolTip(this.checkBox19, LocalText(70075));
            this.checkBox19.UseVisualStyleBackColor = Flag(39356);
            this.checkBox19.CheckedChanged += new EventHandler(this.checkBox19_CheckedChanged);
            // 
            // pictureBox11
            // 
            this.pictureBox11.BackColor = Lupine.Get();
            this.pictureBox11.BorderStyle = (BorderStyle)Number(39360);
            this.pictureBox11.Image = SingletonHolder012.Get();
            this.pictureBox11.Location = PointAt(39364, 39368);
            this.pictureBox11.Name = LocalText(70211);
            this.pictureBox11.Size = SizeAt(39372, 39376);
            this.pictureBox11.TabIndex = Number(39380);
            this.pictureBox11.TabStop = Flag(39384);
            this.toolTip1.SetToolTip(this.pictureBox11, LocalText(70242));
            this.pictureBox11.Click += new EventHandler(this.pictureBox11_Click);
            // 
            // checkBox20
            // 
            this.checkBox20.AutoSize = Flag(39388);
            this.checkBox20.Location = PointAt(39392, 39396);
            this.checkBox20.Name = LocalText(70353);
            this.checkBox20.Size = SizeAt(39400, 39404);
            this.checkBox20.TabIndex = Number(39408);
            this.toolTip1.SetToolTip(this.checkBox20, LocalText(70384));
            this.checkBox20.UseVisualStyleBackColor = Flag(39412);
            this.checkBox20.CheckedChanged += new EventHandler(this.checkBox20_CheckedChanged);
            // 
            // SettingsForm
            // 
            this.AutoScaleDimensions = new SizeF(ResourceReader.GetSingle(39416), ResourceReader.GetSingle(39420));
            this.AutoScaleMode = (AutoScaleMode)Number(39424);
            this.ClientSize = SizeAt(39428, 39432);
            this.ControlBox = Flag(39436);
            this.Controls.Add(this.checkBox20);
            this.Controls.Add(this.pictureBox11);
            this.Controls.Add(this.checkBox19);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.numericUpDown12);
            this.Controls.Add(this.pictureBox10);
            this.Controls.Add(this.checkBox16);
            this.Controls.Add(this.numericUpDown9);
            this.Controls.Add(this.pictureBox8);
            this.Controls.Add(this.checkBox17);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.numericUpDown10);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.numericUpDown11);
            this.Controls.Add(this.pictureBox9);
            this.Controls.Add(this.checkBox18);
            this.Controls.Add(this.checkBox15);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.numericUpDown8);
            this.Controls.Add(this.checkBox14);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.numericUpDown7);
            this.Controls.Add(this.checkBox13);
            this.Controls.Add(this.pictureBox7);
            this.Controls.Add(this.checkBox12);
            this.Controls.Add(this.pictureBox6);
            this.Controls.Add(this.checkBox11);
            this.Controls.Add(this.checkBox10);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.numericUpDown6);
            this.Controls.Add(this.numericUpDown4);
            this.Controls.Add(this.pictureBox5);
            this.Controls.Add(this.checkBox9);
            this.Controls.Add(this.textBox1);
            this.Controls.Add(this.checkBox8);
            this.Controls.Add(this.checkBox7);
            this.Controls.Add(this.checkBox5);
            this.Controls.Add(this.numericUpDown3);
            this.Controls.Add(this.pictureBox4);
            this.Controls.Add(this.checkBox6);
            this.Controls.Add(this.numericUpDown5);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.pictureBox2);
            this.Controls.Add(this.checkBox3);
            this.Controls.Add(this.pictureBox3);
            this.Controls.Add(this.checkBox4);
            this.Controls.Add(this.checkBox1);
            this.Controls.Add(this.checkBox2);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.numericUpDown1);
            this.Controls.Add(this.numericUpDown2);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.comboBox1);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.comboBox2);
            this.FormBorderStyle = (FormBorderStyle)Number(39440);
            this.MaximizeBox = Flag(39444);
            this.MinimizeBox = Flag(39448);
            this.Name = LocalText(70518);
            this.ShowIcon = Flag(39452);
            this.ShowInTaskbar = Flag(39456);
            this.StartPosition = (FormStartPosition)Number(39460);
            this.Text = LocalText(70545);
            this.Load += new EventHandler(this.SettingsForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox11)).EndInit();
            this.ResumeLayout(Flag(39464));
            this.PerformLayout();
        }

        #endregion
    }
}
