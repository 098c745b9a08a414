/*
 * Drives the program's forms from tests on one dedicated STA thread. Run queues each test body to
 * that thread, blocks until it finishes, then logs out and closes every open form so the next test
 * starts clean. Helpers reach private controls and handlers through reflection and pump the
 * message loop while waiting. Login, Connect, Ready and Monitoring build on one another, each
 * adding one more step of setup.
 */
using System;
using System.Collections.Concurrent;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using AGS04;
using AGS04.Class;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace AGS04.Tests
{
    /// <summary>
    /// Runs every test body on one UI thread and drives the forms as a user would: menu items,
    /// buttons and dialogs, pumping the message loop while the jig answers.
    /// </summary>
    static class Ui
    {
        /// <summary>
        /// Only the single thread started below consumes this queue, so bodies run one at a time
        /// and every form lives on that thread.
        /// </summary>
        private static readonly BlockingCollection<Action> s_Work = new BlockingCollection<Action>();

        static Ui()
        {
            // Windows Forms expects an STA thread. It is a background thread so that it does not
            // keep the test process alive.
            Thread t = new Thread(() => { foreach (Action a in s_Work.GetConsumingEnumerable()) a(); });
            t.IsBackground = true;
            t.SetApartmentState(ApartmentState.STA);
            t.Start();
        }

        public static void Run(Action body)
        {
            // The body's exception is captured here and rethrown on the caller's thread with its
            // original stack trace, after teardown has run.
            Exception err = null;
            ManualResetEventSlim done = new ManualResetEventSlim();

            s_Work.Add(() =>
            {
                try { body(); }
                catch (Exception e) { err = e; }
                finally
                {
                    // Logout closes the main window the way the program does: relays off, port
                    // closed, receive thread ended.
                    foreach (FormMain fm in Application.OpenForms.OfType<FormMain>().ToList())
                    {
                        fm.GetType().GetField("m_bLogoutFlag", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(fm, true);
                        fm.Close();
                    }
                    // The list is copied first because closing a form removes it from OpenForms
                    // during the loop.
                    foreach (Form f in Application.OpenForms.Cast<Form>().ToList()) { f.Close(); f.Dispose(); }
                    done.Set();
                }
            });
            done.Wait();
            if (err != null) ExceptionDispatchInfo.Capture(err).Throw();
        }

        public static T Get<T>(object o, string name)
        {
            // If no private instance field has this name, GetField returns null and the call
            // throws.
            return (T)o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);
        }

        public static void Raise(object o, Type owner, string method, EventArgs e)
        {
            // The method is looked up on owner rather than on o's runtime type, so a handler
            // declared on a base form can be reached.
            owner.GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(o, new object[] { e });
        }

        public static bool PumpUntil(Func<bool> cond, int timeoutMs = 5000)
        {
            Stopwatch sw = Stopwatch.StartNew();
            // The condition is checked before the timeout on each round, so a condition that
            // already holds returns true without pumping.
            while (!cond())
            {
                if (sw.ElapsedMilliseconds > timeoutMs) return false;
                Application.DoEvents();
                Thread.Sleep(5);
            }
            return true;
        }

        public static void Pump(int ms)
        {
            // The condition never holds, so this just pumps messages for about ms milliseconds.
            PumpUntil(() => false, ms);
        }

        /// <summary>
        /// Acts on the first shown form that matches, once, from inside the modal loop that shows it.
        /// </summary>
        public static void WhenOpen(Func<Form, bool> match, Action<Form> act)
        {
            // A Windows Forms timer ticks on this thread even inside a dialog's modal loop, which
            // lets act reach a form whose ShowDialog call is blocking.
            System.Windows.Forms.Timer t = new System.Windows.Forms.Timer { Interval = 50 };
            t.Tick += (s, e) =>
            {
                Form f = Application.OpenForms.Cast<Form>().FirstOrDefault(x => x.Visible && match(x));
                if (f == null) return;
                // The timer is stopped and disposed before act, so a modal loop opened by act
                // cannot trigger it again.
                t.Stop();
                t.Dispose();
                act(f);
            };
            t.Start();
        }

        public static void WhenOpen<T>(Action<T> act) where T : Form
        {
            WhenOpen(f => f is T, f => act((T)f));
        }

        public static bool IsMessageBox(Form f)
        {
            return f.GetType().Name == "MessageBoxForm";
        }

        public static void Click(object form, string item)
        {
            Get<ToolStripItem>(form, item).PerformClick();
        }

        public static FormMain Login(CDefine.LOGIN_ID id)
        {
            FormLogin login = new FormLogin();
            login.Show();
            Get<ComboBox>(login, "CBox_LoginID").SelectedItem = id;
            Get<Button>(login, "Btn_Login").PerformClick();
            // The pause lets the login finish, and the result is whatever FMMain holds afterwards.
            Pump(100);
            return CDefine.ComVar.FMMain;
        }

        public static void Connect(FormMain fm, string port)
        {
            // The handler is armed before the click, because the port dialog it handles is opened
            // by that click.
            WhenOpen<FormPort>(p =>
            {
                Get<ComboBox>(p, "CBox_Port").Text = port;
                Get<Button>(p, "Btn_OK").PerformClick();
            });
            Click(fm, "FM_Connect");
            Pump(50);
        }

        /// <summary>
        /// Logs in, connects to the jig and switches both relays on, waiting until the main window
        /// has read them back and enabled monitoring.
        /// </summary>
        public static FormMain Ready(CDefine.LOGIN_ID id)
        {
            FormMain fm = Login(id);
            Connect(fm, "COM1");
            Click(fm, "RM_5V");
            Click(fm, "RM_I2C");
            // Fails the test if monitoring is not enabled within the default 5000 ms.
            Assert.True(PumpUntil(() => Get<ToolStripMenuItem>(fm, "MM_Touch").Enabled));
            return fm;
        }

        public static FormMain Monitoring()
        {
            FormMain fm = Ready(CDefine.LOGIN_ID.Admin);
            Click(fm, "MM_Touch");
            Click(fm, "MM_Percent");
            return fm;
        }

        public static string Status(FormMain fm)
        {
            return Get<ToolStripStatusLabel>(fm, "StatusLabel").Text;
        }
    }
}
