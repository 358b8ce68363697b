using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ShutdownManager.Tests
{
    /// <summary>
    /// Reaches the forms' private handlers and controls, and reads what the shutdown stand-in recorded.
    /// </summary>
    static class Ui
    {
        /// <summary>
        /// Puts stubs/ first on PATH, so the machine's own shutdown is never reached, and points
        /// SHUTDOWN_LOG at a new file, which is returned.
        /// </summary>
        public static string NewLog()
        {
            var dir = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory);
            while (!File.Exists(Path.Combine(dir.FullName, "stubs", "shutdown")))
                dir = dir.Parent;
            Environment.SetEnvironmentVariable("PATH", Path.Combine(dir.FullName, "stubs") + Path.PathSeparator + Environment.GetEnvironmentVariable("PATH"));
            var log = Path.GetTempFileName();
            File.Delete(log);
            Environment.SetEnvironmentVariable("SHUTDOWN_LOG", log);
            return log;
        }

        /// <summary>The lines of the log once it holds at least count of them, or after 10 seconds.</summary>
        public static string[] Lines(string log, int count)
        {
            for (int i = 0; i < 100 && (!File.Exists(log) || File.ReadAllLines(log).Length < count); i++)
                Thread.Sleep(100);
            return File.Exists(log) ? File.ReadAllLines(log) : new string[0];
        }

        /// <summary>Calls a handler the designer wires, the way the event reaches it.</summary>
        public static void Click(object form, string handler, EventArgs e = null)
        {
            form.GetType().GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { null, e ?? EventArgs.Empty });
        }

        /// <summary>
        /// Runs the action and tells whether it showed the 错误 message box, which a timer started
        /// just before closes from inside the box's modal loop.
        /// </summary>
        public static bool Warns(Action action)
        {
            bool warned = false;
            using (var timer = new System.Windows.Forms.Timer { Interval = 100 })
            {
                timer.Tick += (s, e) =>
                {
                    var box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Text == "错误");
                    if (box != null)
                    {
                        warned = true;
                        box.Close();
                    }
                };
                timer.Start();
                action();
            }
            return warned;
        }

        public static T Get<T>(object form, string field)
        {
            return (T)form.GetType().GetField(field, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(form);
        }
    }
}
