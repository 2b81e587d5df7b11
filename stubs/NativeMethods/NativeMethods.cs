// Stand-in for the native engine the program shipped beside this code (its managed entry class NativeMethods).
// Plain and in memory: the engine's state lives in the nested classes (one file each); this file holds the members
// declared directly on NativeMethods (string and pointer helpers, number and time formatting, colour maths, the
// shared ColorDialog instances, file-filter builders, start-up and session calls) and the App alias class.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;

public partial class NativeMethods
{
    // Not static: App.NativeMethods derives from it so that "global::App.NativeMethods.X" reaches the same members.
    protected NativeMethods()
    {
    }

    // ---- unmanaged memory the stand-in owns: strings and records handed out as pointers ----
    // Each pointer stays valid for the next RingSize hand-outs of its kind, then its block is freed and reused.
    private const int RingSize = 256;
    private static readonly IntPtr[] stringRing = new IntPtr[RingSize];
    private static readonly IntPtr[] blockRing = new IntPtr[RingSize];
    private static int stringNext, blockNext;
    private static readonly object memoryLock = new object();
    // Blocks made by ToPointer / StructureToPointer (the caller frees them): their size, so Apply/Write can copy them.
    private static readonly Dictionary<IntPtr, int> callerBlocks = new Dictionary<IntPtr, int>();

    internal static IntPtr NativeString(string text)
    {
        lock (memoryLock)
        {
            if (stringRing[stringNext] != IntPtr.Zero)
                Marshal.FreeHGlobal(stringRing[stringNext]);
            IntPtr p = Marshal.StringToHGlobalUni(text ?? "");
            stringRing[stringNext] = p;
            stringNext = (stringNext + 1) % RingSize;
            return p;
        }
    }

    internal static IntPtr NativeBlock<T>(T value) where T : struct
    {
        lock (memoryLock)
        {
            if (blockRing[blockNext] != IntPtr.Zero)
                Marshal.FreeHGlobal(blockRing[blockNext]);
            object boxed = value;
            FitArrays(boxed);
            IntPtr p = Marshal.AllocHGlobal(Marshal.SizeOf(typeof(T)));
            Marshal.StructureToPtr(boxed, p, false);
            blockRing[blockNext] = p;
            blockNext = (blockNext + 1) % RingSize;
            return p;
        }
    }

    // A zero-filled block holding the given bytes (at least MinBlock bytes), for records whose type only the caller knows.
    internal static IntPtr NativeBytes(byte[] bytes)
    {
        const int MinBlock = 16384;
        lock (memoryLock)
        {
            if (blockRing[blockNext] != IntPtr.Zero)
                Marshal.FreeHGlobal(blockRing[blockNext]);
            int size = Math.Max(MinBlock, bytes == null ? 0 : bytes.Length);
            IntPtr p = Marshal.AllocHGlobal(size);
            Marshal.Copy(new byte[size], 0, p, size);
            if (bytes != null)
                Marshal.Copy(bytes, 0, p, bytes.Length);
            blockRing[blockNext] = p;
            blockNext = (blockNext + 1) % RingSize;
            return p;
        }
    }

    // Copies a block the caller made with ToPointer / StructureToPointer (null for any other pointer).
    internal static byte[] ReadCallerBlock(IntPtr block)
    {
        int size;
        lock (memoryLock)
        {
            if (block == IntPtr.Zero || !callerBlocks.TryGetValue(block, out size))
                return null;
            callerBlocks.Remove(block);
        }
        byte[] bytes = new byte[size];
        Marshal.Copy(block, bytes, 0, size);
        return bytes;
    }

    internal static string Text(IntPtr p)
    {
        return p == IntPtr.Zero ? "" : Marshal.PtrToStringUni(p) ?? "";
    }

    internal static string Text(char[] buffer)
    {
        if (buffer == null)
            return "";
        int n = Array.IndexOf(buffer, '\0');
        return new string(buffer, 0, n < 0 ? buffer.Length : n);
    }

    internal static char[] Buffer(string text, int size)
    {
        char[] buffer = new char[size];
        CopyToBuffer(text, ref buffer);
        return buffer;
    }

