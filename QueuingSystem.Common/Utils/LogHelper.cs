using System;
using System.IO;

namespace QueuingSystem.Common.Utils
{
    /// <summary>
    /// One time-stamped line per call, in logs\yyyy-MM-dd.log beside the program.
    /// </summary>
    public static class LogHelper
    {
        private static readonly object Sync = new object();

        public static void Error(Exception ex)
        {
            Write("ERROR", ex.ToString());
        }

        public static void Info(string format, params object[] args)
        {
            Write("INFO", string.Format(format, args));
        }

        public static void Debug(string format, params object[] args)
        {
            Write("DEBUG", string.Format(format, args));
        }

        private static void Write(string level, string text)
        {
            var now = DateTime.Now;
            var dir = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "logs");
            var line = string.Format("{0:yyyy-MM-dd HH:mm:ss.fff} [{1}] {2}{3}", now, level, text, Environment.NewLine);
            lock (Sync)
            {
                // Callers log from their catch blocks and from the socket thread: a log that
                // cannot be written must not end the program.
                try
                {
                    Directory.CreateDirectory(dir);
                    File.AppendAllText(Path.Combine(dir, now.ToString("yyyy-MM-dd") + ".log"), line);
                }
                catch (IOException)
                {
                }
                catch (UnauthorizedAccessException)
                {
                }
            }
        }
    }
}
