// Stand-in for the engine's rendering and exports: NativeMethods.Render (the video render that
// Exporter.ExportImages starts and the progress window polls), the image-sequence job behind ProgressForm2
// (cafd54c26565b90d289a3a8ae55a706ce: stills, then a video and a data log for a new project), and
// NativeMethods.Exporter (the render start, data exports, templates, still images). A render advances by a batch
// of frames each time its progress is read, so the polling window drives it; when the last frame is done it writes
// its output file: a text file that says what was rendered.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;

public partial class NativeMethods
{
    internal sealed class RenderJob
    {
        public string Path = "";
        public float Start, End, FrameRate = 30;
        public int Frames, Done;
        public uint Priority = 2;
        public bool Running, Cancelled;
        public List<string> Description = new List<string>();
    }

    public static class Render
    {
        internal static RenderJob Job = new RenderJob();

        // Frames per progress read: priority 0 pauses, 1 low, 2 normal, 3 high (x1, x2, x4 of a 40th of the render).
        private static void Advance()
        {
            RenderJob job = Job;
            if (!job.Running || job.Priority == 0)
                return;
            int batch = Math.Max(1, job.Frames / 40) << (int)Math.Min(2u, job.Priority - 1);
            job.Done = Math.Min(job.Frames, job.Done + batch);
            AppHost.ShowFrame(new[] { "Frame " + job.Done + " of " + job.Frames, "Time " + Time(job.Start + job.Done / job.FrameRate) }
                .Concat(job.Description.Where(line => line.StartsWith("input\t", StringComparison.Ordinal) || line.StartsWith("object\t", StringComparison.Ordinal))
                    .Select(line => line.Replace('\t', ' '))));
            if (job.Done < job.Frames)
                return;
            job.Running = false;
            try
            {
                job.Description.Add("frames rendered\t" + job.Done);
                File.WriteAllLines(job.Path, job.Description, new UTF8Encoding(false));
            }
            catch (Exception ex)
            {
                Logger.Fail(-3, job.Path, ex.Message);
            }
        }

        public static void SetPriority(uint priority)
        {
            Job.Priority = Math.Min(3u, priority);
        }

        // Stops the render; no output file is written.
        public static void Cancel()
        {
            if (Job.Running)
            {
                Job.Running = false;
                Job.Cancelled = true;
                Logger.Note(0, "Render", "Render cancelled at frame " + Job.Done + " of " + Job.Frames);
            }
        }

        // Time (seconds) of the last frame rendered.
        public static float GetPosition()
        {
            Advance();
            return Job.Start + Job.Done / Job.FrameRate;
        }

        // 1 while the render runs, 0 when it is done, cancelled or never started.
        public static uint GetState() => Job.Running ? 1u : 0u;
    }

    // The image-sequence job behind ProgressForm2: one PNG still per second of the project into a new folder; when
    // the last one is written it makes the video of the sequence (sequence.mp4: a text file that says what it holds,
    // like a render's output) and the data log of its frame times beside it (sequence.csv), and answers the video,
    // the data log and the sync offset between them for the new project OnNewProjectFromSetupClick makes of the two.
    public static class cafd54c26565b90d289a3a8ae55a706ce
    {
        private static string folder = "";
        private static int frames, done;
        private static bool running;
        private static string video = "", data = "", offset = "";
        private const string Pattern = "frame%05d.png";

        // Start.
        public static void c89fb3af2fc7c0a8747c893ac725205d9()
        {
            folder = Path.Combine(Path.GetTempPath(), "App frames " + DateTime.Now.ToString("yyyyMMdd-HHmmss", CultureInfo.InvariantCulture));
            Directory.CreateDirectory(folder);
            frames = Math.Max(1, Math.Min(600, (int)Math.Ceiling(FileStore.Value(0))));
            done = 0;
            video = data = offset = "";
            running = true;
        }

        // Stop.
        public static void c74ba15a458347b6d8f734c31fb336e93()
        {
            running = false;
        }

