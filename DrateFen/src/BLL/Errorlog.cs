using System;
using System.IO;

namespace DrateFen.BLL
{
    /// <summary>
    /// Appends errors to ErrorLog.txt beside the program.
    /// </summary>
    public static class Errorlog
    {
        private static readonly object fileLock = new object();

        public static void WriteError(string form, string method, string message, Exception ex)
        {
            try
            {
                string file = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ErrorLog.txt");
                string entry = DateTime.Now.ToString("MM/dd/yyyy HH:mm:ss") + " | " + form + " | " + method + " | " + message
                    + Environment.NewLine + (ex == null ? "" : ex.ToString() + Environment.NewLine);
                lock (fileLock)
                {
                    File.AppendAllText(file, entry);
                }
            }
            catch
            {
                // A log that cannot be written must not add a second error to the first.
            }
        }
    }
}
