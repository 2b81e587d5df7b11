// Stand-in for the engine's log and marker store (NativeMethods.Logger).
// The log: every failure any stand-in call meets, with a code (negative), a source and a message; the Report
// calls show the entries not yet shown in a message box. The markers: time points with a time in seconds, flags and
// a link, kept in time order per owner: the keyframes of a display object (the public marker calls here, used by the
// keyframe editor) and the lap markers of an input (DeviceApi2's lap calls and the lap queries).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

public partial class NativeMethods
{
    public static class Logger
    {
        [Flags]
        public enum MarkerFlags : uint
        {
        }

        private sealed class Entry
        {
            public int Code;
            public string Source;
            public string Message;
        }

        private static readonly List<Entry> log = new List<Entry>();
        private static int shown;
        private static Entry last;

        internal static int Fail(int code, string source, string message)
        {
            last = new Entry { Code = code, Source = source ?? "", Message = message ?? "" };
            log.Add(last);
            return code;
        }

        // An information line (code 0): in the log, never reported as an error.
        internal static void Note(int code, string source, string message)
        {
            log.Add(new Entry { Code = code, Source = source ?? "", Message = message ?? "" });
        }

        // Starts a new operation: GetLastCode answers 0 until it fails.
        internal static void Begin()
        {
            last = null;
        }

        private static IEnumerable<Entry> Pending => log.Skip(shown).Where(e => e.Code != 0);

