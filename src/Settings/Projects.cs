using System;
using System.Collections.Generic;
using System.IO;

namespace Settings
{
    public class Project
    {
        public string Path;

        /// <summary>
        /// The project file's name, extension included.
        /// </summary>
        public string Name;

        public Project(string path)
        {
            this.Path = path;
            this.Name = System.IO.Path.GetFileName(path);
        }
    }

    /// <summary>
    /// The project files: the default project and the recent ones, kept most recent first in
    /// RecentProjects.txt under the application path.
    /// </summary>
    public class Projects
    {
        public static Project DefaultProject;

        public static Projects Instance = new Projects();

        public List<Project> CurrentList = new List<Project>();

        public Projects()
        {
            foreach (string path in ReadRecent())
            {
                this.CurrentList.Add(new Project(path));
            }
        }

        /// <summary>
        /// The most recent project whose file still exists; on the first start a new one is made.
        /// </summary>
        public static Project GetDefaultProject()
        {
            foreach (string path in ReadRecent())
            {
                if (File.Exists(path))
                {
                    return new Project(path);
                }
            }
            string newPath = GenerateProjectFile();
            SetDefaultProject(newPath);
            return new Project(newPath);
        }

        public static void SetDefaultProject(string path)
        {
            List<string> recent = ReadRecent();
            recent.Remove(path);
            recent.Insert(0, path);
            File.WriteAllLines(RecentFile, recent.ToArray());
        }

        /// <summary>
        /// Makes a new, empty settings file with a name of its own in the project location.
        /// </summary>
        public static string GenerateProjectFile()
        {
            string name = "Project " + DateTime.Now.ToString("yyyyMMdd HHmmss");
            string path = System.IO.Path.Combine(List.ProjectLocation, name + ".project");
            for (int i = 2; File.Exists(path); i++)
            {
                path = System.IO.Path.Combine(List.ProjectLocation, name + " (" + i + ").project");
            }
            File.WriteAllText(path, "<settings />");
            return path;
        }

        private static string RecentFile
        {
            get
            {
                return System.IO.Path.Combine(List.ApplicationPath, "RecentProjects.txt");
            }
        }

        private static List<string> ReadRecent()
        {
            if (!File.Exists(RecentFile))
            {
                return new List<string>();
            }
            return new List<string>(File.ReadAllLines(RecentFile));
        }
    }
}
