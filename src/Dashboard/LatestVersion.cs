/*
 * Downloads the page at SettingLinkforLatestVersion, takes the first dotted version number in it
 * and reports a problem when that number is above CurrentVersion; an empty string from Check means
 * this is the latest.
 */
using System;
using System.Text.RegularExpressions;
using Common.Checking;
using SydeNo.Messages.Web;

namespace SydeNo.Dashboard
{
    /// <summary>
    /// Compares this version with the first version number on the page at SettingLinkforLatestVersion.
    /// </summary>
    public class LatestVersion : CheckItem
    {
        public static Version CurrentVersion;

        public static string SettingLinkforLatestVersion = "";

        public override string GoodNews
        {
            get { return "You are using the latest version " + CurrentVersion + "."; }
        }

        public override string Check()
        {
            string page;
            try
            {
                page = HttpClient.Download(SettingLinkforLatestVersion);
            }
            catch (Exception ex)
            {
                return "Can not check the latest version at [" + SettingLinkforLatestVersion + "]: " + ex.Message;
            }
            // Takes the first run of two to four dot-separated numbers, so a page reading "Release
            // 2.1.3 notes" yields 2.1.3.
            Match match = Regex.Match(page, @"\d+\.\d+(\.\d+){0,2}");
            if (!match.Success)
            {
                return "No version number found at [" + SettingLinkforLatestVersion + "]";
            }
            Version latest = new Version(match.Value);
            // Version compares part by part as numbers, so 3.10 counts as newer than 3.9, and an
            // equal version is no problem.
            if (latest > CurrentVersion)
            {
                return "A new version " + latest + " is available at [" + SettingLinkforLatestVersion + "]. This is version " + CurrentVersion + ".";
            }
            return "";
        }
    }
}
