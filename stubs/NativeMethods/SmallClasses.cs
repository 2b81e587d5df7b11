// Stand-in for the engine's smaller entry classes: NativeMethods.AppHost (preview host and change counter),
// Convert (number, time and unit text), Converters (output-format choices, project values, undo points),
// DeviceApi (players of the compare window), Geometry and Graph (the keyframe editor's channels and drawing),
// Interop (input offsets as item records, marker descriptions), BitField, BitMath, Catalog, CompanionApi,
// ErrorState, ItemApi, Matching, Project and Session.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;

public partial class NativeMethods
{
    public static class AppHost
    {
        private static IntPtr previewWindow;
        private static uint previewWidth, previewHeight, showMode, viewMode;
        private static uint pending;
        private static double position;

        internal static bool Attached => previewWindow != IntPtr.Zero;

        // A change the preview has not shown yet.
        internal static void Touch() => pending++;

        public static void AttachPreview(IntPtr window, uint width, uint height)
        {
            previewWindow = window;
            previewWidth = width;
            previewHeight = height;
        }

        // A render's current frame into the attached preview (a picture box): the lines on a black card.
        internal static void ShowFrame(IEnumerable<string> lines)
        {
            var box = previewWindow == IntPtr.Zero ? null : Control.FromHandle(previewWindow) as PictureBox;
            if (box == null || box.IsDisposed || previewWidth == 0 || previewHeight == 0)
                return;
            var bitmap = new Bitmap((int)previewWidth, (int)previewHeight);
            using (Graphics g = Graphics.FromImage(bitmap))
            using (var font = new Font(FontFamily.GenericSansSerif, 9f))
            {
                g.Clear(Color.Black);
                float y = 6;
                foreach (string line in lines)
                {
                    g.DrawString(line, font, Brushes.White, 6, y);
                    y += font.GetHeight(g) + 2;
                }
            }
            Image old = box.Image;
            box.Image = bitmap;
            if (old != null)
                old.Dispose();
        }

        public static void SetShowMode(uint mode) => showMode = mode;
        public static void SetViewMode(uint mode) => viewMode = mode;

        // Changes since the preview was last brought up to date.
        public static uint GetPendingCount() => pending;

        // Undo snapshots available.
        public static uint GetCount() => (uint)FileStore.UndoCount;

        public static void Reset() => pending = 0;
        public static void CommitPending() => pending = 0;

        // Before the user works elsewhere: the preview takes the pending changes.
        public static void Prepare() => pending = 0;

        // Preview position (seconds): the main window's current time, handed over as it brings the preview up to date.
        public static double GetPosition() => position;
        public static void SetPosition(double seconds) => position = seconds;

        public static void ReadState()
        {
            position = Math.Min(position, FileStore.Value(0));
            pending = 0;
        }

        // Saves the current preview frame as a still image (format from the extension). 0 = written.
        public static int CheckPath(string path)
        {
            int w = FileStore.FormatSizes[FileStore.CurrentFormat, 0], h = FileStore.FormatSizes[FileStore.CurrentFormat, 1];
            var lines = new List<string> { "Preview " + Time(position) };
            lines.AddRange(Appearance.Objects.Where(g => (g.Flags & Appearance.FlagHidden) == 0).Select(g => g.Name));
            return Exporter.WriteStill(path, w, h, lines.ToArray());
        }
    }

    // Number and time text. Times: [-][h:]m:ss.fff; numbers: invariant culture, up to 3 decimals.
    public static class Convert
    {
        public static IntPtr ToText(float value) => NativeString(Number(value));
        public static IntPtr FromFloat(float value) => NativeString(Number(value));
        public static IntPtr FromSingle(float value) => NativeString(Number(value));
        public static IntPtr FormatValue(float value) => NativeString(Number(value));
        public static IntPtr FromSeconds(float seconds) => NativeString(Time(seconds));
        public static IntPtr ToTime(float seconds) => NativeString(Time(seconds));

        // A span of seconds as time text; "from" and "to" are unused unit selectors (seconds in, time text out).
        public static IntPtr ToDuration(float seconds, uint from, uint to) => NativeString(Time(seconds));

        public static float Parse(string text) => (float)ParseNumber(text);
        public static float ToSeconds(string text) => (float)ParseNumber(text);
        public static float ToFloat(string text) => (float)ParseNumber(text);
        public static float ParseValue(string text) => (float)ParseNumber(text);
        public static double ParseDouble(string text) => ParseNumber(text);

