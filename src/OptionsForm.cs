using System;
using System.Drawing;
using System.Windows.Forms;

namespace App
{
    // The text panel of the properties inspector (MdiHostForm): the selected text object's data channels, size,
    // flips, text style, alignment, colours and caption. ApplyStyle (OptionsForm.ApplyStyle.cs) fills the controls from
    // the object; every change goes back to it through ApplyConfig (OptionsForm.ApplyConfig.cs), which marks the project modified.
    public sealed partial class OptionsForm : Form
    {
        // Colour words: 0xRRGGBB plus bit 24 (0x01000000), set = that colour is off or automatic.
        private const uint RgbMask = 0x00FFFFFF;

        // Options bits.
        private const byte StrictFlag = 0x08;

        // TextStyle bits.
        private const byte BoldFlag = 0x01;
        private const byte ItalicFlag = 0x02;
        private const byte UnderlineFlag = 0x04;

        // Flags: bits 0-2 text alignment (0 default, 1 top, 2 bottom, 3 left, 4 right), bits 4-6 caption position.
        private const byte AlignMask = 0x07;

        private uint KeyCode;
        private DeviceConfig config;
        private NativeMethods.Appearance.ColorScheme configEntry;
        private bool suppressEvents;
        private readonly MainForm8 pageSource;

        public OptionsForm(MainForm8 mainForm)
        {
            pageSource = mainForm;
            InitializeComponent();
            ApplyState(hiddenCheck.Checked);
            countUpDown.Enabled = !compactCheck2.Checked;
        }

        // The padding only matters while the background box is on.
        public void ApplyState(bool backgroundOn)
        {
            heightUpDown.Enabled = backgroundOn;
        }

        private void OnBackgroundToggled(object sender, EventArgs e)
        {
            ApplyState(hiddenCheck.Checked);
            OnOptionsChanged(sender, e);
        }

        private void OnAlignChanged(object sender, EventArgs e)
        {
            if (suppressEvents)
            {
                return;
            }
            string text = alignComboBox.SelectedItem == null ? "" : alignComboBox.SelectedItem.ToString();
            byte align = 0;
            if (text == StringTable.Get(83368))
            {
                align = 3;
            }
            else if (text == StringTable.Get(83377))
            {
                align = 4;
            }
            else if (text == StringTable.Get(83388))
            {
                align = 1;
            }
            else if (text == StringTable.Get(83395))
            {
                align = 2;
            }
            config.Flags = (byte)((config.Flags & ~AlignMask) | align);
            ApplyConfig();
        }

        private void OnTimeoutChanged(object sender, EventArgs e)
        {
            if (suppressEvents)
            {
                return;
            }
            config.Timeout = (byte)timeoutInput.Value;
            ApplyConfig();
        }

        private void OnHeightLimitChanged(object sender, EventArgs e)
        {
            if (suppressEvents)
            {
                return;
            }
            config.HeightLimit = (byte)heightUpDown.Value;
            ApplyConfig();
        }

        private void OnLimitChanged(object sender, EventArgs e)
        {
            if (suppressEvents)
            {
                return;
            }
            config.Limit = (byte)limitInput.Value;
            ApplyConfig();
        }

        // Checked: the caption keeps its automatic gap and the gap box is not used.
        private void OnCompactLevelToggled(object sender, EventArgs e)
        {
            countUpDown.Enabled = !compactCheck2.Checked;
            if (suppressEvents)
            {
                return;
            }
            config.CompactLevel = (byte)(compactCheck2.Checked ? 1 : 0);
            ApplyConfig();
        }

        private void OnStrictToggled(object sender, EventArgs e)
        {
            if (suppressEvents)
            {
                return;
            }
            config.Options = strictCheck.Checked ? (byte)(config.Options | StrictFlag) : (byte)(config.Options & ~StrictFlag);
            ApplyConfig();
        }

        private void OnTextStyleToggled(object sender, EventArgs e)
        {
            if (suppressEvents)
            {
                return;
            }
            byte style = 0;
            if (boldCheck.Checked)
            {
                style |= BoldFlag;
            }
            if (italicCheck.Checked)
            {
                style |= ItalicFlag;
            }
            if (previewCheck.Checked)
            {
                style |= UnderlineFlag;
            }
            config.TextStyle = (byte)((config.TextStyle & ~(BoldFlag | ItalicFlag | UnderlineFlag)) | style);
            ApplyConfig();
        }

        private void OnFrameColorClick(object sender, EventArgs e)
        {
            uint color;
            if (PickColor(framePicture, out color))
            {
                config.FrameColor = color;
                CheckQuietly(enableCheck);
                ApplyConfig();
            }
        }

        private void OnAccentColorClick(object sender, EventArgs e)
        {
            uint color;
            if (PickColor(accentPicture, out color))
            {
                config.AccentColor = color;
                CheckQuietly(cacheCheck);
                ApplyConfig();
            }
        }

        private void OnDerivedColorClick(object sender, EventArgs e)
        {
            uint color;
            if (PickColor(firstColorBox, out color))
            {
                config.FirstColor = color;
                CheckQuietly(lockCheck);
                CheckQuietly(loggingCheck);
                ApplyConfig();
            }
        }

        private void OnCompressColorClick(object sender, EventArgs e)
        {
            uint color;
            if (PickColor(thirdColorBox, out color))
            {
                config.ThirdColor = color;
                CheckQuietly(compressCheck);
                ApplyConfig();
            }
        }

        // Offers the shared colour dialog on the swatch's colour; on OK shows the new colour and hands it back
        // as a colour word that is on (the gauge panel OptionsForm2 uses it too).
        internal static bool PickColor(PictureBox swatch, out uint color)
        {
            color = 0;
            NativeMethods.SharedColorDialog.Color = swatch.BackColor;
            if (NativeMethods.SharedColorDialog.ShowDialog() != DialogResult.OK)
            {
                return false;
            }
            Color picked = NativeMethods.SharedColorDialog.Color;
            swatch.BackColor = Color.FromArgb(255, picked);
            swatch.Refresh();
            color = (uint)picked.ToArgb() & RgbMask;
            return true;
        }

        private void CheckQuietly(CheckBox box)
        {
            bool old = suppressEvents;
            suppressEvents = true;
            box.Checked = true;
            suppressEvents = old;
        }
    }
}
