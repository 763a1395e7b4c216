/*
 * A static front over the Settings.Utility key-value store. Each property reads its key and falls
 * back to a default when the stored string is empty or fails to parse, and its setter writes the
 * value back as a string. Load copies the current values into static fields of the database,
 * dashboard, text file, queue, web and collector classes, and most setters call it after writing
 * so those copies follow the change. The setters for MaxThreadNumber, NumberPerGroupForSplitting,
 * WebPageDownloadTimeoutSeconds, URLBlackwordList, the SMTP values and TemplateMessageID do not
 * call Load, so their callers must push the values themselves.
 */
using System;
using System.Collections.Generic;
using SydeNo.Database;
using System.IO;
using System.Reflection;

namespace SydeNo
{
    public class Setting
    {
        /// <summary>
        /// Each assignment re-reads its property from the store, so one Load performs a full round
        /// of reads. Load itself only reads, so setters that call it cannot recurse.
        /// </summary>
        public static void Load()
        {
            ConnectionBase.SettingCurrentDatabaseType = CurrentDatabaseType;
            ConnectionBase.SettingDatabaseConnectionString = DatabaseConnectionString;

            Dashboard.CheckItemSet.SettingSelfCheckTime = SelfCheckTime;
            Dashboard.CheckItemSet.SettingSelfCheckResult = SelfCheckResult;
            Dashboard.LatestVersion.SettingLinkforLatestVersion = LinkforLatestVersion;
            Messages.TextFile.SettingTextFileExtensionList = TextFileExtensionList;
            Messages.TextFile.SettingPastedTextFileLocation = PastedTextFileLocation;
            Iterating.Queue.SettingWebSiteWhiteListOnly = WebSiteWhiteListOnly;
            Messages.Web.List.WebSiteWhiteListOnly = WebSiteWhiteListOnly;
            Messages.Web.HttpClient.TimeoutSeconds = WebPageDownloadTimeoutSeconds;
            Iterating.CollectorManager.MaximumCollectorNumber = MaxThreadNumber;


        }
        /// <summary>
        /// The key passed to StringProtector for the SMTP values and for an encrypted connection
        /// string.
        /// </summary>
        public static string Token = "<ENCRYPTION_TOKEN>";
        public static string ApplicationName = "EmailShop";

        /// <summary>
        /// Stored as the enum's name. Only "SQLServer" selects SQL Server; any other value, a
        /// missing key or a failure gives Access.
        /// </summary>
        public static DatabaseType CurrentDatabaseType
        {
            set
            {
                Settings.Utility.Set("DatabaseType", value.ToString());
                Load();
            }
            get
            {
                try
                {
                    string value = Settings.Utility.Get("DatabaseType");
                    if (value == "SQLServer")
                    {
                        return DatabaseType.SQLServer;
                    }
                    else
                    {
                        return DatabaseType.Access;
                    }
                }
                catch (Exception ex)
                {
                    if (ex.Message != "Padding is invalid and cannot be removed.") //Other users may get this error.But it can not be fix.
                    {
                        Log.Add(ex);
                    }

                }
                return DatabaseType.Access;
            }
        }

        /// <summary>
        /// The setter stores the text as given and never encrypts it.
        /// DatabaseConnectionStringIsEncrypted must be set to match, because the getter decrypts
        /// only when that flag is true.
        /// </summary>
        public static string DatabaseConnectionString
        {
            set
            {
                Settings.Utility.Set("DatabaseConnectionString", value);
                Load();
            }

            get
            {
                try
                {
                    string str = Settings.Utility.Get("DatabaseConnectionString");
                    // An empty value yields a Jet OLE DB string pointing at mc.prj in the project
                    // location, even when the encrypted flag is set.
                    if (str == "")
                    {
                        str = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source="
                            + Settings.List.ProjectLocation + "\\mc.prj";
                    }
                    else if (DatabaseConnectionStringIsEncrypted)
                    {
                        str = Common.Security.StringProtector.Decrypt(str, Token);
                    }

                    return str;
                }
                catch (Exception ex)
                {
                    if (ex.Message != "Padding is invalid and cannot be removed.") //Other users may get this error.But it can not be fix.
                    {
                        Log.Add(ex);
                    }

                }
                // Reached only after an exception, so callers get an empty string.
                Log.Add("Can not get correct connection string");
                return "";
            }
        }

        public static bool DatabaseConnectionStringIsEncrypted
        {
            set
            {
                Settings.Utility.Set("DatabaseConnectionStringIsEncrypted", value.ToString());
                Load();
            }

            get
            {
                try
                {
                    // Missing, empty or non-boolean values make bool.Parse throw, and they read as
                    // false.
                    return bool.Parse(Settings.Utility.Get("DatabaseConnectionStringIsEncrypted"));
                }
                catch
                {
                    return false;
                }
            }
        }

