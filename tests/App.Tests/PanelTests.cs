using System;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Xunit;

namespace App.Tests
{
    // The display-object panels of the properties inspector: OptionsForm (text style and data channel), OptionsForm2
    // (gauge mode and timer), ColorOptionsForm (colours, mirror) with its advanced style editor OptionsForm6, and
    // MainForm4 (the dial gauge panel). Each is reached as a user reaches it: a sample object file opened in the
    // main window, the object selected in the list, Display Objects > Properties.
    public class PanelTests
    {
        static string Sample(string name) => Ui.Sample(name);

        // Opens the sample, selects its object and opens the inspector; returns the object's id and the panel.
        static T Inspect<T>(MainForm8 main, string sample, out uint id) where T : Form
        {
            main.OpenFile(Sample(sample));
            ListView list = Ui.Field<ListView>(main, "pageListView");
            ListViewItem item = list.Items[list.Items.Count - 1];
            item.Selected = true;
            id = NativeMethods.Appearance.FindId(item.Text);
            main.IsLocked = false;  // as saved: the panel change alone marks the project modified
            Ui.Menu(main, "Display Objects", "Properties");
            MdiHostForm host = Application.OpenForms.OfType<MdiHostForm>().FirstOrDefault();
            Assert.True(host != null && host.Visible, "the properties inspector is not open");
            T panel = host.MdiChildren.OfType<T>().FirstOrDefault(f => f.Visible);
            Assert.True(panel != null, typeof(T).Name + " is not shown for " + sample + ": " +
                string.Join(", ", host.MdiChildren.Where(f => f.Visible).Select(f => f.GetType().Name)));
            return panel;
        }

        static S Config<S>(uint id) =>
            (S)Marshal.PtrToStructure(NativeMethods.Appearance.GetConfigPointer(id), typeof(S));

        // Answers the next colour dialog with one of its base colours other than the current one.
        static void AnswerColor(System.Drawing.Color current) =>
            Ui.Answer(f => f.GetType().Name == "DialogForm", f =>
            {
                Control other = Ui.Controls(f).Where(x => x.GetType().Name == "SmallColorControl").First(x =>
                {
                    var color = (System.Drawing.Color)x.GetType().GetProperty("InternalColor").GetValue(x);
                    return color.ToArgb() != current.ToArgb() && color.ToArgb() != System.Drawing.Color.White.ToArgb();
                });
                Ui.Call(f, "InvokeOnClick", other, EventArgs.Empty);
                Ui.Click(f, "OK");
            });

        // Answers the next file dialog with the path, as its Save or Open button does.
        static void AnswerFile(FileDialog dialog, string path) =>
            Ui.Answer(f => f.GetType().Name == "DialogForm", f =>
            {
                const System.Reflection.BindingFlags flags = System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance;
                ((ComboBox)typeof(FileDialog).GetField("fileNameComboBox", flags).GetValue(dialog)).Text = path;
                try { typeof(FileDialog).GetMethod("OnClickOpenSaveButton", flags).Invoke(dialog, new object[] { f, EventArgs.Empty }); }
                catch (System.Reflection.TargetInvocationException ex) { throw ex.InnerException; }
            });

        static ColorOptionsForm.ColorStyle Style(uint id)
        {
            ColorOptionsForm.ColorStyle style;
            Assert.True(ColorOptionsForm.ReadStyle(id, out style));
            return style;
        }

        [Fact]
        public void TextPanelWritesFontStyleAndDataChannelToTheObject()
        {
            Ui.Start(main =>
            {
                OptionsForm panel = Inspect<OptionsForm>(main, "Label - Speed Value", out uint id);
                Ui.Field<CheckBox>(panel, "boldCheck").Checked = true;
                Ui.Field<CheckBox>(panel, "italicCheck").Checked = true;
                ComboBox channel = Ui.Field<ComboBox>(panel, "primaryCombo");
                channel.SelectedItem = "(Not Selected)";

                OptionsForm.DeviceConfig config = Config<OptionsForm.DeviceConfig>(id);
                Assert.Equal(0x03, config.TextStyle & 0x07);
                Assert.Equal("(Not Selected)", new string(config.PrimaryName).TrimEnd('\0'));
                Assert.True(main.IsLocked);

                channel.SelectedItem = "(Default)";
                Assert.Equal('\0', Config<OptionsForm.DeviceConfig>(id).PrimaryName[0]);
            });
        }

        [Fact]
        public void TextPanelBackgroundOffTurnsItsColourOffAndDisablesThePadding()
        {
            Ui.Start(main =>
            {
                OptionsForm panel = Inspect<OptionsForm>(main, "Label - Speed Value", out uint id);
                CheckBox background = Ui.Field<CheckBox>(panel, "hiddenCheck");
                background.Checked = false;
                Assert.False(Ui.Field<NumericUpDown>(panel, "heightUpDown").Enabled);
                Assert.NotEqual(0u, Config<OptionsForm.DeviceConfig>(id).SecondColor & 0x01000000);

                background.Checked = true;
                Assert.True(Ui.Field<NumericUpDown>(panel, "heightUpDown").Enabled);
                Assert.Equal(0u, Config<OptionsForm.DeviceConfig>(id).SecondColor & 0x01000000);
            });
        }

