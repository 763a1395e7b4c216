using System;
using System.IO;

namespace SydeNo.Messages
{
    public class TextFile : FileBase
    {
        /// <summary>
        /// The extensions of the files read as text, such as ".txt;.html;.htm;.log".
        /// </summary>
        public static string SettingTextFileExtensionList = "";

        public static string SettingPastedTextFileLocation = "";

        public static bool IsTextFile(string path)
        {
            string extension = Path.GetExtension(path).ToLowerInvariant();
            foreach (string item in SettingTextFileExtensionList.Split(new char[] { ';', ',', ' ', '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries))
            {
                if (item.Trim().ToLowerInvariant() == extension)
                {
                    return extension != "";
                }
            }
            return false;
        }

        /// <summary>
        /// Saves pasted text into a new file of the pasted-text folder and returns its path.
        /// </summary>
        public static string SaveIntoPastedFileFolder(string text)
        {
            string path = Path.Combine(SettingPastedTextFileLocation, "Pasted " + DateTime.Now.ToString("yyyyMMdd HHmmss fff") + ".txt");
            File.WriteAllText(path, text);
            return path;
        }

        protected override string ReadText()
        {
            return File.ReadAllText(this.SourcePath);
        }
    }
}
