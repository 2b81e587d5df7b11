/*
 * A modal WinForms dialog for editing one marker of a source held by NativeMethods.Logger: the
 * marker's start time and fourteen option bits. After construction, LoadSettings must be called
 * before the dialog is shown. It reads the marker's time and the times of the marker before it,
 * the marker after it and the one after that, fills the labels, and seeds the check boxes from the
 * marker's flag word. UpdateTimes recomputes the gap labels and the length box whenever either
 * text box is committed by key or by losing focus. okButton_Click writes the start time back,
 * asking first when it crosses a neighbour, then rebuilds and writes the flag word and closes.
 */
namespace App
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public sealed class RangeDialog : Form
    {
        /// <summary>
        /// Public result flag, set from constants in LoadSettings and reset in okButton_Click; it
        /// is set again only after the user accepts a confirmation box for a start time that
        /// crosses a neighbouring marker.
        /// </summary>
        public bool autoCommit;
        /// <summary>
        /// Public result flag, reset at the start of okButton_Click and set again only when the
        /// entered start differs from the marker's stored time.
        /// </summary>
        public bool showHints;

        /// <summary>
        /// Assigned from one constant at the start of LoadSettings and from another at its end,
        /// bracketing the control updates made there.
        /// </summary>
        private bool loading;
        /// <summary>
        /// Time of the preceding marker, in the seconds unit returned by Logger.GetTime;
        /// UpdateTimes and okButton_Click compare the entered start against it.
        /// </summary>
        private float previousTime;
        /// <summary>
        /// Time of the next marker, or a Converters default when there is none. UpdateTimes
        /// rewrites it from the start plus the length box and clamps it, so okButton_Click compares
        /// against the adjusted value.
        /// </summary>
        private float nextTime;
        /// <summary>
        /// Time of the marker after the next one; UpdateTimes keeps nextTime below it by a constant
        /// margin.
        /// </summary>
        private float followingTime;

        private IContainer components;
        private Label startLabel;
        private TextBox startTextBox;
        private Button okButton;
        private Button cancelButton;
        private GroupBox optionsGroupBox;
        private CheckBox optionCheckBox1;
        private CheckBox optionCheckBox12;
        private CheckBox optionCheckBox11;
        private CheckBox optionCheckBox10;
        private CheckBox optionCheckBox9;
        private CheckBox optionCheckBox8;
        private CheckBox optionCheckBox7;
        private CheckBox optionCheckBox6;
        private CheckBox optionCheckBox5;
        private CheckBox optionCheckBox4;
        private CheckBox optionCheckBox3;
        private CheckBox optionCheckBox2;
        private Label captionLabel1;
        private Label captionLabel2;
        private Label captionLabel3;
        private Label captionLabel4;
        private Label captionLabel5;
        private Label previousTimeLabel;
        private Label nextTimeLabel;
        private Label previousLengthLabel;
        private Label headerLabel;
        private CheckBox optionCheckBox13;
        private TextBox lengthTextBox;
        private Label followingLengthLabel;
        private CheckBox optionCheckBox14;

        /// <summary>
        /// These start from constants and are overwritten by LoadSettings. nextIndex and
        /// followingIndex take a constant value when they would reach Logger.GetCount, and later
        /// code compares them against constants to choose what to show.
        /// </summary>
        private uint sourceId = (uint)Constants.GetInt(23024);
        private uint markerIndex = (uint)Constants.GetInt(23028);
        private uint previousIndex = (uint)Constants.GetInt(23032);
        private uint nextIndex = (uint)Constants.GetInt(23036);
        private uint followingIndex = (uint)Constants.GetInt(23040);

        /// <summary>
        /// Only builds the controls and wires their events; no marker data is loaded until
        /// LoadSettings runs.
        /// </summary>
        public RangeDialog()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The order matters: sourceId and markerIndex are set first because every Logger call
        /// below reads them. The neighbour times must be known before the final UpdateTimes call,
        /// which derives the gap labels from them.
        /// </summary>
        public void LoadSettings(uint source, uint marker)
        {
            autoCommit = Constants.GetInt(21508) != 0;
            showHints = Constants.GetInt(21512) != 0;
            sourceId = source;
            markerIndex = marker;
            loading = Constants.GetInt(21516) != 0;

            // Used only for the header text built from StringTable fragments, the source's start
            // value and the index text.
            uint sourceIndex = NativeMethods.Geometry.GetSourceIndex(sourceId);
            headerLabel.Text = string.Concat(StringTable.Get(40366), NativeMethods.FormatValue(NativeMethods.Geometry.GetStartValue(sourceId)), StringTable.Get(3227));
            headerLabel.Text = string.Concat(headerLabel.Text, StringTable.Get(40383), NativeMethods.Geometry.GetIndexText(sourceIndex));

            previousTime = Constants.GetFloat(21520);
            previousIndex = (uint)Constants.GetInt(21524);
            // Only markers above the threshold get a derived previous index; for the others the
            // constant default from 21524 stays, and the unsigned subtraction is not applied.
            if (markerIndex > (uint)Constants.GetInt(21528))
            {
                previousIndex = markerIndex - (uint)Constants.GetInt(21532);
            }

            // Read even when previousIndex kept its default, so previousTime always comes from the
            // logger.
            previousTime = NativeMethods.Logger.GetTime(sourceId, previousIndex);
            // For the marker index equal to the constant, the label shows a fixed StringTable text
            // instead of a formatted time.
            if ((int)markerIndex == Constants.GetInt(21536))
            {
                previousTimeLabel.Text = StringTable.Get(40396);
            }
            else
            {
                previousTimeLabel.Text = NativeMethods.FormatValue(NativeMethods.Convert.FromSeconds(previousTime));
            }

            followingTime = Constants.GetFloat(21540);
            followingIndex = (uint)Constants.GetInt(21544);

            nextTime = Constants.GetFloat(21548);
            nextIndex = (uint)Constants.GetInt(21552);
            if ((int)markerIndex == Constants.GetInt(21556))
            {
                nextIndex = (uint)Constants.GetInt(21560);
            }
            else
            {
                nextIndex = markerIndex + (uint)Constants.GetInt(21564);
            }

            // An index at or past the logger's count means there is no next marker. The index then
            // takes a constant value, the time comes from Converters.GetDefault and the label
            // shows fixed text. followingIndex is advanced from nextIndex only in the else branch.
            if (nextIndex >= NativeMethods.Logger.GetCount(sourceId))
            {
                nextIndex = (uint)Constants.GetInt(21568);
                nextTime = NativeMethods.Converters.GetDefault((uint)Constants.GetInt(21572));
                nextTimeLabel.Text = StringTable.Get(40403);
            }
            else
            {
                nextTime = NativeMethods.Logger.GetTime(sourceId, nextIndex);
                nextTimeLabel.Text = NativeMethods.FormatValue(NativeMethods.Convert.FromSeconds(nextTime));
                followingIndex = nextIndex + (uint)Constants.GetInt(21576);
            }

            // Checked the same way against the count. With no following marker its time is a
            // default and its gap label is cleared.
            if (followingIndex >= NativeMethods.Logger.GetCount(sourceId))
            {
                followingIndex = (uint)Constants.GetInt(21580);
                followingTime = NativeMethods.Converters.GetDefault((uint)Constants.GetInt(21584));
                followingLengthLabel.Text = string.Empty;
            }
            else
            {
                followingTime = NativeMethods.Logger.GetTime(sourceId, followingIndex);
            }
            // Shows the marker's own stored time; UpdateTimes and okButton_Click parse this box
            // back into seconds.
            startTextBox.Text = NativeMethods.FormatValue(NativeMethods.Convert.FromSeconds(NativeMethods.Logger.GetTime(sourceId, markerIndex)));

            // Collects the fourteen boxes so that one loop can give each the same enabled and
            // checked default. The defaults depend only on whether markerIndex equals the constant
            // tested inside the loop.
            CheckBox[] array = new CheckBox[Constants.GetInt(21588)];
            array[Constants.GetInt(21592)] = optionCheckBox1;
            array[Constants.GetInt(21596)] = optionCheckBox2;
            array[Constants.GetInt(21600)] = optionCheckBox3;
            array[Constants.GetInt(21604)] = optionCheckBox4;
            array[Constants.GetInt(21608)] = optionCheckBox5;
            array[Constants.GetInt(21612)] = optionCheckBox6;
            array[Constants.GetInt(21616)] = optionCheckBox7;
            array[Constants.GetInt(21620)] = optionCheckBox8;
            array[Constants.GetInt(21624)] = optionCheckBox9;
            array[Constants.GetInt(21628)] = optionCheckBox10;
            array[Constants.GetInt(21632)] = optionCheckBox11;
            array[Constants.GetInt(21636)] = optionCheckBox12;
            array[Constants.GetInt(21640)] = optionCheckBox13;
            array[Constants.GetInt(21644)] = optionCheckBox14;
            foreach (CheckBox checkBox in array)
            {
                if ((int)markerIndex == Constants.GetInt(21652))
                {
                    checkBox.Enabled = Constants.GetInt(21656) != 0;
                    checkBox.Checked = Constants.GetInt(21660) != 0;
                }
                else
                {
                    checkBox.Enabled = Constants.GetInt(21664) != 0;
                    checkBox.Checked = Constants.GetInt(21668) != 0;
                }
            }

            // Each constant mask tests one bit of the marker's flag word and sets its box when the
            // bit is present. Boxes whose bit is clear keep the default from the loop above.
            uint flags = NativeMethods.Logger.GetFlags(sourceId, markerIndex);
            if (((int)flags & Constants.GetInt(21676)) != 0)
            {
                optionCheckBox1.Checked = Constants.GetInt(21680) != 0;
            }

            if (((int)flags & Constants.GetInt(21684)) != 0)
            {
                optionCheckBox2.Checked = Constants.GetInt(21688) != 0;
            }

            if (((int)flags & Constants.GetInt(21692)) != 0)
            {
                optionCheckBox3.Checked = Constants.GetInt(21696) != 0;
            }

            if (((int)flags & Constants.GetInt(21700)) != 0)
            {
                optionCheckBox4.Checked = Constants.GetInt(21704) != 0;
            }

            if (((int)flags & Constants.GetInt(21708)) != 0)
            {
                optionCheckBox5.Checked = Constants.GetInt(21712) != 0;
            }

            if (((int)flags & Constants.GetInt(21716)) != 0)
            {
                optionCheckBox6.Checked = Constants.GetInt(21720) != 0;
            }

            if (((int)flags & Constants.GetInt(21724)) != 0)
            {
                optionCheckBox7.Checked = Constants.GetInt(21728) != 0;
            }

            if (((int)flags & Constants.GetInt(21732)) != 0)
            {
                optionCheckBox8.Checked = Constants.GetInt(21736) != 0;
            }

            if (((int)flags & Constants.GetInt(21740)) != 0)
            {
                optionCheckBox9.Checked = Constants.GetInt(21744) != 0;
            }

            if (((int)flags & Constants.GetInt(21748)) != 0)
            {
                optionCheckBox10.Checked = Constants.GetInt(21752) != 0;
            }

            if (((int)flags & Constants.GetInt(21756)) != 0)
            {
                optionCheckBox11.Checked = Constants.GetInt(21760) != 0;
            }

            if (((int)flags & Constants.GetInt(21764)) != 0)
            {
                optionCheckBox12.Checked = Constants.GetInt(21768) != 0;
            }

            if (((int)flags & Constants.GetInt(21772)) != 0)
            {
                optionCheckBox13.Checked = Constants.GetInt(21776) != 0;
            }

            if (((int)flags & Constants.GetInt(21780)) != 0)
            {
                optionCheckBox14.Checked = Constants.GetInt(21784) != 0;
            }

            // Fills the gap labels and the length box from the loaded times before the dialog is
            // shown.
            UpdateTimes(Constants.GetInt(21788));
            loading = Constants.GetInt(21792) != 0;
        }

        /// <summary>
        /// mode decides whether the length box drives nextTime. The equal-to-21820 value means
        /// deciding from the box itself: the typed length is used only if it differs from the
        /// current gap.
        /// </summary>
        private void UpdateTimes(int mode)
        {
            // Start is parsed from the box and raised to a constant floor when below it, the same
            // clamp okButton_Click applies.
            float start = NativeMethods.Convert.ToSeconds(startTextBox.Text);
            if (start < Constants.GetFloat(21796))
            {
                start = Constants.GetFloat(21800);
            }

            // The start is out of range when it lies at or before the previous marker (ignored for
            // the marker index equal to the constant) or at or after the next one.
            bool outOfRange = Constants.GetInt(21804) != 0;
            if ((start <= previousTime && (int)markerIndex != Constants.GetInt(21808)) || start >= nextTime)
            {
                outOfRange = Constants.GetInt(21812) != 0;
            }

            if (!outOfRange && (int)markerIndex != Constants.GetInt(21816))
            {
                previousLengthLabel.Text = NativeMethods.FormatValue(NativeMethods.Convert.FromSeconds(start - previousTime));
            }
            else
            {
                previousLengthLabel.Text = string.Empty;
            }

            // The box text is compared with the formatted current gap. With nextTime 10 s and
            // start 4 s it is compared with the formatted 6 s; matching text means the user did
            // not edit it, so the length is not re-read.
            if (mode == Constants.GetInt(21820))
            {
                if (lengthTextBox.Text != NativeMethods.FormatValue(NativeMethods.Convert.FromSeconds(nextTime - start)))
                {
                    mode = Constants.GetInt(21824);
                }
                else
                {
                    mode = Constants.GetInt(21828);
                }
            }

            // The typed length is clamped to a floor and added to start: start 4 s and length 3 s
            // give nextTime 7 s.
            if (mode != Constants.GetInt(21832) && mode == Constants.GetInt(21836))
            {
                float length = NativeMethods.Convert.ToSeconds(lengthTextBox.Text);
                if (length < Constants.GetFloat(21840))
                {
                    length = Constants.GetFloat(21844);
                }

                nextTime = start + length;
            }

            // Keeps nextTime at least a constant margin after the start.
            if (start + Constants.GetFloat(21848) >= nextTime)
            {
                nextTime = start + Constants.GetFloat(21852);
            }

            // Runs after the start clamp, so when both margins cannot hold, the limit before
            // followingTime wins.
            if (nextTime + Constants.GetFloat(21856) >= followingTime)
            {
                nextTime = followingTime - Constants.GetFloat(21860);
            }

            // Only with an in-range start and an existing next marker do the length box and
            // next-time label show numbers; otherwise they are cleared or show fixed text.
            if (!outOfRange && (int)nextIndex != Constants.GetInt(21864))
            {
                lengthTextBox.Text = NativeMethods.FormatValue(NativeMethods.Convert.FromSeconds(nextTime - start));
                lengthTextBox.Enabled = Constants.GetInt(21868) != 0;
                nextTimeLabel.Text = NativeMethods.FormatValue(NativeMethods.Convert.FromSeconds(nextTime));
                // With no following marker, the fixed StringTable text replaces the gap to it.
                if ((int)followingIndex != Constants.GetInt(21872))
                {
                    followingLengthLabel.Text = NativeMethods.FormatValue(NativeMethods.Convert.FromSeconds(followingTime - nextTime));
                    return;
                }

                followingLengthLabel.Text = StringTable.Get(40403);
                return;
            }
            else
            {
                lengthTextBox.Text = string.Empty;
                lengthTextBox.Enabled = Constants.GetInt(21876) != 0;
                if ((int)nextIndex == Constants.GetInt(21880))
                {
                    nextTimeLabel.Text = StringTable.Get(40403);
                }
                else
                {
                    nextTimeLabel.Text = string.Empty;
                }

                followingLengthLabel.Text = string.Empty;
                return;
            }
        }

        private void RangeDialog_Load(object sender, EventArgs e)
        {
        }

        private void RangeDialog_HelpButtonClicked(object sender, CancelEventArgs e)
        {
            Program.RestartProcess(StringTable.Get(40410));
        }

        /// <summary>
        /// Also called by both text boxes' KeyDown handlers for the cancel key.
        /// </summary>
        private void cancelButton_Click(object sender, EventArgs e)
        {
            DialogResult = (DialogResult)Constants.GetInt(21884);
            Close();
        }

        /// <summary>
        /// The start is parsed and clamped exactly as in UpdateTimes, so the value checked here
        /// matches the one behind the labels.
        /// </summary>
        private void okButton_Click(object sender, EventArgs e)
        {
            float start = NativeMethods.Convert.ToSeconds(startTextBox.Text);
            if (start < Constants.GetFloat(21888))
            {
                start = Constants.GetFloat(21892);
            }

            showHints = Constants.GetInt(21896) != 0;
            autoCommit = Constants.GetInt(21900) != 0;
            // The logger is written only when the start differs from the stored time; an unchanged
            // start skips straight to the flags.
            if (start != NativeMethods.Logger.GetTime(sourceId, markerIndex))
            {
                showHints = Constants.GetInt(21904) != 0;
                // Moving to or past the next marker is refused with a message for the marker index
                // equal to the constant. For any other marker it needs confirmation, and any
                // answer but the constant leaves the dialog open without writing anything.
                if ((int)nextIndex != Constants.GetInt(21908) && start >= nextTime)
                {
                    if ((int)markerIndex == Constants.GetInt(21912))
                    {
                        MessageBox.Show(StringTable.Get(40455), StringTable.Get(40677), (MessageBoxButtons)Constants.GetInt(21916), (MessageBoxIcon)Constants.GetInt(21920));
                        return;
                    }

                    if ((int)MessageBox.Show(StringTable.Get(40724), StringTable.Get(41000), (MessageBoxButtons)Constants.GetInt(21924), (MessageBoxIcon)Constants.GetInt(21928)) != Constants.GetInt(21932))
                    {
                        return;
                    }

                    autoCommit = Constants.GetInt(21936) != 0;
                }
                else if ((int)markerIndex != Constants.GetInt(21940) && start <= previousTime)
                {
                    if ((int)previousIndex == Constants.GetInt(21944))
                    {
                        MessageBox.Show(StringTable.Get(41061), StringTable.Get(40677), (MessageBoxButtons)Constants.GetInt(21948), (MessageBoxIcon)Constants.GetInt(21952));
                        return;
                    }

                    if ((int)MessageBox.Show(StringTable.Get(41287), StringTable.Get(41000), (MessageBoxButtons)Constants.GetInt(21956), (MessageBoxIcon)Constants.GetInt(21960)) != Constants.GetInt(21964))
                    {
                        return;
                    }

                    autoCommit = Constants.GetInt(21968) != 0;
                }

                // A nonzero return is reported through ErrorState, but the flags are still written
                // and the dialog still closes.
                if (NativeMethods.Logger.SetTime(sourceId, markerIndex, start) != 0)
                {
                    NativeMethods.ErrorState.Report();
                }
            }

            // The flag word is rebuilt from a constant base plus one constant bit for each checked
            // box, so it reflects only the boxes' current states and not the word read in
            // LoadSettings.
            NativeMethods.Logger.MarkerFlags flags = (NativeMethods.Logger.MarkerFlags)(uint)Constants.GetInt(21972);
            if (optionCheckBox1.Checked)
            {
                flags = (NativeMethods.Logger.MarkerFlags)((uint)flags | (uint)Constants.GetInt(21976));
            }

            if (optionCheckBox2.Checked)
            {
                flags = (NativeMethods.Logger.MarkerFlags)((uint)flags | (uint)Constants.GetInt(21980));
            }

            if (optionCheckBox3.Checked)
            {
                flags = (NativeMethods.Logger.MarkerFlags)((uint)flags | (uint)Constants.GetInt(21984));
            }

            if (optionCheckBox4.Checked)
            {
                flags = (NativeMethods.Logger.MarkerFlags)((uint)flags | (uint)Constants.GetInt(21988));
            }

            if (optionCheckBox5.Checked)
            {
                flags = (NativeMethods.Logger.MarkerFlags)((uint)flags | (uint)Constants.GetInt(21992));
            }

            if (optionCheckBox6.Checked)
            {
                flags = (NativeMethods.Logger.MarkerFlags)((uint)flags | (uint)Constants.GetInt(21996));
            }

            if (optionCheckBox7.Checked)
            {
                flags = (NativeMethods.Logger.MarkerFlags)((uint)flags | (uint)Constants.GetInt(22000));
            }

            if (optionCheckBox8.Checked)
            {
                flags = (NativeMethods.Logger.MarkerFlags)((uint)flags | (uint)Constants.GetInt(22004));
            }

            if (optionCheckBox9.Checked)
            {
                flags = (NativeMethods.Logger.MarkerFlags)((uint)flags | (uint)Constants.GetInt(22008));
            }

            if (optionCheckBox10.Checked)
            {
                flags = (NativeMethods.Logger.MarkerFlags)((uint)flags | (uint)Constants.GetInt(22012));
            }

            if (optionCheckBox11.Checked)
            {
                flags = (NativeMethods.Logger.MarkerFlags)((uint)flags | (uint)Constants.GetInt(22016));
            }

            if (optionCheckBox12.Checked)
            {
                flags = (NativeMethods.Logger.MarkerFlags)((uint)flags | (uint)Constants.GetInt(22020));
            }

            if (optionCheckBox13.Checked)
            {
                flags = (NativeMethods.Logger.MarkerFlags)((uint)flags | (uint)Constants.GetInt(22024));
            }

            if (optionCheckBox14.Checked)
            {
                flags = (NativeMethods.Logger.MarkerFlags)((uint)flags | (uint)Constants.GetInt(22028));
            }

            // As with SetTime, a nonzero return is reported and the dialog closes anyway.
            if (NativeMethods.Logger.SetFlags(sourceId, markerIndex, (uint)flags, (uint)Constants.GetInt(22032)) != 0)
            {
                NativeMethods.ErrorState.Report();
            }

            DialogResult = (DialogResult)Constants.GetInt(22036);
            Close();
        }

        /// <summary>
        /// Filters typed characters. The first constant key passes unchanged; digits and two more
        /// constant characters are accepted. A fourth character is accepted only when the text is
        /// longer than a constant, and anything else is replaced by a constant character.
        /// </summary>
        private void startTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            char keyChar = e.KeyChar;
            int length = startTextBox.Text.Length;
            if (keyChar == Constants.GetInt(22040))
            {
                return;
            }
            else if (!char.IsDigit(keyChar) && keyChar != Constants.GetInt(22044) && keyChar != Constants.GetInt(22048))
            {
                if (keyChar != Constants.GetInt(22052) || length <= Constants.GetInt(22056))
                {
                    e.KeyChar = (char)Constants.GetInt(22060);
                    return;
                }
            }
        }

        /// <summary>
        /// Either commit key normalizes the text by parsing and reformatting it, then recomputes. A
        /// third key behaves like the cancel button.
        /// </summary>
        private void startTextBox_KeyDown(object sender, KeyEventArgs e)
        {
            if ((int)e.KeyCode == Constants.GetInt(22064) || (int)e.KeyCode == Constants.GetInt(22068))
            {
                startTextBox.Text = NativeMethods.FormatValue(NativeMethods.Convert.Parse(startTextBox.Text));
                UpdateTimes(Constants.GetInt(22072));
                return;
            }

            if ((int)e.KeyCode == Constants.GetInt(22076))
            {
                cancelButton_Click(sender, EventArgs.Empty);
                return;
            }
        }

        private void startTextBox_Enter(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Leaving the box normalizes and recomputes just as the commit keys do, so clicking OK
        /// after typing uses reformatted text.
        /// </summary>
        private void startTextBox_Leave(object sender, EventArgs e)
        {
            startTextBox.Text = NativeMethods.FormatValue(NativeMethods.Convert.Parse(startTextBox.Text));
            UpdateTimes(Constants.GetInt(22080));
        }

        /// <summary>
        /// Same filter as the start box, with its own constants.
        /// </summary>
        private void lengthTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            char keyChar = e.KeyChar;
            int length = lengthTextBox.Text.Length;
            if (keyChar == Constants.GetInt(22084))
            {
                return;
            }
            else if (!char.IsDigit(keyChar) && keyChar != Constants.GetInt(22088) && keyChar != Constants.GetInt(22092))
            {
                if (keyChar != Constants.GetInt(22096) || length <= Constants.GetInt(22100))
                {
                    e.KeyChar = (char)Constants.GetInt(22104);
                    return;
                }
            }
        }

        /// <summary>
        /// Same as the start box: the commit keys normalize and recompute with this box's mode
        /// constant, and the cancel key closes.
        /// </summary>
        private void lengthTextBox_KeyDown(object sender, KeyEventArgs e)
        {
            if ((int)e.KeyCode == Constants.GetInt(22108) || (int)e.KeyCode == Constants.GetInt(22112))
            {
                lengthTextBox.Text = NativeMethods.FormatValue(NativeMethods.Convert.Parse(lengthTextBox.Text));
                UpdateTimes(Constants.GetInt(22116));
                return;
            }

            if ((int)e.KeyCode == Constants.GetInt(22120))
            {
                cancelButton_Click(sender, EventArgs.Empty);
                return;
            }
        }

        private void lengthTextBox_Enter(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Normalizes the length text and recomputes with this box's mode constant.
        /// </summary>
        private void lengthTextBox_Leave(object sender, EventArgs e)
        {
            lengthTextBox.Text = NativeMethods.FormatValue(NativeMethods.Convert.Parse(lengthTextBox.Text));
            UpdateTimes(Constants.GetInt(22124));
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Layout is suspended while every control's position, text and events are set, then
        /// resumed at the end. The cancel button is registered as the form's CancelButton.
        /// </summary>
        private void InitializeComponent()
        {
            startLabel = new Label();
            startTextBox = new TextBox();
            okButton = new Button();
            cancelButton = new Button();
            optionsGroupBox = new GroupBox();
            optionCheckBox14 = new CheckBox();
            optionCheckBox13 = new CheckBox();
            optionCheckBox12 = new CheckBox();
            optionCheckBox11 = new CheckBox();
            optionCheckBox10 = new CheckBox();
            optionCheckBox9 = new CheckBox();
            optionCheckBox8 = new CheckBox();
            optionCheckBox7 = new CheckBox();
            optionCheckBox6 = new CheckBox();
            optionCheckBox5 = new CheckBox();
            optionCheckBox4 = new CheckBox();
            optionCheckBox3 = new CheckBox();
            optionCheckBox2 = new CheckBox();
            optionCheckBox1 = new CheckBox();
            captionLabel1 = new Label();
            captionLabel2 = new Label();
            captionLabel3 = new Label();
            captionLabel4 = new Label();
            captionLabel5 = new Label();
            previousTimeLabel = new Label();
            nextTimeLabel = new Label();
            previousLengthLabel = new Label();
            headerLabel = new Label();
            lengthTextBox = new TextBox();
            followingLengthLabel = new Label();
            optionsGroupBox.SuspendLayout();
            base.SuspendLayout();
            startLabel.Location = new Point(Constants.GetInt(22128), Constants.GetInt(22132));
            startLabel.Name = StringTable.Get(10010);
            startLabel.Size = new Size(Constants.GetInt(22136), Constants.GetInt(22140));
            startLabel.TabIndex = Constants.GetInt(22144);
            startLabel.Text = StringTable.Get(41573);
            startLabel.TextAlign = (ContentAlignment)Constants.GetInt(22148);
            startTextBox.Location = new Point(Constants.GetInt(22152), Constants.GetInt(22156));
            startTextBox.MaxLength = Constants.GetInt(22160);
            startTextBox.Name = StringTable.Get(41640);
            startTextBox.Size = new Size(Constants.GetInt(22164), Constants.GetInt(22168));
            startTextBox.TabIndex = Constants.GetInt(22172);
            startTextBox.Text = StringTable.Get(13434);
            startTextBox.Enter += startTextBox_Enter;
            startTextBox.KeyDown += startTextBox_KeyDown;
            startTextBox.KeyPress += startTextBox_KeyPress;
            startTextBox.Leave += startTextBox_Leave;
            okButton.Location = new Point(Constants.GetInt(22176), Constants.GetInt(22180));
            okButton.Name = StringTable.Get(6397);
            okButton.Size = new Size(Constants.GetInt(22184), Constants.GetInt(22188));
            okButton.TabIndex = Constants.GetInt(22192);
            okButton.Text = StringTable.Get(6408);
            okButton.UseVisualStyleBackColor = Constants.GetInt(22196) != 0;
            okButton.Click += okButton_Click;
            cancelButton.DialogResult = (DialogResult)Constants.GetInt(22200);
            cancelButton.Location = new Point(Constants.GetInt(22204), Constants.GetInt(22208));
            cancelButton.Name = StringTable.Get(1415);
            cancelButton.Size = new Size(Constants.GetInt(22212), Constants.GetInt(22216));
            cancelButton.TabIndex = Constants.GetInt(22220);
            cancelButton.Text = StringTable.Get(1434);
            cancelButton.UseVisualStyleBackColor = Constants.GetInt(22224) != 0;
            cancelButton.Click += cancelButton_Click;
            optionsGroupBox.Controls.Add(optionCheckBox14);
            optionsGroupBox.Controls.Add(optionCheckBox13);
            optionsGroupBox.Controls.Add(optionCheckBox12);
            optionsGroupBox.Controls.Add(optionCheckBox11);
            optionsGroupBox.Controls.Add(optionCheckBox10);
            optionsGroupBox.Controls.Add(optionCheckBox9);
            optionsGroupBox.Controls.Add(optionCheckBox8);
            optionsGroupBox.Controls.Add(optionCheckBox7);
            optionsGroupBox.Controls.Add(optionCheckBox6);
            optionsGroupBox.Controls.Add(optionCheckBox5);
            optionsGroupBox.Controls.Add(optionCheckBox4);
            optionsGroupBox.Controls.Add(optionCheckBox3);
            optionsGroupBox.Controls.Add(optionCheckBox2);
            optionsGroupBox.Controls.Add(optionCheckBox1);
            optionsGroupBox.Location = new Point(Constants.GetInt(22228), Constants.GetInt(22232));
            optionsGroupBox.Name = StringTable.Get(41669);
            optionsGroupBox.Size = new Size(Constants.GetInt(22236), Constants.GetInt(22240));
            optionsGroupBox.TabIndex = Constants.GetInt(22244);
            optionsGroupBox.TabStop = Constants.GetInt(22248) != 0;
            optionsGroupBox.Text = StringTable.Get(41690);
            optionCheckBox14.AutoSize = Constants.GetInt(22252) != 0;
            optionCheckBox14.Location = new Point(Constants.GetInt(22256), Constants.GetInt(22260));
            optionCheckBox14.Name = StringTable.Get(41757);
            optionCheckBox14.Size = new Size(Constants.GetInt(22264), Constants.GetInt(22268));
            optionCheckBox14.TabIndex = Constants.GetInt(22272);
            optionCheckBox14.Text = StringTable.Get(41772);
            optionCheckBox14.UseVisualStyleBackColor = Constants.GetInt(22276) != 0;
            optionCheckBox13.AutoSize = Constants.GetInt(22280) != 0;
            optionCheckBox13.Location = new Point(Constants.GetInt(22284), Constants.GetInt(22288));
            optionCheckBox13.Name = StringTable.Get(41799);
            optionCheckBox13.Size = new Size(Constants.GetInt(22292), Constants.GetInt(22296));
            optionCheckBox13.TabIndex = Constants.GetInt(22300);
            optionCheckBox13.Text = StringTable.Get(41818);
            optionCheckBox13.UseVisualStyleBackColor = Constants.GetInt(22304) != 0;
            optionCheckBox12.AutoSize = Constants.GetInt(22308) != 0;
            optionCheckBox12.Location = new Point(Constants.GetInt(22312), Constants.GetInt(22316));
            optionCheckBox12.Name = StringTable.Get(41847);
            optionCheckBox12.Size = new Size(Constants.GetInt(22320), Constants.GetInt(22324));
            optionCheckBox12.TabIndex = Constants.GetInt(22328);
            optionCheckBox12.Text = StringTable.Get(5889);
            optionCheckBox12.UseVisualStyleBackColor = Constants.GetInt(22332) != 0;
            optionCheckBox11.AutoSize = Constants.GetInt(22336) != 0;
            optionCheckBox11.Location = new Point(Constants.GetInt(22340), Constants.GetInt(22344));
            optionCheckBox11.Name = StringTable.Get(41864);
            optionCheckBox11.Size = new Size(Constants.GetInt(22348), Constants.GetInt(22352));
            optionCheckBox11.TabIndex = Constants.GetInt(22356);
            optionCheckBox11.Text = StringTable.Get(41877);
            optionCheckBox11.UseVisualStyleBackColor = Constants.GetInt(22360) != 0;
            optionCheckBox10.AutoSize = Constants.GetInt(22364) != 0;
            optionCheckBox10.Location = new Point(Constants.GetInt(22368), Constants.GetInt(22372));
            optionCheckBox10.Name = StringTable.Get(41904);
            optionCheckBox10.Size = new Size(Constants.GetInt(22376), Constants.GetInt(22380));
            optionCheckBox10.TabIndex = Constants.GetInt(22384);
            optionCheckBox10.Text = StringTable.Get(41917);
            optionCheckBox10.UseVisualStyleBackColor = Constants.GetInt(22388) != 0;
            optionCheckBox9.AutoSize = Constants.GetInt(22392) != 0;
            optionCheckBox9.Location = new Point(Constants.GetInt(22396), Constants.GetInt(22400));
            optionCheckBox9.Name = StringTable.Get(41942);
            optionCheckBox9.Size = new Size(Constants.GetInt(22404), Constants.GetInt(22408));
            optionCheckBox9.TabIndex = Constants.GetInt(22412);
            optionCheckBox9.Text = StringTable.Get(41959);
            optionCheckBox9.UseVisualStyleBackColor = Constants.GetInt(22416) != 0;
            optionCheckBox8.AutoSize = Constants.GetInt(22420) != 0;
            optionCheckBox8.Location = new Point(Constants.GetInt(22424), Constants.GetInt(22428));
            optionCheckBox8.Name = StringTable.Get(41988);
            optionCheckBox8.Size = new Size(Constants.GetInt(22432), Constants.GetInt(22436));
            optionCheckBox8.TabIndex = Constants.GetInt(22440);
            optionCheckBox8.Text = StringTable.Get(42007);
            optionCheckBox8.UseVisualStyleBackColor = Constants.GetInt(22444) != 0;
            optionCheckBox7.AutoSize = Constants.GetInt(22448) != 0;
            optionCheckBox7.Location = new Point(Constants.GetInt(22452), Constants.GetInt(22456));
            optionCheckBox7.Name = StringTable.Get(42048);
            optionCheckBox7.Size = new Size(Constants.GetInt(22460), Constants.GetInt(22464));
            optionCheckBox7.TabIndex = Constants.GetInt(22468);
            optionCheckBox7.Text = StringTable.Get(22914);
            optionCheckBox7.UseVisualStyleBackColor = Constants.GetInt(22472) != 0;
            optionCheckBox6.AutoSize = Constants.GetInt(22476) != 0;
            optionCheckBox6.Location = new Point(Constants.GetInt(22480), Constants.GetInt(22484));
            optionCheckBox6.Name = StringTable.Get(42065);
            optionCheckBox6.Size = new Size(Constants.GetInt(22488), Constants.GetInt(22492));
            optionCheckBox6.TabIndex = Constants.GetInt(22496);
            optionCheckBox6.Text = StringTable.Get(42082);
            optionCheckBox6.UseVisualStyleBackColor = Constants.GetInt(22500) != 0;
            optionCheckBox5.AutoSize = Constants.GetInt(22504) != 0;
            optionCheckBox5.Location = new Point(Constants.GetInt(22508), Constants.GetInt(22512));
            optionCheckBox5.Name = StringTable.Get(42117);
            optionCheckBox5.Size = new Size(Constants.GetInt(22516), Constants.GetInt(22520));
            optionCheckBox5.TabIndex = Constants.GetInt(22524);
            optionCheckBox5.Text = StringTable.Get(42134);
            optionCheckBox5.UseVisualStyleBackColor = Constants.GetInt(22528) != 0;
            optionCheckBox4.AutoSize = Constants.GetInt(22532) != 0;
            optionCheckBox4.Location = new Point(Constants.GetInt(22536), Constants.GetInt(22540));
            optionCheckBox4.Name = StringTable.Get(42155);
            optionCheckBox4.Size = new Size(Constants.GetInt(22544), Constants.GetInt(22548));
            optionCheckBox4.TabIndex = Constants.GetInt(22552);
            optionCheckBox4.Text = StringTable.Get(42174);
            optionCheckBox4.UseVisualStyleBackColor = Constants.GetInt(22556) != 0;
            optionCheckBox3.AutoSize = Constants.GetInt(22560) != 0;
            optionCheckBox3.Location = new Point(Constants.GetInt(22564), Constants.GetInt(22568));
            optionCheckBox3.Name = StringTable.Get(42205);
            optionCheckBox3.Size = new Size(Constants.GetInt(22572), Constants.GetInt(22576));
            optionCheckBox3.TabIndex = Constants.GetInt(22580);
            optionCheckBox3.Text = StringTable.Get(42220);
            optionCheckBox3.UseVisualStyleBackColor = Constants.GetInt(22584) != 0;
            optionCheckBox2.AutoSize = Constants.GetInt(22588) != 0;
            optionCheckBox2.Location = new Point(Constants.GetInt(22592), Constants.GetInt(22596));
            optionCheckBox2.Name = StringTable.Get(42251);
            optionCheckBox2.Size = new Size(Constants.GetInt(22600), Constants.GetInt(22604));
            optionCheckBox2.TabIndex = Constants.GetInt(22608);
            optionCheckBox2.Text = StringTable.Get(42262);
            optionCheckBox2.UseVisualStyleBackColor = Constants.GetInt(22612) != 0;
            optionCheckBox1.AutoSize = Constants.GetInt(22616) != 0;
            optionCheckBox1.Location = new Point(Constants.GetInt(22620), Constants.GetInt(22624));
            optionCheckBox1.Name = StringTable.Get(42293);
            optionCheckBox1.Size = new Size(Constants.GetInt(22628), Constants.GetInt(22632));
            optionCheckBox1.TabIndex = Constants.GetInt(22636);
            optionCheckBox1.Text = StringTable.Get(42310);
            optionCheckBox1.UseVisualStyleBackColor = Constants.GetInt(22640) != 0;
            captionLabel1.Location = new Point(Constants.GetInt(22644), Constants.GetInt(22648));
            captionLabel1.Name = StringTable.Get(9831);
            captionLabel1.Size = new Size(Constants.GetInt(22652), Constants.GetInt(22656));
            captionLabel1.TabIndex = Constants.GetInt(22660);
            captionLabel1.Text = StringTable.Get(42331);
            captionLabel1.TextAlign = (ContentAlignment)Constants.GetInt(22664);
            captionLabel2.AutoSize = Constants.GetInt(22668) != 0;
            captionLabel2.Font = new Font(StringTable.Get(3053), Constants.GetFloat(22672), (FontStyle)Constants.GetInt(22676), (GraphicsUnit)Constants.GetInt(22680), (byte)Constants.GetInt(22684));
            captionLabel2.Location = new Point(Constants.GetInt(22688), Constants.GetInt(22692));
            captionLabel2.Name = StringTable.Get(2353);
            captionLabel2.Size = new Size(Constants.GetInt(22696), Constants.GetInt(22700));
            captionLabel2.TabIndex = Constants.GetInt(22704);
            captionLabel2.Text = StringTable.Get(42366);
            captionLabel2.TextAlign = (ContentAlignment)Constants.GetInt(22708);
            captionLabel3.Location = new Point(Constants.GetInt(22712), Constants.GetInt(22716));
            captionLabel3.Name = StringTable.Get(2309);
            captionLabel3.Size = new Size(Constants.GetInt(22720), Constants.GetInt(22724));
            captionLabel3.TabIndex = Constants.GetInt(22728);
            captionLabel3.Text = StringTable.Get(42383);
            captionLabel3.TextAlign = (ContentAlignment)Constants.GetInt(22732);
            captionLabel4.AutoSize = Constants.GetInt(22736) != 0;
            captionLabel4.Font = new Font(StringTable.Get(3053), Constants.GetFloat(22740), (FontStyle)Constants.GetInt(22744), (GraphicsUnit)Constants.GetInt(22748), (byte)Constants.GetInt(22752));
            captionLabel4.Location = new Point(Constants.GetInt(22756), Constants.GetInt(22760));
            captionLabel4.Name = StringTable.Get(9699);
            captionLabel4.Size = new Size(Constants.GetInt(22764), Constants.GetInt(22768));
            captionLabel4.TabIndex = Constants.GetInt(22772);
            captionLabel4.Text = StringTable.Get(42400);
            captionLabel4.TextAlign = (ContentAlignment)Constants.GetInt(22776);
            captionLabel5.AutoSize = Constants.GetInt(22780) != 0;
            captionLabel5.Font = new Font(StringTable.Get(3053), Constants.GetFloat(22784), (FontStyle)Constants.GetInt(22788), (GraphicsUnit)Constants.GetInt(22792), (byte)Constants.GetInt(22796));
            captionLabel5.Location = new Point(Constants.GetInt(22800), Constants.GetInt(22804));
            captionLabel5.Name = StringTable.Get(9667);
            captionLabel5.Size = new Size(Constants.GetInt(22808), Constants.GetInt(22812));
            captionLabel5.TabIndex = Constants.GetInt(22816);
            captionLabel5.Text = StringTable.Get(42415);
            captionLabel5.TextAlign = (ContentAlignment)Constants.GetInt(22820);
            previousTimeLabel.Location = new Point(Constants.GetInt(22824), Constants.GetInt(22828));
            previousTimeLabel.Name = StringTable.Get(42424);
            previousTimeLabel.Size = new Size(Constants.GetInt(22832), Constants.GetInt(22836));
            previousTimeLabel.TabIndex = Constants.GetInt(22840);
            previousTimeLabel.Text = StringTable.Get(13434);
            previousTimeLabel.TextAlign = (ContentAlignment)Constants.GetInt(22844);
            nextTimeLabel.Location = new Point(Constants.GetInt(22848), Constants.GetInt(22852));
            nextTimeLabel.Name = StringTable.Get(42447);
            nextTimeLabel.Size = new Size(Constants.GetInt(22856), Constants.GetInt(22860));
            nextTimeLabel.TabIndex = Constants.GetInt(22864);
            nextTimeLabel.Text = StringTable.Get(13434);
            nextTimeLabel.TextAlign = (ContentAlignment)Constants.GetInt(22868);
            previousLengthLabel.Location = new Point(Constants.GetInt(22872), Constants.GetInt(22876));
            previousLengthLabel.Name = StringTable.Get(42470);
            previousLengthLabel.Size = new Size(Constants.GetInt(22880), Constants.GetInt(22884));
            previousLengthLabel.TabIndex = Constants.GetInt(22888);
            previousLengthLabel.Text = StringTable.Get(13434);
            previousLengthLabel.TextAlign = (ContentAlignment)Constants.GetInt(22892);
            headerLabel.AutoSize = Constants.GetInt(22896) != 0;
            headerLabel.Location = new Point(Constants.GetInt(22900), Constants.GetInt(22904));
            headerLabel.Name = StringTable.Get(42497);
            headerLabel.Size = new Size(Constants.GetInt(22908), Constants.GetInt(22912));
            headerLabel.TabIndex = Constants.GetInt(22916);
            headerLabel.Text = StringTable.Get(42524);
            lengthTextBox.Location = new Point(Constants.GetInt(22920), Constants.GetInt(22924));
            lengthTextBox.MaxLength = Constants.GetInt(22928);
            lengthTextBox.Name = StringTable.Get(42559);
            lengthTextBox.Size = new Size(Constants.GetInt(22932), Constants.GetInt(22936));
            lengthTextBox.TabIndex = Constants.GetInt(22940);
            lengthTextBox.Text = StringTable.Get(13434);
            lengthTextBox.Enter += lengthTextBox_Enter;
            lengthTextBox.KeyDown += lengthTextBox_KeyDown;
            lengthTextBox.KeyPress += lengthTextBox_KeyPress;
            lengthTextBox.Leave += lengthTextBox_Leave;
            followingLengthLabel.Location = new Point(Constants.GetInt(22944), Constants.GetInt(22948));
            followingLengthLabel.Name = StringTable.Get(42592);
            followingLengthLabel.Size = new Size(Constants.GetInt(22952), Constants.GetInt(22956));
            followingLengthLabel.TabIndex = Constants.GetInt(22960);
            followingLengthLabel.Text = StringTable.Get(13434);
            followingLengthLabel.TextAlign = (ContentAlignment)Constants.GetInt(22964);
            AutoScaleDimensions = new SizeF(Constants.GetFloat(22968), Constants.GetFloat(22972));
            AutoScaleMode = (AutoScaleMode)Constants.GetInt(22976);
            CancelButton = cancelButton;
            ClientSize = new Size(Constants.GetInt(22980), Constants.GetInt(22984));
            Controls.Add(followingLengthLabel);
            Controls.Add(lengthTextBox);
            Controls.Add(headerLabel);
            Controls.Add(previousLengthLabel);
            Controls.Add(nextTimeLabel);
            Controls.Add(previousTimeLabel);
            Controls.Add(captionLabel5);
            Controls.Add(captionLabel4);
            Controls.Add(captionLabel3);
            Controls.Add(captionLabel2);
            Controls.Add(captionLabel1);
            Controls.Add(optionsGroupBox);
            Controls.Add(cancelButton);
            Controls.Add(okButton);
            Controls.Add(startTextBox);
            Controls.Add(startLabel);
            FormBorderStyle = (FormBorderStyle)Constants.GetInt(22988);
            HelpButton = Constants.GetInt(22992) != 0;
            MaximizeBox = Constants.GetInt(22996) != 0;
            MinimizeBox = Constants.GetInt(23000) != 0;
            Name = StringTable.Get(42619);
            ShowIcon = Constants.GetInt(23004) != 0;
            ShowInTaskbar = Constants.GetInt(23008) != 0;
            StartPosition = (FormStartPosition)Constants.GetInt(23012);
            Text = StringTable.Get(42650);
            HelpButtonClicked += RangeDialog_HelpButtonClicked;
            Load += RangeDialog_Load;
            optionsGroupBox.ResumeLayout(Constants.GetInt(23016) != 0);
            optionsGroupBox.PerformLayout();
            base.ResumeLayout(Constants.GetInt(23020) != 0);
            base.PerformLayout();
        }
    }
}
