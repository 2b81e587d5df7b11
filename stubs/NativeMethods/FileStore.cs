// Stand-in for the engine's project store (NativeMethods.FileStore): the project's settings (notes text, length,
// the input that sets the length, units, sync offset, output format, flags), its modified flag, the undo
// snapshots (Checkpoint and its twins push one, Revert/Clear/Load() pop one back), and Save/Load of the whole
// model (inputs, display objects, markers) as a plain text file.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;

public partial class NativeMethods
{
    public static class FileStore
    {
        // The same value as Converters.FontInfo (one field holds either): an output format index.
        public struct FontInfo
        {
            private readonly int value;
            private FontInfo(int value) { this.value = value; }
            public static explicit operator FontInfo(int value) => new FontInfo(value);
            public static explicit operator FontInfo(uint value) => new FontInfo((int)value);
            public static explicit operator int(FontInfo f) => f.value;
            public static explicit operator uint(FontInfo f) => (uint)f.value;
            public static implicit operator Converters.FontInfo(FontInfo f) => (Converters.FontInfo)f.value;
            public static implicit operator FontInfo(Converters.FontInfo f) => new FontInfo((int)f);
            public override string ToString() => value.ToString();
        }

        // Units (speeds as the settings list them): 0 mph, 1 km/h, 2 knots, 3 m/s.
        public enum ItemKind
        {
        }

