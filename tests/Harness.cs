using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using PlanServerStub;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace demo1.Tests
{
    /// <summary>
    /// One UI thread with a message loop for the whole run, the server stand-in on a free port,
    /// and a catcher that answers every MessageBox and keeps its text.
    /// </summary>
    public static class Ui
    {
        static Control marshal;
        static readonly HashSet<Form> handled = new HashSet<Form>();
        static DateTime lastBox;

        /// <summary>Waits until no message box has come for half a second.</summary>
        public static void WaitQuiet()
        {
            DateTime end = DateTime.Now.AddSeconds(10);
            while (DateTime.Now < end && ((DateTime.Now - lastBox).TotalMilliseconds < 500 || Run(() => Application.OpenForms.Cast<Form>().Any(f => f.GetType().Name == "MessageBoxForm"))))
            {
                Thread.Sleep(100);
            }
        }
        public static readonly List<string> Messages = new List<string>();
        public static PlanServer Server;

        /// <summary>Started once, by the first test.</summary>
        public static void Start()
        {
            if (marshal != null)
            {
                return;
            }
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            Server = new PlanServer(port);
            Server.Start();
            Environment.SetEnvironmentVariable("LISHIWANG_SERVER", "127.0.0.1:" + port + "/tp/public");

            var ready = new ManualResetEvent(false);
            var thread = new Thread(() =>
            {
                marshal = new Control();
                IntPtr handle = marshal.Handle;
                var catcher = new System.Windows.Forms.Timer { Interval = 50 };
                catcher.Tick += (s, e) =>
                {
                    foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList())
                    {
                        if (handled.Contains(box))
                        {
                            continue;
                        }
                        handled.Add(box);
                        lock (Messages) Messages.Add((string)box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box));
                        lastBox = DateTime.Now;
                        // A message box shown by a download thread is answered on that thread.
                        box.BeginInvoke(new Action(() =>
                        {
                            box.DialogResult = DialogResult.OK;
                            box.Close();
                        }));
                    }
                };
                catcher.Start();
                Application.ThreadException += (s, e) => { lock (Messages) Messages.Add("异常：" + e.Exception); };
                ready.Set();
                Application.Run();
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.IsBackground = true;
            thread.Start();
            ready.WaitOne();
        }

        /// <summary>Runs on the UI thread without waiting, as a click would (a modal dialog may follow).</summary>
        public static void Post(Action action) => marshal.BeginInvoke(new Action(() =>
        {
            try { action(); } catch (Exception e) { lock (Messages) Messages.Add("异常：" + e); }
        }));

        /// <summary>Runs on the UI thread and waits; a UI thread stuck for a minute fails the test.</summary>
        public static T Run<T>(Func<T> func)
        {
            if (!marshal.InvokeRequired)
            {
                return func();
            }
            IAsyncResult result = marshal.BeginInvoke(func);
            Assert.True(result.AsyncWaitHandle.WaitOne(TimeSpan.FromMinutes(1)), "the UI thread is stuck");
            return (T)marshal.EndInvoke(result);
        }

        public static void Run(Action action) => Run(() => { action(); return 0; });

        /// <summary>Waits until the condition, checked on the UI thread, holds.</summary>
        public static void WaitFor(Func<bool> condition, string what, int seconds = 20)
        {
            DateTime end = DateTime.Now.AddSeconds(seconds);
            while (!Run(condition))
            {
                Assert.True(DateTime.Now < end, "timed out waiting for " + what + "; messages: " + string.Join(" | ", Snapshot()) + "; forms: " + Run(() => string.Join(", ", Application.OpenForms.Cast<Form>().Select(f => f.GetType().Name + (f.Visible ? "+" : "-") + (f.Enabled ? "e" : "d") + (f.CanSelect ? "s" : "n") + " token=" + UserConfig.Token + " user=" + UserConfig.UserName + " btn=" + (f is Denglu ? Get<Button>(f, "btLogin").CanSelect + "" : "")))));
                Thread.Sleep(50);
            }
        }

        /// <summary>The newest shown drop-down of this type (drop-downs are not in Application.OpenForms).</summary>
        public static T OpenDropDown<T>() where T : ToolStripDropDown => Run(() =>
            ((List<WeakReference>)typeof(ToolStripManager).GetField("toolstrips", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null))
                .ToArray().Select(w => w.Target).OfType<T>().LastOrDefault(d => d.Visible));

        public static T Open<T>() where T : Form => Run(() => Application.OpenForms.OfType<T>().LastOrDefault(f => f.Visible));

        public static T WaitOpen<T>() where T : Form
        {
            WaitFor(() => Application.OpenForms.OfType<T>().Any(f => f.Visible), typeof(T).Name + " to open");
            return Open<T>();
        }

        static List<string> Snapshot()
        {
            lock (Messages) return Messages.ToList();
        }

        /// <summary>Waits for a MessageBox with this text in it and removes it from the list.</summary>
        public static string WaitMessage(string part, int seconds = 20)
        {
            string found = null;
            WaitFor(() =>
            {
                lock (Messages) found = Messages.FirstOrDefault(m => m.Contains(part));
                return found != null;
            }, "a message with " + part, seconds);
            lock (Messages) Messages.Remove(found);
            return found;
        }

        /// <summary>A private field of a form, such as one of its controls.</summary>
        public static T Get<T>(object owner, string name) =>
            (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(owner);

        public static string Text(object owner, string control) => Run(() => Get<Control>(owner, control).Text);

        /// <summary>Whether the control lies wholly inside its window's client area, where a user can see and click it.</summary>
        public static bool InsideWindow(object owner, string control) => Run(() =>
        {
            Control shown = Get<Control>(owner, control);
            Form window = shown.FindForm();
            return window.ClientRectangle.Contains(window.RectangleToClient(shown.Parent.RectangleToScreen(shown.Bounds)));
        });

        public static void Click(object owner, string button) => Post(() => Get<Button>(owner, button).PerformClick());

        /// <summary>Clicks any control, a label or a picture as well as a button.</summary>
        public static void ClickControl(object owner, string control) => Post(() =>
            typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Get<Control>(owner, control), new object[] { EventArgs.Empty }));

        /// <summary>What another client sends the server, outside the program.</summary>
        public static string PostToServer(string path, string data)
        {
            using (var client = new WebClient())
            {
                client.Headers[HttpRequestHeader.ContentType] = "application/x-www-form-urlencoded";
                client.Encoding = System.Text.Encoding.UTF8;
                return client.UploadString(Server.Root + path, data);
            }
        }

        public static void Type(object owner, string box, string text) => Run(() => { Get<Control>(owner, box).Text = text; });

        public static string ConfigPath => AppDomain.CurrentDomain.SetupInformation.ApplicationBase + "config.ini";

        static int users;
        public static string NewUserName() => "u" + DateTime.Now.Ticks % 100000000 + "_" + Interlocked.Increment(ref users);
    }

    /// <summary>Every test starts with no window open and no saved config, and ends closing what it opened.</summary>
    public abstract class UiTest : IDisposable
    {
        protected UiTest()
        {
            Ui.Start();
            File.Delete(Ui.ConfigPath);
            lock (Ui.Messages) Ui.Messages.Clear();
            Ui.Server.TokenLifetime = TimeSpan.FromHours(2);
            Ui.Server.Clock = () => DateTime.Now;
            Ui.Server.Version = "1.07";
            Ui.Server.Intercept = null;
            UserConfig.EvenHanging = 2;
            UserConfig.QQUseNun = false;
            UserConfig.QQUsePictre = false;
            UserConfig.QQConcludingRemarks = null;
            UserConfig.SimulationData = null;
            UserConfig.ChooseCity = 1;
        }

        /// <summary>Starts the program's login form as Program.Main does.</summary>
        protected Denglu StartLogin()
        {
            Ui.Post(() => new Denglu().Show());
            return Ui.WaitOpen<Denglu>();
        }

        /// <summary>Lines of a list box.</summary>
        protected static List<string> Lines(object owner, string listBox) =>
            Ui.Run(() => Ui.Get<ListBox>(owner, listBox).Items.Cast<object>().Select(i => i.ToString()).ToList());

        /// <summary>Rows of a list view, the cells of each joined by "|".</summary>
        protected static List<string> Rows(object owner, string listView) =>
            Ui.Run(() => Ui.Get<ListView>(owner, listView).Items.Cast<ListViewItem>().Select(i => string.Join("|", i.SubItems.Cast<ListViewItem.ListViewSubItem>().Select(c => c.Text))).ToList());

        /// <summary>Fixes the server's clock at a moment of today with draws and plan windows.</summary>
        protected static DateTime FixClock(int hour = 12, int minute = 5)
        {
            DateTime at = DateTime.Today.AddHours(hour).AddMinutes(minute);
            Ui.Server.Clock = () => at;
            return at;
        }

        /// <summary>Registers a new user through the login form and logs in; membership first set when given.</summary>
        protected Form1 Login(string user, DateTime? overTime = null, bool remember = false)
        {
            Denglu login = StartLogin();
            Ui.Type(login, "tbUserName", user);
            Ui.Type(login, "tbPassWord", "secret1");
            Ui.Click(login, "btRegister");
            Ui.WaitMessage("注册成功");
            if (overTime != null)
            {
                Ui.Server.SetOverTime(user, overTime.Value);
            }
            Ui.Run(() => Ui.Get<CheckBox>(login, "cbSavePassWork").Checked = remember);
            Ui.Click(login, "btLogin");
            return Ui.WaitOpen<Form1>();
        }

        /// <summary>Stops the cost previews' timers (System.Timers) of the recharge pages in this control.</summary>
        static void StopPreviewTimers(Control control)
        {
            foreach (FieldInfo field in control.GetType().GetFields(BindingFlags.NonPublic | BindingFlags.Instance).Where(f => f.FieldType == typeof(System.Timers.Timer)))
            {
                ((System.Timers.Timer)field.GetValue(control))?.Stop();
            }
            foreach (Control child in control.Controls)
            {
                StopPreviewTimers(child);
            }
        }

        public void Dispose()
        {
            // Timers stopped first, and the downloads already started let finish, before the windows go.
            Ui.WaitQuiet();
            Ui.Run(() =>
            {
                foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                {
                    StopPreviewTimers(form);
                    var components = form.GetType().GetField("components", BindingFlags.NonPublic | BindingFlags.Instance)?.GetValue(form) as System.ComponentModel.IContainer;
                    foreach (var timer in components?.Components.OfType<System.Windows.Forms.Timer>() ?? Enumerable.Empty<System.Windows.Forms.Timer>())
                    {
                        timer.Stop();
                    }
                }
            });
            Thread.Sleep(1000);
            Ui.WaitQuiet();
            Ui.Run(() =>
            {
                foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                {
                    if (form.Modal)
                    {
                        form.DialogResult = DialogResult.Cancel;
                    }
                    form.Close();
                    // A hidden window (the main window after logging out) is not closed by Close.
                    if (!form.IsDisposed)
                    {
                        form.Dispose();
                    }
                }
            });
            Thread.Sleep(300);
        }
    }
}