        public static string DefaultPath
        {
            get
            {
                // The directory of the assembly holding this class; Program uses it to find
                // Common.dll.
                return Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);

            }
        }

        public static string EmailListOutputPath
        {
            get
            {
                // The folder is created on first read, so reading this property has a side effect.
                string path = Setting.DefaultPath + "\\EmailList";
                if (!Directory.Exists(path))
                {
                    Directory.CreateDirectory(path);
                }
                return path;
            }
        }

        public static string TextFileExtensionList
        {
            get
            {
                try
                {

                    string str = Settings.Utility.Get("TextFileExtensionList");
                    if (str == "")
                    {
                        // The default is a semicolon-separated list. An exception while reading
                        // returns an empty string instead of this default.
                        str = ".txt;.html;.htm;.log";
                    }
                    return str;
                }
                catch
                {
                }
                return "";
            }
            set
            {
                Settings.Utility.Set("TextFileExtensionList", value);
                Load();
            }
        }

        public static bool WebSiteWhiteListOnly
        {
            get
            {
                try
                {

                    // Both accessors use the key spelled WebSiteWhileListOnly, so that spelling
                    // has to match on read and write. An unset key means whitelist only, while a
                    // value bool.Parse rejects reads as false.
                    string str = Settings.Utility.Get("WebSiteWhileListOnly");
                    if (str == "")
                    {
                        str = "true";
                    }
                    return bool.Parse(str);
                }
                catch
                {
                }
                return false;
            }
            set
            {
                // Messages.Web.List is set before the value is stored, and Load then assigns it
                // again from the stored value, along with Queue.
                Messages.Web.List.WebSiteWhiteListOnly = value;
                Settings.Utility.Set("WebSiteWhileListOnly", value.ToString());
                Load();
            }
        }

        public static DateTime SelfCheckTime
        {
            get
            {
                try
                {

                    string str = Settings.Utility.Get("SelfCheckTime");
                    if (str == "")
                    {
                        return DateTime.MinValue;
                    }
                    // Stored with DateTime.ToString and parsed with DateTime.Parse, both in the
                    // current culture. A value written under one culture may fail to parse under
                    // another and then reads as DateTime.MinValue.
                    return DateTime.Parse(str);
                }
                catch
                {
                }
                return DateTime.MinValue;
            }
            set
            {

                Settings.Utility.Set("SelfCheckTime", value.ToString());
                Load();
            }
        }

        public static bool SelfCheckResult
        {
            get
            {
                try
                {

                    string str = Settings.Utility.Get("SelfCheckResult");
                    if (str == "")
                    {
                        // An unset key means the self-check has not passed.
                        str = "false";
                    }
                    return bool.Parse(str);
                }
                catch
                {
                }
                return false;
            }
            set
            {
                Settings.Utility.Set("SelfCheckResult", value.ToString());
                Load();
            }
        }

