using System;
using System.Diagnostics;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using SyreLor.OrderEntry.GarneTo;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace SyreLor.OrderEntry.Tests
{
    /// <summary>
    /// Starts the broker stand-in for the tests and points the client's services at it; stops it
    /// when the tests are done.
    /// </summary>
    public class BrokerFixture : IDisposable
    {
        public const int Port = 8741;
        private readonly Process process;

        public BrokerFixture()
        {
            string folder = Path.GetDirectoryName(new Uri(typeof(BrokerFixture).Assembly.CodeBase).LocalPath);
            ProcessStartInfo info = new ProcessStartInfo("mono", "\"" + Path.Combine(folder, "BrokerServer.exe") + "\" " + Port);
            info.UseShellExecute = false;
            info.RedirectStandardOutput = true;
            ManualResetEvent listening = new ManualResetEvent(false);
            process = Process.Start(info);
            process.OutputDataReceived += (sender, e) => listening.Set();
            process.BeginOutputReadLine();
            Assert.True(listening.WaitOne(30000), "the broker stand-in did not start");

            string url = "http://127.0.0.1:" + Port + "/accountservice/";
            OXService.Instance.AccountService.Url = url + "account.asmx";
            OXService.Instance.ServiceOrder.Url = url + "order.asmx";
        }

        public void Dispose()
        {
            process.Kill();
            process.WaitForExit();
        }
    }

    [CollectionDefinition("Broker")]
    public class BrokerCollection : ICollectionFixture<BrokerFixture>
    {
    }

    /// <summary>What the tests do as a user would, with the program's message loop running.</summary>
    public static class User
    {
        public static ServiceManager Services
        {
            get { return ServiceManager.Instance; }
        }

        /// <summary>Runs the message loop until the condition holds; fails after 20 seconds.</summary>
        public static void WaitFor(Func<bool> condition, string what)
        {
            DateTime end = DateTime.Now.AddSeconds(20);
            while (!condition())
            {
                Assert.True(DateTime.Now < end, "timed out waiting for " + what);
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        /// <summary>Logs in the way the login dialog's OK does and waits for the answer.</summary>
        public static Session LogIn(string userName, string password)
        {
            Session session = null;
            SessionEventHandler handler = (sender, e) => session = e.Session;
            Services.SessionManager.SessionStarted += handler;
            try
            {
                Services.SessionManager.StartSession(userName, password);
                WaitFor(() => session != null, "the login answer");
            }
            finally
            {
                Services.SessionManager.SessionStarted -= handler;
            }
            return session;
        }

        public static void LogInDemo()
        {
            if (!Services.SessionManager.IsSessionValid)
            {
                Assert.True(LogIn("demo", "demo123").IsValid);
            }
        }

        /// <summary>
        /// Acts on the next modal dialog of type T once it is shown, from inside its message loop.
        /// </summary>
        public static void OnDialog<T>(Action<T> act) where T : Form
        {
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
            timer.Interval = 50;
            timer.Tick += (sender, e) =>
            {
                foreach (Form form in Application.OpenForms)
                {
                    if (form is T && form.Visible)
                    {
                        timer.Stop();
                        timer.Dispose();
                        act((T)form);
                        return;
                    }
                }
            };
            timer.Start();
        }

        /// <summary>A private field of a window, such as one of its menu items.</summary>
        public static T Get<T>(object owner, string field)
        {
            return (T)owner.GetType().GetField(field,
                System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(owner);
        }

        /// <summary>A control of the form or its children, by name.</summary>
        public static T Find<T>(Control parent, string name) where T : Control
        {
            Control[] found = parent.Controls.Find(name, true);
            Assert.True(found.Length > 0, "no control " + name);
            return (T)found[0];
        }
    }
}