    // ---- the text files' lines: tab-separated fields, with \\ \t \n \r escaped ----
    internal static string Fields(params object[] values)
    {
        var line = new StringBuilder();
        for (int i = 0; i < values.Length; i++)
        {
            if (i > 0)
                line.Append('\t');
            string v = System.Convert.ToString(values[i], CultureInfo.InvariantCulture) ?? "";
            line.Append(v.Replace("\\", "\\\\").Replace("\t", "\\t").Replace("\n", "\\n").Replace("\r", "\\r"));
        }
        return line.ToString();
    }

    internal static string[] Split(string line)
    {
        string[] f = line.TrimEnd('\r').Split('\t');
        for (int i = 0; i < f.Length; i++)
        {
            var v = new StringBuilder();
            for (int j = 0; j < f[i].Length; j++)
            {
                char c = f[i][j];
                if (c == '\\' && j + 1 < f[i].Length)
                {
                    char e = f[i][++j];
                    v.Append(e == 't' ? '\t' : e == 'n' ? '\n' : e == 'r' ? '\r' : e);
                }
                else
                {
                    v.Append(c);
                }
            }
            f[i] = v.ToString();
        }
        return f;
    }

    internal static byte[] StructBytes<T>(T value) where T : struct
    {
        int size = Marshal.SizeOf(typeof(T));
        IntPtr p = Marshal.AllocHGlobal(size);
        try
        {
            object boxed = value;
            FitArrays(boxed);
            Marshal.StructureToPtr(boxed, p, false);
            byte[] bytes = new byte[size];
            Marshal.Copy(p, bytes, 0, size);
            return bytes;
        }
        finally
        {
            Marshal.FreeHGlobal(p);
        }
    }

    internal static T BytesStruct<T>(string base64) where T : struct
    {
        int size = Marshal.SizeOf(typeof(T));
        byte[] bytes = new byte[size];
        if (!string.IsNullOrEmpty(base64))
        {
            byte[] stored = System.Convert.FromBase64String(base64);
            Array.Copy(stored, bytes, Math.Min(size, stored.Length));
        }
        IntPtr p = Marshal.AllocHGlobal(size);
        try
        {
            Marshal.Copy(bytes, 0, p, size);
            return (T)Marshal.PtrToStructure(p, typeof(T));
        }
        finally
        {
            Marshal.FreeHGlobal(p);
        }
    }

    // ---- native string / buffer to string ----
    public static string PtrToString(IntPtr p) => Text(p);
    public static string PtrToText(IntPtr p) => Text(p);
    public static string ToManaged(IntPtr p) => Text(p);
    public static string ToManagedString(IntPtr p) => Text(p);
    public static string ToDisplayString(IntPtr p) => Text(p);
    public static string ReadString(IntPtr p) => Text(p);
    public static string cba6cc3b176dc0e29a5f6fbb20e9936ad(IntPtr p) => Text(p);
    public static string FormatError(IntPtr p) => Text(p);
    public static string ToText(IntPtr p) => Text(p);
    public static string ToText(char[] buffer) => Text(buffer);
    public static string ReadName(IntPtr p) => Text(p);
    public static string ReadName(char[] buffer) => Text(buffer);
    public static string ReadText(char[] buffer) => Text(buffer);
    public static string FieldToString(char[] buffer) => Text(buffer);
    public static string GetString(char[] buffer) => Text(buffer);
    public static string BufferToString(char[] buffer) => Text(buffer);
    public static string BytesToString(char[] buffer) => Text(buffer);

    // ---- string into a fixed buffer (zero-terminated, truncated to the buffer; a missing buffer is made to fit
    // the text, and StructureToPointer sizes it to its field) ----
    public static void CopyToBuffer(string text, ref char[] buffer)
    {
        if (buffer == null || buffer.Length == 0)
            buffer = new char[(text ?? "").Length + 1];
        text = text ?? "";
        int n = Math.Min(text.Length, buffer.Length - 1);
        Array.Clear(buffer, 0, buffer.Length);
        text.CopyTo(0, buffer, 0, n);
    }

    public static void CopyString(string text, ref char[] buffer) => CopyToBuffer(text, ref buffer);
    public static void c69ae376e4a6262151d7b802a7d27ffdd(string text, ref char[] buffer) => CopyToBuffer(text, ref buffer);

