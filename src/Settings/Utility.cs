using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;

namespace Settings
{
    /// <summary>
    /// Reads and writes the settings kept in the project file, a plain XML file:
    /// &lt;settings&gt;&lt;setting name="key"&gt;text or &lt;item&gt;s&lt;/setting&gt;&lt;/settings&gt;.
    /// </summary>
    public class Utility
    {
        public static string ConfigFilePath = "";

        private static object locker = new object();

        public static string Get(string key)
        {
            lock (locker)
            {
                XmlElement element = Find(Load(), key);
                if (element == null)
                {
                    return "";
                }
                return element.InnerText;
            }
        }

        public static List<string> GetList(string key)
        {
            lock (locker)
            {
                List<string> items = new List<string>();
                XmlElement element = Find(Load(), key);
                if (element == null)
                {
                    return items;
                }
                foreach (XmlNode item in element.SelectNodes("item"))
                {
                    items.Add(item.InnerText);
                }
                return items;
            }
        }

        public static void Set(string key, string value)
        {
            lock (locker)
            {
                XmlDocument document = Load();
                Element(document, key).InnerText = value;
                document.Save(ConfigFilePath);
            }
        }

        public static void Set(string key, List<string> values)
        {
            lock (locker)
            {
                XmlDocument document = Load();
                XmlElement element = Element(document, key);
                element.RemoveAll();
                element.SetAttribute("name", key);
                foreach (string value in values)
                {
                    element.AppendChild(document.CreateElement("item")).InnerText = value;
                }
                document.Save(ConfigFilePath);
            }
        }

        private static XmlDocument Load()
        {
            XmlDocument document = new XmlDocument();
            if (File.Exists(ConfigFilePath))
            {
                document.Load(ConfigFilePath);
            }
            else
            {
                document.AppendChild(document.CreateElement("settings"));
            }
            return document;
        }

        private static XmlElement Find(XmlDocument document, string key)
        {
            foreach (XmlElement element in document.DocumentElement.SelectNodes("setting"))
            {
                if (element.GetAttribute("name") == key)
                {
                    return element;
                }
            }
            return null;
        }

        private static XmlElement Element(XmlDocument document, string key)
        {
            XmlElement element = Find(document, key);
            if (element == null)
            {
                element = document.CreateElement("setting");
                element.SetAttribute("name", key);
                document.DocumentElement.AppendChild(element);
            }
            return element;
        }
    }
}
