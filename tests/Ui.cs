using System;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace mpss.Tests
{
    /// <summary>
    /// Test helpers: book files in a fresh data folder, the main window started on it, and a
    /// driver for the modal dialogs that the program opens.
    /// </summary>
    static class Ui
    {
        public static string NewDataFolder()
        {
            string folder = Path.Combine(Path.GetTempPath(), "mpss-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            return folder;
        }

        /// <summary>Writes a book; qa holds question, answer, question, answer, ...</summary>
        public static string Book(string folder, string relativePath, string name, params string[] qa)
        {
            StringBuilder sb = new StringBuilder("<?xml version=\"1.0\" encoding=\"utf-8\"?>\n<section>\n");
            sb.Append("  <element-info>\n    <name>" + name + "</name>\n  </element-info>\n");
            for (int i = 0; i < qa.Length; i += 2)
            {
                sb.Append("  <problem>\n    <question>" + qa[i] + "</question>\n    <answer>" + qa[i + 1] + "</answer>\n  </problem>\n");
            }
            sb.Append("</section>\n");
            string path = Path.Combine(folder, relativePath);
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            File.WriteAllText(path, sb.ToString());
            return path;
        }

        /// <summary>Saves the options the program reads at its start, then shows the main window.</summary>
        public static MainForm Start(string dataFolder, LearningMode mode = LearningMode.LM_CARD)
        {
            new MainOption { strDataFolderPath = dataFolder, learningMode = mode }.save();
            MainForm form = new MainForm();
            form.Show();
            return form;
        }

        public static T Get<T>(object o, string name)
        {
            for (Type t = o.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo f = t.GetField(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
                if (f != null)
                {
                    return (T)f.GetValue(o);
                }
            }
            throw new MissingFieldException(o.GetType().Name, name);
        }

        public static void Click(object form, string menuItem)
        {
            Get<MenuItem>(form, menuItem).PerformClick();
        }

        /// <summary>Opens a menu as a click on it does, and returns it.</summary>
        public static MenuItem Popup(object form, string menuItem)
        {
            MenuItem menu = Get<MenuItem>(form, menuItem);
            typeof(MenuItem).GetMethod("OnPopup", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(menu, new object[] { EventArgs.Empty });
            return menu;
        }

        /// <summary>Processes this thread's messages until done holds, failing after the given seconds.</summary>
        public static void PumpUntil(Func<bool> done, int seconds)
        {
            Stopwatch watch = Stopwatch.StartNew();
            while (!done() && watch.Elapsed.TotalSeconds < seconds)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(20);
            }
            Assert.True(done(), "timed out");
        }

        /// <summary>
        /// Runs start, which opens a modal dialog, and calls step with the topmost open form every
        /// 50 ms until the dialogs are closed; a failed step closes them and is thrown afterwards.
        /// </summary>
        public static void Modal(Action start, Action<Form> step)
        {
            Exception error = null;
            DateTime deadline = DateTime.Now.AddSeconds(30);
            using (Timer timer = new Timer { Interval = 50 })
            {
                timer.Tick += (s, e) =>
                {
                    Form top = Application.OpenForms[Application.OpenForms.Count - 1];
                    try
                    {
                        if (error == null)
                        {
                            Assert.True(DateTime.Now < deadline, "the dialog did not finish in time");
                            step(top);
                            return;
                        }
                    }
                    catch (Exception ex)
                    {
                        error = ex;
                    }
                    top.Close();
                };
                timer.Start();
                start();
            }
            if (error != null)
            {
                throw new Exception(error.Message, error);
            }
        }
    }
}