    // ---- records into unmanaged blocks the caller frees (Marshal.FreeHGlobal) ----
    public static IntPtr StructureToPointer(object value)
    {
        FitArrays(value);
        int size = Marshal.SizeOf(value);
        IntPtr p = Marshal.AllocHGlobal(size);
        Marshal.StructureToPtr(value, p, false);
        lock (memoryLock)
            callerBlocks[p] = size;
        return p;
    }

    public static IntPtr ToPointer<T>(T value) where T : struct => StructureToPointer(value);

    // Fixed-size array fields (ByValArray) get exactly their declared length, so marshalling never writes past the
    // block (Mono copies the whole managed array).
    private static void FitArrays(object boxed)
    {
        foreach (System.Reflection.FieldInfo field in boxed.GetType().GetFields(System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic))
        {
            MarshalAsAttribute marshal = (MarshalAsAttribute)Attribute.GetCustomAttribute(field, typeof(MarshalAsAttribute));
            if (field.FieldType.IsArray && marshal != null && marshal.Value == UnmanagedType.ByValArray)
            {
                Array array = (Array)field.GetValue(boxed);
                if (array == null || array.Length != marshal.SizeConst)
                {
                    Array fitted = Array.CreateInstance(field.FieldType.GetElementType(), marshal.SizeConst);
                    if (array != null)
                        Array.Copy(array, fitted, Math.Min(array.Length, fitted.Length));
                    field.SetValue(boxed, fitted);
                }
            }
            else if (field.FieldType.IsValueType && !field.FieldType.IsPrimitive && !field.FieldType.IsEnum && field.FieldType != typeof(IntPtr) && field.FieldType != typeof(decimal))
            {
                object inner = field.GetValue(boxed);
                FitArrays(inner);
                field.SetValue(boxed, inner);
            }
        }
    }

    // Crop data (DeviceRecord.Data) into a block the stand-in owns; DeviceApi2.SetCropData reads it.
    public static IntPtr ToNative(int[] data)
    {
        int[] values = new int[DeviceApi2.CropDataLength];
        if (data != null)
            Array.Copy(data, values, Math.Min(data.Length, values.Length));
        byte[] bytes = new byte[values.Length * 4];
        System.Buffer.BlockCopy(values, 0, bytes, 0, bytes.Length);
        return NativeBytes(bytes);
    }

    // ---- number and time formatting (invariant culture; times as [-][h:]m:ss.fff) ----
    internal static string Number(double value) => value.ToString("0.###", CultureInfo.InvariantCulture);

    // A data log's value as it was read (exports keep every digit).
    internal static string DataNumber(double value) => value.ToString("R", CultureInfo.InvariantCulture);

    internal static string Time(double seconds)
    {
        if (double.IsNaN(seconds) || double.IsInfinity(seconds))
            seconds = 0;
        string sign = seconds < 0 ? "-" : "";
        long ms = (long)Math.Round(Math.Abs(seconds) * 1000.0);
        long h = ms / 3600000, m = ms / 60000 % 60, s = ms / 1000 % 60, f = ms % 1000;
        return h > 0
            ? string.Format(CultureInfo.InvariantCulture, "{0}{1}:{2:00}:{3:00}.{4:000}", sign, h, m, s, f)
            : string.Format(CultureInfo.InvariantCulture, "{0}{1}:{2:00}.{3:000}", sign, m, s, f);
    }

    // Reads "[-][h:]m:ss.fff" or a plain number of seconds; 0 when the text is not a number.
    internal static double ParseNumber(string text)
    {
        text = (text ?? "").Trim();
        if (text.Length == 0)
            return 0;
        bool negative = text.StartsWith("-", StringComparison.Ordinal);
        string[] parts = text.TrimStart('-', '+').Split(':');
        double total = 0;
        foreach (string part in parts)
        {
            double v;
            if (!double.TryParse(part.Trim().Replace(',', '.'), NumberStyles.Float, CultureInfo.InvariantCulture, out v))
                return 0;
            total = total * 60 + v;
        }
        return negative ? -total : total;
    }

    public static string FormatValue(IntPtr text) => Text(text);
    public static string FormatValue(float seconds) => Time(seconds);
    public static string FormatText(IntPtr text) => Text(text);
    public static string FormatTime(IntPtr text) => Text(text);
    public static string FormatNumber(IntPtr text) => Text(text);

