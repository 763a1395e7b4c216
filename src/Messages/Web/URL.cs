using System;

namespace SydeNo.Messages.Web
{
    public class URL
    {
        /// <summary>
        /// An absolute http or https address with no white space in it.
        /// </summary>
        public static bool IsValidURL(string text)
        {
            Uri uri;
            if (text == null || text.IndexOfAny(new char[] { ' ', '\t', '\r', '\n' }) >= 0)
            {
                return false;
            }
            return Uri.TryCreate(text, UriKind.Absolute, out uri) && (uri.Scheme == Uri.UriSchemeHttp || uri.Scheme == Uri.UriSchemeHttps);
        }

        /// <summary>
        /// The search page of the keywords on the given Google site, in the given language.
        /// </summary>
        public static string GenerateGoogleBy(string google, string language, string keywords)
        {
            return google.TrimEnd('/') + "/search?hl=" + Uri.EscapeDataString(language.Trim()) + "&q=" + Uri.EscapeDataString(keywords.Trim());
        }
    }
}
