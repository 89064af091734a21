/*
 * Static logging and timing helpers that share state through mutable static fields. WriteEntry
 * formats a category, a message and an optional argument list, then hands the text to the
 * replaceable sink, which starts as a ConsoleSink. The file helpers work on the log and timing
 * files inside the directory returned by Paths, and do nothing when that directory is absent.
 * LogElapsed keeps lastMark and totalElapsed between calls, so each call reports the time since
 * the previous call plus a running total, and sends that line to both the sink and the timing
 * file.
 */
using System;

public static partial class Logger
{
    public static DateTime Timestamp;
    public static AppContext AppContext;
    public static StateMachine StateMachine;
    public static DataPaths Paths;
    
    public static readonly bool IsDebugBuild = false;
    
    private static readonly string logFileName = StringTable.jmv(-160773873);
    private static readonly string timingFileName = StringTable.jmv(-160773860);
    private static TimeSpan totalElapsed = TimeSpan.Zero;
    /// <summary>
    /// Set when the type is initialized, so the first LogElapsed delta is measured from that
    /// moment.
    /// </summary>
    private static DateTime lastMark = DateTime.Now;
    public static Stats Stats = new Stats();
    public static ILogSink sink = new ConsoleSink();
    public static TimeSpan frameBudget = TimeSpan.Zero;
    public static bool IsActive = true;
    public static bool IsPaused = false;
    
    internal static readonly bool IsVerbose = false;
    
    internal static bool IsTracing = true;
    public static Profiler Profiler = new Profiler();
    public static void WriteEntry (string category, string message, object[] args)
    {
        string suffix = string.Empty;
        // args must not be null, and ToString is called on each element, so a null element throws.
        // With no arguments the suffix stays empty.
        if (args.Length > 0) {
            string joined = string.Join(StringTable.jmv(-160773914), System.Linq.Enumerable.Select<object, string>(((System.Collections.Generic.IEnumerable<object>)args), ((Func<object, string>)((s) => {
                        return s.ToString();
                    }))));
            suffix = string.Format(StringTable.jmv(-160773889), joined);
        }
        Logger.sink.__na6dcac016124e8c165fe7982(string.Format(StringTable.jmv(-160773904), category, message, suffix));
    }
    
    public static void DeleteLogFile ()
    {
        // Paths must be set before this helper and the next two run; only LogElapsed checks it for
        // null.
        if (System.IO.Directory.Exists(Logger.Paths.__ne90ddea613a298ed9b3cee2d())) {
            System.IO.File.Delete(System.IO.Path.Combine(Logger.Paths.__ne90ddea613a298ed9b3cee2d(), Logger.logFileName));
        }
    }
    
    public static void AppendFormatted (string format, object[] args)
    {
        if (System.IO.Directory.Exists(Logger.Paths.__ne90ddea613a298ed9b3cee2d())) {
            System.IO.File.AppendAllText(System.IO.Path.Combine(Logger.Paths.__ne90ddea613a298ed9b3cee2d(), Logger.logFileName), string.Format(format, args) + StringTable.jmv(-160773921));
        }
    }
    
    public static void ResetLogs ()
    {
        if (System.IO.Directory.Exists(Logger.Paths.__ne90ddea613a298ed9b3cee2d())) {
            // File.Delete does not fail when the file is missing, and AppendAllText creates the
            // file again, so the timing file restarts holding only the string-table text.
            System.IO.File.Delete(System.IO.Path.Combine(Logger.Paths.__ne90ddea613a298ed9b3cee2d(), Logger.timingFileName));
            System.IO.File.AppendAllText(System.IO.Path.Combine(Logger.Paths.__ne90ddea613a298ed9b3cee2d(), Logger.timingFileName), StringTable.jmv(-160773929));
        }
    }
    
    public static void LogElapsed (string label)
    {
        System.DateTime now = DateTime.Now;
        TimeSpan delta = now - Logger.lastMark;
        // Calls 150 ms and then 250 ms apart report deltas of 150 and 250, with totals of 150 and
        // 400 from a zero start. The int casts drop fractional milliseconds.
        Logger.totalElapsed += delta;
        Logger.lastMark = now;
        string line = string.Format(StringTable.jmv(-160773956), label, (int)delta.TotalMilliseconds, (int)Logger.totalElapsed.TotalMilliseconds);
        Logger.WriteEntry(StringTable.jmv(-160774010), line, new object[0]);
        // Unlike the other file helpers, this one tolerates an unset Paths and still writes the
        // line to the sink.
        if ((((object)Logger.Paths) != null) && System.IO.Directory.Exists(Logger.Paths.__ne90ddea613a298ed9b3cee2d())) {
            System.IO.File.AppendAllText(System.IO.Path.Combine(Logger.Paths.__ne90ddea613a298ed9b3cee2d(), Logger.timingFileName), line + StringTable.jmv(-160773921));
        }
    }
    
}