    // Platform.GetVersion() layout: major << 16 | minor << 8 | build.
    public static string FormatVersion(uint version)
    {
        return string.Format(CultureInfo.InvariantCulture, "{0}.{1}.{2}", version >> 16 & 0xFF, version >> 8 & 0xFF, version & 0xFF);
    }

    // ---- colour maths on 0xRRGGBB values (the alpha byte is left to the caller) ----
    // AdjustColor: hue shifted by hueShift degrees, saturation and lightness scaled by percent.
    public static uint AdjustColor(uint color, int hueShift, int saturationPercent, int lightnessPercent)
    {
        Color c = Color.FromArgb((int)(color & 0xFFFFFF) | unchecked((int)0xFF000000));
        double h = (c.GetHue() + hueShift) % 360.0;
        if (h < 0)
            h += 360.0;
        double s = Math.Min(1.0, Math.Max(0.0, c.GetSaturation() * saturationPercent / 100.0));
        double l = Math.Min(1.0, Math.Max(0.0, c.GetBrightness() * lightnessPercent / 100.0));
        double q = l < 0.5 ? l * (1 + s) : l + s - l * s;
        double p = 2 * l - q;
        double hk = h / 360.0;
        int r = Channel(p, q, hk + 1.0 / 3), g = Channel(p, q, hk), b = Channel(p, q, hk - 1.0 / 3);
        return (uint)(r << 16 | g << 8 | b);
    }

    private static int Channel(double p, double q, double t)
    {
        if (t < 0) t += 1;
        if (t > 1) t -= 1;
        double v = t < 1.0 / 6 ? p + (q - p) * 6 * t : t < 0.5 ? q : t < 2.0 / 3 ? p + (q - p) * (2.0 / 3 - t) * 6 : p;
        return (int)Math.Round(Math.Min(1.0, Math.Max(0.0, v)) * 255);
    }

    public static uint Adjust(uint color, int hueShift, int saturationPercent, int lightnessPercent) => AdjustColor(color, hueShift, saturationPercent, lightnessPercent);
    public static uint c0ea1732f6bfb3eb7c30b8109a03a27bd(uint color, int hueShift, int saturationPercent, int lightnessPercent) => AdjustColor(color, hueShift, saturationPercent, lightnessPercent);

    // ScaleColor: each channel scaled by its percent (red, green, blue), clamped to 255.
    public static uint ScaleColor(uint color, int redPercent, int greenPercent, int bluePercent)
    {
        uint r = Scale(color >> 16 & 0xFF, redPercent), g = Scale(color >> 8 & 0xFF, greenPercent), b = Scale(color & 0xFF, bluePercent);
        return r << 16 | g << 8 | b;
    }

    private static uint Scale(uint channel, int percent) => (uint)Math.Min(255, Math.Max(0, (int)channel * percent / 100));

    // ---- render settings types ----
    // Colour mode of a render. One field holds this or Alignment: they convert into each other.
    public struct ColorMode
    {
        private readonly uint value;
        private ColorMode(uint value) { this.value = value; }
        public static explicit operator ColorMode(uint value) => new ColorMode(value);
        public static explicit operator ColorMode(int value) => new ColorMode((uint)value);
        public static explicit operator uint(ColorMode m) => m.value;
        public static explicit operator int(ColorMode m) => (int)m.value;
        public static implicit operator Alignment(ColorMode m) => (Alignment)m.value;
        public static implicit operator ColorMode(Alignment a) => new ColorMode((uint)a);
        public override string ToString() => value.ToString();
    }

    public struct Alignment
    {
        private readonly uint value;
        private Alignment(uint value) { this.value = value; }
        public static explicit operator Alignment(uint value) => new Alignment(value);
        public static explicit operator Alignment(int value) => new Alignment((uint)value);
        public static explicit operator uint(Alignment a) => a.value;
        public static explicit operator int(Alignment a) => (int)a.value;
        public override string ToString() => value.ToString();
    }

    // Audio source of a render.
    public enum ScaleUnit : uint
    {
    }

    // ---- the shared colour dialog (one instance under seven names, made when first used: it needs a display) ----
    private static System.Windows.Forms.ColorDialog colorDialog;

