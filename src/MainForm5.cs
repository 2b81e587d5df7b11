using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;

namespace App
{
    // Template slots. A template (written by ListExportForm) names the inputs its display objects showed ("Video 1",
    // "Data 1", ...); when its objects join a project (start page, MainForm9) they show no input yet. Here each of
    // those inputs is a slot: the user picks one of the project's inputs of the same kind for it (or adds a file
    // with Browse), and OK gives that input to the slot's display objects. Opened from the main window without a
    // template, the slots are the kinds of display objects in the project that show no input yet.
    public sealed partial class MainForm5 : Form
    {
        private MainForm8 owner;
        private NativeMethods.DeviceApi2.DeviceKind[] entries;
        private List<uint>[] slotObjects;
        private uint presetInput;
        private bool slotsPending;

        public MainForm5(MainForm8 owner)
        {
            this.owner = owner;
            entries = new NativeMethods.DeviceApi2.DeviceKind[8];
            slotObjects = new List<uint>[8];
            for (int i = 0; i < slotObjects.Length; i++)
            {
                slotObjects[i] = new List<uint>();
            }
            InitializeComponent();
            for (uint i = 0; i < 8; i++)
            {
                ApplySelection(i, 0, false);
            }
        }

        // Slot <index> takes inputs of kind <value> (a DeviceKind); <visible> shows or hides its row.
        private void ApplySelection(uint index, uint value, bool visible)
        {
            if (index >= entries.Length)
            {
                return;
            }
            entries[index] = (NativeMethods.DeviceApi2.DeviceKind)(byte)value;
            SlotLabels()[index].Visible = visible;
            SlotBoxes()[index].Visible = visible;
            BrowseButtons()[index].Visible = visible;
            BrowseButtons()[index].Enabled = visible;
        }

        private ComboBox[] SlotBoxes()
        {
            return new ComboBox[] { firstComboBox, secondComboBox, fourthComboBox, fifthComboBox, sixthComboBox, seventhComboBox, eighthComboBox, lastComboBox };
        }

        private Label[] SlotLabels()
        {
            return new Label[] { slotLabel1, slotLabel2, slotLabel3, slotLabel4, slotLabel5, slotLabel6, slotLabel7, slotLabel8 };
        }

        private Button[] BrowseButtons()
        {
            return new Button[] { browseButton1, browseButton2, browseButton3, browseButton4, browseButton5, browseButton6, browseButton7, browseButton8 };
        }

        // The slots of the template at <path>, whose display objects joined the project as the ids from
        // <firstObjectId> on (in the template's order). <inputId>: an input to offer first for its kind (0 = none).
        public void LoadTemplate(string path, uint firstObjectId, uint inputId)
        {
            ClearSlots();
            List<string[]> inputs = ReadTemplateLines(path, "input");
            List<string[]> objects = ReadTemplateLines(path, "object");

            // The template lists its inputs in the order of their ids in the project it was made from, and each
            // object line keeps the id of the input it showed: the n-th smallest of those ids is the n-th input.
            List<uint> sourceIds = new List<uint>();
            foreach (string[] fields in objects)
            {
                uint source = ParseUInt(Field(fields, 5));
                if (source != 0 && !sourceIds.Contains(source))
                {
                    sourceIds.Add(source);
                }
            }
            sourceIds.Sort();
            bool byId = sourceIds.Count == inputs.Count;

            int slots = Math.Min(inputs.Count, entries.Length);
            for (int s = 0; s < slots; s++)
            {
                uint kind = ParseUInt(Field(inputs[s], 1));
                string name = Field(inputs[s], 2);
                ApplySelection((uint)s, kind, true);
                SlotLabels()[s].Text = (name.Length > 0 ? name : KindName(kind)) + ":";
                for (int j = 0; j < objects.Count; j++)
                {
                    uint source = ParseUInt(Field(objects[j], 5));
                    bool belongs = byId
                        ? source != 0 && source == sourceIds[s]
                        : FirstSlotOfFamily(inputs, Family(ObjectSlotKind(ParseInt(Field(objects[j], 1))))) == s;
                    if (belongs)
                    {
                        slotObjects[s].Add(firstObjectId + (uint)j);
                    }
                }
            }
            templateLabel.Text = "Template: " + Path.GetFileNameWithoutExtension(path);
            presetInput = inputId;
            slotsPending = true;
        }

        // Number of input slots the template at <path> has.
        public static int CountTemplateSlots(string path)
        {
            return ReadTemplateLines(path, "input").Count;
        }