        // An input's offsets in the sync window: seconds as number text and back (no unit applies).
        public static IntPtr ToDisplayUnits(float seconds) => NativeString(Number(seconds));
        public static double FromDisplayText(string text) => ParseNumber(text);
    }

    public static class Converters
    {
        // An output format index (see FileStore.FontInfo, which converts to and from it).
        public struct FontInfo
        {
            private readonly int value;
            private FontInfo(int value) { this.value = value; }
            public static explicit operator FontInfo(int value) => new FontInfo(value);
            public static explicit operator FontInfo(uint value) => new FontInfo((int)value);
            public static explicit operator int(FontInfo f) => f.value;
            public static explicit operator uint(FontInfo f) => (uint)f.value;
            public override string ToString() => value.ToString();
        }

        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
        public struct Choice
        {
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 64)]
            public char[] Name;
        }

        // Output format index, IntPtr.Zero after the last.
        public static IntPtr GetChoice(int index)
        {
            if (index < 0 || index >= FileStore.FormatNames.Length)
                return IntPtr.Zero;
            return NativeBlock(new Choice { Name = Buffer(FileStore.FormatNames[index], 64) });
        }

        // Display objects that do not fit in the frame of output format "format".
        public static uint GetFlagCount(int format)
        {
            if (format < 0 || format >= FileStore.FormatNames.Length)
                return 0;
            int w = FileStore.FormatSizes[format, 0], h = FileStore.FormatSizes[format, 1];
            return (uint)Appearance.Objects.Count(g => g.X < 0 || g.Y < 0 || g.X + g.Width > w || g.Y + g.Height > h);
        }

        // Project values (FileStore.GetValue numbering).
        public static float GetFloat(uint which) => FileStore.Value(which);
        public static float GetDefault(uint which) => FileStore.Value(which);

        public static void SaveUndo() => FileStore.Checkpoint();
        public static void CreateUndoPoint() => FileStore.Checkpoint();
    }

    // Players of the compare window: one per opened input, at a position in seconds.
    public static class DeviceApi
    {
        private static readonly Dictionary<uint, double[]> players = new Dictionary<uint, double[]>();
        private static uint nextPlayer;

        // A player for the input drawn in the window; its handle, 0 when the input does not exist.
        public static uint Open(uint id, IntPtr window, uint width, uint height, uint mode, uint language)
        {
            if (DeviceApi2.Find(id) == null)
            {
                Logger.Fail(-1, "Player", "No input " + id);
                return 0;
            }
            players[++nextPlayer] = new double[] { id, 0 };
            return nextPlayer;
        }

        // Moves the player to the position (seconds). 0 = done.
        public static int SetValue(uint handle, float position, uint what, uint flags)
        {
            double[] p;
            if (!players.TryGetValue(handle, out p))
                return Logger.Fail(-1, "Player", "No player " + handle);
            p[1] = Math.Max(0, position);
            return 0;
        }

        // Draws the player's frame into its window again (the window's Paint); the player stays open until Close.
        public static void Release(uint handle)
        {
            if (!players.ContainsKey(handle))
                Logger.Fail(-1, "Player", "No player " + handle);
        }

        public static void Close(uint handle) => players.Remove(handle);
    }

    // The keyframe editor's channels: the display objects, each with its keyframes (Logger).
    public static class Geometry
    {
        public static IntPtr GetName(uint channel)
        {
            Appearance.Gauge g = Appearance.Find(channel);
            return NativeString(g == null ? "" : g.Name);
        }

        // Unit of a channel: its object type + 1 (0 = no object).
        public static uint GetUnitId(uint channel)
        {
            Appearance.Gauge g = Appearance.Find(channel);
            return g == null ? 0 : (uint)g.Type + 1;
        }

        public static string GetUnitName(uint unit) => unit >= 1 && unit <= Appearance.TypeNames.Length ? Appearance.TypeNames[unit - 1] : "";

        // Removes every keyframe of the channel (its animation). 0 = done.
        public static int DeleteChannel(uint channel, uint flags)
        {
            if (Appearance.Find(channel) == null)
                return Logger.Fail(-1, "Keyframes", "No display object " + channel);
            Logger.Keys.Remove(channel);
            FileStore.Changed();
            return 0;
        }

        // Position of the object in the list (0-based).
        public static uint GetSourceIndex(uint source) => source == 0 ? 0 : source - 1;

        public static IntPtr GetStartValue(uint source) => NativeString(Time(Logger.GetTime(source, 0)));

        public static string GetIndexText(uint index) => "#" + (index + 1);
    }

    // The keyframe editor's drawing: one 20-pixel row per display object from topRow on, zoom pixels per second
    // from the view time. It draws into a bitmap shown as the window's PictureBox.Image (drawn again only when
    // something shown changed, so a redraw from the Paint handler does not repaint for ever).
    public static class Graph
    {
        private const int RowHeight = 20;
        private static IntPtr window;
        private static uint width, height, topRow, selectedChannel, selectedRow = Logger.NoRow;
        private static float viewTime, zoom = 50;
        private static string drawn = "";

        public static void Attach(IntPtr handle, uint w, uint h)
        {
            window = handle;
            width = w;
            height = h;
            Redraw(0);
        }

        // The highest top row: channels - 1 (0 with none).
        public static uint GetRowLimit() => (uint)Math.Max(0, Appearance.Objects.Count - 1);

        public static void SetView(float time, uint row, float pixelsPerSecond)
        {
            viewTime = time;
            topRow = row;
            zoom = pixelsPerSecond > 0 ? pixelsPerSecond : 50;
            Redraw(0);
        }

        public static void SetSelection(uint channel, uint row)
        {
            selectedChannel = channel;
            selectedRow = row;
            Redraw(0);
        }

        // -1 = outside any channel; 0 = on a channel (row: the keyframe before the time, 0xFFFFFFFF before the
        // first); 1 = on a keyframe.
        public static int HitTest(uint x, uint y, ref uint channel, ref uint row, ref float time)
        {
            uint ch = topRow + y / RowHeight + 1;
            if (Appearance.Find(ch) == null)
                return -1;
            channel = ch;
            time = viewTime + x / zoom;
            List<Logger.Marker> keys = Logger.Of(Logger.Keys, ch);
            int before = -1;
            for (int i = 0; i < keys.Count; i++)
            {
                if (Math.Abs((keys[i].Time - viewTime) * zoom - x) <= 3)
                {
                    row = (uint)i;
                    return 1;
                }
                if (keys[i].Time <= time)
                    before = i;
            }
            row = before < 0 ? Logger.NoRow : (uint)before;
            return 0;
        }

        public static void Redraw(uint flags)
        {
            Control control = window == IntPtr.Zero ? null : Control.FromHandle(window);
            if (control == null || control.IsDisposed || width == 0 || height == 0)
                return;
            var shown = new System.Text.StringBuilder();
            shown.Append(width).Append(' ').Append(height).Append(' ').Append(topRow).Append(' ').Append(viewTime).Append(' ')
                .Append(zoom).Append(' ').Append(selectedChannel).Append(' ').Append(selectedRow);
            for (uint ch = topRow + 1; ch <= topRow + height / RowHeight + 1 && Appearance.Find(ch) != null; ch++)
            {
                shown.Append('|').Append(Appearance.Find(ch).Name);
                foreach (Logger.Marker m in Logger.Of(Logger.Keys, ch))
                    shown.Append(' ').Append(m.Time);
            }
            var box = control as PictureBox;
            Image current = box != null ? box.Image : control.BackgroundImage;
            if (current != null && shown.ToString() == drawn)
                return;
            drawn = shown.ToString();
            var bitmap = new Bitmap((int)width, (int)height);
            using (Graphics g = Graphics.FromImage(bitmap))
            using (var font = new Font(FontFamily.GenericSansSerif, 8f))
            {
                g.Clear(Color.White);
                for (uint r = 0; r * RowHeight < height; r++)
                {
                    uint ch = topRow + r + 1;
                    Appearance.Gauge obj = Appearance.Find(ch);
                    if (obj == null)
                        break;
                    float y = r * RowHeight;
                    if (ch == selectedChannel)
                        g.FillRectangle(Brushes.LightYellow, 0, y, width, RowHeight - 1);
                    g.DrawString(obj.Name, font, Brushes.Gray, 2, y + 3);
                    g.DrawLine(Pens.LightGray, 0, y + RowHeight - 1, width, y + RowHeight - 1);
                    List<Logger.Marker> keys = Logger.Of(Logger.Keys, ch);
                    for (int i = 0; i < keys.Count; i++)
                    {
                        float x = (keys[i].Time - viewTime) * zoom;
                        g.FillRectangle(ch == selectedChannel && i == selectedRow ? Brushes.Red : Brushes.Blue, x - 2, y + 2, 4, RowHeight - 4);
                    }
                }
            }
            if (box != null)
                box.Image = bitmap;
            else
                control.BackgroundImage = bitmap;
            if (current != null)
                current.Dispose();
        }
    }

    // The inputs' offsets as item records (the sync window), and the marker descriptions of the editor.
    public static class Interop
    {
        public enum LabelKind
        {
            None,
            Kind1,
            Kind2,
            Kind3,
            Kind4,
            Kind5,
            Kind6,
            Kind7,
            Kind8,
            Kind9,
            Kind10
        }

        // Kind: input kind; Enabled: 1 when active; Primary: start offset, Secondary: sync offset, Factor: speed;
        // Limit: the input's end time (the project length for an input of unknown length, such as a video);
        // MaxPrimary: the project length (seconds).
        [StructLayout(LayoutKind.Sequential)]
        public struct ItemRecord
        {
            public int Kind;
            public int Enabled;
            public IntPtr NamePointer;
            public float PrimaryValue;
            public float SecondaryValue;
            public float FactorValue;
            public double Limit;
            public double MaxPrimary;
        }

        public static uint GetItemCount() => DeviceApi2.GetCount();
        public static uint GetItemType(uint id) => DeviceApi2.GetKind(id);
        public static uint ValidateId(uint id) => DeviceApi2.Resolve(id);
        public static uint FindItemByName(string name) => DeviceApi2.IdByName(name);

        public static IntPtr GetItemPointer(uint id)
        {
            DeviceApi2.Input x = DeviceApi2.Find(id);
            if (x == null)
                return IntPtr.Zero;
            return NativeBlock(new ItemRecord
            {
                Kind = (int)x.Kind, Enabled = x.State == DeviceApi2.StateActive ? 1 : 0, NamePointer = NativeString(x.Name),
                PrimaryValue = x.StartOffset, SecondaryValue = x.SyncOffset, FactorValue = (float)x.Speed,
                Limit = DeviceApi2.GetEndTime(id, 0) > 0 ? DeviceApi2.GetEndTime(id, 0) : FileStore.Value(0), MaxPrimary = FileStore.Value(0)
            });
        }

        public static void SetItem(uint id, ref ItemRecord r)
        {
            DeviceApi2.Input x = DeviceApi2.Find(id);
            if (x == null)
            {
                Logger.Fail(-1, "Inputs", "No input " + id);
                return;
            }
            x.StartOffset = r.PrimaryValue;
            x.SyncOffset = r.SecondaryValue;
            x.Speed = r.FactorValue > 0 ? r.FactorValue : 1;
            if (r.Enabled == 0 && x.State == DeviceApi2.StateActive)
                x.State = DeviceApi2.StateDisabled;
            else if (r.Enabled != 0 && x.State == DeviceApi2.StateDisabled)
                x.State = DeviceApi2.StateActive;
            FileStore.Changed();
        }

        // A marker's link is an input: its name, unit (kind + 1), unit name and speed.
        public static IntPtr GetName(uint marker) => DeviceApi2.GetName(marker);
        public static uint GetUnitId(uint marker) => Geometry.GetUnitId(marker);
        public static IntPtr GetTypeName(uint unit) => NativeString(Geometry.GetUnitName(unit));

        public static float GetScale(uint marker)
        {
            DeviceApi2.Input x = DeviceApi2.Find(marker);
            return x == null ? 0f : (float)x.Speed;
        }
    }

    public static class BitField
    {
        // The width-bit field at bit of flags as text ("" when it is 0).
        public static IntPtr Extract(uint flags, uint bit, uint width)
        {
            uint mask = width >= 32 ? 0xFFFFFFFF : (1u << (int)width) - 1;
            uint value = bit >= 32 ? 0 : flags >> (int)bit & mask;
            return NativeString(value == 0 ? "" : value.ToString());
        }
    }

    public static class BitMath
    {
        // Licence feature bits of this copy: none (unregistered).
        public static uint GetFeatureFlags() => 0;

        // The engine options a mask may hold: the 18 low bits.
        public static uint GetMask(uint mask) => mask & 0x3FFFF;

        private static uint storedMask;
        private static float[] stored;

        // The engine options last written: 1 with the mask and values, 0 when none were written (the caller keeps its values).
        public static unsafe int ReadValues(uint* mask, float* value1, float* value2, float* value3, float* value4, float* value5)
        {
            if (stored == null)
                return 0;
            *mask = storedMask;
            *value1 = stored[0]; *value2 = stored[1]; *value3 = stored[2]; *value4 = stored[3]; *value5 = stored[4];
            return 1;
        }

        // Stores the engine options for this session: 0.
        public static int WriteValues(uint mask, float value1, float value2, float value3, float value4, float value5)
        {
            storedMask = GetMask(mask);
            stored = new[] { value1, value2, value3, value4, value5 };
            return 0;
        }
    }

    public static class Catalog
    {
        // Position + 1 of the named column in the input's data log, 0 when it has none of that name.
        public static uint Find(int inputId, string column)
        {
            string[] columns = DeviceApi2.DataColumns((uint)Math.Max(0, inputId));
            return (uint)(Array.FindIndex(columns, c => string.Equals(c, column, StringComparison.OrdinalIgnoreCase)) + 1);
        }
    }

    // A companion file: a data log beside a video of the same name (3), or a video beside such a data log (4).
    public static class CompanionApi
    {
        internal static string CompanionPath(uint id, out uint code)
        {
            code = 0;
            DeviceApi2.Input x = DeviceApi2.Find(id);
            if (x == null || x.Path.Length == 0 || !File.Exists(x.Path))
                return null;
            uint want = x.Kind == DeviceApi2.KindVideo ? DeviceApi2.KindData : x.Kind == DeviceApi2.KindData ? DeviceApi2.KindVideo : DeviceApi2.NoKind;
            string stem = Path.GetFileNameWithoutExtension(x.Path);
            string found = Directory.GetFiles(Path.GetDirectoryName(x.Path), stem + ".*")
                .FirstOrDefault(f => DeviceApi2.KindOf(f) == want && !DeviceApi2.Inputs.Any(o => string.Equals(o.Path, Path.GetFullPath(f), StringComparison.OrdinalIgnoreCase)));
            if (found != null)
                code = want == DeviceApi2.KindData ? 3u : 4u;
            return found;
        }

        public static uint Find(uint id)
        {
            uint code;
            CompanionPath(id, out code);
            return code;
        }

        // Imports the companion file; its id, 0 when there is none.
        public static uint Open(uint id)
        {
            uint code;
            string path = CompanionPath(id, out code);
            return path == null ? 0 : DeviceApi2.ImportAlternate(path);
        }
    }

    public static class ErrorState
    {
        public static void Report() => Logger.Report();
        public static void Show() => Logger.Report();
    }

    // The data columns of the selected input.
    public static class ItemApi
    {
        private static uint selected;

        public static void Select(uint id) => selected = DeviceApi2.Resolve(id);

        public static IntPtr GetItem(uint index)
        {
            string[] columns = DeviceApi2.DataColumns(selected);
            return index < columns.Length ? NativeString(columns[index]) : IntPtr.Zero;
        }
    }

    public static class Matching
    {
        // 1 when the two data logs (or a data log and a data group) have the same columns, else 0.
        public static uint CanCombine(uint a, uint b)
        {
            string[] ca = DeviceApi2.DataColumns(a), cb = DeviceApi2.DataColumns(b);
            if (cb.Length == 0 && DeviceApi2.GetKind(b) == DeviceApi2.KindDataGroup)
                return ca.Length > 0 ? 1u : 0u;
            if (ca.Length == 0 || cb.Length == 0)
                return DeviceApi2.Find(a) != null && DeviceApi2.Find(b) != null && (ca.Length == 0) == (cb.Length == 0) ? 1u : 0u;
            return ca.SequenceEqual(cb, StringComparer.OrdinalIgnoreCase) ? 1u : 0u;
        }
    }

    // Checks after an import.
    public static class Project
    {
        // 1 when the imported file is empty (an interrupted recording), else 0.
        public static uint GetRecoveryState(uint id)
        {
            DeviceApi2.Input x = DeviceApi2.Find(id);
            return x != null && x.Path.Length > 0 && File.Exists(x.Path) && new FileInfo(x.Path).Length == 0 ? 1u : 0u;
        }

        // A companion file waits beside the import (CompanionApi codes 3 and 4), 0 = none.
        public static uint GetWarning(uint id) => CompanionApi.Find(id);

        // Imports the companion file; its id, 0 when there is none.
        public static uint Repair(uint id) => CompanionApi.Open(id);
    }

    // Settings of the compare session, by index.
    public static class Session
    {
        internal static readonly Dictionary<uint, double> Settings = new Dictionary<uint, double>();

        public static void Configure(uint index, double value)
        {
            Settings[index] = value;
        }
    }
}
