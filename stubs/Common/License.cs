// Stand-in for Common.dll's Common.License (the maker's licence check). It reads the licence file
// but, as a stand-in, always refuses it: no key, file, setting or date makes a licence valid here.
using System;
using System.IO;

namespace Common.License
{
    public abstract class Base
    {
        public const string FileName = "License.lic";

        public static Base CurrentLicense;

        /// <summary>
        /// The folder of the licence file, ending with a separator.
        /// </summary>
        public string Path = "";

        public string LicenseType = "Trial";

        public bool IsExpired = false;

        public abstract void Load();

        public abstract bool IsValid();
    }

    public class Version44 : Base
    {
        private string content = "";

        public override void Load()
        {
            string file = this.Path + FileName;
            this.content = File.Exists(file) ? File.ReadAllText(file) : "";
            this.LicenseType = "Trial";
            this.IsExpired = false;
        }

        public override bool IsValid()
        {
            return false;
        }
    }

    public static class UniqueID
    {
        /// <summary>
        /// An id of this computer: its machine id where the system keeps one, else its name.
        /// </summary>
        public static string GetCPUID()
        {
            string file = "/etc/machine-id";
            string id = File.Exists(file) ? File.ReadAllText(file).Trim() : Environment.MachineName;
            return id.ToUpperInvariant();
        }
    }
}