        public static string PathOfDemoData
        {
            get
            {
                return Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location) + "\\DemoData";
            }
        }

        public static int MaxThreadNumber
        {
            get
            {
                try
                {

                    string str = Settings.Utility.Get("MaxThreadNumber");
                    if (str == "")
                    {
                        // An unset or unparsable value gives 20 threads.
                        return 20;
                    }
                    return int.Parse(str);
                }
                catch
                {
                }
                return 20;
            }
            set
            {
                // No Load call here, so CollectorManager.MaximumCollectorNumber keeps its old
                // value until a caller sets it or Load runs.
                Settings.Utility.Set("MaxThreadNumber", value.ToString());
            }
        }

        public static string LinkforLatestVersion
        {
            get
            {
                // There is no try/catch, so an exception from Settings.Utility.Get reaches the
                // caller; the same holds for the other link properties.
                string str = Settings.Utility.Get("LinkforLatestVersion");
                if (str == "")
                {
                    return "http://vendor-site.example/download/version.html";
                }
                return str;
            }
            set
            {
                Settings.Utility.Set("LinkforLatestVersion", value);
                Load();
            }
        }

        public static string LinkforBuyNow
        {
            get
            {
                string str = Settings.Utility.Get("LinkforBuyNow");
                if (str == "")
                {
                    return "http://vendor-site.example/licenseemailshop.htm?linkid=appm";
                }
                return str;
            }
            set
            {
                Settings.Utility.Set("LinkforBuyNow", value);
                Load();
            }
        }

        public static string LinkforFAQ
        {
            get
            {
                string str = Settings.Utility.Get("LinkforFAQ");
                if (str == "")
                {
                    return "http://www.vendor-site.example/blog/?p=69";
                }
                return str;
            }
            set
            {
                Settings.Utility.Set("LinkforFAQ", value);
                Load();
            }
        }

        /// <summary>
        /// Read-only; an empty stored value yields the built-in default.
        /// </summary>
        public static string LinkforWebsite
        {
            get
            {
                string str = Settings.Utility.Get("LinkforWebsite");
                if (str != "")
                {
                    return str;
                }
                return "http://vendor-site.example?linkid=appm";
            }
        }

        public static string PastedTextFileLocation
        {
            get
            {
                // The returned path ends with a backslash, and the folder is created on read.
                string path = Settings.List.ApplicationPath + "\\PastedTextFile\\";
                if (!Directory.Exists(path))
                {
                    Directory.CreateDirectory(path);
                }
                return path;
            }
        }

        public static string SMTPServer
        {
            set
            {
                // The value is always encrypted with Token, so the getter always decrypts a
                // non-empty stored value.
                string encryptedValue = Common.Security.StringProtector.Encrypt(value, Token);
                Settings.Utility.Set("SMTPServer", encryptedValue);
            }

            get
            {
                try
                {
                    string str = Settings.Utility.Get("SMTPServer");
                    if (str == "")
                    {
                        // An empty value is returned directly without decrypting.
                        return "";
                    }
                    str = Common.Security.StringProtector.Decrypt(str, Token);

                    return str;
                }
                catch (Exception ex)
                {
                    if (ex.Message != "Padding is invalid and cannot be removed.") //Other users may get this error.But it can not be fix.
                    {
                        Log.Add(ex);
                    }

                }
                // Any failure, including a decryption error, returns an empty string.
                Log.Add("Can not get correct email password string");
                return "";
            }
        }


        public static string SMTPServer2
        {
            set
            {
                // Same scheme as SMTPServer, under its own key.
                string encryptedValue = Common.Security.StringProtector.Encrypt(value, Token);
                Settings.Utility.Set("SMTPServer2", encryptedValue);
            }

            get
            {
                try
                {
                    string str = Settings.Utility.Get("SMTPServer2");
                    if (str == "")
                    {
                        return "";
                    }
                    str = Common.Security.StringProtector.Decrypt(str, Token);

                    return str;
                }
                catch (Exception ex)
                {
                    if (ex.Message != "Padding is invalid and cannot be removed.") //Other users may get this error.But it can not be fix.
                    {
                        Log.Add(ex);
                    }

                }
                Log.Add("Can not get correct email password string");
                return "";
            }
        }

        public static string SMTPEMAILReplyTo
        {
            set
            {
                Settings.Utility.Set("SMTPEMAILReplyTo", value);
            }

            get
            {
                // Stored as plain text, with no default.
                return Settings.Utility.Get("SMTPEMAILReplyTo");
            }
        }

        public static long TemplateMessageID
        {
            get
            {
                string str = Settings.Utility.Get("TemplateMessageID");
                if (str == "")
                {
                    return 0;
                }
                // long.Parse is not guarded, so a non-numeric value throws; an unset key gives 0.
                return long.Parse(str);
            }
            set
            {
                Settings.Utility.Set("TemplateMessageID", value.ToString());
            }
        }


        public static int NumberPerGroupForSplitting
        {
            get
            {
                try
                {

                    string str = Settings.Utility.Get("NumberPerGroupForSplitting");
                    if (str == "")
                    {
                        // An unset or unparsable value gives 20 addresses per group.
                        return 20;
                    }
                    return int.Parse(str);
                }
                catch
                {
                }
                return 20;
            }
            set
            {
                Settings.Utility.Set("NumberPerGroupForSplitting", value.ToString());
            }
        }

        public static int WebPageDownloadTimeoutSeconds
        {
            get
            {
                try
                {

                    string str = Settings.Utility.Get("WebPageDownloadTimeoutSeconds");
                    if (str == "")
                    {
                        // An unset key gives 8 seconds, while an unparsable value falls through to
                        // 20 below. FormOptions cannot show a value under 3.
                        return 8;
                    }
                    return int.Parse(str);
                }
                catch
                {
                }
                return 20;
            }
            set
            {
                // No Load call here; FormOptions sets HttpClient.TimeoutSeconds itself.
                Settings.Utility.Set("WebPageDownloadTimeoutSeconds", value.ToString());
            }
        }

        public static List<string> URLBlackwordList
        {
            get
            {
                // Stored as a list through GetList and the list overload of Set. The setter
                // neither calls Load nor updates BlackKeyWordList.
                List<string> items = Settings.Utility.GetList("URLBlackwordList");
                return items;
            }
            set
            {
                Settings.Utility.Set("URLBlackwordList", value);

            }
        }

        public static string WhiteList
        {
            get
            {
                return Settings.Utility.Get("WhiteList");
            }
            set
            {
                Settings.Utility.Set("WhiteList", value);
                // Load does not push WhiteList anywhere; Program.Init and Reset load it into
                // Queue.Instance.CurrentWhiteList.
                Load();
            }
        }

    }
}
