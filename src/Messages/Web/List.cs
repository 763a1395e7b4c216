using System;
using System.Collections.Generic;

namespace SydeNo.Messages.Web
{
    /// <summary>
    /// The white list: the sites whose pages are followed when the search keeps to it.
    /// </summary>
    public class List
    {
        public static bool WebSiteWhiteListOnly;

        private List<string> sites = new List<string>();

        /// <summary>
        /// Loads the list from its text, as ToString gives it.
        /// </summary>
        public void Load(string text)
        {
            this.sites = new List<string>((text ?? "").Split(new char[] { ';' }, StringSplitOptions.RemoveEmptyEntries));
        }

        /// <summary>
        /// Adds the site of the URL.
        /// </summary>
        public void Add(string url)
        {
            string site = Site(url);
            if (site != "" && !this.sites.Contains(site))
            {
                this.sites.Add(site);
            }
        }

        public bool Contains(string url)
        {
            return this.sites.Contains(Site(url));
        }

        public override string ToString()
        {
            return String.Join(";", this.sites.ToArray());
        }

        private static string Site(string url)
        {
            Uri uri;
            if (!URL.IsValidURL(url) || !Uri.TryCreate(url, UriKind.Absolute, out uri))
            {
                return "";
            }
            return uri.Host.ToLowerInvariant();
        }
    }
}
