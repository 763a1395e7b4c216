/*
 * Starts the application. Init picks the default project, loads the license, allows only a single
 * instance, and pushes stored settings into the shared Queue, CollectorManager and black word
 * list. Main then checks the hash of Common.dll next to the executable and runs the Main form only
 * when it matches. Reset repeats Init's setup without the instance check. Every path out of Main
 * returns 0, and exceptions are logged rather than rethrown.
 */
using System;
using System.Reflection;
using System.IO;
using System.Windows.Forms;
using SydeNo;
using Settings;
using SydeNo.Iterating;
using SydeNo.Messages;
using Common.License;
using SydeNo.Database;
using SydeNo.Messages.Web;
using SydeNo.Dashboard;
using System.Collections.Generic;

namespace SydeNo
{
    static class Program
    {
        /// <summary>
        /// Kept in a static field so the named mutex taken in CheckMutiInstance stays referenced,
        /// and owned, for the life of the process.
        /// </summary>
        static System.Threading.Mutex instanceMutex;

        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static int Main(string[] args)
        {
            try
            {
                Init();
                string assemble = Path.Combine(Setting.DefaultPath, "Common.dll");
                string hashCode = "e2081eeafe0932b691259b0c694a65ed355ace13716a5d6018454673f93dabec";
                // A mismatch ends the program silently with exit code 0 before any window is
                // created.
                if (!Common.Security.Hash.Verify(assemble, hashCode))
                {
                    return 0;
                }

                Application.EnableVisualStyles();
                Application.SetCompatibleTextRenderingDefault(false);
                Application.Run(new Main());
                Log.Add("Exit");
            }
            catch (Exception ex)
            {
                // Any exception from setup or from the message loop ends here; it is logged, and
                // Main still returns 0.
                Log.Add("Top level exception", ex);

            }
            return 0;
        }

   

        public static void Init()
        {
            // The project and config path are set first because the calls below read their values
            // through Settings.
            Settings.Projects.DefaultProject = Settings.Projects.GetDefaultProject();
            Settings.Utility.ConfigFilePath = Settings.Projects.DefaultProject.Path;
            // The license must be loaded before CheckMutiInstance, which reads its LicenseType.
            LoadLicense();
            CheckMutiInstance();

            LatestVersion.CurrentVersion = Assembly.GetExecutingAssembly().GetName().Version;

            Setting.Load();
            SydeNo.Messages.Cache.Clear();

            // Queue.Instance must exist before its CurrentWhiteList is loaded a few lines below.
            Queue.Instance = new Queue();
            CollectorManager.Instance = new CollectorManager();
           
            BlackKeyWordList.Instance.Add(Setting.URLBlackwordList);
            Queue.Instance.CurrentWhiteList.Load(Setting.WhiteList);
            Log.Add("Start MC...");


        }

        /// <summary>
        /// Same setup as Init minus the single-instance check. It replaces the Queue and
        /// CollectorManager singletons with new objects.
        /// </summary>
        public static void Reset()
        {
            
            Settings.Projects.DefaultProject = Settings.Projects.GetDefaultProject();
            Settings.Utility.ConfigFilePath = Settings.Projects.DefaultProject.Path;
            LoadLicense();
            LatestVersion.CurrentVersion = Assembly.GetExecutingAssembly().GetName().Version;

            Setting.Load();
            Messages.Cache.Clear();

            Queue.Instance = new Queue();
            CollectorManager.Instance = new CollectorManager();
           
            BlackKeyWordList.Instance.Add(Setting.URLBlackwordList);
            Queue.Instance.CurrentWhiteList.Load(Setting.WhiteList);
            Log.Add("Reset MC...");
           
        }

        static void LoadLicense()
        {
            Common.License.Base.CurrentLicense = new Common.License.Version44();

            Common.License.Base.CurrentLicense.Path = Settings.List.ApplicationPath + "\\";
            Common.License.Base.CurrentLicense.Load();
        }

        static void CheckMutiInstance()
        {
            bool isNewInstance;
            // initiallyOwned is true, so isNewInstance is false only when another process already
            // created a mutex with this name.
            instanceMutex = new System.Threading.Mutex(true, "SydeNo.exe", out isNewInstance);
            if (isNewInstance)
            {
                return;
            }
            // An Enterprise license may run several instances at once.
            if (Common.License.Base.CurrentLicense.LicenseType == "Enterprise")
            {
                return;
            }

           
            MessageBox.Show("Another instance is already running. One instance only.", "SydeNo");
            // Exits at once with code 0, so Main never reaches its hash check.
            Environment.Exit(0);
        }
    }

}
