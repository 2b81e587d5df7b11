using System;
using System.ComponentModel;
using System.Globalization;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace App
{
    public sealed partial class MainForm12 : Form
    {
        // Shows the settings in the controls. refreshBoxes = false leaves the size and frame rate boxes as the user
        // picked them (their handlers call it that way after reading them).
        private void UpdateControls(bool refreshBoxes)
        {
            if (isLoaded)
            {
                return;
            }
            isLoaded = true;
            try
            {
                mp4Radio.Checked = formatIndex == 0;
                aviRadio.Checked = formatIndex == 1;
                movRadio.Checked = formatIndex == 2;

                int layout = (int)currentMode;
                if (layout >= 0 && layout < colorComboBox.Items.Count)
                {
                    colorComboBox.SelectedIndex = layout;
                }
                cropCheck.Enabled = global::NativeMethods.Converters.GetFlagCount(layout) > 0;
                cropCheck.Checked = isDirty;

                dpiY = HeightForWidth(dpiX);
                sizeLabel.Text = dpiX == 0 ? "(the layout's size)" : "x " + dpiY + " pixels";
                if (refreshBoxes)
                {
                    SelectItem(depthBox, dpiX.ToString(CultureInfo.InvariantCulture), true);
                    SelectItem(formatComboBox, (currentDepth / 1000.0).ToString("0.##") + " fps", false);
                }
                if (depthBox.Text.Contains(" x "))
                {
                    sizeLabel.Text = "pixels";
                }

                encodingComboBox.SelectedIndex = (uint)colorMode < (uint)encodingComboBox.Items.Count ? (int)(uint)colorMode : -1;
                SelectItem(limitBox, currentLimit.ToString(CultureInfo.InvariantCulture) + " Hz", false);
                scaleUpDown.Value = Math.Max(scaleUpDown.Minimum, Math.Min(scaleUpDown.Maximum, (decimal)Math.Round(currentScale, 1)));
                marginBottomInput.Value = Math.Max(marginBottomInput.Minimum, Math.Min(marginBottomInput.Maximum, columnCount));
                marginTopInput.Value = Math.Max(marginTopInput.Minimum, Math.Min(marginTopInput.Maximum, currentThreshold));
                int quality = (int)Math.Min((uint)activeSource, (uint)qualityTrackBar.Maximum);
                qualityTrackBar.Value = quality;
                qualityValueLabel.Text = quality == 0 ? "Automatic (from the bitrate)" : quality + " of " + qualityTrackBar.Maximum;

                bool advanced = compressCheckBox.Checked;
                encodingComboBox.Enabled = advanced;
                scaleUpDown.Enabled = advanced;
                marginBottomInput.Enabled = advanced;
                marginTopInput.Enabled = advanced;
                limitBox.Enabled = advanced;
                qualityTrackBar.Enabled = advanced;

                bool laps = cursorPosition != 0 && orientationComboBox.Items.Count > 0;
                fitRadio.Enabled = laps;
                if (!laps && fitRadio.Checked)
                {
                    verticalRadio.Checked = true;
                }
                orientationComboBox.Enabled = fitRadio.Checked;
                paperComboBox.Enabled = fitRadio.Checked;
                if (fitRadio.Checked)
                {
                    ShowLapRange();
                }
                prefixTextBox.Enabled = previewCheck.Checked && !verticalRadio.Checked;
                heightTextBox.Enabled = heightCheckBox.Checked && !verticalRadio.Checked;

                includeMetaCheck.Checked = mask > 0;
            }
            finally
            {
                isLoaded = false;
            }
        }

        // Lap range: the start of the first lap chosen and the end of the last one go into the From and To boxes.
        // Row i of the lap boxes is the lap that ends at marker i (row 0 runs from the start, the last row to the end).
        private void ShowLapRange()
        {
            int count = orientationComboBox.Items.Count;
            if (orientationComboBox.SelectedIndex < 0)
            {
                orientationComboBox.SelectedIndex = count > 2 ? 1 : 0;
            }
            if (paperComboBox.SelectedIndex < 0)
            {
                paperComboBox.SelectedIndex = count > 2 ? count - 2 : count - 1;
            }
            int first = orientationComboBox.SelectedIndex;
            int last = paperComboBox.SelectedIndex;
            double start = first == 0 ? 0.0 : global::NativeMethods.DeviceQuery.Measure(cursorPosition, first - 1, 1, 0);
            double end = global::NativeMethods.DeviceQuery.Measure(cursorPosition, last, 1, 0);
            prefixTextBox.Text = global::NativeMethods.ToText(global::NativeMethods.Convert.FromFloat((float)start));
            heightTextBox.Text = global::NativeMethods.ToText(global::NativeMethods.Convert.FromFloat((float)end));
            previewCheck.Checked = true;
            heightCheckBox.Checked = true;
        }

        // Selects the item that shows the value (for the size box: the item whose first word is the width); a value
        // no item shows is added to the list.
        private static void SelectItem(ComboBox box, string text, bool firstWord)
        {
            for (int i = 0; i < box.Items.Count; i++)
            {
                string item = box.Items[i].ToString();
                if (firstWord)
                {
                    int space = item.IndexOf(' ');
                    if (space >= 0)
                    {
                        item = item.Substring(0, space);
                    }
                }
                if (item == text)
                {
                    box.SelectedIndex = i;
                    return;
                }
            }
            box.SelectedIndex = box.Items.Add(text);
        }

        // Output height for a width: the aspect of the chosen layout, rounded to an even number (0 = the layout's size).
        private uint HeightForWidth(uint width)
        {
            IntPtr entry = global::NativeMethods.FileStore.GetEntry((int)currentMode);
            if (width == 0 || entry == IntPtr.Zero)
            {
                return 0;
            }
            var choice = (global::NativeMethods.FileStore.Choice)Marshal.PtrToStructure(entry, typeof(global::NativeMethods.FileStore.Choice));
            if (choice.Width <= 0 || choice.Height <= 0)
            {
                return 0;
            }
            uint height = (uint)Math.Round(width * (double)choice.Height / choice.Width);
            return height + (height & 1);
        }

        // The Help button opens the same page as the title bar's help button.
        private void OnHelpClick(object sender, EventArgs e)
        {
            HandleFormClosing(sender, new CancelEventArgs());
        }
    }
}
