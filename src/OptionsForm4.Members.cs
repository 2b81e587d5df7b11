using System;
using System.Windows.Forms;

namespace App
{
    // Advanced rendering options: eighteen engine options (one bit each of the option mask, in the order ApplyFlags
    // checks their feature bits) and five values. OK hands them to the engine and, unless "this session only" is
    // ticked, keeps the values in the registry; Reset shows the defaults of this edition; Cancel leaves them as they were.
    public sealed partial class OptionsForm4 : Form
    {
        private bool mChanged;
        private bool mShown;
        private bool mWatching;

        // The option check boxes, option bit 0 first.
        private CheckBox[] FlagBoxes()
        {
            return new CheckBox[]
            {
                cbToggle01, cbToggle18, cbToggle05, cbToggle19, cbToggle06, cbToggle13, cbToggle07, cbToggle08, cbToggle09,
                cbToggle10, cbToggle02, cbToggle12, cbToggle03, cbToggle04, cbToggle14, cbToggle15, cbToggle16, cbToggle17
            };
        }

        // Shows the options of mask (bit i = FlagBoxes()[i]) and the five values; changed tells whether they differ
        // from what the engine holds (so closing the window asks before it drops them).
        private void ShowValues(uint mask, bool changed, float value1, float value2, float value3, float value4, float value5)
        {
            mUpdating = true;
            CheckBox[] boxes = FlagBoxes();
            for (int i = 0; i < boxes.Length; i++)
            {
                boxes[i].Checked = (mask & (1u << i)) != 0;
            }
            // the two decoders exclude each other: the graphics card's wins
            if (cbToggle09.Checked && cbToggle10.Checked)
            {
                cbToggle10.Checked = false;
            }
            SetNumber(nudRange01, value1);
            SetNumber(nudRange02, value2);
            SetNumber(nudRange03, value3);
            SetNumber(nudRange04, value4);
            SetNumber(nudRange05, value5);
            mUpdating = false;
            mChanged = changed;
            mShown = true;
        }

        private static void SetNumber(NumericUpDown box, float value)
        {
            decimal number = (decimal)Math.Round(value);
            if (number < box.Minimum)
            {
                number = box.Minimum;
            }
            if (number > box.Maximum)
            {
                number = box.Maximum;
            }
            box.Value = number;
        }

        // Hands the options and values to the engine; the values go to the registry too unless they are for this
        // session only. Nothing is saved when the window was opened read-only.
        private void SaveValues()
        {
            if (mReadOnly)
            {
                return;
            }
            uint mask = 0;
            CheckBox[] boxes = FlagBoxes();
            for (int i = 0; i < boxes.Length; i++)
            {
                if (boxes[i].Checked)
                {
                    mask |= 1u << i;
                }
            }
            float value1 = (float)nudRange01.Value;
            float value2 = (float)nudRange02.Value;
            float value3 = (float)nudRange03.Value;
            float value4 = (float)nudRange04.Value;
            float value5 = (float)nudRange05.Value;
            if (NativeMethods.BitMath.WriteValues(mask, value1, value2, value3, value4, value5) < 0)
            {
                NativeMethods.Logger.ReportError();
            }
            if (!cbToggle11.Checked)
            {
                Program.WriteIntSetting(StringTable.GetString(153538), (int)Math.Round(value1));
                Program.WriteIntSetting(StringTable.GetString(153571), (int)Math.Round(value2));
                Program.WriteIntSetting(StringTable.GetString(153602), (int)Math.Round(value3));
                Program.WriteIntSetting(StringTable.GetString(153633), (int)Math.Round(value4));
                Program.WriteIntSetting(StringTable.GetString(153666), (int)Math.Round(value5));
            }
            mChanged = false;
        }

        // The default values of this edition (the same choice ApplyFlags makes before it reads the stored ones).
        private void GetDefaults(out float value1, out float value2, out float value3, out float value4, out float value5)
        {
            value1 = Constants.GetFloat(101696);
            value2 = Constants.GetFloat(101700);
            value3 = Constants.GetFloat(101704);
            value4 = Constants.GetFloat(101708);
            value5 = Constants.GetFloat(101712);
            if ((int)NativeMethods.FileStore.GetEdition() == Constants.GetInt(101716))
            {
                value1 = Constants.GetFloat(101720);
                value4 = Constants.GetFloat(101724);
                value5 = Constants.GetFloat(101728);
            }
            if (NativeMethods.ActiveHandle == Constants.GetInt(101732))
            {
                value1 = Constants.GetFloat(101736);
                value2 = Constants.GetFloat(101740);
                value3 = Constants.GetFloat(101744);
            }
        }

        private void MarkChanged()
        {
            if (!mUpdating)
            {
                mChanged = true;
            }
        }

        private void NumericUpDown1Changed(object sender, EventArgs e)
        {
            MarkChanged();
        }

        private void NumericUpDown2Changed(object sender, EventArgs e)
        {
            MarkChanged();
        }

        private void NumericUpDown3Changed(object sender, EventArgs e)
        {
            MarkChanged();
        }

        private void NumericUpDown4Changed(object sender, EventArgs e)
        {
            MarkChanged();
        }

        private void NumericUpDown5Changed(object sender, EventArgs e)
        {
            MarkChanged();
        }

        private void OnFlagChanged(object sender, EventArgs e)
        {
            MarkChanged();
        }

        // Decoding on the graphics card and decoding on the processor only exclude each other.
        private void FlagCheckBox10Changed(object sender, EventArgs e)
        {
            if (!mUpdating && cbToggle09.Checked && cbToggle10.Checked)
            {
                cbToggle10.Checked = false;
            }
        }

        private void FlagCheckBox11Changed(object sender, EventArgs e)
        {
            if (!mUpdating && cbToggle10.Checked && cbToggle09.Checked)
            {
                cbToggle09.Checked = false;
            }
        }

        // OK: save and close with OK.
        private void OkClicked(object sender, EventArgs e)
        {
            OnOkClick(sender, e);
        }

        // Cancel: close without saving; the next ApplyFlags shows the stored values again.
        private void PresetClicked(object sender, EventArgs e)
        {
            mChanged = false;
            DialogResult = DialogResult.Cancel;
            Hide();
        }

        // Reset: every option the caller offers on, the default values of this edition.
        private void ApplyClicked(object sender, EventArgs e)
        {
            float value1, value2, value3, value4, value5;
            GetDefaults(out value1, out value2, out value3, out value4, out value5);
            ShowValues(NativeMethods.BitMath.GetMask(mMask), true, value1, value2, value3, value4, value5);
        }

        private void OptionsFormLoad(object sender, EventArgs e)
        {
            if (!mShown)
            {
                ApplyFlags(mMask);
            }
            if (!mWatching)
            {
                foreach (CheckBox box in FlagBoxes())
                {
                    box.CheckedChanged += new EventHandler(OnFlagChanged);
                }
                mWatching = true;
            }
            mChanged = false;
        }

        // Closed with the title bar's button after a change: keep the changes, drop them, or stay open.
        private void OptionsFormClosing(object sender, FormClosingEventArgs e)
        {
            if (!mChanged || mReadOnly || DialogResult == DialogResult.OK || e.CloseReason != CloseReason.UserClosing)
            {
                return;
            }
            DialogResult answer = MessageBox.Show(this, "Keep the changes you made to the rendering options?", Text,
                MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
            if (answer == DialogResult.Cancel)
            {
                e.Cancel = true;
                return;
            }
            if (answer == DialogResult.Yes)
            {
                SaveValues();
                DialogResult = DialogResult.OK;
            }
            else
            {
                mChanged = false;
            }
        }
    }
}
