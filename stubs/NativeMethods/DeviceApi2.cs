// Stand-in for the engine's input list (NativeMethods.DeviceApi2): the project's inputs (video, image and audio
// files, data logs, and the groups that join them) as records with id, kind, name, file, state, group and links,
// placement, crop and panel settings. Ids are 1-based slots (0 = none); GetCount() is the highest id + 1.
// Data logs keep their rows (read from the file) for exports, laps and value queries.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;

public partial class NativeMethods
{
    public static class DeviceApi2
    {
        // Kinds (DeviceRecord.Kind and .Type, GetKind).
        public const uint KindVideo = 0, KindImage = 1, KindAudio = 2, KindData = 3, KindVideoGroup = 4, KindImageGroup = 5, KindDataGroup = 6;
        public const uint NoKind = 0xFFFFFFFF;
        // States (DeviceRecord.State and .Status, GetState/GetStatus, SetState).
        public const int StateNone = 0, StateActive = 1, StateMissing = 2, StateDisabled = 3, StateRemoved = 4, StateDetached = 5;
        internal const int CropDataLength = 4;

        public enum DeviceKind : byte
        {
        }

        public static readonly string[] TypeNames = { "Video", "Image", "Audio", "Data log", "Video group", "Image group", "Data group" };
        public static readonly string[] KindImageKeys = { "video", "image", "audio", "data", "videogroup", "imagegroup", "datagroup" };

