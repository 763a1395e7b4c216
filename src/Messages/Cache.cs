using System.Collections.Generic;

namespace SydeNo.Messages
{
    /// <summary>
    /// The sources known to be stored in the current project's database.
    /// </summary>
    public class Cache
    {
        private static HashSet<string> sources = new HashSet<string>();

        public static void Clear()
        {
            lock (sources)
            {
                sources.Clear();
            }
        }

        public static void Add(string source)
        {
            lock (sources)
            {
                sources.Add(source);
            }
        }

        public static bool Contains(string source)
        {
            lock (sources)
            {
                return sources.Contains(source);
            }
        }
    }
}