        // Without a template: one slot per kind of display object in the project that shows no input yet.
        private void LoadProjectSlots()
        {
            ClearSlots();
            List<uint>[] byKind = new List<uint>[4];
            for (int k = 0; k < byKind.Length; k++)
            {
                byKind[k] = new List<uint>();
            }
            uint count = NativeMethods.Appearance.GetCount();
            for (uint id = 1; id < count; id++)
            {
                IntPtr pointer = NativeMethods.Appearance.GetItem(id);
                if (pointer == IntPtr.Zero)
                {
                    continue;
                }
                NativeMethods.Appearance.ColorScheme scheme = (NativeMethods.Appearance.ColorScheme)Marshal.PtrToStructure(pointer, typeof(NativeMethods.Appearance.ColorScheme));
                int kind = ObjectSlotKind(scheme.Type);
                if (scheme.DeviceIndex == 0 && kind >= 0)
                {
                    byKind[kind].Add(id);
                }
            }
            uint slot = 0;
            for (int k = 0; k < byKind.Length; k++)
            {
                if (byKind[k].Count == 0)
                {
                    continue;
                }
                ApplySelection(slot, (uint)k, true);
                SlotLabels()[slot].Text = KindName((uint)k) + " objects (" + byKind[k].Count.ToString(CultureInfo.InvariantCulture) + "):";
                slotObjects[slot].AddRange(byKind[k]);
                slot++;
            }
            templateLabel.Text = slot == 0
                ? "Every display object in the project already shows an input."
                : "Display objects that show no input yet";
            presetInput = 0;
        }

        private void ClearSlots()
        {
            ComboBox[] boxes = SlotBoxes();
            for (uint i = 0; i < entries.Length; i++)
            {
                boxes[i].Items.Clear();
                slotObjects[i].Clear();
                ApplySelection(i, 0, false);
            }
        }

        private void MainForm5_VisibleChanged(object sender, EventArgs e)
        {
            if (!Visible)
            {
                return;
            }
            if (!slotsPending)
            {
                LoadProjectSlots();
            }
            slotsPending = false;
            RefreshComboBoxes();
            SelectDefaults();
            okButton.Enabled = SlotLabels()[0].Visible;
            FitToSlots();
        }

        // The buttons sit under the last slot row shown (rows are 32 pixels apart from y = 76).
        private void FitToSlots()
        {
            int rows = 1;
            Label[] labels = SlotLabels();
            for (int i = 0; i < labels.Length; i++)
            {
                if (labels[i].Visible)
                {
                    rows = i + 1;
                }
            }
            int top = 76 + rows * 32 + 12;
            okButton.Top = top;
            cancelButton.Top = top;
            ClientSize = new System.Drawing.Size(ClientSize.Width, top + okButton.Height + 12);
        }

        // A slot with nothing chosen gets the preset input if it fits, else the first input that fits, else
        // "(Not Selected)"; each input is offered first to one slot only.
        private void SelectDefaults()
        {
            ComboBox[] boxes = SlotBoxes();
            List<string> used = new List<string>();
            for (int i = 0; i < boxes.Length; i++)
            {
                if (boxes[i].Visible && boxes[i].SelectedIndex > 0)
                {
                    used.Add(boxes[i].SelectedItem.ToString());
                }
            }
            string preset = presetInput != 0 ? NativeMethods.ToText(NativeMethods.DeviceApi2.GetName(presetInput)) : "";
            for (int i = 0; i < boxes.Length; i++)
            {
                ComboBox box = boxes[i];
                if (!box.Visible || box.Items.Count == 0 || box.SelectedIndex >= 0)
                {
                    continue;
                }
                int choice = 0;
                if (preset.Length > 0 && box.Items.IndexOf(preset) > 0 && !used.Contains(preset))
                {
                    choice = box.Items.IndexOf(preset);
                }
                else
                {
                    for (int k = 1; k < box.Items.Count; k++)
                    {
                        if (!used.Contains(box.Items[k].ToString()))
                        {
                            choice = k;
                            break;
                        }
                    }
                }
                box.SelectedIndex = choice;
                if (choice > 0)
                {
                    used.Add(box.Items[choice].ToString());
                }
            }
        }

        private void Browse(int index)
        {
            uint id = BrowseFile((uint)index);
            SelectDefaults();
            if (id == 0)
            {
                return;
            }
            string name = NativeMethods.ToText(NativeMethods.DeviceApi2.GetName(id));
            ComboBox box = SlotBoxes()[index];
            int position = box.Items.IndexOf(name);
            if (position >= 0)
            {
                box.SelectedIndex = position;
            }
        }

        private void BrowseButton1_Click(object sender, EventArgs e)
        {
            Browse(0);
        }

        private void BrowseButton2_Click(object sender, EventArgs e)
        {
            Browse(1);
        }

        private void BrowseButton3_Click(object sender, EventArgs e)
        {
            Browse(2);
        }

        private void BrowseButton4_Click(object sender, EventArgs e)
        {
            Browse(3);
        }

        private void BrowseButton5_Click(object sender, EventArgs e)
        {
            Browse(4);
        }

