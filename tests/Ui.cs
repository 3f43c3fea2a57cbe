using System;
using System.Configuration;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using NUnit.Framework;

namespace PublicTool.Tests
{
    /// <summary>
    /// What the tests do in a host's place: reach a dialog's parts, press its buttons, pump its
    /// messages, and run the stand-in cloud server at the address in the tests' settings.
    /// </summary>
    static class Ui
    {
        public static T Get<T>(object form, string field)
        {
            return (T)form.GetType().GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        public static void Raise(object control, string method, EventArgs e)
        {
            control.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { e });
        }

        /// <summary>
        /// Shows the form modally and presses the button once it is up; a press that does not
        /// close the form ends it with Abort, so no dialog stays open.
        /// </summary>
        public static DialogResult Press(Form form, Button button)
        {
            form.Shown += (s, e) =>
            {
                if (button.Visible)
                    button.PerformClick();
                if (form.DialogResult == DialogResult.None)
                    form.DialogResult = DialogResult.Abort;
            };
            return form.ShowDialog();
        }

        public static void PumpUntil(Func<bool> done)
        {
            Stopwatch watch = Stopwatch.StartNew();
            while (!done() && watch.ElapsedMilliseconds < 15000)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
            Assert.IsTrue(done(), "timed out");
        }

        public static string Host
        {
            get { return ConfigurationManager.AppSettings["CloudHost"]; }
        }

        public static CloudServer.CloudServer Serve(string key)
        {
            CloudServer.CloudServer server = new CloudServer.CloudServer(Host, ConfigurationManager.AppSettings["CloudAppID"], key, Path.Combine(TestContext.CurrentContext.TestDirectory, "testcloud.json"));
            server.Start();
            return server;
        }
    }
}