        [Fact]
        public void GaugePanelWritesModeAndTimerChannelToTheObject()
        {
            Ui.Start(main =>
            {
                OptionsForm2 panel = Inspect<OptionsForm2>(main, "Lap Timer - Current Lap", out uint id);
                ComboBox mode = Ui.Field<ComboBox>(panel, "statusCombo");
                mode.SelectedIndex = 2;
                Ui.Field<CheckBox>(panel, "autoCheck").Checked = true;

                OptionsForm2.NativeBlock block = Config<OptionsForm2.NativeBlock>(id);
                Assert.Equal(2, (block.SecondByte >> 4) & 0x07);
                Assert.Equal(1, block.NinthByte);
                Assert.True(main.IsLocked);
            });
        }

        [Fact]
        public void GaugePanelModeDecidesWhetherPeriodAndTimeRangeApply()
        {
            Ui.Start(main =>
            {
                OptionsForm2 panel = Inspect<OptionsForm2>(main, "Lap Timer - Current Lap", out uint id);
                ComboBox mode = Ui.Field<ComboBox>(panel, "statusCombo");
                mode.SelectedItem = "Highest value";
                Assert.True(Ui.Field<NumericUpDown>(panel, "limitInput").Enabled);
                Assert.True(Ui.Field<CheckBox>(panel, "lockModeCheck").Enabled);

                mode.SelectedItem = "Current value";
                Assert.False(Ui.Field<NumericUpDown>(panel, "limitInput").Enabled, "the current value has no period");
                Assert.False(Ui.Field<CheckBox>(panel, "lockModeCheck").Enabled, "the current value has no time range");
                Assert.Equal(0, (Config<OptionsForm2.NativeBlock>(id).SecondByte >> 4) & 0x07);
            });
        }

        [Fact]
        public void GaugePanelKeepsTheEditionControlsHiddenForAnUnregisteredCopy()
        {
            Ui.Start(main =>
            {
                OptionsForm2 panel = Inspect<OptionsForm2>(main, "Lap Timer - Current Lap", out uint id);
                foreach (string name in new[] { "pageCountLabel", "pageCountInput", "pageSizeLabel", "depthEnabledCheck", "depthBox", "opacityEnabledCheck", "opacityBox" })
                    Assert.False(Ui.Field<Control>(panel, name).Visible, name + " is shown to an unregistered copy");

                // The timer's own decimals (hidden) follow the value's decimals in this copy: one more than they are.
                Ui.Field<NumericUpDown>(panel, "minPagesInput").Value = 0;
                OptionsForm2.NativeBlock block = Config<OptionsForm2.NativeBlock>(id);
                Assert.Equal(0, block.FourthByte);
                Assert.Equal(1, block.EighthByte);
            });
        }

        [Fact]
        public void ColourPanelWritesMirrorAndColourToTheObject()
        {
            Ui.Start(main =>
            {
                ColorOptionsForm panel = Inspect<ColorOptionsForm>(main, "Gauge - Speedometer", out uint id);
                Ui.Field<CheckBox>(panel, "languageCheck").Checked = true;
                Assert.Equal(2, Style(id).ByteD & 2);
                Assert.True(main.IsLocked);

                PictureBox swatch = Ui.Field<PictureBox>(panel, "iconPictureA");
                AnswerColor(swatch.BackColor);
                Ui.Call(panel, "InvokeOnClick", swatch, EventArgs.Empty);
                Assert.Equal((uint)swatch.BackColor.ToArgb() & 0xFFFFFF, Style(id).WordA & 0xFFFFFF);

                Ui.Field<CheckBox>(panel, "languageCheck").Checked = false;
                Assert.Equal(0, Style(id).ByteD & 2);
            });
        }

        [Fact]
        public void ColourPanelShowsTheControlsOfTheChosenGaugeStyle()
        {
            Ui.Start(main =>
            {
                ColorOptionsForm panel = Inspect<ColorOptionsForm>(main, "Gauge - Speedometer", out uint id);
                ComboBox style = Ui.Field<ComboBox>(panel, "languageComboBox");
                style.SelectedIndex = 2;
                Assert.Equal(2, (Style(id).ByteD >> 4) & 7);
                Assert.True(Ui.Field<NumericUpDown>(panel, "volumeUpDown").Visible, "the sweep gauge has an arc width");
                Assert.True(Ui.Field<CheckBox>(panel, "shadowCheck").Visible, "the sweep gauge has a fill colour");

                style.SelectedIndex = 0;
                Assert.False(Ui.Field<NumericUpDown>(panel, "volumeUpDown").Visible);
                Assert.False(Ui.Field<CheckBox>(panel, "shadowCheck").Visible);
            });
        }

