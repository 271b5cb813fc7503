using System;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace UnitedUI.Tests
{
    /// <summary>
    /// Runs a test body on its own UI thread, pumps its messages, and reaches the forms' private
    /// controls and handlers by name.
    /// </summary>
    static class Ui
    {
        public static void Run(Action body)
        {
            Exception error = null;
            Thread thread = new Thread(() =>
            {
                try { body(); }
                catch (Exception ex) { error = ex; }
                finally
                {
                    // Logout closes the main window as a user does: relays off, port closed and
                    // the receive thread ended.
                    if (Define.FrmMain != null && !Define.FrmMain.IsDisposed) Call(Define.FrmMain, "FM_Logout_Click", null, EventArgs.Empty);
                    foreach (Form form in Application.OpenForms.Cast<Form>().ToList()) form.Dispose();
                }
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            thread.Join();
            if (error != null) throw new Exception(error.Message, error);
        }

        /// <summary>Pumps messages until the condition holds; fails after the timeout.</summary>
        public static void WaitFor(Func<bool> condition, string what, int timeoutMs = 5000)
        {
            DateTime end = DateTime.Now.AddMilliseconds(timeoutMs);
            while (!condition())
            {
                if (DateTime.Now > end) throw new TimeoutException("Timed out waiting for " + what);
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        /// <summary>Pumps messages for the given time.</summary>
        public static void Pump(int ms)
        {
            DateTime end = DateTime.Now.AddMilliseconds(ms);
            while (DateTime.Now < end) { Application.DoEvents(); Thread.Sleep(10); }
        }

        /// <summary>
        /// Runs the action on the first shown form of type T that matches, once it is open, even
        /// inside a modal loop.
        /// </summary>
        public static void OnForm<T>(Action<T> action, Func<T, bool> match = null) where T : Form
        {
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                T form = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible && (match == null || match(f)));
                if (form == null) return;
                timer.Stop();
                timer.Dispose();
                action(form);
            };
            timer.Start();
        }

        public static T Get<T>(object target, string name)
        {
            return (T)target.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(target);
        }

        /// <summary>Clicks a menu item or toolbar button of the main window, as a user does.</summary>
        public static void Click(FormMain main, string item)
        {
            Get<ToolStripItem>(main, item).PerformClick();
        }

        public static object Call(object target, string name, params object[] args)
        {
            return target.GetType().GetMethods(BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public)
                .First(m => m.Name == name && m.GetParameters().Length == args.Length).Invoke(target, args);
        }

        /// <summary>Logs in as the role through the login window, as Program starts it, and returns the main window.</summary>
        public static FormMain Login(Define.LoginIds role)
        {
            Define.FrmLogin = new FormLogin();
            Define.FrmLogin.Show();
            Get<ComboBox>(Define.FrmLogin, "cbbLoginId").SelectedItem = role;
            Get<Button>(Define.FrmLogin, "btnLogin").PerformClick();
            WaitFor(() => Define.FrmMain != null && Define.FrmMain.Visible && !Define.FrmMain.IsDisposed, "the main window");
            Pump(200);
            return Define.FrmMain;
        }

        public static string Port { get { return Environment.GetEnvironmentVariable("JIG_PORT") ?? "/tmp/jig-port"; } }

        /// <summary>Connects through File > Connect, typing the port into the Connect dialog.</summary>
        public static void Connect(FormMain main, string port)
        {
            OnForm<FormPort>(f =>
            {
                Get<ComboBox>(f, "cbbPort").Text = port;
                Get<Button>(f, "Btn_Ok").PerformClick();
            });
            Get<ToolStripMenuItem>(main, "tsmiConnect").PerformClick();
            WaitFor(() => Get<System.IO.Ports.SerialPort>(main, "serialPort").IsOpen, "the port to open");
        }

        /// <summary>Logs in, connects to the jig stand-in and turns VDD and I2C on from the Jig menu.</summary>
        public static FormMain PowerOn(Define.LoginIds role)
        {
            FormMain main = Login(role);
            Connect(main, Port);
            Get<ToolStripMenuItem>(main, "tsmiVdd").PerformClick();
            Get<ToolStripMenuItem>(main, "tsmiI2c").PerformClick();
            // Base info sets the relay flag; the next status poll enables the register controls.
            WaitFor(() => Get<GroupBox>(main, "gbRegister").Enabled, "the register controls after power-up");
            return main;
        }
    }
}