        // Progress 0..100; each read writes the next few stills, the last one the video and the data log.
        public static uint c389ea0fdabbc1e780d479d0230961725()
        {
            if (running)
            {
                int until = Math.Min(frames, done + Math.Max(1, frames / 20));
                for (; done < until; done++)
                {
                    string file = Path.Combine(folder, string.Format(CultureInfo.InvariantCulture, "frame{0:00000}.png", done + 1));
                    Exporter.WriteStill(file, 320, 180, new[] { "Frame " + (done + 1), "Time " + Time(done) });
                }
                if (done >= frames)
                {
                    running = false;
                    Finish();
                }
            }
            return (uint)(frames == 0 ? 0 : done * 100 / frames);
        }

        private static void Finish()
        {
            string videoPath = Path.Combine(folder, "sequence.mp4");
            string dataPath = Path.Combine(folder, "sequence.csv");
            try
            {
                var lines = new List<string>
                {
                    "App video",
                    "made from\t" + Path.Combine(folder, Pattern),
                    "frame\t320 x 180",
                    "frame rate\t1",
                    "frames\t" + frames,
                    "range\t" + Time(0) + " - " + Time(frames)
                };
                File.WriteAllLines(videoPath, lines, new UTF8Encoding(false));
                var rows = new List<string> { "Time,Frame" };
                for (int i = 0; i < frames; i++)
                    rows.Add(i.ToString(CultureInfo.InvariantCulture) + "," + (i + 1).ToString(CultureInfo.InvariantCulture));
                File.WriteAllLines(dataPath, rows, new UTF8Encoding(false));
                video = videoPath;
                data = dataPath;
                offset = "0";
            }
            catch (Exception ex)
            {
                Logger.Fail(-3, folder, ex.Message);
            }
        }

        // Status text: the ffmpeg command that makes the video of the frames so far.
        public static IntPtr cba7b44e093e8b1bf4303f67003a23bae()
        {
            return NativeString("ffmpeg -f image2 -framerate 1 -i \"" + Path.Combine(folder, Pattern) + "\" \"" + Path.Combine(folder, "sequence.mp4") + "\"  (" + done + "/" + frames + ")");
        }

        // The video made of the sequence ("" until it is done).
        public static IntPtr c4f61a54fc56c3ae1c9796102bafb4ec0() => NativeString(video);

        // The data log beside it ("" until it is done).
        public static IntPtr c2b60b051976e066ff270d806e21b1ee6() => NativeString(data);

        // The sync offset between the two, in seconds.
        public static IntPtr c04857f95fe1e0601c00a6a53bc5980ac() => NativeString(offset);
    }

    public static class Exporter
    {
        // Data export formats: comma-separated, tab-separated, VBOX text (.vbo), XML.
        public enum ExportFormat
        {
            First,
            Second,
            Third,
            Fourth
        }

        internal static readonly string[] RenderFormats = { "MP4 video", "AVI video", "MOV video", "PNG image sequence" };
        internal static readonly string[] Codecs = { "MPEG-4 ASP", "H.265 (HEVC)", "H.264 (AVC)", "ProRes 422 HQ" };

