/*
 * Appends one line per call to SydeNo.log under Settings.List.ApplicationPath, stamped with the
 * local time as yyyy-MM-dd HH:mm:ss. The exception overloads log ex.ToString(). The lock keeps
 * writers in this process from overlapping, and any failure while writing is swallowed.
 */
using System;
using System.IO;

namespace SydeNo
{
    /// <summary>
    /// Appends lines to SydeNo.log under the application path.
    /// </summary>
    public class Log
    {
        private static object locker = new object();

        public static void Add(string text)
        {
            try
            {
                lock (locker)
                {
                    File.AppendAllText(Path.Combine(Settings.List.ApplicationPath, "SydeNo.log"),
                        DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " " + text + Environment.NewLine);
                }
            }
            catch
            {
            }
        }

        public static void Add(Exception ex)
        {
            Add(ex.ToString());
        }

        public static void Add(string text, Exception ex)
        {
            Add(text + ": " + ex.ToString());
        }
    }
}
