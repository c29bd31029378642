/*
 * Appends a timestamped line per message to one file per day. A process-wide lock guards the
 * directory creation and the append, so concurrent callers in one process do not interleave
 * writes.
 */
using System;
using System.IO;

namespace Common.Log
{
    /// <summary>
    /// Appends messages to a daily file, Log\yyyy-MM-dd.log under the application's base directory.
    /// </summary>
    public static class LogHelper
    {
        private static readonly object syncRoot = new object();

        public static void WriteLog(MsgInfo msg)
        {
            var folder = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Log");
            // The time is read once, so the file name and the line's timestamp agree even when a
            // call straddles midnight.
            var now = DateTime.Now;
            lock (syncRoot)
            {
                Directory.CreateDirectory(folder);
                File.AppendAllText(Path.Combine(folder, now.ToString("yyyy-MM-dd") + ".log"),
                    now.ToString("yyyy-MM-dd HH:mm:ss.fff") + " " + msg.Content + Environment.NewLine);
            }
        }
    }
}
