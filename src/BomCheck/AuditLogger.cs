using System;
using System.Diagnostics;
using System.IO;

namespace BomCheck
{
    /// <summary>
    /// Lightweight file logger for performance diagnosis. Long operations call
    /// Step() to record how long the step took. The log lives in a Logs folder
    /// next to the exe, named with today's date. Logging never throws.
    /// </summary>
    public static class AuditLogger
    {
        private static string _logDir;
        public static string LogDir
        {
            get
            {
                // The path is worked out once and cached; a failed lookup is replaced by the
                // temp-folder path, which is then cached too.
                if (!string.IsNullOrEmpty(_logDir)) return _logDir;
                try
                {
                    var dir = AppDomain.CurrentDomain.BaseDirectory;
                    if (string.IsNullOrEmpty(dir)) dir = Environment.CurrentDirectory;
                    _logDir = Path.Combine(dir, "Logs");
                }
                catch { _logDir = Path.Combine(Path.GetTempPath(), "转图核对独立版_日志"); }
                return _logDir;
            }
        }

        private static readonly object _gate = new object();

        private static string FilePath()
        {
            // The date is taken on every call, so writes after midnight go to a new day's file
            // without restarting.
            return Path.Combine(LogDir, string.Format("转图核对独立版_日志_{0:yyyyMMdd}.txt", DateTime.Now));
        }

        public static void Write(string page, string message)
        {
            try
            {
                Directory.CreateDirectory(LogDir);
                var line = string.Format("{0:yyyy-MM-dd HH:mm:ss.fff} | {1} | {2}",
                    DateTime.Now, page, message);
                // The lock keeps appends from different threads from interleaving; directory
                // creation and formatting stay outside it.
                lock (_gate)
                {
                    File.AppendAllText(FilePath(), line + Environment.NewLine,
                        System.Text.Encoding.UTF8);
                }
            }
            catch { /* logging must never break the app */ }
        }

        /// <summary>Log a named step with its elapsed time in ms.</summary>
        public static void Step(string page, string stepName, long elapsedMs, string note = "")
        {
            var line = string.Format("STEP[{0}] {1} ms", stepName, elapsedMs);
            if (!string.IsNullOrEmpty(note)) line += " | " + note;
            Write(page, line);
        }

        /// <summary>Convenience: time a block by handing in the step name; returns a
        /// disposable so usage is <c>using (AuditLogger.Time("page", "step")) {...}</c>.</summary>
        public static StepTimer Time(string page, string stepName, string note = "")
            => new StepTimer(page, stepName, note);

        /// <summary>Prune log files older than the given number of days (at least 1).</summary>
        public static void PruneOld(int keepDays = 7)
        {
            try
            {
                Directory.CreateDirectory(LogDir);
                // With keepDays = 7 on the 20th, the cutoff is midnight of the 13th; files last
                // written before then are deleted. Values below 1 act as 1.
                var cutoff = DateTime.Now.Date.AddDays(-Math.Max(1, keepDays));
                foreach (var f in Directory.GetFiles(LogDir, "*.txt"))
                {
                    try
                    {
                        // Each file is tried on its own, so one locked or undeletable file does
                        // not stop the rest from being pruned.
                        if (File.GetLastWriteTime(f) < cutoff) File.Delete(f);
                    }
                    catch { }
                }
            }
            catch { }
        }
    }

    public sealed class StepTimer : IDisposable
    {
        private readonly Stopwatch _sw;
        private readonly string _page, _step, _note;
        private bool _done;

        public StepTimer(string page, string step, string note)
        {
            _page = page; _step = step; _note = note;
            _sw = Stopwatch.StartNew();
        }

        public void Dispose()
        {
            // Dispose may run more than once; only the first call records the step.
            if (_done) return;
            _done = true;
            _sw.Stop();
            AuditLogger.Step(_page, _step, _sw.ElapsedMilliseconds, _note);
        }
    }
}
