using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace RF24_Tool.Tests
{
    /// <summary>
    /// The program as Program.Main starts it, on a UI thread of its own, talking to stubs/rf_module.py
    /// over a pty at a port of this test's own.
    /// </summary>
    public sealed class App : IDisposable
    {
        private static int nextPort = 70;
        private readonly Thread uiThread;
        private Exception uiError;
        private readonly List<Process> modules = new List<Process>();
        private readonly List<string> moduleLog = new List<string>();
        public readonly string Port;
        public Form1 Form;

        public App(bool remote = false)
        {
            Port = StartModule(remote);
            MethodInfo main = typeof(Form1).Assembly.GetType("RF24_Tool.Program").GetMethod("Main", BindingFlags.NonPublic | BindingFlags.Static);
            List<Form1> before = Application.OpenForms.OfType<Form1>().ToList();
            uiThread = new Thread(() =>
            {
                try { main.Invoke(null, null); }
                catch (Exception e) { uiError = e; }   // fails this test rather than the test host
            });
            uiThread.SetApartmentState(ApartmentState.STA);
            uiThread.Start();
            Until(() => (Form = Application.OpenForms.OfType<Form1>().FirstOrDefault(f => f.Visible && !before.Contains(f))) != null, "the window opens");
            Get(() => C<ComboBox>("cbbComList").SelectedItem = Port);
        }

        public string StartModule(bool remote = false)
        {
            string port = "/dev/ttyUSB" + nextPort++;
            string script = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../stubs/rf_module.py");
            Process module = Process.Start(new ProcessStartInfo("python3", "-u \"" + script + "\" --port " + port + (remote ? " --remote" : ""))
            {
                UseShellExecute = false,
                RedirectStandardOutput = true
            });
            module.OutputDataReceived += (s, e) => { if (e.Data != null) lock (moduleLog) moduleLog.Add(e.Data); };
            module.BeginOutputReadLine();
            modules.Add(module);
            Until(() => File.Exists(port), "the module's port appears");
            return port;
        }

        /// <summary>Commands the module received, in order.</summary>
        public List<string> Received()
        {
            lock (moduleLog)
                return moduleLog.Where(l => l.StartsWith("rx ")).Select(l => l.Substring(4, l.IndexOf('\'', 4) - 4)).ToList();
        }

        /// <summary>Waits for the module to receive command after the first skip commands.</summary>
        public void WaitReceived(string command, int skip = 0)
        {
            Until(() => Received().Skip(skip).Contains(command), "the module receives " + command);
        }

        /// <summary>Pauses the module until the end of the test, so that it answers nothing.</summary>
        public void PauseModule()
        {
            Process.Start("kill", "-STOP " + modules[0].Id).WaitForExit();
        }

        public T C<T>(string name)
        {
            return (T)typeof(Form1).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(Form);
        }

        public T Get<T>(Func<T> read)
        {
            return (T)Form.Invoke(read);
        }

        /// <summary>Runs action on the UI thread without waiting, as it may open a modal dialog.</summary>
        public void Do(Action action)
        {
            Form.BeginInvoke(action);
        }

        public void Click(string button)
        {
            Do(() => C<Button>(button).PerformClick());
        }

        public void Select(string comboBox, int index)
        {
            Do(() => C<ComboBox>(comboBox).SelectedIndex = index);
        }

        public void SetText(string textBox, string text)
        {
            Do(() => C<TextBox>(textBox).Text = text);
        }

        public string Text(string control)
        {
            return Get(() => C<Control>(control).Text);
        }

        /// <summary>The dialogs (with an OK button) or the tips open on this window's thread.</summary>
        private Form[] OtherForms(bool dialogs)
        {
            // Only this window's thread's forms: a test before may have left a tip open.
            return Get(() => Application.OpenForms.Cast<Form>().Where(f => f != Form && !f.InvokeRequired && (f.AcceptButton != null) == dialogs).ToArray());
        }

        /// <summary>Waits for a modal dialog, answers it with OK or Cancel and returns its text.</summary>
        public string Dialog(bool ok = true)
        {
            Form dialog = null;
            Until(() => (dialog = OtherForms(true).FirstOrDefault()) != null, "a dialog");
            string text = Get(() => dialog.Controls.OfType<Label>().First().Text);
            Do(() => dialog.DialogResult = ok ? DialogResult.OK : DialogResult.Cancel);
            Until(() => !OtherForms(true).Contains(dialog), "the dialog closes");
            return text;
        }

        /// <summary>Waits for a tip that shows text, then for it to close.</summary>
        public void Tip(string text)
        {
            Func<bool> shown = () => Get(() => OtherForms(false).Any(f => f.Text == text));
            Until(shown, "the tip " + text);
            Until(() => !shown(), "the tip " + text + " closes");
        }

        /// <summary>Presses a setting's button and waits for the command and the tip of its answer.</summary>
        public void Setting(string button, string command, string tip = "设置成功")
        {
            int sent = Received().Count;
            Click(button);
            WaitReceived(command, sent);
            Tip(tip);
        }

        /// <summary>Opens the port and enters command mode, waiting for the parameters to be read.</summary>
        public void EnterCommandMode()
        {
            Click("btKEY_OpenCOM");
            Until(() => Text("btKEY_OpenCOM") == "关闭串口", "the port opens");
            Click("btKey_GoCmdMode");
            Tip("读出参数成功");
        }

        public static void Until(Func<bool> condition, string what)
        {
            Stopwatch watch = Stopwatch.StartNew();
            while (!condition())
            {
                if (watch.ElapsedMilliseconds > 15000)
                    throw new TimeoutException("waited in vain for " + what);
                Thread.Sleep(20);
            }
        }

        public void Dispose()
        {
            try
            {
                if (!Form.IsDisposed)
                {
                    foreach (Form dialog in OtherForms(true))
                        Do(() => dialog.DialogResult = DialogResult.Cancel);
                    Until(() => OtherForms(true).Length == 0, "the dialogs close");
                    Do(() => Form.Close());
                    uiThread.Join(10000);
                }
            }
            finally
            {
                // Form1 leaves its timers and port to the end of the process; this one ends here.
                foreach (string timer in new[] { "vTimerOne", "vTimerCom1" })
                    C<System.Timers.Timer>(timer)?.Stop();
                object port = C<object>("mMyComLibAPI");
                if (port != null)
                    port.GetType().GetMethod("myComLibAPI_CloseCom").Invoke(port, null);
                string ids = string.Join(" ", modules.Select(m => m.Id));
                Process.Start("kill", "-CONT " + ids).WaitForExit();
                Process.Start("kill", ids).WaitForExit();
                foreach (Process module in modules)
                    module.WaitForExit(5000);
            }
            if (uiError != null)
                throw uiError;
        }
    }
}