        // Starts a render of start..end seconds into path: format (0 MP4, 1 AVI, 2 MOV), frame size (0 = the layout's),
        // frame rate (0 = the project's), key frame interval (seconds), codec (Codecs), audio sampling (Hz), video and
        // audio bitrates (kbit/s), quality (0 = from the bitrate), flags (1 = objects moved into the frame).
        // 0 = started, negative = refused.
        public static int ExportImages(string path, uint format, uint height, uint width, float frameRate, float keyInterval, uint codec,
            uint audioRate, uint videoKbps, uint audioKbps, uint quality, float start, float end, uint flags)
        {
            if (string.IsNullOrEmpty(path))
                return Logger.Fail(-3, "Render", "No output file.");
            if (Render.Job.Running)
                return Logger.Fail(-6, "Render", "A render is already running.");
            if (end <= start)
                return Logger.Fail(-1, "Render", "The end of the range must come after its start.");
            if (DeviceApi2.Inputs.Count + Appearance.Objects.Count == 0)
                return Logger.Fail(-1, "Render", "Nothing to render: add an input or a display object.");
            var job = new RenderJob { Path = path, Start = start, End = end, FrameRate = frameRate > 0 ? frameRate : FileStore.FrameRate };
            job.Frames = Math.Max(1, (int)Math.Round((end - start) * job.FrameRate));
            int w = width > 0 ? (int)width : FileStore.FormatSizes[FileStore.CurrentFormat, 0];
            int h = height > 0 ? (int)height : FileStore.FormatSizes[FileStore.CurrentFormat, 1];
            job.Description.Add("App render");
            job.Description.Add("output\t" + path);
            job.Description.Add("format\t" + format + "\t" + (format < RenderFormats.Length ? RenderFormats[format] : "video"));
            job.Description.Add("frame\t" + w + " x " + h);
            job.Description.Add("frame rate\t" + Number(job.FrameRate));
            job.Description.Add("range\t" + Time(start) + " - " + Time(end));
            job.Description.Add("frames\t" + job.Frames);
            job.Description.Add(Fields("video", codec < Codecs.Length ? Codecs[codec] : "codec " + codec, videoKbps + " kbit/s",
                "key frame every " + Number(keyInterval) + " s", quality == 0 ? "quality from the bitrate" : "quality " + quality));
            job.Description.Add(Fields("audio", audioRate + " Hz", audioKbps + " kbit/s"));
            job.Description.Add(Fields("flags", flags));
            foreach (DeviceApi2.Input x in DeviceApi2.Inputs.Where(x => x.State == DeviceApi2.StateActive))
                job.Description.Add(Fields("input", x.Name, DeviceApi2.TypeNames[x.Kind], x.Path));
            foreach (Appearance.Gauge g in Appearance.Objects.Where(g => (g.Flags & Appearance.FlagHidden) == 0))
                job.Description.Add(Fields("object", g.Name, g.Type >= 0 && g.Type < Appearance.TypeNames.Length ? Appearance.TypeNames[g.Type] : "Object",
                    Number(g.X) + "," + Number(g.Y), Number(g.Width) + " x " + Number(g.Height)));
            job.Running = true;
            Render.Job = job;
            return 0;
        }

        // The data log's rows in the chosen format. 0 = written, negative = failed.
        public static int ExportFile(uint id, string path, uint format)
        {
            DeviceApi2.Input x = DeviceApi2.Find(id);
            if (x == null)
                return Logger.Fail(-1, "Export", "No input " + id);
            if (x.Kind != DeviceApi2.KindData && x.Kind != DeviceApi2.KindDataGroup)
                return Logger.Fail(-4, x.Name, "Only data logs can be exported as data.");
            string[] columns = DeviceApi2.DataColumns(id);
            List<double[]> rows = DeviceApi2.DataRows(id).ToList();
            Func<double[], string, string> join = (r, sep) => string.Join(sep, r.Select(v => DataNumber(v)).ToArray());
            var lines = new List<string>();
            switch (format)
            {
                case 0:
                    lines.Add(string.Join(",", columns));
                    lines.AddRange(rows.Select(r => join(r, ",")));
                    break;
                case 1:
                    lines.Add(string.Join("\t", columns));
                    lines.AddRange(rows.Select(r => join(r, "\t")));
                    break;
                case 2:
                    lines.Add("File created by App");
                    lines.Add("");
                    lines.Add("[header]");
                    lines.AddRange(columns);
                    lines.Add("");
                    lines.Add("[column names]");
                    lines.Add(string.Join(" ", columns.Select(c => c.Replace(' ', '_')).ToArray()));
                    lines.Add("");
                    lines.Add("[data]");
                    lines.AddRange(rows.Select(r => join(r, " ")));
                    break;
                case 3:
                    Func<string, string> esc = s => System.Security.SecurityElement.Escape(s);
                    lines.Add("<?xml version=\"1.0\" encoding=\"utf-8\"?>");
                    lines.Add("<data input=\"" + esc(x.Name) + "\">");
                    foreach (double[] r in rows)
                        lines.Add("  <row " + string.Join(" ", r.Select((v, i) => "c" + i + "=\"" + DataNumber(v) + "\"").ToArray()) + " />");
                    lines.Add("  <columns>" + string.Join("", columns.Select((c, i) => "<c" + i + ">" + esc(c) + "</c" + i + ">").ToArray()) + "</columns>");
                    lines.Add("</data>");
                    break;
                default:
                    return Logger.Fail(-4, "Export", "Unknown export format " + format);
            }
            try
            {
                File.WriteAllLines(path, lines, new UTF8Encoding(false));
                return 0;
            }
            catch (Exception ex)
            {
                return Logger.Fail(-3, path ?? "", ex.Message);
            }
        }