        // An output format: name and frame (pixels).
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
        public struct Choice
        {
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 64)]
            public char[] Name;
            public float Left;
            public float Top;
            public float Width;
            public float Height;
        }

        internal static readonly string[] FormatNames = { "1920 x 1080 (HD 1080p)", "1280 x 720 (HD 720p)", "3840 x 2160 (4K UHD)", "854 x 480 (SD 480p)", "1080 x 1920 (vertical HD)" };
        internal static readonly int[,] FormatSizes = { { 1920, 1080 }, { 1280, 720 }, { 3840, 2160 }, { 854, 480 }, { 1080, 1920 } };

        internal static bool Modified;
        internal static string Notes = "";
        internal static float FixedLength;
        internal static uint LengthInput;
        internal static uint Units, DefaultUnits;
        internal static float Offset;
        internal static uint CurrentFormat;
        internal static uint Flags;
        internal static float FrameRate = 30;
        private static readonly List<string> undo = new List<string>();
        private const int UndoDepth = 50;

        internal static int UndoCount => undo.Count;

        // A change: the project counts as modified, and the recovery copy holds it as it is now.
        internal static void Changed()
        {
            Modified = true;
            AppHost.Touch();
            File.WriteAllText(RecoveryPath, Serialize(), new UTF8Encoding(false));
        }

        internal static void InputRemoved(uint id)
        {
            LengthInput = LengthInput == id ? 0 : LengthInput > id ? LengthInput - 1 : LengthInput;
        }

        // ---- settings ----
        public static IntPtr GetText() => NativeString(Notes);

        public static void SetText(string text)
        {
            Notes = text ?? "";
            Changed();
        }

        // Values: 0 project length, 1 render range start, 2 render range end, 3 fixed length setting, 4 frame rate.
        internal static float Value(uint which)
        {
            switch (which)
            {
                case 0:
                case 2:
                    double length = LengthInput != 0 ? DeviceApi2.GetEndTime(LengthInput, 0) : 0;
                    if (length <= 0)
                        length = FixedLength;
                    if (length <= 0)
                        length = DeviceApi2.Inputs.Select(x => x.Duration).DefaultIfEmpty(0).Max();
                    return length > 0 ? (float)length : 60f;
                case 1: return 0f;
                case 3: return FixedLength;
                case 4: return FrameRate;
                default: return 0f;
            }
        }

        public static float GetValue(uint which) => Value(which);
        public static float GetLength(uint which) => Value(which);
        public static float GetLimit(uint which) => Value(which);
        public static double GetScale(uint which) => Value(which);

        public static void SetValue(float length)
        {
            FixedLength = Math.Max(0f, length);
            Changed();
        }

        public static uint GetSelectedId() => LengthInput;

        public static void SetSelectedId(uint id)
        {
            LengthInput = DeviceApi2.Resolve(id);
            Changed();
        }

        public static int GetMode() => (int)Units;

        public static void SetMode(uint units)
        {
            Units = units & 3;
            Changed();
        }

        // The units new projects start with.
        public static void ApplyMode(uint units) => DefaultUnits = units & 3;
        public static void StoreRegionMode(uint units) => DefaultUnits = units & 3;
        public static void ApplyRegionMode(uint units) => Units = units & 3;

        // Sync offset between the two files of a new project ("[-][h:]m:ss.fff" or seconds).
        public static void SetOffset(string text)
        {
            Offset = (float)ParseNumber(text);
            Changed();
        }

        public static uint GetFlag(uint mask) => Flags & mask;

        public static void SetFlag(uint flag)
        {
            Flags |= flag;
        }

        // Licence edition of the project store: the base edition, 0.
        public static int GetEdition() => 0;

        // 1 when the project has changes not saved, else 0.
        public static int GetState() => Modified ? 1 : 0;
        public static uint GetStatus() => Modified ? 1u : 0u;

        public static uint GetPrimaryHandle() => DeviceApi2.Inputs.Count > 0 ? 1u : 0u;
        public static uint GetSecondaryHandle() => (uint)DeviceApi2.Inputs.Count;

        // ---- output formats ----
        public static uint GetCurrent() => CurrentFormat;

        internal static Choice Format(int index)
        {
            return new Choice { Name = Buffer(FormatNames[index], 64), Left = 0, Top = 0, Width = FormatSizes[index, 0], Height = FormatSizes[index, 1] };
        }

        // index < 0: the project's output format.
        public static IntPtr GetChoice(int index)
        {
            if (index < 0 || index >= FormatNames.Length)
                index = (int)CurrentFormat;
            return NativeBlock(Format(index));
        }

        // Format index, IntPtr.Zero after the last.
        public static IntPtr GetEntry(int index) => index >= 0 && index < FormatNames.Length ? NativeBlock(Format(index)) : IntPtr.Zero;

        // ---- undo snapshots ----
        private static void Push()
        {
            undo.Add(Serialize());
            if (undo.Count > UndoDepth)
                undo.RemoveAt(0);
        }

        private static bool Pop()
        {
            if (undo.Count == 0)
                return false;
            string text = undo[undo.Count - 1];
            undo.RemoveAt(undo.Count - 1);
            bool modified = Modified;
            KeepRows();
            Deserialize(text.Split('\n'), null);
            Modified = modified;
            AppHost.Touch();
            return true;
        }

        // Before a change: an undo snapshot, and the project counts as modified.
        public static void Checkpoint() { Push(); Changed(); }
        public static void BeginChange() => Checkpoint();
        public static void Begin() => Checkpoint();
        public static void Prepare() => Checkpoint();
        public static void Sync() => Checkpoint();
        public static void Refresh() => Checkpoint();

        // A restore point without marking the project modified (before a dialog that may be cancelled).
        public static void Flush() => Push();
        public static void Commit() => Push();
        public static void Reset() => Push();

        public static void MarkModified() => Changed();

        // Back to the last snapshot.
        public static void Revert() => Pop();
        public static void Clear() => Pop();

        // Undo: back to the last snapshot.
        public static void Load()
        {
            if (!Pop())
                Logger.Fail(-1, "Project", "Nothing to undo.");
        }

        // A new project: no inputs, display objects or markers.
        public static void CloseAll()
        {
            DeviceApi2.Inputs.Clear();
            Appearance.Objects.Clear();
            Logger.ClearAllMarkers();
            undo.Clear();
            AppHost.Touch();
        }

        // A new project: default settings, not modified, no undo; the unsaved changes it drops leave no recovery copy
        // (a fresh start has none of its own: the last session's copy stays to be offered).
        public static void ClearAll()
        {
            Notes = "";
            FixedLength = 0;
            LengthInput = 0;
            Units = DefaultUnits;
            Offset = 0;
            CurrentFormat = 0;
            Flags = 0;
            undo.Clear();
            if (Modified)
                File.Delete(RecoveryPath);
            Modified = false;
        }

        // After a load: the project as loaded is the saved state.
        public static void Release()
        {
            Modified = false;
            undo.Clear();
        }

        public static void Close() => Release();

        // ---- the project file ----
        internal const string Header = "AppProject\t1";

        internal static string Serialize()
        {
            var text = new StringBuilder();
            text.Append(Header).Append('\n');
            text.Append(Fields("settings", Notes, Number(FixedLength), LengthInput, Units, Number(Offset), CurrentFormat, Flags, Number(FrameRate))).Append('\n');
            foreach (DeviceApi2.Input x in DeviceApi2.Inputs)
            {
                text.Append(Fields("input", x.Kind, x.Name, x.Path, x.State, x.Group, x.Source, x.Value, x.Link,
                    Number(x.StartOffset), Number(x.SyncOffset), Number(x.Speed),
                    x.Width, x.Height, Number(x.Rate), x.CropFlags, x.CropMode, x.CropIndex, string.Join(",", x.Crop.Select(c => c.ToString()).ToArray()),
                    System.Convert.ToBase64String(StructBytes(x.Placement)), System.Convert.ToBase64String(StructBytes(x.Layout)))).Append('\n');
            }
            foreach (Appearance.Gauge g in Appearance.Objects)
                text.Append(Appearance.Line(g)).Append('\n');
            foreach (var p in Logger.Keys.OrderBy(p => p.Key))
                foreach (Logger.Marker m in p.Value)
                    text.Append(Fields("keyframe", p.Key, Number(m.Time), m.Flags, m.Link)).Append('\n');
            foreach (var p in Logger.Laps.OrderBy(p => p.Key))
                foreach (Logger.Marker m in p.Value)
                    text.Append(Fields("lap", p.Key, Number(m.Time), m.Flags)).Append('\n');
            return text.ToString();
        }

        // Replaces the model with the lines' content; re-reads the input files when warnings is not null
        // (inputs whose file is gone become Missing and add a warning).
        internal static void Deserialize(string[] lines, List<string> warnings)
        {
            DeviceApi2.Inputs.Clear();
            Appearance.Objects.Clear();
            Logger.ClearAllMarkers();
            foreach (string line in lines.Skip(1))
            {
                if (line.Length == 0)
                    continue;
                string[] f = Split(line);
                Func<int, string> at = i => i < f.Length ? f[i] : "";
                Func<int, double> n = i => ParseNumber(at(i));
                switch (f[0])
                {
                    case "settings":
                        Notes = at(1);
                        FixedLength = (float)n(2);
                        LengthInput = (uint)n(3);
                        Units = (uint)n(4) & 3;
                        Offset = (float)n(5);
                        CurrentFormat = (uint)n(6) < FormatNames.Length ? (uint)n(6) : 0;
                        Flags = (uint)n(7);
                        FrameRate = n(8) > 0 ? (float)n(8) : 30f;
                        break;
                    case "input":
                        var x = new DeviceApi2.Input
                        {
                            Kind = (uint)n(1), Name = at(2), Path = at(3), State = (int)n(4), Group = (uint)n(5), Source = (uint)n(6),
                            Value = (int)n(7), Link = (uint)n(8), StartOffset = (float)n(9), SyncOffset = (float)n(10), Speed = n(11),
                            Width = (int)n(12), Height = (int)n(13), Rate = n(14), CropFlags = (byte)n(15), CropMode = (int)n(16), CropIndex = (int)n(17)
                        };
                        string[] crop = at(18).Split(',');
                        for (int i = 0; i < crop.Length && i < x.Crop.Length; i++)
                            x.Crop[i] = (int)ParseNumber(crop[i]);
                        x.Placement = BytesStruct<DeviceApi2.WindowInfo>(at(19));
                        x.Layout = BytesStruct<DeviceApi2.PanelLayout>(at(20));
                        if (x.Kind > DeviceApi2.KindDataGroup)
                            continue;
                        if (warnings != null && !x.IsGroup)
                        {
                            if (!File.Exists(x.Path))
                            {
                                x.State = DeviceApi2.StateMissing;
                                warnings.Add(x.Name + ": file not found (" + x.Path + ")");
                            }
                            else
                            {
                                string problem = DeviceApi2.ReadFile(x);
                                if (problem != null)
                                    warnings.Add(x.Name + ": " + problem);
                                else if (x.State == DeviceApi2.StateMissing)
                                    x.State = DeviceApi2.StateActive;
                            }
                        }
                        else if (warnings == null)
                        {
                            DeviceApi2.Input old = undoSource.FirstOrDefault(o => o.Path == x.Path && o.Path.Length > 0);
                            if (old != null)
                            {
                                x.Columns = old.Columns;
                                x.Rows = old.Rows;
                            }
                        }
                        DeviceApi2.Inputs.Add(x);
                        break;
                    case "object":
                        Appearance.Objects.Add(Appearance.FromLine(f));
                        break;
                    case "keyframe":
                        Logger.Add(Logger.Keys, (uint)n(1), (float)n(2), (uint)n(3), (uint)n(4));
                        break;
                    case "lap":
                        Logger.Add(Logger.Laps, (uint)n(1), (float)n(2), (uint)n(3), 0);
                        break;
                }
            }
            undoSource.Clear();
        }

        // The inputs before an undo, whose data rows the restored inputs keep (an undo does not re-read files).
        private static readonly List<DeviceApi2.Input> undoSource = new List<DeviceApi2.Input>();

        private static void KeepRows()
        {
            undoSource.Clear();
            undoSource.AddRange(DeviceApi2.Inputs);
        }

        // Writes the whole model. 0 = saved, negative = failed (Logger has the reason).
        public static int Save(string path)
        {
            try
            {
                File.WriteAllText(path, Serialize(), new UTF8Encoding(false));
                Modified = false;
                File.Delete(RecoveryPath);
                return 0;
            }
            catch (Exception ex)
            {
                return Logger.Fail(-3, path ?? "", ex.Message);
            }
        }

        // Reads a project file into the model. 0 = loaded, 1 = loaded with warnings (in the log),
        // -1 = not a project file, -2 = not found or unreadable.
        public static int Load(string path)
        {
            string[] lines;
            try
            {
                if (string.IsNullOrEmpty(path) || !File.Exists(path))
                    return Logger.Fail(-2, path ?? "", "File not found.");
                lines = File.ReadAllText(path).Replace("\r\n", "\n").Split('\n');
            }
            catch (Exception ex)
            {
                return Logger.Fail(-2, path, ex.Message);
            }
            if (lines.Length == 0 || !lines[0].StartsWith("AppProject", StringComparison.Ordinal))
                return Logger.Fail(-1, path, "Not a project file.");
            var warnings = new List<string>();
            ClearAll();
            Deserialize(lines, warnings);
            foreach (string w in warnings)
                Logger.Fail(-2, path, w);
            Modified = false;
            AppHost.Touch();
            return warnings.Count > 0 ? 1 : 0;
        }

        // A project file is loaded (its Load status, 0 or 1); any other file answers -1 and nothing changes.
        public static int GetFileType(string path)
        {
            try
            {
                using (var reader = new StreamReader(path))
                {
                    if (!(reader.ReadLine() ?? "").StartsWith("AppProject", StringComparison.Ordinal))
                        return -1;
                }
            }
            catch (Exception)
            {
                return -1;
            }
            return Load(path);
        }
    }
}
