using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;

namespace SydeNo.Messages.Web
{
    /// <summary>
    /// The message of one web page: the addresses in it and the links it holds.
    /// </summary>
    public class WebPage : MessageBase
    {
        private static Regex linkPattern = new Regex("href\\s*=\\s*[\"']?([^\"'\\s>]+)", RegexOptions.IgnoreCase | RegexOptions.Compiled);

        public List<string> Links = new List<string>();

        public WebPage(string url)
        {
            this.SourcePath = url;
            this.Subject = url;
        }

        /// <summary>
        /// Downloads the page; throws when it does not come.
        /// </summary>
        public void Load()
        {
            string html = HttpClient.Download(this.SourcePath);
            this.Addresses = EmailAddress.GetBy(html, "Body");
            Uri page = new Uri(this.SourcePath);
            foreach (Match match in linkPattern.Matches(html))
            {
                Uri link;
                if (!Uri.TryCreate(page, System.Net.WebUtility.HtmlDecode(match.Groups[1].Value), out link))
                {
                    continue;
                }
                string address = link.GetLeftPart(UriPartial.Query);
                if (URL.IsValidURL(address) && !this.Links.Contains(address))
                {
                    this.Links.Add(address);
                }
            }
        }
    }
}
