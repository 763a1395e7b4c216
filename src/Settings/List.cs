using System;
using System.IO;

namespace Settings
{
    /// <summary>
    /// The folders of this computer that the program keeps its files in.
    /// </summary>
    public class List
    {
        public static string ApplicationPath
        {
            get
            {
                return Folder(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "SydeNo"));
            }
        }

        public static string ProjectLocation
        {
            get
            {
                return Folder(Path.Combine(ApplicationPath, "Projects"));
            }
        }

        private static string Folder(string path)
        {
            if (!Directory.Exists(path))
            {
                Directory.CreateDirectory(path);
            }
            return path;
        }
    }
}