        private void BrowseButton6_Click(object sender, EventArgs e)
        {
            Browse(5);
        }

        private void BrowseButton7_Click(object sender, EventArgs e)
        {
            Browse(6);
        }

        private void BrowseButton8_Click(object sender, EventArgs e)
        {
            Browse(7);
        }

        // Gives each slot's chosen input to the slot's display objects (one undo step), then closes.
        private void OkButton_Click(object sender, EventArgs e)
        {
            ComboBox[] boxes = SlotBoxes();
            bool first = true;
            for (int s = 0; s < boxes.Length; s++)
            {
                if (!boxes[s].Visible || boxes[s].SelectedItem == null)
                {
                    continue;
                }
                string name = boxes[s].SelectedItem.ToString();
                uint input = name == StringTable.Get(1493) ? 0u : NativeMethods.DeviceApi2.FindId(name);
                if (input == 0)
                {
                    continue;
                }
                foreach (uint id in slotObjects[s])
                {
                    IntPtr pointer = NativeMethods.Appearance.GetItem(id);
                    if (pointer == IntPtr.Zero)
                    {
                        continue;
                    }
                    if (first)
                    {
                        NativeMethods.FileStore.Prepare();
                        first = false;
                    }
                    NativeMethods.Appearance.ColorScheme scheme = (NativeMethods.Appearance.ColorScheme)Marshal.PtrToStructure(pointer, typeof(NativeMethods.Appearance.ColorScheme));
                    scheme.DeviceIndex = input;
                    NativeMethods.Appearance.SetScheme(id, ref scheme);
                }
            }
            NativeMethods.Logger.Report();
            DialogResult = DialogResult.OK;
            Close();
        }

        private void CancelButton_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        // The kind of input a display object of the given type shows: 0 video, 1 image, 2 audio, 3 data log;
        // -1 for text, shapes and groups, which show none.
        private static int ObjectSlotKind(int type)
        {
            switch (type)
            {
                case 0:
                    return 0;
                case 1:
                    return 1;
                case 12:
                    return 2;
                case 2:
                case 3:
                case 4:
                    return -1;
                default:
                    return 3;
            }
        }

        // Groups count as their members' kind: 4 video group -> 0, 5 image group -> 1, 6 data group -> 3.
        private static int Family(int kind)
        {
            return kind == 4 ? 0 : kind == 5 ? 1 : kind == 6 ? 3 : kind;
        }

        private static int FirstSlotOfFamily(List<string[]> inputs, int family)
        {
            for (int s = 0; s < inputs.Count; s++)
            {
                if (family >= 0 && Family(ParseInt(Field(inputs[s], 1))) == family)
                {
                    return s;
                }
            }
            return -1;
        }

        private static string KindName(uint kind)
        {
            string[] names = { "Video", "Image", "Audio", "Data log", "Video group", "Image group", "Data group" };
            return kind < names.Length ? names[kind] : "Input";
        }

        // The lines of a template (or object) file that start with <kind> ("input" or "object"), split into their
        // tab-separated fields with \\ \t \n \r unescaped. Empty when the file cannot be read or is not a template.
        internal static List<string[]> ReadTemplateLines(string path, string kind)
        {
            List<string[]> lines = new List<string[]>();
            string[] text;
            try
            {
                text = File.ReadAllLines(path, Encoding.UTF8);
            }
            catch (Exception)
            {
                return lines;
            }
            if (text.Length == 0 || !(text[0].StartsWith("AppTemplate", StringComparison.Ordinal) || text[0].StartsWith("AppObjects", StringComparison.Ordinal)))
            {
                return lines;
            }
            for (int i = 1; i < text.Length; i++)
            {
                string[] fields = text[i].Split('\t');
                if (fields[0] != kind)
                {
                    continue;
                }
                for (int f = 0; f < fields.Length; f++)
                {
                    fields[f] = Unescape(fields[f]);
                }
                lines.Add(fields);
            }
            return lines;
        }

        private static string Unescape(string field)
        {
            if (field.IndexOf('\\') < 0)
            {
                return field;
            }
            StringBuilder text = new StringBuilder();
            for (int i = 0; i < field.Length; i++)
            {
                char c = field[i];
                if (c == '\\' && i + 1 < field.Length)
                {
                    i++;
                    char e = field[i];
                    text.Append(e == 't' ? '\t' : e == 'n' ? '\n' : e == 'r' ? '\r' : e);
                }
                else
                {
                    text.Append(c);
                }
            }
            return text.ToString();
        }

        internal static string Field(string[] fields, int index)
        {
            return index < fields.Length ? fields[index] : "";
        }

        internal static int ParseInt(string text)
        {
            double value;
            return double.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out value) ? (int)value : 0;
        }

        private static uint ParseUInt(string text)
        {
            int value = ParseInt(text);
            return value > 0 ? (uint)value : 0u;
        }
    }
}
