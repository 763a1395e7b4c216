using System;
using System.Collections.Generic;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

namespace SydeNo.Tests
{
    /// <summary>
    /// Starts the program behind the Common.dll hash check, as Program.Main would, and reaches the
    /// handlers of its windows.
    /// </summary>
    internal static class App
    {
        private static bool started;

        /// <summary>
        /// Program.Init, once: it holds the one-instance mutex for the whole test run.
        /// </summary>
        public static void Init()
        {
            if (!started)
            {
                Program.Init();
                started = true;
            }
        }

        /// <summary>
        /// A new project with its own Access file, made the default, as after Program.Reset.
        /// </summary>
        public static string NewProject()
        {
            Init();
            string path = Settings.Projects.GenerateProjectFile();
            Settings.Utility.ConfigFilePath = path;
            Setting.DatabaseConnectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + path + ".prj";
            Settings.Projects.SetDefaultProject(path);
            Program.Reset();
            return path;
        }

        public static object Call(object target, string method, params object[] arguments)
        {
            MethodInfo info = target.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
            try
            {
                return info.Invoke(target, arguments);
            }
            catch (TargetInvocationException ex)
            {
                throw ex.InnerException;
            }
        }

        public static T Get<T>(object target, string field)
        {
            return (T)target.GetType().GetField(field, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(target);
        }

        /// <summary>
        /// Handles the window's events until the condition holds; false when it still does not after
        /// the given seconds.
        /// </summary>
        public static bool Pump(Func<bool> until, int seconds)
        {
            DateTime end = DateTime.Now.AddSeconds(seconds);
            while (!until())
            {
                if (DateTime.Now > end)
                {
                    return false;
                }
                Application.DoEvents();
                Thread.Sleep(20);
            }
            Application.DoEvents();
            return true;
        }

        /// <summary>
        /// Runs the action and closes every message box or dialog that it opens, as a user clicking
        /// it away, or lets answer fill it in and close it; returns their texts.
        /// </summary>
        public static List<string> Answering(Action action, Action<Form> answer = null)
        {
            List<string> texts = new List<string>();
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
            timer.Interval = 200;
            timer.Tick += delegate
            {
                foreach (Form form in new List<Form>(GetOpenForms()))
                {
                    if (form.Modal)
                    {
                        texts.Add(Text(form));
                        if (answer == null)
                        {
                            form.Close();
                            continue;
                        }
                        answer(form);
                    }
                }
            };
            timer.Start();
            try
            {
                action();
            }
            finally
            {
                timer.Stop();
                timer.Dispose();
            }
            return texts;
        }

        private static IEnumerable<Form> GetOpenForms()
        {
            foreach (Form form in Application.OpenForms)
            {
                yield return form;
            }
        }

        private static string Text(Control control)
        {
            FieldInfo message = control.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
            string text = control.Text + (message == null ? "" : " " + message.GetValue(control));
            foreach (Control child in control.Controls)
            {
                text += " " + Text(child);
            }
            return text;
        }

        /// <summary>
        /// The text of the main window's output panel.
        /// </summary>
        public static string Output(Main main)
        {
            Application.DoEvents();
            return Text(Get<UCOutputMessage>(main, "ucOutputMessage"));
        }
    }
}