        // One record type for the two record kinds the callers read: input list records and the crop record.
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
        public struct DeviceRecord
        {
            public byte Kind;
            public uint Type;
            public int Status;
            public int State;
            public int ParentIndex;
            public byte Group;
            public byte Source;
            public int Value;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 260)]
            public char[] Name;
            public IntPtr NamePtr;
            public IntPtr NamePointer;
            public IntPtr NameHandle;
            // the compare player's sync values: Speed = the input's end (s, read only), Brightness = its skipped start,
            // Contrast = its start in the project, Gamma = its playback speed (the input's StartOffset, SyncOffset, Speed)
            public double Speed;
            public double Brightness;
            public double Contrast;
            public double Gamma;
            public float StartOffset;
            public float SyncOffset;
            // crop record: frame size in pixels, frame rate, crop flags and mode, first frame, margins (left, top, right, bottom)
            public int Width;
            public int Height;
            public double Rate;
            public byte Flags;
            public int Mode;
            public int Index;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = CropDataLength)]
            public int[] Data;
        }

        // Placement and lap-timing settings of an input.
        [StructLayout(LayoutKind.Sequential)]
        public struct WindowInfo
        {
            public double Width;
            public double Height;
            public float Size;
            public byte Flags;
            public double MarginX;
            public double MarginY;
            public float Scale;
            public byte Options;
            public byte Toggle;
            public byte LabelKind1, LabelKind2, LabelKind3, LabelKind4;
            public int Count1, Count2;
            public float Factor;
            public double Number1, Number2, Number3;
            [MarshalAs(UnmanagedType.Bool)] public bool Switch1;
            [MarshalAs(UnmanagedType.Bool)] public bool Switch2;
            [MarshalAs(UnmanagedType.Bool)] public bool Switch3;
            [MarshalAs(UnmanagedType.Bool)] public bool Switch4;
            public int Source1, Source2, Source3, Source4, Source5, Source6, Source7, Source8, Source9;
            public int Source10, Source11, Source12, Source13, Source14, Source15, Source16, Source17;
            public double Value1, Value2, Value3, Value4;
        }

        [StructLayout(LayoutKind.Sequential)]
        public struct PanelMargins
        {
            public ushort Bottom;
            public ushort BottomExtra;
            public ushort Top;
            public ushort Left;
        }

        // Colour and effect settings of an input (the input properties panel).
        [StructLayout(LayoutKind.Sequential)]
        public struct PanelLayout
        {
            public uint BackgroundArgb;
            public byte Red, Green, Blue, Hue, Speed, Transition, BlendMode, Style, SaturationEnabled;
            public byte ColorR, ColorG, ColorB;
            public short Offset;
            public int FrameIndex, PaletteDepth, PaletteSize;
            public float QualityScale, Scale, Zoom;
            public PanelMargins Margins;
            public byte mode;
        }

        internal sealed class Input
        {
            public uint Kind;
            public string Name = "";
            public string Path = "";
            public int State = StateActive;
            public uint Group;
            public uint Source;
            public int Value;
            public uint Link;
            public float StartOffset, SyncOffset;
            public double Speed = 1;
            public int Width = 1920, Height = 1080;
            public double Rate = 30;
            public byte CropFlags;
            public int CropMode, CropIndex;
            public int[] Crop = new int[CropDataLength];
            public WindowInfo Placement;
            public PanelLayout Layout;
            public string[] Columns = new string[0];
            public List<double[]> Rows = new List<double[]>();

            public bool IsGroup => Kind == KindVideoGroup || Kind == KindImageGroup || Kind == KindDataGroup;
            public double Duration => IsMedia ? NominalLength(this) : Rows.Count > 1 ? Rows[Rows.Count - 1][0] - Rows[0][0] : 0;
            public bool IsMedia => Kind == KindVideo || Kind == KindAudio;
        }

        internal static readonly List<Input> Inputs = new List<Input>();

        // The stand-in does not decode video or audio: a media file lasts its nominal length, its size at a nominal
        // bit rate (8 Mbit/s for video, 128 kbit/s for audio), in seconds.
        internal static double NominalLength(Input x)
        {
            return File.Exists(x.Path) ? new FileInfo(x.Path).Length / (x.Kind == KindAudio ? 16000.0 : 1000000.0) : 0;
        }

        internal static Input Find(uint id) => id >= 1 && id <= Inputs.Count ? Inputs[(int)id - 1] : null;
        internal static uint IdOf(Input input) => (uint)(Inputs.IndexOf(input) + 1);

        internal static uint IdByName(string name)
        {
            if (string.IsNullOrEmpty(name))
                return 0;
            int i = Inputs.FindIndex(x => string.Equals(x.Name, name, StringComparison.OrdinalIgnoreCase));
            return (uint)(i + 1);
        }

        // ---- records ----
        internal static DeviceRecord Record(Input x)
        {
            IntPtr name = NativeString(x.Name);
            return new DeviceRecord
            {
                Kind = (byte)x.Kind, Type = x.Kind, Status = x.State, State = x.State, ParentIndex = (int)x.Group,
                Group = (byte)x.Group, Source = (byte)x.Source, Value = x.Value, Name = Buffer(x.Name, 260),
                NamePtr = name, NamePointer = name, NameHandle = name,
                Speed = GetEndTime((uint)(Inputs.IndexOf(x) + 1), 0), Brightness = x.StartOffset, Contrast = x.SyncOffset, Gamma = x.Speed,
                StartOffset = x.StartOffset, SyncOffset = x.SyncOffset,
                Width = x.Width, Height = x.Height, Rate = x.Rate, Flags = x.CropFlags, Mode = x.CropMode, Index = x.CropIndex,
                Data = (int[])x.Crop.Clone()
            };
        }

        private static IntPtr RecordPointer(uint id)
        {
            Input x = Find(id);
            return x == null ? IntPtr.Zero : NativeBlock(Record(x));
        }

        public static uint GetCount() => (uint)Inputs.Count + 1;
        public static uint GetDeviceCount() => GetCount();
        public static IntPtr GetRecord(uint id) => RecordPointer(id);
        public static IntPtr GetRecordPointer(uint id) => RecordPointer(id);
        public static IntPtr GetPointer(uint id) => RecordPointer(id);
        public static IntPtr GetEntry(uint id) => RecordPointer(id);
        public static IntPtr GetDeviceRecord(uint id) => RecordPointer(id);

        public static IntPtr GetNamePtr(IntPtr entry)
        {
            if (entry == IntPtr.Zero)
                return NativeString("");
            DeviceRecord r = (DeviceRecord)Marshal.PtrToStructure(entry, typeof(DeviceRecord));
            return r.NamePtr;
        }

        public static IntPtr GetName(uint id)
        {
            Input x = Find(id);
            return NativeString(x == null ? "" : x.Name);
        }

        public static uint GetKind(uint id)
        {
            Input x = Find(id);
            return x == null ? NoKind : x.Kind;
        }

        public static IntPtr GetKindName(uint kind) => NativeString(kind < TypeNames.Length ? TypeNames[kind] : "Input");

        public static uint GetState(uint id)
        {
            Input x = Find(id);
            return x == null ? StateNone : (uint)x.State;
        }

        public static uint GetStatus(uint id) => GetState(id);

        // Licence level of the input tools (preview/print): the base level, 0.
        public static uint GetLevel() => 0;

        // Writes back the editable fields of a list record.
        public static void SetRecord(uint id, ref DeviceRecord r)
        {
            Input x = Find(id);
            if (x == null)
            {
                Logger.Fail(-1, "Inputs", "No input " + id);
                return;
            }
            x.Group = Find(r.Group) != null && r.Group != id ? r.Group : 0u;
            x.Source = r.Source;
            x.Value = r.Value;
            // the sync comes as Brightness and Contrast from the compare player, as StartOffset and SyncOffset from the
            // other callers: the one changed is kept
            x.StartOffset = r.Brightness != x.StartOffset ? (float)r.Brightness : r.StartOffset;
            x.SyncOffset = r.Contrast != x.SyncOffset ? (float)r.Contrast : r.SyncOffset;
            x.Speed = r.Gamma;
            string name = Text(r.Name);
            if (name.Length > 0 && IdByName(name) == 0)
                x.Name = name;
            FileStore.Changed();
        }

        // Removed (4): the record goes and later ids move down; Detached (5): the input leaves its group.
        public static void SetState(uint id, int state)
        {
            Input x = Find(id);
            if (x == null)
            {
                Logger.Fail(-1, "Inputs", "No input " + id);
                return;
            }
            if (state == StateRemoved)
                Delete(id);
            else if (state == StateDetached)
                x.Group = 0;
            else if (state >= StateActive && state <= StateDisabled)
                x.State = state;
            else
                Logger.Fail(-2, "Inputs", "Unknown input state " + state);
            FileStore.Changed();
        }

        public static void SetState(uint id, uint state) => SetState(id, (int)state);

        internal static void Delete(uint id)
        {
            Input x = Find(id);
            if (x == null)
                return;
            if (x.IsGroup)
                foreach (Input m in Inputs.Where(m => m.Group == id))
                    m.Group = 0;
            Inputs.RemoveAt((int)id - 1);
            Func<uint, uint> move = v => v == id ? 0 : v > id ? v - 1 : v;
            foreach (Input m in Inputs)
            {
                m.Group = move(m.Group);
                m.Source = move(m.Source);
                m.Link = move(m.Link);
            }
            Logger.InputRemoved(id);
            Appearance.InputRemoved(id);
            FileStore.InputRemoved(id);
        }

        public static int Rename(uint id, string name)
        {
            Input x = Find(id);
            if (x == null)
                return Logger.Fail(-1, "Inputs", "No input " + id);
            name = (name ?? "").Trim();
            if (name.Length == 0)
                return Logger.Fail(-2, "Inputs", "An input needs a name.");
            uint other = IdByName(name);
            if (other != 0 && other != id)
                return Logger.Fail(-3, "Inputs", "Another input is already called \"" + name + "\".");
            x.Name = name;
            FileStore.Changed();
            return 0;
        }

        // ---- look-ups ----
        public static uint FindId(string name) => IdByName(name);
        public static uint FindByName(string name) => IdByName(name);
        public static uint FindIndex(string name) => IdByName(name);
        public static uint LookupId(string name) => IdByName(name);
        public static uint ToId(string name) => IdByName(name);
        public static uint ParseId(string name) => IdByName(name);

        // A list item's text or tag: an id (number), a name, or the ListViewItem itself.
        public static uint GetId(object key)
        {
            if (key is ListViewItem)
                return IdByName(((ListViewItem)key).Text);
            if (key is uint)
                return Find((uint)key) != null ? (uint)key : 0;
            if (key is int)
                return Find((uint)(int)key) != null ? (uint)(int)key : 0;
            return IdByName(key as string ?? (key == null ? "" : key.ToString()));
        }

        public static uint FindByKind(uint kind) => (uint)(Inputs.FindIndex(x => x.Kind == kind) + 1);

        public static uint Resolve(uint id) => Find(id) != null ? id : 0;

        public static uint GetRoot(uint id)
        {
            Input x = Find(id);
            return x == null ? 0 : x.Group != 0 ? x.Group : id;
        }

        // Another input on the same file (0 = none).
        public static uint FindConflict(uint id)
        {
            Input x = Find(id);
            if (x == null || x.Path.Length == 0)
                return 0;
            int i = Inputs.FindIndex(o => o != x && string.Equals(o.Path, x.Path, StringComparison.OrdinalIgnoreCase));
            return (uint)(i + 1);
        }

        // ---- import ----
        internal static uint KindOf(string path)
        {
            string ext = "*" + System.IO.Path.GetExtension(path ?? "").ToLowerInvariant();
            Func<string, bool> has = list => ext.Length > 1 && list.Split(';').Contains(ext);
            if (has(VideoPatterns)) return KindVideo;
            if (has(ImagePatterns)) return KindImage;
            if (has(AudioPatterns)) return KindAudio;
            if (has(DataPatterns)) return KindData;
            return NoKind;
        }

        // The other parts of a numbered video sequence (same folder, extension and name apart from its digits).
        private static List<string> SequenceParts(string path)
        {
            var parts = new List<string>();
            string folder = System.IO.Path.GetDirectoryName(System.IO.Path.GetFullPath(path));
            string stem = System.IO.Path.GetFileNameWithoutExtension(path).TrimEnd("0123456789".ToCharArray());
            if (stem.Length == System.IO.Path.GetFileNameWithoutExtension(path).Length)
                return parts;
            foreach (string f in Directory.GetFiles(folder, stem + "*" + System.IO.Path.GetExtension(path)).OrderBy(f => f, StringComparer.OrdinalIgnoreCase))
            {
                string rest = System.IO.Path.GetFileNameWithoutExtension(f).Substring(stem.Length);
                if (rest.Length > 0 && rest.All(char.IsDigit))
                    parts.Add(f);
            }
            return parts.Count > 1 ? parts : new List<string>();
        }

        // 1 = a video that is one part of a numbered sequence (ask whether to join the parts), 0 = a single file,
        // -1 = not found or not an input file.
        public static int Probe(string path)
        {
            if (string.IsNullOrEmpty(path) || !File.Exists(path) || KindOf(path) == NoKind)
                return -1;
            return KindOf(path) == KindVideo && SequenceParts(path).Count > 1 ? 1 : 0;
        }

        public static int CheckFile(string path) => Probe(path);

        // Adds the file as an input named after it (its kind from the extension); a numbered video sequence comes in
        // as a video group of its parts. Returns the new id (the group's for a sequence), 0 on failure.
        public static uint Import(string path)
        {
            Logger.Begin();
            if (Probe(path) == 1)
            {
                List<string> parts = SequenceParts(path);
                uint group = Create(KindVideoGroup);
                Find(group).Name = UniqueName(System.IO.Path.GetFileNameWithoutExtension(path) + " (joined)");
                foreach (string part in parts)
                {
                    uint id = Add(part);
                    if (id != 0)
                        Find(id).Group = group;
                }
                return group;
            }
            return Add(path);
        }

        public static uint ImportAlternate(string path)
        {
            Logger.Begin();
            return Add(path);
        }

        public static uint ImportFile(string path) => Import(path);
        public static uint OpenFile(string path) => ImportAlternate(path);

        internal static uint Add(string path)
        {
            if (string.IsNullOrEmpty(path) || !File.Exists(path))
            {
                Logger.Fail(-2, path ?? "", "File not found.");
                return 0;
            }
            uint kind = KindOf(path);
            if (kind == NoKind)
            {
                Logger.Fail(-4, path, "Not a video, image, audio or data log file.");
                return 0;
            }
            var x = new Input { Kind = kind, Path = System.IO.Path.GetFullPath(path), Name = UniqueName(System.IO.Path.GetFileNameWithoutExtension(path)) };
            string problem = ReadFile(x);
            if (problem != null)
            {
                Logger.Fail(-5, path, problem);
                return 0;
            }
            Inputs.Add(x);
            FileStore.Changed();
            return (uint)Inputs.Count;
        }

        internal static string UniqueName(string name)
        {
            string candidate = name;
            for (int n = 2; IdByName(candidate) != 0; n++)
                candidate = name + " (" + n + ")";
            return candidate;
        }

        // Reads what the stand-in keeps of a file: an image's size, a data log's columns and rows. null = fine.
        internal static string ReadFile(Input x)
        {
            try
            {
                if (x.Kind == KindImage)
                {
                    using (var stream = File.OpenRead(x.Path))
                    using (Image image = Image.FromStream(stream, false, false))
                    {
                        x.Width = image.Width;
                        x.Height = image.Height;
                    }
                }
                else if (x.Kind == KindData)
                {
                    ReadData(x, File.ReadAllLines(x.Path));
                }
                return null;
            }
            catch (Exception ex)
            {
                return ex.Message;
            }
        }

        // The column layout of a data log (the lap-line code reads latitude 1, longitude 2, heading 4); the names of
        // the columns a file without a header line has.
        internal static readonly string[] DataLayout = { "Time", "Latitude", "Longitude", "Speed", "Heading" };

        // A data log: lines of values split by comma, semicolon, tab or spaces; the first non-numeric line names
        // the columns; the columns follow DataLayout (time in seconds, latitude and longitude in degrees, speed,
        // heading in degrees).
        private static void ReadData(Input x, string[] lines)
        {
            x.Rows.Clear();
            x.Columns = new string[0];
            foreach (string raw in lines)
            {
                string line = raw.Trim();
                if (line.Length == 0 || line.StartsWith("#", StringComparison.Ordinal) || line.StartsWith("[", StringComparison.Ordinal))
                    continue;
                char sep = line.Contains('\t') ? '\t' : line.Contains(';') ? ';' : line.Contains(',') ? ',' : ' ';
                string[] cells = line.Split(new[] { sep }, StringSplitOptions.RemoveEmptyEntries).Select(c => c.Trim().Trim('"')).ToArray();
                var values = new double[cells.Length];
                bool numeric = cells.Length > 0;
                for (int i = 0; i < cells.Length && numeric; i++)
                    numeric = double.TryParse(cells[i], NumberStyles.Float, CultureInfo.InvariantCulture, out values[i]);
                if (numeric)
                    x.Rows.Add(values);
                else if (x.Rows.Count == 0)
                    x.Columns = cells;
            }
            int width = x.Rows.Count > 0 ? x.Rows.Max(r => r.Length) : x.Columns.Length;
            if (x.Columns.Length < width)
                x.Columns = x.Columns.Concat(Enumerable.Range(x.Columns.Length, width - x.Columns.Length).Select(i => i < DataLayout.Length ? DataLayout[i] : "Column " + (i + 1))).ToArray();
        }

        // ---- groups and links ----
        // A new empty group of the given group kind; its id, or 0.
        public static uint Create(uint kind)
        {
            if (kind != KindVideoGroup && kind != KindImageGroup && kind != KindDataGroup)
            {
                Logger.Fail(-2, "Inputs", "Kind " + kind + " is not a group kind.");
                return 0;
            }
            if (Inputs.Count >= 255)
            {
                Logger.Fail(-6, "Inputs", "Too many inputs to add a group.");
                return 0;
            }
            Inputs.Add(new Input { Kind = kind, Name = UniqueName(TypeNames[kind]) });
            FileStore.Changed();
            return (uint)Inputs.Count;
        }

        // A group: its members leave it and the group goes; a member: it leaves its group.
        public static void Release(uint id)
        {
            Input x = Find(id);
            if (x == null)
                return;
            if (x.IsGroup)
                Delete(id);
            else
                x.Group = 0;
            FileStore.Changed();
        }

        // Drops a group left with no members.
        public static void Refresh(uint id)
        {
            Input x = Find(id);
            if (x != null && x.IsGroup && !Inputs.Any(m => m.Group == id))
                Delete(id);
        }

        // Puts the input into group "group" (0 = out of any group).
        public static void Assign(uint id, int group)
        {
            Input x = Find(id);
            if (x == null)
                return;
            Input g = Find((uint)group);
            x.Group = g != null && g.IsGroup ? (uint)group : 0u;
            FileStore.Changed();
        }

        public static void Link(uint secondary, uint primary)
        {
            Input x = Find(secondary);
            if (x != null && Find(primary) != null && secondary != primary)
            {
                x.Link = primary;
                x.SyncOffset = FileStore.Offset;
                FileStore.Changed();
            }
        }

        // The input the preview and the data tools work on.
        internal static uint Selected;

        public static void Select(uint id)
        {
            Selected = Resolve(id);
        }

        // ---- placement, crop and panel settings ----
        public static IntPtr GetWindowInfo(uint id)
        {
            Input x = Find(id);
            return x == null ? IntPtr.Zero : NativeBlock(x.Placement);
        }

        // Stores the placement and lap settings the caller filled in (read back with GetWindowInfo).
        public static int GetPlacement(uint id, ref WindowInfo info)
        {
            Input x = Find(id);
            if (x == null)
                return Logger.Fail(-1, "Inputs", "No input " + id);
            x.Placement = info;
            TimeLaps(x);
            FileStore.Changed();
            return 0;
        }

        public static void SetWindowInfo(uint id, ref WindowInfo info)
        {
            Input x = Find(id);
            if (x == null)
            {
                Logger.Fail(-1, "Inputs", "No input " + id);
                return;
            }
            x.Placement = info;
            TimeLaps(x);
            FileStore.Changed();
        }

        // With its start/finish line set (placement flag 1: Width longitude, Height latitude, Size the direction of
        // travel in degrees, MarginX and MarginY the detection range in degrees east-west and north-south, 0 = any,
        // Scale the shortest lap in seconds), a data log's lap markers are its line crossings: where the track
        // passes the line across the direction of travel, going that way, inside the range, a shortest lap apart.
        internal static void TimeLaps(Input x)
        {
            WindowInfo p = x.Placement;
            if ((p.Flags & 1) == 0 || (x.Kind != KindData && x.Kind != KindDataGroup))
                return;
            double heading = p.Size * Math.PI / 180, east = Math.Cos(p.Height * Math.PI / 180);
            Func<double[], double> along = r => (r[2] - p.Width) * east * Math.Sin(heading) + (r[1] - p.Height) * Math.Cos(heading);
            double[][] rows = DataRows(IdOf(x)).Where(r => r.Length > 2).ToArray();
            var laps = new List<Logger.Marker>();
            for (int i = 1; i < rows.Length; i++)
            {
                double a = along(rows[i - 1]), b = along(rows[i]);
                if (a >= 0 || b < 0)
                    continue;
                double f = a / (a - b);
                double time = rows[i - 1][0] + (rows[i][0] - rows[i - 1][0]) * f;
                double lat = rows[i - 1][1] + (rows[i][1] - rows[i - 1][1]) * f, lon = rows[i - 1][2] + (rows[i][2] - rows[i - 1][2]) * f;
                if (p.MarginY > 0 && Math.Abs(lat - p.Height) > p.MarginY || p.MarginX > 0 && Math.Abs(lon - p.Width) > p.MarginX)
                    continue;
                if (laps.Count > 0 && time - laps[laps.Count - 1].Time < p.Scale)
                    continue;
                laps.Add(new Logger.Marker { Time = (float)time });
            }
            Logger.Laps[IdOf(x)] = laps;
        }

        // Stores the crop record's rate, flags, mode and first frame (the margins go through SetCropData; the frame
        // size is the file's). Read back with GetRecord.
        public static int GetCropRegion(uint id, ref DeviceRecord crop)
        {
            Input x = Find(id);
            if (x == null)
                return Logger.Fail(-1, "Inputs", "No input " + id);
            if (crop.Rate > 0)
                x.Rate = crop.Rate;
            x.CropFlags = crop.Flags;
            x.CropMode = crop.Mode;
            x.CropIndex = Math.Max(0, crop.Index);
            FileStore.Changed();
            return 0;
        }

        // Stores the picture settings the caller filled in (read back with GetPanelLayout).
        public static int GetEntryRecord(uint id, ref PanelLayout layout)
        {
            Input x = Find(id);
            if (x == null)
                return Logger.Fail(-1, "Inputs", "No input " + id);
            x.Layout = layout;
            FileStore.Changed();
            return 0;
        }

        // The picture settings as a record (IntPtr.Zero for no input); asked for by MainForm3.Members.cs.
        public static IntPtr GetPanelLayout(uint id)
        {
            Input x = Find(id);
            return x == null ? IntPtr.Zero : NativeBlock(x.Layout);
        }

        // A data log's columns (the first is the time); asked for by MainForm3.Members.cs.
        public static uint GetColumnCount(uint id) => (uint)DataColumns(id).Length;

        public static IntPtr GetColumnName(uint id, uint column)
        {
            string[] columns = DataColumns(id);
            return NativeString(column < columns.Length ? columns[column] : "");
        }

        // Crop margins (left, top, right, bottom in pixels) from a block made by ToNative.
        public static int SetCropData(uint id, IntPtr data)
        {
            Input x = Find(id);
            if (x == null)
                return Logger.Fail(-1, "Inputs", "No input " + id);
            if (data == IntPtr.Zero)
                return Logger.Fail(-2, "Inputs", "No crop data.");
            int[] crop = new int[CropDataLength];
            Marshal.Copy(data, crop, 0, crop.Length);
            for (int i = 0; i < crop.Length; i++)
                crop[i] = Math.Max(0, Math.Min(i % 2 == 0 ? x.Width : x.Height, crop[i]));
            x.Crop = crop;
            FileStore.Changed();
            return 0;
        }

        // Input settings file: "key<TAB>value" lines (offsets, speed, crop, placement and picture settings as base64).
        public static int SaveFile(uint id, string path)
        {
            Input x = Find(id);
            if (x == null)
                return Logger.Fail(-1, "Inputs", "No input " + id);
            try
            {
                File.WriteAllLines(path, new[]
                {
                    "AppInputSettings\t1", "name\t" + x.Name, "kind\t" + TypeNames[x.Kind],
                    "startOffset\t" + Number(x.StartOffset), "syncOffset\t" + Number(x.SyncOffset), "speed\t" + Number(x.Speed),
                    "crop\t" + string.Join(",", x.Crop.Select(c => c.ToString(CultureInfo.InvariantCulture)).ToArray()),
                    "placement\t" + System.Convert.ToBase64String(StructBytes(x.Placement)),
                    "layout\t" + System.Convert.ToBase64String(StructBytes(x.Layout))
                });
                return 0;
            }
            catch (Exception ex)
            {
                return Logger.Fail(-3, path, ex.Message);
            }
        }

        public static int LoadFile(uint id, string path)
        {
            Input x = Find(id);
            if (x == null)
                return Logger.Fail(-1, "Inputs", "No input " + id);
            try
            {
                string[] lines = File.ReadAllLines(path);
                if (lines.Length == 0 || !lines[0].StartsWith("AppInputSettings", StringComparison.Ordinal))
                    return Logger.Fail(-4, path, "Not an input settings file.");
                foreach (string line in lines.Skip(1))
                {
                    string[] kv = line.Split('\t');
                    if (kv.Length < 2)
                        continue;
                    double v = ParseNumber(kv[1]);
                    switch (kv[0])
                    {
                        case "startOffset": x.StartOffset = (float)v; break;
                        case "syncOffset": x.SyncOffset = (float)v; break;
                        case "speed": x.Speed = v; break;
                        case "crop":
                            string[] c = kv[1].Split(',');
                            for (int i = 0; i < c.Length && i < CropDataLength; i++)
                                x.Crop[i] = (int)ParseNumber(c[i]);
                            break;
                        case "placement": x.Placement = BytesStruct<WindowInfo>(kv[1]); break;
                        case "layout": x.Layout = BytesStruct<PanelLayout>(kv[1]); break;
                    }
                }
                FileStore.Changed();
                return 0;
            }
            catch (Exception ex)
            {
                return Logger.Fail(-3, path, ex.Message);
            }
        }

        // ---- lap timing on an input: its lap markers (start/finish line crossings), row 0-based in time order ----
        // Number of lap markers the input has (0: no lap timing to remove).
        public static uint QueryRemove(uint id) => GetLapCount(id);

        // Removes the input's lap timing (its markers and its start/finish line).
        public static void Remove(uint id)
        {
            Logger.Laps.Remove(id);
            Input x = Find(id);
            if (x != null)
                x.Placement.Flags = (byte)(x.Placement.Flags & ~1);
            FileStore.Changed();
        }

        public static uint GetLapCount(uint id) => (uint)Logger.Of(Logger.Laps, id).Count;

        // Time of lap marker row in seconds (0 when there is no such marker).
        public static float GetLapTime(uint id, uint row)
        {
            List<Logger.Marker> laps = Logger.Of(Logger.Laps, id);
            return row < laps.Count ? laps[(int)row].Time : 0f;
        }

        // Adds a lap marker; its row, 0xFFFFFFFF (-1) when there is no such input.
        public static uint AddLap(uint id, float time) => Logger.Insert(Logger.Laps, id, time, Find(id) != null);

        public static int SetLapTime(uint id, uint row, float time) => Logger.SetTime(Logger.Laps, id, row, time);

        public static int RemoveLap(uint id, uint row) => Logger.DeleteRow(Logger.Laps, id, row);

        // End of the input's data in seconds (0 when it has no timed rows).
        public static double GetEndTime(uint id, uint query)
        {
            Input x = Find(id);
            if (x == null)
                return 0;
            if (x.IsGroup)
                return Inputs.Where(m => m.Group == id).Select(m => m.IsMedia ? NominalLength(m) : m.Rows.Count > 0 ? m.Rows[m.Rows.Count - 1][0] : 0).DefaultIfEmpty(0).Max();
            return x.IsMedia ? NominalLength(x) : x.Rows.Count > 0 ? x.Rows[x.Rows.Count - 1][0] : 0;
        }

        public static double Fallback(uint id, uint query) => GetEndTime(id, query);

        // ---- exports ----
        // A still image of the input at the given time (format from the extension). 0 = written.
        public static int Export(uint id, float time, string path)
        {
            Input x = Find(id);
            if (x == null)
                return Logger.Fail(-1, "Inputs", "No input " + id);
            return Exporter.WriteStill(path, x.Width, x.Height, new[] { x.Name, TypeNames[x.Kind], "Time " + Time(time), System.IO.Path.GetFileName(x.Path) });
        }

        // A data log's rows from the given time on, one row every 1/rate seconds, as comma-separated text.
        public static int Export(uint id, float time, float rate, string path)
        {
            Input x = Find(id);
            if (x == null)
                return Logger.Fail(-1, "Inputs", "No input " + id);
            if (x.Kind != KindData && x.Kind != KindDataGroup)
                return Logger.Fail(-2, x.Name, "Only data logs can be exported as data.");
            if (rate <= 0)
                return Logger.Fail(-3, x.Name, "The rate must be above 0.");
            var lines = new List<string> { string.Join(",", DataColumns(id)) };
            double next = double.MinValue;
            foreach (double[] row in DataRows(id))
            {
                if (row[0] < time || row[0] < next - 1e-9)
                    continue;
                lines.Add(string.Join(",", row.Select(v => DataNumber(v)).ToArray()));
                next = row[0] + 1.0 / rate;
            }
            try
            {
                File.WriteAllLines(path, lines);
                return 0;
            }
            catch (Exception ex)
            {
                return Logger.Fail(-4, path, ex.Message);
            }
        }

        // The rows of a data log, or of a data group's members in order.
        internal static IEnumerable<double[]> DataRows(uint id)
        {
            Input x = Find(id);
            if (x == null)
                return new double[0][];
            if (x.IsGroup)
                return Inputs.Where(m => m.Group == id).SelectMany(m => m.Rows);
            return x.Rows;
        }

        internal static string[] DataColumns(uint id)
        {
            Input x = Find(id);
            if (x == null)
                return new string[0];
            Input first = x.IsGroup ? Inputs.FirstOrDefault(m => m.Group == id) : x;
            return first == null ? new string[0] : first.Columns;
        }
    }
}
