using System;
using System.Collections.Generic;

namespace SydeNo.Messages.Web
{
    /// <summary>
    /// The black words: a URL that holds one of them is not searched.
    /// </summary>
    public class BlackKeyWordList
    {
        public static BlackKeyWordList Instance = new BlackKeyWordList();

        public List<string> BlackKeyWord = new List<string>();

        /// <summary>
        /// The list becomes these words; blank ones are left out.
        /// </summary>
        public void Add(List<string> words)
        {
            List<string> list = new List<string>();
            foreach (string word in words)
            {
                if (word.Trim() != "" && !list.Contains(word.Trim()))
                {
                    list.Add(word.Trim());
                }
            }
            this.BlackKeyWord = list;
        }

        public bool IsBlack(string url)
        {
            foreach (string word in this.BlackKeyWord)
            {
                if (url.IndexOf(word, StringComparison.OrdinalIgnoreCase) >= 0)
                {
                    return true;
                }
            }
            return false;
        }
    }
}