        private static void Show()
        {
            Entry[] pending = Pending.ToArray();
            shown = log.Count;
            if (pending.Length == 0)
                return;
            string text = string.Join(Environment.NewLine, pending.Select(e => e.Source.Length > 0 ? e.Source + ": " + e.Message : e.Message).ToArray());
            MessageBox.Show(text, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        public static void Report() => Show();
        public static void ReportError() => Show();
        public static void ReportLastError() => Show();
        public static void ReportErrors() => Show();
        public static void Flush() => Show();

        // A result the caller wants on record (an activation): below 0 it is an error and is shown.
        public static void Record(int result)
        {
            if (result < 0)
            {
                if (last == null || last.Code != result)
                    Fail(result, "Licence", Platform.RefusalText);
                Show();
            }
            else
            {
                Note(0, "Licence", "Result " + result);
            }
        }

        public static void LogFailure()
        {
            Fail(-1, "Engine", "The settings could not be read.");
            Show();
        }

        public static void Reset()
        {
            log.Clear();
            shown = 0;
            last = null;
        }

        public static void Clear() => Reset();

        public static int GetErrorCount() => Pending.Count();
        public static int GetLastCode() => last == null ? 0 : last.Code;
        public static IntPtr GetLastSource() => NativeString(last == null ? "" : last.Source);
        // Reading the last message hands it to the caller, who shows it: it is no longer pending.
        public static IntPtr GetLastMessage()
        {
            shown = log.Count;
            return NativeString(last == null ? "" : last.Message);
        }

        // Detail level of the log: 1 = errors and notes.
        public static int GetLevel() => 1;

        public static IntPtr GetError(int code)
        {
            Entry e = log.LastOrDefault(x => x.Code == code);
            return NativeString(e != null ? e.Message : Describe(code));
        }

        public static IntPtr GetStatusText(int code) => NativeString(Describe(code));

        private static string Describe(int code)
        {
            switch (code)
            {
                case 1: return "Engine ready.";
                case 0: return "No error.";
                case -1: return "Nothing to work on (no such item).";
                case -2: return "File not found.";
                case -3: return "The file could not be written.";
                case -4: return "Not a file of the expected type.";
                case -5: return "The file could not be read.";
                case -6: return "Limit reached.";
                case -10: return Platform.RefusalText;
                default: return "Error " + code + ".";
            }
        }

        // ---- keyframes and lap markers ----
        internal sealed class Marker
        {
            public float Time;
            public uint Flags;
            public uint Link;
        }

        // Keyframes of the display objects (the keyframe editor's channels), by object id; a keyframe's link is an input.
        internal static readonly Dictionary<uint, List<Marker>> Keys = new Dictionary<uint, List<Marker>>();
        // Lap markers (start/finish line crossings) of the inputs, by input id (DeviceApi2 lap calls, lap queries).
        internal static readonly Dictionary<uint, List<Marker>> Laps = new Dictionary<uint, List<Marker>>();

        internal const uint NoRow = 0xFFFFFFFF;

        internal static List<Marker> Of(Dictionary<uint, List<Marker>> store, uint id)
        {
            List<Marker> list;
            return store.TryGetValue(id, out list) ? list : new List<Marker>();
        }

        // Adds a marker in time order; its row.
        internal static uint Add(Dictionary<uint, List<Marker>> store, uint id, float time, uint flags, uint link)
        {
            List<Marker> list;
            if (!store.TryGetValue(id, out list))
                store[id] = list = new List<Marker>();
            var m = new Marker { Time = time, Flags = flags, Link = link };
            list.Add(m);
            list.Sort((a, b) => a.Time.CompareTo(b.Time));
            return (uint)list.IndexOf(m);
        }

        // Adds a marker; its row, NoRow when the owner does not exist.
        internal static uint Insert(Dictionary<uint, List<Marker>> store, uint id, float time, bool exists)
        {
            if (!exists)
            {
                Fail(-1, "Markers", "No display object or input " + id);
                return NoRow;
            }
            uint row = Add(store, id, time, 0, 0);
            FileStore.Changed();
            return row;
        }

        internal static int SetTime(Dictionary<uint, List<Marker>> store, uint id, uint row, float time)
        {
            List<Marker> list = Of(store, id);
            if (row >= list.Count)
                return Fail(-1, "Markers", "No marker " + row);
            list[(int)row].Time = time;
            list.Sort((a, b) => a.Time.CompareTo(b.Time));
            FileStore.Changed();
            return 0;
        }

        internal static int DeleteRow(Dictionary<uint, List<Marker>> store, uint id, uint row)
        {
            List<Marker> list = Of(store, id);
            if (row >= list.Count)
                return Fail(-1, "Markers", "No marker " + row);
            list.RemoveAt((int)row);
            FileStore.Changed();
            return 0;
        }

        // An owner went: its markers go, later ids move down.
        internal static void Renumber(Dictionary<uint, List<Marker>> store, uint removed)
        {
            var moved = store.Where(p => p.Key != removed).ToDictionary(p => p.Key > removed ? p.Key - 1 : p.Key, p => p.Value);
            store.Clear();
            foreach (var p in moved)
                store[p.Key] = p.Value;
        }

        // An input went: its laps go; keyframes pointing at it point at nothing, later inputs move down.
        internal static void InputRemoved(uint id)
        {
            Renumber(Laps, id);
            foreach (Marker m in Keys.Values.SelectMany(l => l))
                m.Link = m.Link == id ? 0 : m.Link > id ? m.Link - 1 : m.Link;
        }

        internal static void ObjectRemoved(uint id) => Renumber(Keys, id);

        internal static void ClearAllMarkers()
        {
            Keys.Clear();
            Laps.Clear();
        }

        // The keyframe editor's calls: "channel"/"source" is a display object id, row/index 0-based.
        public static uint GetCount(uint source) => (uint)Of(Keys, source).Count;
        public static uint GetRowCount(uint channel) => GetCount(channel);

        // Time of keyframe idx in seconds (0 when there is no such keyframe).
        public static float GetTime(uint source, uint idx)
        {
            List<Marker> list = Of(Keys, source);
            return idx < list.Count ? list[(int)idx].Time : 0f;
        }

        public static uint GetFlags(uint source, uint idx)
        {
            List<Marker> list = Of(Keys, source);
            return idx < list.Count ? list[(int)idx].Flags : 0u;
        }

        // The input the keyframe points at (0 = none).
        public static uint GetMarker(uint channel, uint row)
        {
            List<Marker> list = Of(Keys, channel);
            return row < list.Count ? list[(int)row].Link : 0u;
        }

        public static int SetTime(uint source, uint idx, float time) => SetTime(Keys, source, idx, time);

        // Only the bits in mask change.
        public static int SetFlags(uint source, uint idx, uint flags, uint mask)
        {
            List<Marker> list = Of(Keys, source);
            if (idx >= list.Count)
                return Fail(-1, "Markers", "No keyframe " + idx);
            list[(int)idx].Flags = list[(int)idx].Flags & ~mask | flags & mask;
            FileStore.Changed();
            return 0;
        }

        // Adds a keyframe at the time on the display object; its row, 0xFFFFFFFF (-1) when there is no such object.
        public static uint InsertRow(uint channel, float time)
        {
            return Insert(Keys, channel, time, Appearance.Find(channel) != null);
        }

        public static int DeleteRow(uint channel, uint row) => DeleteRow(Keys, channel, row);

        // Moves keyframe row and every later one earlier by offset seconds.
        public static int ShiftTimes(uint channel, uint row, float offset)
        {
            List<Marker> list = Of(Keys, channel);
            if (row >= list.Count)
                return Fail(-1, "Markers", "No keyframe " + row);
            for (int i = (int)row; i < list.Count; i++)
                list[i].Time -= offset;
            list.Sort((a, b) => a.Time.CompareTo(b.Time));
            FileStore.Changed();
            return 0;
        }
    }
}
