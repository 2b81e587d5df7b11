using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace App
{
    public sealed class SettingsForm2 : Form
    {
        private enum PresetMode : byte
        {
            Step0,
            Step1,
            Step2,
            Step3,
            Step4,
            Step5,
            Step6,
            Step7
        }

        [StructLayout(LayoutKind.Sequential, Pack = 8, CharSet = CharSet.Unicode)]
        public struct ControlState
        {
            public uint InvertFlags;

            public uint AutoStartFlags;

            public byte PresetModeValue;

            public byte IntervalValue;

            public byte TopMostFlag;

            public byte ReservedByte;

            public uint BorderFlags;

            public uint ReservedWord;
        }

        public static byte FlagOne;

        public static byte FlagTwo;

        public static byte FlagThree;

        public static byte FlagFour;

        public static byte FlagFive;

        public static byte FlagSix;

        public static byte FlagSeven;

        public static byte FlagEight;

        private MainForm8 mainForm;

        private MdiHostForm hostForm;

        private bool updating;

        private ControlState state;

        private IContainer components;

        private ComboBox presetComboBox;

        private Label presetLabel;

        private CheckBox autoStartCheckBox;

        private PictureBox autoStartPictureBox;

        private PictureBox invertPictureBox;

        private CheckBox invertCheckBox;

        private Label intervalLabel;

        private NumericUpDown intervalNumericUpDown;

        private ToolTip toolTip;

        private CheckBox topMostCheckBox;

        private PictureBox borderPictureBox;

        private CheckBox borderCheckBox;

        private uint settingsCode = (uint) Constants.GetInt(60924);

        public SettingsForm2(MainForm8 mainForm,
            MdiHostForm hostForm)
        {
            this.mainForm = mainForm;
            this.hostForm = hostForm;
            InitializeComponent();
        }

        public void HandleCode(uint code)
        {
            settingsCode = code;
            if ((int) settingsCode ==
                Constants.GetInt(60268)) return;

            var pointer =
                NativeMethods.Appearance.Read(
                    settingsCode
                );
            if (InstanceHolder662.Call(pointer,
                    InstanceHolder114.Call(
                        Constants.GetInt(60272))))
            {
                NativeMethods.Logger.LogFailure();
                return;
            }

            state =
                (ControlState) CoralJuniperHolder.Call(
                    pointer,
                    InstanceHolder66.Call(
                        typeof(ControlState).TypeHandle));
            updating =
                Constants.GetInt(60276) != 0;
            InstanceHolder853.Invoke(
                InstanceHolder99.Invoke(presetComboBox));
            InstanceHolder1292.Invoke(
                InstanceHolder99.Invoke(presetComboBox),
                StringTable.Get(92910));
            InstanceHolder1292.Invoke(
                InstanceHolder99.Invoke(presetComboBox),
                StringTable.Get(92923));
            InstanceHolder1292.Invoke(
                InstanceHolder99.Invoke(
                    presetComboBox),
                StringTable.Get(92942));
            InstanceHolder1292.Invoke(
                InstanceHolder99.Invoke(
                    presetComboBox),
                StringTable.Get(92977));
            switch (state.PresetModeValue - Constants.GetInt(60280))
            {
                case 0:
                    InstanceHolder43.Invoke(presetComboBox,
                        StringTable.Get(93012));
                    break;
                case 1:
                    InstanceHolder43.Invoke(presetComboBox,
                        StringTable.Get(93033));
                    break;
                case 2:
                    InstanceHolder43.Invoke(presetComboBox,
                        StringTable.Get(92910));
                    break;
                case 3:
                    InstanceHolder43.Invoke(presetComboBox,
                        StringTable.Get(92923));
                    break;
                case 4:
                    InstanceHolder43.Invoke(presetComboBox,
                        StringTable.Get(92942));
                    break;
                case 5:
                    InstanceHolder43.Invoke(presetComboBox,
                        StringTable.Get(92977));
                    break;
            }

            SingletonHolderAq.Invoke(topMostCheckBox,
                (uint) (state.TopMostFlag &
                        Constants.GetInt(60284)) >
                (uint) Constants.GetInt(60288));
            SingletonHolderAq.Invoke(autoStartCheckBox,
                (((int) state.AutoStartFlags &
                 Constants.GetInt(60292)) ==
                Constants.GetInt(60296) ? 1 : 0) ==
                Constants.GetInt(60300));
            InstanceHolder64.Invoke(autoStartPictureBox,
                FallowDeltaHolder.Call(
                    (int) state.AutoStartFlags |
                    Constants.GetInt(60304)));
            SingletonHolderAq.Invoke(borderCheckBox,
                (((int) state.BorderFlags &
                 Constants.GetInt(60308)) ==
                Constants.GetInt(60312) ? 1 : 0) ==
                Constants.GetInt(60316));
            InstanceHolder64.Invoke(borderPictureBox,
                FallowDeltaHolder.Call(
                    (int) state.BorderFlags |
                    Constants.GetInt(60320)));
            SingletonHolderAq.Invoke(invertCheckBox,
                (((int) state.InvertFlags &
                 Constants.GetInt(60324)) ==
                Constants.GetInt(60328) ? 1 : 0) ==
                Constants.GetInt(60332));
            InstanceHolder64.Invoke(invertPictureBox,
                FallowDeltaHolder.Call(
                    (int) state.InvertFlags |
                    Constants.GetInt(60336)));
            NativeMethods.SetNumericValue(intervalNumericUpDown,
                InstanceHolder1112.Call(
                    state.IntervalValue));
            updating =
                Constants.GetInt(60340) != 0;
            UpdateBorderControls();
        }

        public void SaveState()
        {
            if (updating) return;

            NativeMethods.FileStore.MarkModified();
            mainForm.IsLocked =
                Constants.GetInt(60344) != 0;
            if (InstanceHolder77.Invoke(autoStartCheckBox))
                state.AutoStartFlags &=
                    (uint) Constants.GetInt(60348);
            else
                state.AutoStartFlags |=
                    (uint) Constants.GetInt(60352);

            if (InstanceHolder77.Invoke(borderCheckBox))
                state.BorderFlags &=
                    (uint) Constants.GetInt(60356);
            else
                state.BorderFlags |=
                    (uint) Constants.GetInt(60360);

            if (InstanceHolder77.Invoke(invertCheckBox))
                state.InvertFlags &=
                    (uint) Constants.GetInt(60364);
            else
                state.InvertFlags |=
                    (uint) Constants.GetInt(60368);

            if (state.PresetModeValue ==
                Constants.GetInt(60372) ||
                state.PresetModeValue ==
                Constants.GetInt(60376))
            {
                updating =
                    Constants.GetInt(60380) != 0;
                SingletonHolderAq.Invoke(invertCheckBox,
                    Constants.GetInt(60384) != 0);

                ref var reference = ref state;
                var color = InstanceHolder1211.Invoke(invertPictureBox);
                reference.InvertFlags =
                    (uint) (InstanceHolder1382.Call(ref color) &
                            Constants.GetInt(60388));
                updating =
                    Constants.GetInt(60392) != 0;
            }

            var pointer =
                NativeMethods.ToPointer(state);
            NativeMethods.Appearance.Write(
                settingsCode, pointer);
            BriskLanternHolder.Call(pointer);
            mainForm.UpdateDisplay();
            hostForm.ScalePanels();
        }

        private void UpdateBorderControls()
        {
            var flag =
                Constants.GetInt(60396) != 0;
            if ((uint) (state.PresetModeValue - Constants.GetInt(60400)) <=
                (uint) Constants.GetInt(60404))
                flag = Constants.GetInt(60408) != 0;

            if (!flag)
            {
                var flag2 = updating;
                updating =
                    Constants.GetInt(60412) != 0;
                SingletonHolderAq.Invoke(borderCheckBox,
                    Constants.GetInt(60416) != 0);
                updating = flag2;
            }

            LunarLanternHolder.Invoke(borderCheckBox, flag);
            LunarLanternHolder.Invoke(borderPictureBox, flag);
        }

        private void SettingsForm_Load(object sender,
            EventArgs e)
        {
        }

        private void PresetComboBox_SelectedIndexChanged(object sender,
            EventArgs e)
        {
            if (updating) return;

            var text = "";
            if (InstanceHolder1022.Invoke(presetComboBox) !=
                null)
                text = DefaultHolder51.Invoke(
                    InstanceHolder1022.Invoke(presetComboBox)
                );
            if (InstanceHolder1310.Call(text,
                    StringTable.Get(93012)))
                state.PresetModeValue =
                    (byte) Constants.GetInt(60420);
            else if (InstanceHolder1310.Call(text,
                         StringTable.Get(93033)))
                state.PresetModeValue =
                    (byte) Constants.GetInt(60424);
            else if (InstanceHolder1310.Call(text,
                         StringTable.Get(92910)))
                state.PresetModeValue =
                    (byte) Constants.GetInt(60428);
            else if (InstanceHolder1310.Call(text,
                         StringTable.Get(92942)))
                state.PresetModeValue =
                    (byte) Constants.GetInt(60432);
            else if (InstanceHolder1310.Call(text,
                         StringTable.Get(92977)))
                state.PresetModeValue =
                    (byte) Constants.GetInt(60436);
            else
                state.PresetModeValue =
                    (byte) Constants.GetInt(60440);

            UpdateBorderControls();
            SaveState();
        }

        private void AutoStartCheckBox_CheckedChanged(object sender,
            EventArgs e)
        {
            if (updating) return;

            SaveState();
        }

        private void AutoStartPictureBox_Click(object sender,
            EventArgs e)
        {
            InstanceHolder74.Invoke(
                NativeMethods.ColorPicker,
                InstanceHolder1211.Invoke(autoStartPictureBox));
            if ((int) SingletonHolderAd.Invoke(
                    NativeMethods.ColorPicker) ==
                Constants.GetInt(60444))
            {
                InstanceHolder64.Invoke(autoStartPictureBox,
                    InstanceHolder090.Invoke(
                        NativeMethods.ColorPicker));
                InstanceHolder58.Invoke(autoStartPictureBox);
                ref var reference = ref state;
                var color = InstanceHolder090.Invoke(
                    NativeMethods.ColorPicker);
                reference.AutoStartFlags =
                    (uint) (InstanceHolder1382.Call(ref color) &
                            Constants.GetInt(60448));
                updating =
                    Constants.GetInt(60452) != 0;
                SingletonHolderAq.Invoke(autoStartCheckBox,
                    Constants.GetInt(60456) != 0);
                updating =
                    Constants.GetInt(60460) != 0;
                SaveState();
            }
        }

        private void BorderCheckBox_CheckedChanged(object sender,
            EventArgs e)
        {
            if (updating) return;

            updating =
                Constants.GetInt(60464) != 0;
            SingletonHolderAq.Invoke(autoStartCheckBox,
                Constants.GetInt(60468) != 0);
            updating =
                Constants.GetInt(60472) != 0;
            SaveState();
        }

        private void BorderPictureBox_Click(object sender,
            EventArgs e)
        {
            InstanceHolder74.Invoke(
                NativeMethods.ColorPicker,
                InstanceHolder1211.Invoke(borderPictureBox));
            if ((int) SingletonHolderAd.Invoke(
                    NativeMethods.ColorPicker) ==
                Constants.GetInt(60476))
            {
                InstanceHolder64.Invoke(borderPictureBox,
                    InstanceHolder090.Invoke(
                        NativeMethods.ColorPicker));
                InstanceHolder58.Invoke(borderPictureBox);
                ref var reference = ref state;
                var color = InstanceHolder090.Invoke(
                    NativeMethods.ColorPicker);
                reference.BorderFlags =
                    (uint) (InstanceHolder1382.Call(ref color) &
                            Constants.GetInt(60480));
                updating =
                    Constants.GetInt(60484) != 0;
                SingletonHolderAq.Invoke(autoStartCheckBox,
                    Constants.GetInt(60488) != 0);
                SingletonHolderAq.Invoke(borderCheckBox,
                    Constants.GetInt(60492) != 0);
                updating =
                    Constants.GetInt(60496) != 0;
                SaveState();
            }
        }

        private void InvertCheckBox_CheckedChanged(object sender,
            EventArgs e)
        {
            if (updating) return;

            SaveState();
        }

        private void InvertPictureBox_Click(object sender,
            EventArgs e)
        {
            InstanceHolder74.Invoke(
                NativeMethods.ColorPicker,
                InstanceHolder1211.Invoke(invertPictureBox));
            if ((int) SingletonHolderAd.Invoke(
                    NativeMethods.ColorPicker) ==
                Constants.GetInt(60500))
            {
                InstanceHolder64.Invoke(invertPictureBox,
                    InstanceHolder090.Invoke(
                        NativeMethods.ColorPicker));
                InstanceHolder58.Invoke(invertPictureBox);
                ref var reference = ref state;
                var color = InstanceHolder090.Invoke(
                    NativeMethods.ColorPicker);
                reference.InvertFlags =
                    (uint) (InstanceHolder1382.Call(ref color) &
                            Constants.GetInt(60504));
                updating =
                    Constants.GetInt(60508) != 0;
                SingletonHolderAq.Invoke(invertCheckBox,
                    Constants.GetInt(60512) != 0);
                updating =
                    Constants.GetInt(60516) != 0;
                SaveState();
            }
        }

        private void IntervalNumericUpDown_ValueChanged(object sender,
            EventArgs e)
        {
            if (updating) return;

            updating =
                Constants.GetInt(60520) != 0;
            SingletonHolderAq.Invoke(invertCheckBox,
                Constants.GetInt(60524) != 0);
            updating =
                Constants.GetInt(60528) != 0;
            state.IntervalValue =
                DuskyBeaconHolder.Call(
                    DefaultHolder95.Invoke(intervalNumericUpDown));
            SaveState();
        }

        private void TopMostCheckBox_CheckedChanged(object sender,
            EventArgs e)
        {
            if (updating) return;

            if (InstanceHolder77.Invoke(topMostCheckBox))
            {
                ref var b = ref state.TopMostFlag;
                b = (byte) (b | Constants.GetInt(60532));
            }
            else
            {
                ref var c = ref state.TopMostFlag;
                c = (byte) (c & Constants.GetInt(60536));
            }

            SaveState();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                DefaultHolder124.Invoke(components);

            InstanceHolder722.Call(this, disposing);
        }

        private void InitializeComponent()
        {
            components = InstanceHolder1403.Call();
            presetComboBox = CoralBeaconHolder.Call();
            presetLabel = InstanceHolder008.Call();
            autoStartCheckBox = InstanceHolder922.Call();
            autoStartPictureBox = InstanceHolder442.Call();
            invertPictureBox = InstanceHolder442.Call();
            invertCheckBox = InstanceHolder922.Call();
            intervalLabel = InstanceHolder008.Call();
            intervalNumericUpDown = InstanceHolder056.Call();
            toolTip =
                InstanceHolder105.Call(components);
            topMostCheckBox = InstanceHolder922.Call();
            borderPictureBox = InstanceHolder442.Call();
            borderCheckBox = InstanceHolder922.Call();
            InstanceHolder012.Invoke(autoStartPictureBox);
            InstanceHolder012.Invoke(invertPictureBox);
            InstanceHolder012.Invoke(intervalNumericUpDown);
            InstanceHolder012.Invoke(borderPictureBox);
            DualHolderA.Call(this);
            InstanceHolder004.Invoke(presetComboBox,
                (ComboBoxStyle) Constants.GetInt(60540));
            InstanceHolder993.Invoke(presetComboBox,
                Constants.GetInt(60544) != 0);
            var objectCollection = InstanceHolder99.Invoke(
                presetComboBox);
            var objects =
                ArrayFactory.CreateObjects(
                    Constants.GetInt(60548));
            objects[Constants.GetInt(60552)] =
                StringTable.Get(92910);
            objects[Constants.GetInt(60556)] =
                StringTable.Get(92923);
            DefaultHolder111.Invoke(objectCollection, objects);
            DefaultHolder63.Invoke(presetComboBox,
                new Point(Constants.GetInt(60560),
                    Constants.GetInt(60564)));
            InstanceHolder039.Invoke(presetComboBox,
                StringTable.Get(93054));
            DefaultHolder75.Invoke(presetComboBox,
                new Size(Constants.GetInt(60568),
                    Constants.GetInt(60572)));
            InstanceHolder812.Invoke(presetComboBox,
                Constants.GetInt(60576));
            InstanceHolder077.Invoke(toolTip,
                presetComboBox,
                StringTable.Get(93071));
            InstanceHolder102.Invoke(presetComboBox,
                PresetComboBox_SelectedIndexChanged);
            DefaultHolder82.Invoke(presetLabel,
                Constants.GetInt(60580) != 0);
            DefaultHolder63.Invoke(presetLabel,
                new Point(Constants.GetInt(60584),
                    Constants.GetInt(60588)));
            InstanceHolder039.Invoke(presetLabel,
                StringTable.Get(93112));
            DefaultHolder75.Invoke(presetLabel,
                new Size(Constants.GetInt(60592),
                    Constants.GetInt(60596)));
            InstanceHolder812.Invoke(presetLabel,
                Constants.GetInt(60600));
            SingletonHolderBc.Invoke(presetLabel,
                StringTable.Get(80107));
            DefaultHolder82.Invoke(autoStartCheckBox,
                Constants.GetInt(60604) != 0);
            DefaultHolder63.Invoke(autoStartCheckBox,
                new Point(Constants.GetInt(60608),
                    Constants.GetInt(60612)));
            InstanceHolder039.Invoke(autoStartCheckBox,
                StringTable.Get(37697));
            DefaultHolder75.Invoke(autoStartCheckBox,
                new Size(Constants.GetInt(60616),
                    Constants.GetInt(60620)));
            InstanceHolder812.Invoke(autoStartCheckBox,
                Constants.GetInt(60624));
            SingletonHolderBc.Invoke(autoStartCheckBox,
                StringTable.Get(93129));
            InstanceHolder077.Invoke(toolTip,
                autoStartCheckBox,
                StringTable.Get(93152));
            InstanceHolder015.Invoke(autoStartCheckBox,
                Constants.GetInt(60628) != 0);
            InstanceHolder106.Invoke(autoStartCheckBox,
                AutoStartCheckBox_CheckedChanged);
            InstanceHolder64.Invoke(autoStartPictureBox,
                InstanceHolder842.Call());
            DefaultHolder13.Invoke(autoStartPictureBox,
                (BorderStyle) Constants.GetInt(60632));
            InstanceHolder23.Invoke(autoStartPictureBox,
                InstanceHolder038.Call());
            DefaultHolder63.Invoke(autoStartPictureBox,
                new Point(Constants.GetInt(60636),
                    Constants.GetInt(60640)));
            InstanceHolder039.Invoke(autoStartPictureBox,
                StringTable.Get(37629));
            DefaultHolder75.Invoke(autoStartPictureBox,
                new Size(Constants.GetInt(60644),
                    Constants.GetInt(60648)));
            DefaultHolder32.Invoke(autoStartPictureBox,
                Constants.GetInt(60652));
            GildedForgeHolder.Invoke(autoStartPictureBox,
                Constants.GetInt(60656) != 0);
            InstanceHolder077.Invoke(toolTip,
                autoStartPictureBox,
                StringTable.Get(93187));
            InstanceHolder1272.Invoke(autoStartPictureBox,
                AutoStartPictureBox_Click);
            InstanceHolder64.Invoke(invertPictureBox,
                InstanceHolder842.Call());
            DefaultHolder13.Invoke(invertPictureBox,
                (BorderStyle) Constants.GetInt(60660));
            InstanceHolder23.Invoke(invertPictureBox,
                InstanceHolder038.Call());
            DefaultHolder63.Invoke(invertPictureBox,
                new Point(Constants.GetInt(60664),
                    Constants.GetInt(60668)));
            InstanceHolder039.Invoke(invertPictureBox,
                StringTable.Get(36118));
            DefaultHolder75.Invoke(invertPictureBox,
                new Size(Constants.GetInt(60672),
                    Constants.GetInt(60676)));
            DefaultHolder32.Invoke(invertPictureBox,
                Constants.GetInt(60680));
            GildedForgeHolder.Invoke(invertPictureBox,
                Constants.GetInt(60684) != 0);
            InstanceHolder077.Invoke(toolTip,
                invertPictureBox,
                StringTable.Get(93220));
            InstanceHolder1272.Invoke(invertPictureBox,
                InvertPictureBox_Click);
            DefaultHolder82.Invoke(invertCheckBox,
                Constants.GetInt(60688) != 0);
            DefaultHolder63.Invoke(invertCheckBox,
                new Point(Constants.GetInt(60692),
                    Constants.GetInt(60696)));
            InstanceHolder039.Invoke(invertCheckBox,
                StringTable.Get(93259));
            DefaultHolder75.Invoke(invertCheckBox,
                new Size(Constants.GetInt(60700),
                    Constants.GetInt(60704)));
            InstanceHolder812.Invoke(invertCheckBox,
                Constants.GetInt(60708));
            SingletonHolderBc.Invoke(invertCheckBox,
                StringTable.Get(93278));
            InstanceHolder077.Invoke(toolTip,
                invertCheckBox,
                StringTable.Get(93301));
            InstanceHolder015.Invoke(invertCheckBox,
                Constants.GetInt(60712) != 0);
            InstanceHolder106.Invoke(invertCheckBox,
                InvertCheckBox_CheckedChanged);
            DefaultHolder82.Invoke(intervalLabel,
                Constants.GetInt(60716) != 0);
            DefaultHolder63.Invoke(intervalLabel,
                new Point(Constants.GetInt(60720),
                    Constants.GetInt(60724)));
            InstanceHolder039.Invoke(intervalLabel,
                StringTable.Get(89999));
            DefaultHolder75.Invoke(intervalLabel,
                new Size(Constants.GetInt(60728),
                    Constants.GetInt(60732)));
            InstanceHolder812.Invoke(intervalLabel,
                Constants.GetInt(60736));
            SingletonHolderBc.Invoke(intervalLabel,
                StringTable.Get(9100));
            DefaultHolder63.Invoke(intervalNumericUpDown,
                new Point(Constants.GetInt(60740),
                    Constants.GetInt(60744)));
            var numericUpDown = intervalNumericUpDown;
            var ints = IntArrays.CreateInts(
                Constants.GetInt(60748));
            ints[Constants.GetInt(60752)] =
                Constants.GetInt(60756);
            LunarDeltaHolder.Invoke(numericUpDown, new decimal(ints));
            var numericUpDown2 = intervalNumericUpDown;
            var ints2 = IntArrays.CreateInts(
                Constants.GetInt(60760));
            ints2[Constants.GetInt(60764)] =
                Constants.GetInt(60768);
            InstanceHolder60.Invoke(numericUpDown2, new decimal(ints2));
            InstanceHolder039.Invoke(intervalNumericUpDown,
                StringTable.Get(35740));
            DefaultHolder75.Invoke(intervalNumericUpDown,
                new Size(Constants.GetInt(60772),
                    Constants.GetInt(60776)));
            InstanceHolder812.Invoke(intervalNumericUpDown,
                Constants.GetInt(60780));
            InstanceHolder077.Invoke(toolTip,
                intervalNumericUpDown,
                StringTable.Get(93342));
            var numericUpDown3 = intervalNumericUpDown;
            var ints3 = IntArrays.CreateInts(
                Constants.GetInt(60784));
            ints3[Constants.GetInt(60788)] =
                Constants.GetInt(60792);
            IvoryIslandHolder.Invoke(numericUpDown3, new decimal(ints3));
            DefaultHolder60.Invoke(intervalNumericUpDown,
                IntervalNumericUpDown_ValueChanged);
            DefaultHolder82.Invoke(topMostCheckBox,
                Constants.GetInt(60796) != 0);
            DefaultHolder63.Invoke(topMostCheckBox,
                new Point(Constants.GetInt(60800),
                    Constants.GetInt(60804)));
            InstanceHolder039.Invoke(topMostCheckBox,
                StringTable.Get(36697));
            DefaultHolder75.Invoke(topMostCheckBox,
                new Size(Constants.GetInt(60808),
                    Constants.GetInt(60812)));
            InstanceHolder812.Invoke(topMostCheckBox,
                Constants.GetInt(60816));
            SingletonHolderBc.Invoke(topMostCheckBox,
                StringTable.Get(69118));
            InstanceHolder077.Invoke(toolTip,
                topMostCheckBox,
                StringTable.Get(36747));
            InstanceHolder015.Invoke(topMostCheckBox,
                Constants.GetInt(60820) != 0);
            InstanceHolder106.Invoke(topMostCheckBox,
                TopMostCheckBox_CheckedChanged);
            InstanceHolder64.Invoke(borderPictureBox,
                InstanceHolder842.Call());
            DefaultHolder13.Invoke(borderPictureBox,
                (BorderStyle) Constants.GetInt(60824));
            InstanceHolder23.Invoke(borderPictureBox,
                InstanceHolder038.Call());
            DefaultHolder63.Invoke(borderPictureBox,
                new Point(Constants.GetInt(60828),
                    Constants.GetInt(60832)));
            InstanceHolder039.Invoke(borderPictureBox,
                StringTable.Get(37852));
            DefaultHolder75.Invoke(borderPictureBox,
                new Size(Constants.GetInt(60836),
                    Constants.GetInt(60840)));
            DefaultHolder32.Invoke(borderPictureBox,
                Constants.GetInt(60844));
            GildedForgeHolder.Invoke(borderPictureBox,
                Constants.GetInt(60848) != 0);
            InstanceHolder077.Invoke(toolTip,
                borderPictureBox,
                StringTable.Get(93389));
            InstanceHolder1272.Invoke(borderPictureBox,
                BorderPictureBox_Click);
            DefaultHolder82.Invoke(borderCheckBox,
                Constants.GetInt(60852) != 0);
            DefaultHolder63.Invoke(borderCheckBox,
                new Point(Constants.GetInt(60856),
                    Constants.GetInt(60860)));
            InstanceHolder039.Invoke(borderCheckBox,
                StringTable.Get(93440));
            DefaultHolder75.Invoke(borderCheckBox,
                new Size(Constants.GetInt(60864),
                    Constants.GetInt(60868)));
            InstanceHolder812.Invoke(borderCheckBox,
                Constants.GetInt(60872));
            InstanceHolder077.Invoke(toolTip,
                borderCheckBox,
                StringTable.Get(93461));
            InstanceHolder015.Invoke(borderCheckBox,
                Constants.GetInt(60876) != 0);
            InstanceHolder106.Invoke(borderCheckBox,
                BorderCheckBox_CheckedChanged);
            HollowIslandHolder.Call(this,
                new SizeF(
                    Constants.GetFloat(60880),
                    Constants.GetFloat(60884)));
            FallowJuniperHolder.Call(this, (AutoScaleMode) Constants.GetInt(60888));
            InstanceHolder862.Call(this,
                new Size(Constants.GetInt(60892),
                    Constants.GetInt(60896)));
            InstanceHolder1422.Call(this,
                Constants.GetInt(60900) != 0);
            InstanceHolder273.Invoke(
                InstanceHolder98.Call(this),
                borderCheckBox);
            InstanceHolder273.Invoke(
                InstanceHolder98.Call(this),
                borderPictureBox);
            InstanceHolder273.Invoke(
                InstanceHolder98.Call(this),
                topMostCheckBox);
            InstanceHolder273.Invoke(
                InstanceHolder98.Call(this),
                intervalNumericUpDown);
            InstanceHolder273.Invoke(
                InstanceHolder98.Call(this),
                intervalLabel);
            InstanceHolder273.Invoke(
                InstanceHolder98.Call(this),
                invertPictureBox);
            InstanceHolder273.Invoke(
                InstanceHolder98.Call(this),
                invertCheckBox);
            InstanceHolder273.Invoke(
                InstanceHolder98.Call(this),
                autoStartPictureBox);
            InstanceHolder273.Invoke(
                InstanceHolder98.Call(this),
                autoStartCheckBox);
            InstanceHolder273.Invoke(
                InstanceHolder98.Call(this),
                presetLabel);
            InstanceHolder273.Invoke(
                InstanceHolder98.Call(this),
                presetComboBox);
            InstanceHolder125.Call(this,
                (FormBorderStyle) Constants.GetInt(60904));
            InstanceHolder039.Call(this,
                StringTable.Get(93514));
            InstanceHolder058.Call(this,
                Constants.GetInt(60908) != 0);
            InstanceHolder09.Call(this,
                Constants.GetInt(60912) != 0);
            InstanceHolder392.Call(this,
                (FormStartPosition) Constants.GetInt(60916));
            SingletonHolderBc.Invoke(this,
                StringTable.Get(53275));
            InstanceHolder04.Call(this, SettingsForm_Load);
            DefaultHolder16.Invoke(autoStartPictureBox);
            DefaultHolder16.Invoke(invertPictureBox);
            DefaultHolder16.Invoke(intervalNumericUpDown);
            DefaultHolder16.Invoke(borderPictureBox);
            KeenLanternHolder.Call(this,
                Constants.GetInt(60920) != 0);
            BriskIslandHolder.Call(this);
        }
    }
}
