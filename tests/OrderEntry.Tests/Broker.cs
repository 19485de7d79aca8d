using System;
using System.Diagnostics;
using System.IO;
using System.Runtime.ExceptionServices;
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

    /// <summary>
    /// What the tests do as a user would. Windows live on one UI thread with its message loop, as
    /// in the program; Run executes a test's steps there.
    /// </summary>
    public static class User
    {
        private static Control marshal;
        private static MainForm mainWindow;
        private static Exception dialogError;

        public static ServiceManager Services
        {
            get { return ServiceManager.Instance; }
        }

        /// <summary>Runs the action on the UI thread and rethrows what it throws.</summary>
        public static void Run(Action action)
        {
            if (marshal == null)
            {
                ManualResetEvent ready = new ManualResetEvent(false);
                Thread thread = new Thread(() =>
                {
                    marshal = new Control();
                    marshal.CreateControl();
                    IntPtr handle = marshal.Handle;
                    SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
                    ready.Set();
                    Application.Run();
                });
                thread.IsBackground = true;
                thread.SetApartmentState(ApartmentState.STA);
                thread.Start();
                ready.WaitOne();
            }
            Exception error = null;
            marshal.Invoke((MethodInvoker)delegate
            {
                // A dialog left open by a failed step would block the test: after a minute every
                // modal dialog is closed.
                System.Windows.Forms.Timer watchdog = new System.Windows.Forms.Timer();
                watchdog.Interval = 60000;
                watchdog.Tick += (sender, e) =>
                {
                    dialogError = dialogError ?? new TimeoutException("a dialog stayed open");
                    foreach (Form form in new System.Collections.ArrayList(Application.OpenForms))
                    {
                        if (((Form)form).Modal) ((Form)form).Close();
                    }
                };
                watchdog.Start();
                try
                {
                    action();
                }
                catch (Exception e)
                {
                    error = e;
                }
                watchdog.Dispose();
            });
            error = error ?? dialogError;
            dialogError = null;
            if (error != null)
            {
                ExceptionDispatchInfo.Capture(error).Throw();
            }
        }

        /// <summary>
        /// The program's main window, started once (the login it offers is cancelled) and shared
        /// by the tests, as owner of the dialogs. Call on the UI thread.
        /// </summary>
        public static MainForm MainWindow
        {
            get
            {
                if (mainWindow == null)
                {
                    mainWindow = new MainForm();
                    OnDialog<LoginForm>(login => login.Close());
                    mainWindow.Show();
                    ToolStripStatusLabel status = Get<ToolStripStatusLabel>(mainWindow, "mainStatusLabel");
                    WaitFor(() => status.Text == "Ready.", "the main window");
                }
                return mainWindow;
            }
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

        /// <summary>
        /// Points a service at a port where nothing listens, makes the call and waits until the
        /// condition sees it fail, then points the service back at the broker.
        /// </summary>
        public static void Unreachable(System.Web.Services.Protocols.WebClientProtocol service, Action call, Func<bool> failed, string what)
        {
            string url = service.Url;
            service.Url = "http://127.0.0.1:1/";
            try
            {
                call();
                WaitFor(failed, what);
            }
            finally
            {
                service.Url = url;
            }
        }

        /// <summary>Logs in the way the login dialog's OK does and waits for the answer.</summary>
        public static Session LogIn(string userName, string password)
        {
            Session session = null;
            Run(() =>
            {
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
            });
            return session;
        }

        public static void LogInDemo()
        {
            if (!Services.SessionManager.IsSessionValid)
            {
                Assert.True(LogIn("demo", "demo123").IsValid);
            }
        }

        public static void LogOut()
        {
            if (Services.SessionManager.IsSessionValid)
            {
                Run(() => Services.SessionManager.EndSession());
            }
        }

        /// <summary>
        /// Acts on the next dialog of type T once it is shown, from inside its message loop. A
        /// failure closes the dialog and is rethrown by Run.
        /// </summary>
        public static void OnDialog<T>(Action<T> act) where T : Form
        {
            OnDialog<T>(form => true, act);
        }

        /// <summary>Acts on the next dialog of type T that matches.</summary>
        public static void OnDialog<T>(Func<T, bool> match, Action<T> act) where T : Form
        {
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
            timer.Interval = 50;
            timer.Tick += (sender, e) =>
            {
                foreach (Form form in Application.OpenForms)
                {
                    if (form is T && form.Visible && match((T)form))
                    {
                        timer.Stop();
                        timer.Dispose();
                        try
                        {
                            act((T)form);
                        }
                        catch (Exception error)
                        {
                            dialogError = error;
                            form.Close();
                        }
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