    public static System.Windows.Forms.ColorDialog SharedColorDialog => colorDialog ?? (colorDialog = new System.Windows.Forms.ColorDialog { FullOpen = true, AnyColor = true });
    public static System.Windows.Forms.ColorDialog c84e2b0564bdd8d6349e7ac730732c76e => SharedColorDialog;
    public static System.Windows.Forms.ColorDialog ColorPicker => SharedColorDialog;
    public static System.Windows.Forms.ColorDialog Dialog => SharedColorDialog;
    public static System.Windows.Forms.ColorDialog SharedDialog => SharedColorDialog;
    public static System.Windows.Forms.ColorDialog ColorDialog => SharedColorDialog;
    public static System.Windows.Forms.ColorDialog dialogState => SharedColorDialog;

    // ---- NumericUpDown value, clamped to its range ----
    public static void SetNumericValue(NumericUpDown control, decimal value)
    {
        control.Value = Math.Min(control.Maximum, Math.Max(control.Minimum, value));
    }

    public static void NumericValueSetter(NumericUpDown control, decimal value) => SetNumericValue(control, value);

    // ---- file-dialog filters (true: add "All files") ----
    internal const string VideoPatterns = "*.mp4;*.mov;*.avi;*.mkv;*.wmv;*.mts;*.m2ts;*.mpg;*.mpeg;*.webm;*.flv;*.3gp";
    internal const string ImagePatterns = "*.png;*.jpg;*.jpeg;*.bmp;*.gif;*.tif;*.tiff";
    internal const string AudioPatterns = "*.wav;*.mp3;*.wma;*.aac;*.m4a;*.ogg;*.flac";
    internal const string DataPatterns = "*.csv;*.txt;*.log;*.vbo;*.nmea;*.gpx;*.kml;*.tsv;*.dat";

    private static string AllFiles(bool all) => all ? "|All files (*.*)|*.*" : "";

    // Still images (save dialogs).
    public static string GetFileFilter(bool allFiles)
    {
        return "PNG image (*.png)|*.png|JPEG image (*.jpg;*.jpeg)|*.jpg;*.jpeg|Bitmap image (*.bmp)|*.bmp|GIF image (*.gif)|*.gif" + AllFiles(allFiles);
    }

    public static string BuildSaveFilter(bool allFiles) => GetFileFilter(allFiles);

    // Input files (open dialogs): 1 all inputs, 2 video, 3 image, 4 audio, 5 data logs.
    public static string BuildOpenFilter(bool allFiles)
    {
        return "All inputs|" + VideoPatterns + ";" + ImagePatterns + ";" + AudioPatterns + ";" + DataPatterns
            + "|Video files|" + VideoPatterns + "|Image files|" + ImagePatterns + "|Audio files|" + AudioPatterns
            + "|Data logs|" + DataPatterns + AllFiles(allFiles);
    }

    public static string BuildFilter(bool allFiles) => BuildOpenFilter(allFiles);

    // ---- start-up and session ----
    // Startup: 1 = engine ready; Logger.GetStatusText(code) describes a code. StartupOptions: flags, none defined.
    public static uint StartupOptions;
    private static int startupCode;

    public static int Startup()
    {
        return Startup(StartupOptions);
    }

    public static int Startup(uint options)
    {
        startupCode = 1;
        ExitWhenDone = false;
        Application.ApplicationExit += EndSession;
        Logger.Note(0, "Engine", "Engine ready (stand-in, options " + options + ")");
        return startupCode;
    }

    // The program ended normally (its message loop is over): no unsaved session is left to recover.
    private static void EndSession(object sender, EventArgs e)
    {
        System.IO.File.Delete(RecoveryPath);
    }

    // Operating-system version: major << 8 | minor.
    public static uint GetVersion()
    {
        Version v = Environment.OSVersion.Version;
        return (uint)((v.Major & 0xFF) << 8 | (v.Minor & 0xFF));
    }

    // The engine's own font families, then "" (the caller stops at the first empty name).
    public static IntPtr GetFontName(uint index, uint style)
    {
        FontFamily[] families = { FontFamily.GenericSansSerif, FontFamily.GenericSerif, FontFamily.GenericMonospace };
        return NativeString(index < families.Length ? families[index].Name : "");
    }

    // Brand/edition variant of this copy: 0 = the standard product.
    public static int ActiveHandle => 0;

    // Export-length check: an export is full length only when (ModeFlags & mask) equals CurrentMode.
    // CurrentMode 1 = "full-length export"; ModeFlags 0 = this copy holds no licence flags (unregistered).
    public static int CurrentMode => 1;
    public static int ModeFlags => 0;

