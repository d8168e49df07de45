using System;
using System.IO;

namespace DalriLio
{
    /// <summary>
    /// The app's log: one timestamped line a call, appended to DalriLio.log in the app's
    /// ProgramData folder. Called from the UI and the WebSocket threads alike.
    /// </summary>
    public static class Log
    {
        private static readonly object _lock = new object();

        internal static string LogPath = Path.Combine(
            Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData),
            "Fennetro Fury", "DalriLio", "DalriLio.log");

        public static void RecordLogWriter(string msg, bool isError = false)
        {
            string line = string.Format("{0:yyyy-MM-dd HH:mm:ss.fff} [{1}] {2}", DateTime.Now, isError ? "Error" : "Info", msg);
            lock (_lock)
            {
                try
                {
                    Directory.CreateDirectory(Path.GetDirectoryName(LogPath));
                    File.AppendAllText(LogPath, line + Environment.NewLine);
                }
                catch (Exception)
                {
                    // A log that can't be written must not stop the caller.
                }
            }
        }
    }
}