        // A new data log input made from a data log (same rows), named "<name> (copy)"; its id, 0 on failure.
        public static uint Select(uint id)
        {
            DeviceApi2.Input x = DeviceApi2.Find(id);
            if (x == null || x.Kind != DeviceApi2.KindData)
            {
                Logger.Fail(-4, "Inputs", "Not a data log: " + id);
                return 0;
            }
            var copy = new DeviceApi2.Input
            {
                Kind = x.Kind, Path = x.Path, Name = DeviceApi2.UniqueName(x.Name + " (copy)"), Columns = x.Columns,
                Rows = new List<double[]>(x.Rows), StartOffset = x.StartOffset, SyncOffset = x.SyncOffset, Speed = x.Speed
            };
            DeviceApi2.Inputs.Add(copy);
            FileStore.Changed();
            return (uint)DeviceApi2.Inputs.Count;
        }

        // ---- templates: the chosen inputs and display objects into a file Appearance.Load reads ----
        private static string templatePath;
        private static readonly List<string> templateLines = new List<string>();

        public static int Begin(string path)
        {
            try
            {
                File.WriteAllText(path, "");
            }
            catch (Exception ex)
            {
                templatePath = null;
                return Logger.Fail(-3, path ?? "", ex.Message);
            }
            templatePath = path;
            templateLines.Clear();
            templateLines.Add("AppTemplate\t1");
            return 0;
        }

        public static void AddDevice(uint id, string name)
        {
            DeviceApi2.Input x = DeviceApi2.Find(id);
            if (templatePath != null && x != null)
                templateLines.Add(Fields("input", x.Kind, name ?? x.Name));
        }

        public static void AddSource(uint id, string name)
        {
            Appearance.Gauge g = Appearance.Find(id);
            if (templatePath != null && g != null)
                templateLines.Add(Appearance.Line(g));
        }

        public static void Finish()
        {
            if (templatePath == null)
                return;
            try
            {
                File.WriteAllLines(templatePath, templateLines, new UTF8Encoding(false));
            }
            catch (Exception ex)
            {
                Logger.Fail(-3, templatePath, ex.Message);
            }
            templatePath = null;
        }

        // ---- still images ----
        // A width x height picture with the text lines on it, PNG/JPEG/BMP/GIF by the extension (PNG otherwise).
        internal static int WriteStill(string path, int width, int height, string[] lines)
        {
            try
            {
                width = Math.Max(16, Math.Min(7680, width));
                height = Math.Max(16, Math.Min(4320, height));
                using (var bitmap = new Bitmap(width, height))
                using (Graphics g = Graphics.FromImage(bitmap))
                using (var font = new Font(FontFamily.GenericSansSerif, Math.Max(8f, height / 20f)))
                {
                    g.Clear(Color.Black);
                    float y = 8;
                    foreach (string line in lines)
                    {
                        g.DrawString(line ?? "", font, Brushes.White, 8, y);
                        y += font.GetHeight(g) * 1.2f;
                    }
                    string ext = Path.GetExtension(path ?? "").ToLowerInvariant();
                    ImageFormat format = ext == ".jpg" || ext == ".jpeg" ? ImageFormat.Jpeg : ext == ".bmp" ? ImageFormat.Bmp : ext == ".gif" ? ImageFormat.Gif : ImageFormat.Png;
                    bitmap.Save(path, format);
                }
                return 0;
            }
            catch (Exception ex)
            {
                return Logger.Fail(-3, path ?? "", ex.Message);
            }
        }
    }
}
