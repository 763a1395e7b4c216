using System;
using System.IO;
using System.Text;
using UglyToad.PdfPig;
using UglyToad.PdfPig.Content;

namespace SydeNo.Messages
{
    /// <summary>
    /// The message of one file: its text is read by the file's kind.
    /// </summary>
    public abstract class FileBase : MessageBase
    {
        public static bool IsValidFileOrDirectory(string path)
        {
            return File.Exists(path) || Directory.Exists(path);
        }

        /// <summary>
        /// The message of a file by its kind: text (by the extension list), PDF or Word; null for a
        /// kind that is not searched.
        /// </summary>
        public static FileBase Open(string path)
        {
            FileBase file = null;
            string extension = Path.GetExtension(path).ToLowerInvariant();
            if (TextFile.IsTextFile(path))
            {
                file = new TextFile();
            }
            else if (extension == ".pdf")
            {
                file = new PdfFile();
            }
            else if (extension == ".doc")
            {
                file = new WordFile();
            }
            if (file != null)
            {
                file.SourcePath = path;
                file.Subject = Path.GetFileName(path);
            }
            return file;
        }

        public void Load()
        {
            this.Addresses = EmailAddress.GetBy(this.ReadText(), "Body");
        }

        protected abstract string ReadText();
    }

    public class PdfFile : FileBase
    {
        protected override string ReadText()
        {
            StringBuilder text = new StringBuilder();
            using (PdfDocument document = PdfDocument.Open(this.SourcePath))
            {
                foreach (Page page in document.GetPages())
                {
                    foreach (Word word in page.GetWords())
                    {
                        text.Append(word.Text).Append(' ');
                    }
                    text.AppendLine();
                }
            }
            return text.ToString();
        }
    }

    /// <summary>
    /// A Word 97-2003 file: its text is scanned out of the bytes, as runs of 8-bit and of UTF-16LE
    /// characters.
    /// </summary>
    public class WordFile : FileBase
    {
        protected override string ReadText()
        {
            byte[] data = File.ReadAllBytes(this.SourcePath);
            StringBuilder text = new StringBuilder();
            Scan(data, 0, 1, text);
            Scan(data, 0, 2, text);
            Scan(data, 1, 2, text);
            return text.ToString();
        }

        /// <summary>
        /// Appends each run of 4 or more printable characters, one every step bytes from start; with a
        /// step of 2 the byte after each character must be 0.
        /// </summary>
        private static void Scan(byte[] data, int start, int step, StringBuilder text)
        {
            StringBuilder run = new StringBuilder();
            for (int i = start; i + step - 1 < data.Length; i += step)
            {
                bool printable = data[i] >= 32 && data[i] < 127 && (step == 1 || data[i + 1] == 0);
                if (printable)
                {
                    run.Append((char)data[i]);
                    continue;
                }
                if (run.Length >= 4)
                {
                    text.AppendLine(run.ToString());
                }
                run.Clear();
            }
            if (run.Length >= 4)
            {
                text.AppendLine(run.ToString());
            }
        }
    }
}
