// Stand-in for the engine's display objects (NativeMethods.Appearance): the gauges drawn over the video, each
// with a type, name, alias, parent, the input it shows, flags, position and size, and the settings blocks its
// property panels write (kept as the bytes the panel handed over). Object files and the gallery folders hold
// "object" lines in the project file format. Ids are 1-based (0 = none); GetCount() is the highest id + 1.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;

public partial class NativeMethods
{
    public static class Appearance
    {
        public static readonly string[] TypeNames =
        {
            "Video", "Image", "Text", "Shape", "Group", "Dial gauge", "Bar gauge", "Digital value",
            "Track map", "Graph", "Lap timer", "G-force meter", "Audio", "Value label", "Marker"
        };

        // Object flags: 1 = hidden.
        public const uint FlagHidden = 1;

        public struct NativeHandle
        {
        }

        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
        public struct ColorScheme
        {
            public int Type;
            public int Depth;
            public int Kind;
            public int Id;
            public uint ParentIndex;
            public uint DeviceIndex;
            public uint Flags;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 128)]
            public char[] Name;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 128)]
            public char[] Alias;
            public float Width;
            public float Height;
            public float OffsetX;
            public float OffsetY;
        }

        internal sealed class Gauge
        {
            public int Type;
            public string Name = "";
            public string Alias = "";
            public uint Parent;
            public uint Device;
            public uint Flags;
            public int Depth;
            public int Kind;
            public float X, Y, Width = 320, Height = 180;
            public byte[] Config;
            public byte[] Settings;
            public byte[] Colors;
        }

        internal static readonly List<Gauge> Objects = new List<Gauge>();

        internal static Gauge Find(uint id) => id >= 1 && id <= Objects.Count ? Objects[(int)id - 1] : null;

        internal static uint IdByName(string name)
        {
            if (string.IsNullOrEmpty(name))
                return 0;
            return (uint)(Objects.FindIndex(g => string.Equals(g.Name, name, StringComparison.OrdinalIgnoreCase)) + 1);
        }

        private static ColorScheme Scheme(Gauge g)
        {
            return new ColorScheme
            {
                Type = g.Type, Depth = g.Depth, Kind = g.Kind, Id = (int)g.Device, ParentIndex = g.Parent, DeviceIndex = g.Device,
                Flags = g.Flags, Name = Buffer(g.Name, 128), Alias = Buffer(g.Alias, 128),
                Width = g.Width, Height = g.Height, OffsetX = g.X, OffsetY = g.Y
            };
        }

        private static IntPtr SchemePointer(uint id)
        {
            Gauge g = Find(id);
            return g == null ? IntPtr.Zero : NativeBlock(Scheme(g));
        }

        public static uint GetCount() => (uint)Objects.Count + 1;
        public static IntPtr GetItem(uint id) => SchemePointer(id);
        public static IntPtr GetScheme(uint id) => SchemePointer(id);
        public static IntPtr GetSchemePointer(uint id) => SchemePointer(id);

        public static void SetScheme(uint id, ref ColorScheme s)
        {
            Gauge g = Find(id);
            if (g == null)
            {
                Logger.Fail(-1, "Objects", "No display object " + id);
                return;
            }
            g.Depth = s.Depth;
            g.Parent = s.ParentIndex != id && Find(s.ParentIndex) != null ? s.ParentIndex : 0u;
            g.Device = DeviceApi2.Find(s.DeviceIndex) != null ? s.DeviceIndex : 0u;
            g.Flags = s.Flags;
            g.Alias = Text(s.Alias);
            g.X = s.OffsetX;
            g.Y = s.OffsetY;
            g.Width = Math.Max(1f, s.Width);
            g.Height = Math.Max(1f, s.Height);
            FileStore.Changed();
        }

        // Asks for a redraw of the object.
        public static void Invalidate(uint id)
        {
            if (Find(id) != null)
                AppHost.Touch();
        }

        public static uint FindId(string name) => IdByName(name);
        public static uint FindIndex(string name) => IdByName(name);
        public static uint Parse(string name) => IdByName(name);
        public static uint ParseId(string name) => IdByName(name);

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

        public static int Rename(uint id, string name)
        {
            Gauge g = Find(id);
            if (g == null)
                return Logger.Fail(-1, "Objects", "No display object " + id);
            name = (name ?? "").Trim();
            if (name.Length == 0)
                return Logger.Fail(-2, "Objects", "A display object needs a name.");
            uint other = IdByName(name);
            if (other != 0 && other != id)
                return Logger.Fail(-3, "Objects", "Another display object is already called \"" + name + "\".");
            g.Name = name;
            FileStore.Changed();
            return 0;
        }

        // Removes the display object (its keyframes go with it; later ids move down).
        public static void Remove(uint id) => Delete(id);

        internal static void Delete(uint id)
        {
            if (Find(id) == null)
                return;
            Objects.RemoveAt((int)id - 1);
            foreach (Gauge g in Objects)
                g.Parent = g.Parent == id ? 0 : g.Parent > id ? g.Parent - 1 : g.Parent;
            Logger.ObjectRemoved(id);
            FileStore.Changed();
        }

        // 1 = shown, 2 = hidden, 0 = no such object.
        public static uint GetStatus(uint id)
        {
            Gauge g = Find(id);
            return g == null ? 0u : (g.Flags & FlagHidden) != 0 ? 2u : 1u;
        }

        // Number of display objects that show the given input.
        public static uint GetState(uint inputId) => (uint)Objects.Count(g => g.Device == inputId && inputId != 0);

        // After an import: the objects of the given media (1 = video and audio, 2 = image) that show no input yet
        // take the new input. Returns how many did.
        public static uint SetMode(uint media, byte inputId)
        {
            if (DeviceApi2.Find(inputId) == null)
                return 0;
            int[] types = media == 1 ? new[] { 0, 12 } : media == 2 ? new[] { 1 } : new int[0];
            uint n = 0;
            foreach (Gauge g in Objects.Where(g => g.Device == 0 && types.Contains(g.Type)))
            {
                g.Device = inputId;
                n++;
            }
            if (n > 0)
                FileStore.Changed();
            return n;
        }

        // The input the object shows (its data source), 0 = none.
        public static uint Lookup(uint id)
        {
            Gauge g = Find(id);
            return g == null ? 0 : g.Device;
        }

        // Things a render would draw: inputs and display objects.
        public static int GetValue() => DeviceApi2.Inputs.Count + Objects.Count;

        internal static void InputRemoved(uint id)
        {
            foreach (Gauge g in Objects)
                g.Device = g.Device == id ? 0 : g.Device > id ? g.Device - 1 : g.Device;
        }

        // ---- settings blocks of the property panels (bytes as handed over by ToPointer / StructureToPointer) ----
        public static IntPtr GetConfigPointer(uint id)
        {
            Gauge g = Find(id);
            return g == null ? IntPtr.Zero : NativeBytes(g.Config);
        }

        public static int Apply(uint id, IntPtr block) => Keep(id, block, (g, bytes) => g.Config = bytes);

        // The colour block of a dial gauge (its colour panel), kept apart from the config block its dial panel writes.
        public static IntPtr GetColorPointer(uint id)
        {
            Gauge g = Find(id);
            return g == null ? IntPtr.Zero : NativeBytes(g.Colors);
        }

        public static int ApplyColors(uint id, IntPtr block) => Keep(id, block, (g, bytes) => g.Colors = bytes);

        private static int Keep(uint id, IntPtr block, Action<Gauge, byte[]> store)
        {
            Gauge g = Find(id);
            if (g == null)
                return Logger.Fail(-1, "Objects", "No display object " + id);
            byte[] bytes = ReadCallerBlock(block);
            if (bytes == null)
                return Logger.Fail(-2, "Objects", "Settings block not made by ToPointer/StructureToPointer.");
            store(g, bytes);
            FileStore.Changed();
            return 0;
        }

        public static IntPtr Read(uint id)
        {
            Gauge g = Find(id);
            return g == null ? IntPtr.Zero : NativeBytes(g.Settings);
        }

        public static void Write(uint id, IntPtr block)
        {
            Gauge g = Find(id);
            byte[] bytes = ReadCallerBlock(block);
            if (g == null || bytes == null)
            {
                Logger.Fail(-1, "Objects", "No display object " + id + " or no settings block.");
                return;
            }
            g.Settings = bytes;
            FileStore.Changed();
        }

        // ---- object files, templates and the gallery ----
        internal static string Line(Gauge g)
        {
            return Fields("object", g.Type, g.Name, g.Alias, g.Parent, g.Device, g.Flags, g.Depth, g.Kind,
                Number(g.X), Number(g.Y), Number(g.Width), Number(g.Height),
                g.Config == null ? "" : System.Convert.ToBase64String(g.Config), g.Settings == null ? "" : System.Convert.ToBase64String(g.Settings),
                g.Colors == null ? "" : System.Convert.ToBase64String(g.Colors));
        }

        internal static Gauge FromLine(string[] f)
        {
            Func<int, string> at = i => i < f.Length ? f[i] : "";
            Func<int, uint> u = i => (uint)ParseNumber(at(i));
            var g = new Gauge
            {
                Type = (int)ParseNumber(at(1)), Name = at(2), Alias = at(3), Parent = u(4), Device = u(5), Flags = u(6),
                Depth = (int)ParseNumber(at(7)),
                X = (float)ParseNumber(at(9)), Y = (float)ParseNumber(at(10)), Width = (float)ParseNumber(at(11)), Height = (float)ParseNumber(at(12))
            };
            g.Kind = g.Type;
            if (at(13).Length > 0)
                g.Config = System.Convert.FromBase64String(at(13));
            if (at(14).Length > 0)
                g.Settings = System.Convert.FromBase64String(at(14));
            if (at(15).Length > 0)
                g.Colors = System.Convert.FromBase64String(at(15));
            return g;
        }

        // Gallery catalogs: the object files found by Load(layout, folder), per layout.
        private static readonly Dictionary<uint, List<string>> catalogs = new Dictionary<uint, List<string>>();
        private static uint lastLayout;
        public const uint ProjectLayout = 1;

        // The one object-file extension (the one MainForm8.ProcessFiles routes to Load).
        public const string ObjectExtension = ".rro";

        // layout 1 + a file: the file's display objects join the project. Any layout + a folder: the object files
        // (*.rro) in it become that layout's catalog (GetEntry lists their names); layout 4 + type keeps only the
        // files whose first object has that type. Returns the number of objects or files, a negative code on failure.
        public static int Load(uint layout, string path, uint flags)
        {
            Logger.Begin();
            try
            {
                if (Directory.Exists(path))
                {
                    var files = Directory.GetFiles(path, "*" + ObjectExtension)
                        .Where(f => string.Equals(Path.GetExtension(f), ObjectExtension, StringComparison.OrdinalIgnoreCase) && IsObjectFile(f))
                        .Where(f => layout < 4 || FirstType(f) == (int)layout - 4).OrderBy(f => f, StringComparer.OrdinalIgnoreCase).ToList();
                    catalogs[layout] = files;
                    lastLayout = layout;
                    return files.Count;
                }
                if (!File.Exists(path))
                    return Logger.Fail(-2, path ?? "", "File not found.");
                if (!IsObjectFile(path))
                    return Logger.Fail(-4, path, "Not an object file.");
                if (layout != ProjectLayout)
                {
                    catalogs[layout] = new List<string> { path };
                    lastLayout = layout;
                    return 1;
                }
                int n = 0;
                uint first = (uint)Objects.Count;
                foreach (string[] f in File.ReadAllLines(path).Skip(1).Select(Split).Where(f => f[0] == "object"))
                {
                    Gauge g = FromLine(f);
                    g.Parent = g.Parent == 0 ? 0 : g.Parent + first;
                    g.Device = 0;
                    g.Name = UniqueName(g.Name.Length > 0 ? g.Name : Path.GetFileNameWithoutExtension(path));
                    Objects.Add(g);
                    n++;
                }
                FileStore.Changed();
                return n;
            }
            catch (Exception ex)
            {
                return Logger.Fail(-5, path ?? "", ex.Message);
            }
        }

        // Type of the first object in an object file (-1 = none).
        internal static int FirstType(string path)
        {
            string[] f = File.ReadAllLines(path).Skip(1).Select(Split).FirstOrDefault(x => x[0] == "object");
            return f == null || f.Length < 2 ? -1 : (int)ParseNumber(f[1]);
        }

        internal static bool IsObjectFile(string path)
        {
            try
            {
                using (var reader = new StreamReader(path))
                {
                    string head = reader.ReadLine() ?? "";
                    return head.StartsWith("AppObjects", StringComparison.Ordinal) || head.StartsWith("AppTemplate", StringComparison.Ordinal);
                }
            }
            catch (IOException)
            {
                return false;
            }
            catch (UnauthorizedAccessException)
            {
                return false;
            }
        }

        internal static string UniqueName(string name)
        {
            string candidate = name;
            for (int n = 2; IdByName(candidate) != 0; n++)
                candidate = name + " (" + n + ")";
            return candidate;
        }

        // Name of entry i of the catalog loaded last ("" after the last one).
        public static IntPtr GetEntry(uint index)
        {
            List<string> files;
            if (!catalogs.TryGetValue(lastLayout, out files) || index >= files.Count)
                return NativeString("");
            return NativeString(Path.GetFileName(files[(int)index]));
        }

        // Position of the file in the layout's catalog, -1 when it is not there.
        public static int FindEntry(uint layout, string path, uint flags)
        {
            List<string> files;
            if (!catalogs.TryGetValue(layout, out files))
                return -1;
            string full = Path.GetFullPath(path);
            return files.FindIndex(f => string.Equals(Path.GetFullPath(f), full, StringComparison.OrdinalIgnoreCase));
        }

        // Gallery modes (as the gallery's caption names them after a count): 0 = my objects, 1 = samples, 2 = downloaded, 3 = online; 4 + type = the objects of one type.
        public static string GetModeName(uint mode)
        {
            string[] names = { "saved display objects", "sample display objects", "downloaded display objects", "online display objects" };
            string[] plural =
            {
                "videos", "images", "text objects", "shapes", "groups", "dial gauges", "bar gauges", "digital values",
                "track maps", "graphs", "lap timers", "G-force meters", "audio objects", "value labels", "markers"
            };
            if (mode < names.Length)
                return names[mode];
            return mode - 4 < plural.Length ? plural[mode - 4] : "display objects";
        }

        // Draws a preview card into the window; returns a preview number (0 = failed).
        private static uint previews;

        public static uint RenderPreview(IntPtr window, uint width, uint height)
        {
            Control control = Control.FromHandle(window);
            if (control == null || width == 0 || height == 0)
                return 0;
            using (var g = control.CreateGraphics())
                g.Clear(System.Drawing.Color.DimGray);
            return ++previews;
        }

        // A still image of the object at the given time (format from the extension). 0 = written.
        public static int Export(uint id, float time, string path)
        {
            Gauge g = Find(id);
            if (g == null)
                return Logger.Fail(-1, "Objects", "No display object " + id);
            string type = g.Type >= 0 && g.Type < TypeNames.Length ? TypeNames[g.Type] : "Object";
            return Exporter.WriteStill(path, (int)Math.Max(1, g.Width), (int)Math.Max(1, g.Height), new[] { g.Name, type, "Time " + Time(time) });
        }
    }
}