        [Fact]
        public void AdvancedStyleEditorOkKeepsTheChangeAndCancelRevertsIt()
        {
            Ui.Start(main =>
            {
                ColorOptionsForm panel = Inspect<ColorOptionsForm>(main, "Gauge - Speedometer", out uint id);
                ushort before = Style(id).ShortA;
                ushort edited = (ushort)(before == 50 ? 60 : 50);

                Ui.Answer<OptionsForm6>(editor =>
                {
                    Ui.Field<NumericUpDown>(editor, "cacheNumeric").Value = edited;
                    Assert.Equal(edited, Style(id).ShortA);
                    Ui.Click(editor, "Cancel");
                });
                Ui.Click(panel, "Advanced Options...");
                Assert.Equal(before, Style(id).ShortA);

                Ui.Answer<OptionsForm6>(editor =>
                {
                    Ui.Field<NumericUpDown>(editor, "cacheNumeric").Value = edited;
                    Ui.Click(editor, "OK");
                });
                Ui.Click(panel, "Advanced Options...");
                Assert.Equal(edited, Style(id).ShortA);
                Assert.True(main.IsLocked);
            });
        }

        [Fact]
        public void AdvancedStyleEditorSavesAStyleFileAndLoadsItBack()
        {
            string file = Path.Combine(Ui.Home, "style.gaugestyle");
            string message = null;
            Exception failure = null;
            Ui.Start(main =>
            {
                ColorOptionsForm panel = Inspect<ColorOptionsForm>(main, "Gauge - Speedometer", out uint id);
                // The editor's own buttons run from its window (not from inside the answer), as a click does.
                Ui.Answer<OptionsForm6>(editor => editor.BeginInvoke(new Action(() =>
                {
                    try
                    {
                        NumericUpDown length = Ui.Field<NumericUpDown>(editor, "cacheNumeric");
                        length.Value = 77;
                        AnswerFile(Ui.Field<FileDialog>(editor, "saveDialog"), file);
                        Ui.Click(editor, "Save Style...");
                        length.Value = 33;
                        AnswerFile(Ui.Field<FileDialog>(editor, "openDialog"), file);
                        Ui.Click(editor, "Load Style...");
                        Assert.Equal(77, length.Value);

                        AnswerFile(Ui.Field<FileDialog>(editor, "openDialog"), Sample("Video - Picture in Picture"));
                        Ui.AnswerMessage("OK", text => message = text);
                        Ui.Click(editor, "Load Style...");
                    }
                    catch (Exception ex)
                    {
                        failure = ex;
                    }
                    Ui.Click(editor, "OK");
                })));
                Ui.Click(panel, "Advanced Options...");
                Assert.Null(failure);
                Assert.Equal(77, Style(id).ShortA);
            });
            Assert.True(File.Exists(file));
            Assert.Contains("not a gauge style", message);
        }

        [Fact]
        public void DialPanelHandlersEachWriteTheirPropertyToTheObject()
        {
            Ui.Start(main =>
            {
                MainForm4 panel = Inspect<MainForm4>(main, "Gauge - Speedometer", out uint id);
                Func<byte[]> bytes = () =>
                {
                    int size = Marshal.SizeOf(typeof(MainForm4.LegacyRecord));
                    byte[] b = new byte[size];
                    Marshal.Copy(NativeMethods.Appearance.GetConfigPointer(id), b, 0, size);
                    return b;
                };
                var all = Ui.Controls(panel).Where(c => (c is CheckBox || c is NumericUpDown || c is ComboBox || c is PictureBox || c is TextBox && !(c.Parent is NumericUpDown))).ToList();
                foreach (Control c in all.Where(c => c.Enabled))
                {
                    byte[] before = bytes();
                    main.IsLocked = false;  // as saved before each change
                    if (c is CheckBox)
                        ((CheckBox)c).Checked = !((CheckBox)c).Checked;
                    else if (c is ComboBox)
                    {
                        ComboBox box = (ComboBox)c;
                        box.SelectedIndex = box.SelectedIndex == box.Items.Count - 1 ? 0 : box.Items.Count - 1;
                    }
                    else if (c is PictureBox)
                    {
                        AnswerColor(c.BackColor);
                        Ui.Call(panel, "InvokeOnClick", c, EventArgs.Empty);
                    }
                    else if (c is NumericUpDown)
                    {
                        NumericUpDown n = (NumericUpDown)c;
                        n.Value = n.Value < n.Maximum ? Math.Min(n.Maximum, n.Value + 1) : n.Value - 1;
                    }
                    else
                    {
                        c.Text = c.Text + "x";
                        Ui.Call(panel, "OnNavigationKeyDown", c, new KeyEventArgs(Keys.Enter));
                    }
                    Assert.True(main.IsLocked, c.Name + " did not mark the project modified");
                    Assert.False(before.SequenceEqual(bytes()), c.Name + " did not change the object");
                }
            });
        }
    }
}
