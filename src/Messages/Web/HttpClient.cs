using System;
using System.IO;
using System.Net;

namespace SydeNo.Messages.Web
{
    public class HttpClient
    {
        public static int TimeoutSeconds = 8;

        /// <summary>
        /// The text of the page; throws when it does not come within TimeoutSeconds.
        /// </summary>
        public static string Download(string url)
        {
            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url);
            request.Timeout = TimeoutSeconds * 1000;
            request.ReadWriteTimeout = TimeoutSeconds * 1000;
            request.UserAgent = "Mozilla/5.0 (compatible; SydeNo)";
            using (WebResponse response = request.GetResponse())
            using (StreamReader reader = new StreamReader(response.GetResponseStream()))
            {
                return reader.ReadToEnd();
            }
        }
    }
}
