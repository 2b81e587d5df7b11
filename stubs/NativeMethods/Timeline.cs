// Stand-in for the engine's lap and data queries: NativeMethods.Timeline, Timing, DeviceQuery, TextMetrics and
// Capabilities, one entry point under five names, f(input id, x, query, filter). Laps are the spans between an
// input's lap markers (Logger.Laps); data values come from a data log's rows (DeviceApi2).
using System;
using System.Collections.Generic;
using System.Linq;

public partial class NativeMethods
{
    // query: 0 number of markers, 1 time of marker (int)x (past the last: the input's end time), 2 number of the
    // shortest lap (laps count from 1, lap k runs from marker k-1 to marker k; -1 with fewer than two markers),
    // 3 length of the lap from marker (int)x to the next, 4 value of data column "filter" at
    // time x on the project timeline (the input's time x - sync offset + start offset), 5 span (max - min) of data column "filter", 6 number of data rows.
    // For queries 0-3 "filter" is a marker flag mask (only markers holding all its bits count; 0 = all).
    internal static double LapQuery(uint id, double x, uint query, uint filter)
    {
        if (query <= 3)
        {
            List<float> times = Logger.Of(Logger.Laps, id).Where(m => (m.Flags & filter) == filter).Select(m => m.Time).ToList();
            int i = (int)Math.Floor(x);
            switch (query)
            {
                case 0:
                    return times.Count;
                case 1:
                    return i >= 0 && i < times.Count ? times[i] : DeviceApi2.GetEndTime(id, 0);
                case 2:
                    int best = -1;
                    for (int k = 0; k + 1 < times.Count; k++)
                        if (best < 0 || times[k + 1] - times[k] < times[best + 1] - times[best])
                            best = k;
                    return best < 0 ? -1 : best + 1;
                default:
                    return i >= 0 && i + 1 < times.Count ? times[i + 1] - times[i] : 0;
            }
        }
        List<double[]> rows = DeviceApi2.DataRows(id).Where(r => r.Length > filter).ToList();
        switch (query)
        {
            case 4:
                if (rows.Count == 0)
                    return 0;
                DeviceApi2.Input input = DeviceApi2.Find(id);
                if (input != null)
                    x = x - input.SyncOffset + input.StartOffset;
                int after = rows.FindIndex(r => r[0] >= x);
                if (after < 0)
                    return rows[rows.Count - 1][filter];
                if (after == 0)
                    return rows[0][filter];
                double[] a = rows[after - 1], b = rows[after];
                double span = b[0] - a[0];
                return span <= 0 ? b[filter] : a[filter] + (b[filter] - a[filter]) * (x - a[0]) / span;
            case 5:
                return rows.Count == 0 ? 0 : rows.Max(r => r[filter]) - rows.Min(r => r[filter]);
            case 6:
                return rows.Count;
            default:
                return 0;
        }
    }

    public static class Timeline
    {
        public static double Lookup(uint id, double x, uint query, uint filter) => LapQuery(id, x, query, filter);
    }

    public static class Timing
    {
        public static double Compute(uint id, double x, uint query, uint filter) => LapQuery(id, x, query, filter);
    }

    public static class DeviceQuery
    {
        public static double Measure(uint id, double x, uint query, uint filter) => LapQuery(id, x, query, filter);
    }

    public static class TextMetrics
    {
        public static double Measure(uint id, double x, uint query, uint filter) => LapQuery(id, x, query, filter);
    }

    public static class Capabilities
    {
        public static double Query(uint id, double x, uint query, uint filter) => LapQuery(id, x, query, filter);
    }
}
