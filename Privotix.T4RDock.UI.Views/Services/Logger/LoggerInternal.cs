/*
 * Writes timestamped lines to one log file. Every overload and both Trace helpers end in the
 * three-argument WriteLine; the shorter overloads pass level 0.
 */
using System;
using System.IO;

namespace Privotix.T4RDock.Services.Logger
{
    /// <summary>
    /// Appends each message, with its exception text, to the dock's log file under the user's
    /// local application data. Logging never throws to its caller.
    /// </summary>
    public static class LoggerInternal
    {
        /// <summary>
        /// Serialises writers in this process, so the lines of two entries don't interleave.
        /// </summary>
        static readonly object Sync = new object();

        static readonly string LogPath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "Privotix", "T4RDock", "T4RDock.log");

        public static void WriteLine(string message)
        {
            WriteLine(message, null, 0);
        }

        public static void WriteLine(string message, Exception exception)
        {
            WriteLine(message, exception, 0);
        }

        public static void WriteLine(string message, Exception exception, int level)
        {
            try
            {
                lock (Sync)
                {
                    // Run on each write, so the first write still succeeds, and so does a write
                    // after the folder is deleted; a folder that already exists is left as it is.
                    Directory.CreateDirectory(Path.GetDirectoryName(LogPath));
                    // An entry is the local time as yyyy-MM-dd HH:mm:ss, the level in brackets and
                    // the message, followed by the exception's text on the next lines when one is
                    // passed.
                    File.AppendAllText(LogPath, $"{DateTime.Now:yyyy-MM-dd HH:mm:ss} [{level}] {message}{Environment.NewLine}"
                        + (exception != null ? exception + Environment.NewLine : ""));
                }
            }
            catch
            {
            }
        }

        public static void Trace(Exception exception)
        {
            // Logs the exception's own message as the text; exception must not be null, because
            // Message is read before the try in WriteLine.
            WriteLine(exception.Message, exception);
        }

        public static void Trace(Exception exception, string message)
        {
            WriteLine(message, exception);
        }
    }
}