    public static bool Enabled { get; set; }
    public static int Level { get; set; }
    public static bool ExitWhenDone { get; set; }

    // Notifications waiting for the main window (Notify(kind) shows and clears them).
    private static readonly List<string> notices = new List<string>();
    public static bool IsPending => notices.Count > 0;

    internal static void AddNotice(string text)
    {
        notices.Add(text);
    }

    public static void Notify(int kind)
    {
        if (notices.Count == 0)
            return;
        string text = string.Join(Environment.NewLine, notices.ToArray());
        notices.Clear();
        MessageBox.Show(text, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Information);
    }

    // Menu and view flags of the main window (the preview reads them).
    public static uint MenuFlags { get; private set; }
    public static uint ViewFlags { get; private set; }
    public static void ApplyMenuFlags(uint flags) => MenuFlags = flags;
    public static void SetViewFlags(uint flags) => ViewFlags = flags;

    public static void ShowAbout()
    {
        MessageBox.Show(Application.ProductName + " " + Application.ProductVersion + Environment.NewLine
            + "Engine: in-memory stand-in" + Environment.NewLine + Platform.LicenceText,
            "About " + Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Information);
    }

    // Redraw after a render: the preview goes back to the project's current position.
    public static void Refresh()
    {
        AppHost.ReadState();
    }

    // Importing a file into the library folder (the program's data folder): mode 1 copies, mode 2 moves.
    // Returns 0 or more on success, a negative error code (Logger.GetError) on failure.
    public static int ImportFile(string path, uint mode)
    {
        try
        {
            if (string.IsNullOrEmpty(path) || !System.IO.File.Exists(path))
                return Logger.Fail(-2, "Import", "File not found: " + path);
            string folder = System.IO.Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "App", "Library");
            System.IO.Directory.CreateDirectory(folder);
            string target = System.IO.Path.Combine(folder, System.IO.Path.GetFileName(path));
            if (mode == 2)
            {
                if (System.IO.File.Exists(target))
                    System.IO.File.Delete(target);
                System.IO.File.Move(path, target);
            }
            else
            {
                System.IO.File.Copy(path, target, true);
            }
            return 0;
        }
        catch (Exception ex)
        {
            return Logger.Fail(-3, "Import", ex.Message);
        }
    }

    // ---- crash/session recovery: the project as it was when the program last closed without saving ----
    // FileStore writes the copy at each change and removes it when the project is saved or a new one is started;
    // a normal end of the program removes it too.
    // GetUpdateState: 1 when a recovery copy exists, 0 otherwise. SubmitSelection records the user's choice,
    // Execute loads the copy (FileStore.Load status), or returns -1 when there is none.
    private static uint recoveryMode;
    private static string recoveryNote = "";

    // The copy of the user's unsaved project that a session left behind (in the user's home folder).
    internal static string RecoveryPath => System.IO.Path.Combine(Environment.GetEnvironmentVariable("HOME") ?? Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), ".App-recovery.txt");

    public static int GetUpdateState()
    {
        return System.IO.File.Exists(RecoveryPath) ? 1 : 0;
    }

    public static int SubmitSelection(uint mode, string note)
    {
        recoveryMode = mode;
        recoveryNote = note ?? "";
        return 0;
    }

    public static int Execute()
    {
        if (!System.IO.File.Exists(RecoveryPath))
            return Logger.Fail(-1, "Recovery", "No recovery copy to restore.");
        int status = FileStore.Load(RecoveryPath);
        Logger.Note(0, "Recovery", "Restored (mode " + recoveryMode + (recoveryNote.Length > 0 ? ", note: " + recoveryNote : "") + ")");
        try
        {
            System.IO.File.Delete(RecoveryPath);
        }
        catch (System.IO.IOException)
        {
        }
        if (status >= 0)
            FileStore.MarkModified();
        return status;
    }

    // Live-preview state poll of the input properties window: 1 = the preview is up to date, 0 = no preview.
    public static int QueryState()
    {
        return AppHost.Attached ? 1 : 0;
    }

    public static void ResetState()
    {
        AppHost.Reset();
    }
}

namespace App
{
    // The same engine under the name some files write in full (global::App.NativeMethods.X).
    internal class NativeMethods : global::NativeMethods
    {
    }
}
