/*
 * Gives tests a live MainForm driven as a user would drive it, with ReaderSim and an optional
 * socat pty bridge running as child processes. Helpers find controls by name, click buttons after
 * bringing their tabs forward, and pump the message loop so work queued by BeginInvoke runs on the
 * test thread. What was sent and answered is read back by parsing the traffic log. Dispose closes
 * the window, drops the link and kills the child processes.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using ReaderSDK;
using Xunit;

// ReaderPub is static: one test at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ReaderSDK.Tests
{
    public class TestMainForm : MainForm
    {
        public void Press(Keys key)
        {
            // Calls the protected handler directly, so key handling can be tested without focus or
            // real input.
            OnKeyDown(new KeyEventArgs(key));
        }
    }

    /// <summary>
    /// Runs the main window against the reader stand-in (stubs/ReaderSim) on loopback and reads
    /// back what a person would see.
    /// </summary>
    public class ReaderTest : IDisposable
    {
        public const string Epc1 = "E20000000000000000000101";
        public const string Epc2 = "E20000000000000000000202";
        protected int Port;
        protected TestMainForm Form;
        private List<Process> processes = new List<Process>();

        /// <summary>
        /// Port 0 lets the system choose a free port; the number is read and the listener released.
        /// </summary>
        public static int FreePort()
        {
            TcpListener l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            int port = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            return port;
        }

        private Process Start(string file, string args)
        {
            ProcessStartInfo info = new ProcessStartInfo(file, args);
            info.UseShellExecute = false;
            info.RedirectStandardOutput = true;
            info.RedirectStandardError = true;
            Process p = Process.Start(info);
            // The empty handlers together with the asynchronous reads keep draining the child's
            // output, so a full pipe can't stall it.
            p.OutputDataReceived += delegate { };
            p.ErrorDataReceived += delegate { };
            p.BeginOutputReadLine();
            p.BeginErrorReadLine();
            processes.Add(p);
            return p;
        }

        /// <summary>Starts the stand-in with a version and the EPCs in its field (two tags when none given).</summary>
        protected void StartSim(params string[] args)
        {
            if (args.Length == 0) args = new string[] { Epc1, Epc2 };
            Port = FreePort();
            // The simulator runs under mono with the chosen port and the remaining arguments on
            // its command line.
            Start("mono", Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ReaderSim.exe") + " " + Port + " " + string.Join(" ", args));
            // The simulator counts as ready once a TCP connect to its port succeeds, retried for
            // up to 10 seconds.
            Assert.True(WaitFor(delegate
            {
                try { new TcpClient("127.0.0.1", Port).Close(); return true; }
                catch (SocketException) { return false; }
            }, 10000));
        }

        /// <summary>A device node bridged to the stand-in by socat, as for COM and HID.</summary>
        protected string StartPty()
        {
            string link = Path.Combine(Path.GetTempPath(), "readersim" + Port);
            // socat creates a raw pty without echo, links it at a temp path named after the port,
            // and forwards its bytes to the simulator's TCP port.
            Start("socat", "pty,raw,echo=0,link=" + link + " tcp:127.0.0.1:" + Port);
            // The link file exists once socat is ready.
            Assert.True(WaitFor(delegate { return File.Exists(link); }));
            return link;
        }

        protected TestMainForm Open()
        {
            Form = new TestMainForm();
            Form.Show();
            // Pumping lets the handle be created, which subscribes the form to the reader events.
            Pump(100);
            return Form;
        }

        protected bool Connect(int type, string host, int port)
        {
            // Opens a window on first use, so a test may connect without calling Open.
            if (Form == null) Open();
            Ctl<ComboBox>("cmbLinkType").SelectedIndex = type;
            Ctl<TextBox>("txtHost").Text = host;
            Ctl<TextBox>("txtPort").Text = port.ToString();
            Click("btnConnect");
            // Pumping lets the UI work queued during the connect run before the link state is
            // read.
            Pump(300);
            return ReaderPub.IsConnectSio;
        }

        /// <summary>Starts the stand-in and connects over NET.</summary>
        protected void Connected(params string[] args)
        {
            StartSim(args);
            Assert.True(Connect(1, "127.0.0.1", Port));
            // The encryption query is the last of the settings read after a connect.
            Assert.True(WaitFor(delegate { return Replies(0x85).Count > 0; }));
            Pump(50);
        }

        protected T Ctl<T>(string name) where T : Control
        {
            // Searches the whole control tree and takes the first match; an unknown name throws
            // IndexOutOfRangeException.
            return (T)Form.Controls.Find(name, true)[0];
        }

        /// <summary>Brings the control's tabs to the front, as a person would, then clicks.</summary>
        protected void Click(string name)
        {
            Button button = Ctl<Button>(name);
            for (Control c = button; c != null; c = c.Parent)
            {
                // Walks up the parents and selects each enclosing tab page in its TabControl, so
                // the button is shown before it is clicked.
                if (c is TabPage) ((TabControl)c.Parent).SelectedTab = (TabPage)c;
            }
            Pump(20);
            button.PerformClick();
        }

        protected void Type(TextBox box, string keys)
        {
            // OnKeyPress is protected, so it is found on Control by reflection. Invoke dispatches
            // virtually, so the box's own override, such as FormatTextBox's, is the one that runs.
            MethodInfo onKeyPress = typeof(Control).GetMethod("OnKeyPress", BindingFlags.NonPublic | BindingFlags.Instance);
            foreach (char c in keys) onKeyPress.Invoke(box, new object[] { new KeyPressEventArgs(c) });
        }

        protected string Log
        {
            get { return Ctl<TextBox>("txtLog").Text; }
        }

        /// <summary>The payloads of the frames sent with this code, from the log.</summary>
        protected List<string> Sent(byte code)
        {
            return Payloads("TX ", code);
        }

        /// <summary>The payloads of the replies with this code, from the log.</summary>
        protected List<string> Replies(byte code)
        {
            return Payloads("RX ", code);
        }

        private List<string> Payloads(string direction, byte code)
        {
            List<string> payloads = new List<string>();
            foreach (string line in Log.Split('\n'))
            {
                string l = line.Trim();
                // Characters 9–10 hold the code, and the payload runs from 15 up to the last two
                // digits, which are the check byte. Example: "RX A500015180011460" gives code 51
                // and payload 14.
                if (l.StartsWith(direction) && l.Substring(9, 2) == code.ToString("X2"))
                    payloads.Add(l.Substring(15, l.Length - 17));
            }
            return payloads;
        }

        protected ListView Tags
        {
            get { return Ctl<ListView>("listViewEPC"); }
        }

        public static void Pump(int ms)
        {
            // Keeps dispatching messages for at least ms milliseconds, so queued BeginInvoke work
            // runs on this thread.
            DateTime end = DateTime.Now.AddMilliseconds(ms);
            do
            {
                Application.DoEvents();
                Thread.Sleep(10);
            } while (DateTime.Now < end);
        }

        /// <summary>
        /// Polls done every 10 ms while pumping messages, and returns false once ms milliseconds
        /// (3000 by default) pass without success.
        /// </summary>
        public static bool WaitFor(Func<bool> done, int ms = 3000)
        {
            DateTime end = DateTime.Now.AddMilliseconds(ms);
            while (!done())
            {
                if (DateTime.Now > end) return false;
                Application.DoEvents();
                Thread.Sleep(10);
            }
            return true;
        }

        /// <summary>Runs action while a timer closes the message box it shows; gives the box's text.</summary>
        protected string MessageBoxOf(Action action)
        {
            string text = null;
            // A WinForms timer is used because its Tick runs on this thread's message loop, which
            // the modal box keeps pumping while action is blocked.
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
            timer.Interval = 100;
            timer.Tick += delegate
            {
                foreach (Form f in Application.OpenForms)
                {
                    if (f.GetType().Name.Contains("MessageBox"))
                    {
                        // Reads the text from a private msgbox_text field when the box has one,
                        // otherwise takes the form's title.
                        FieldInfo field = f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                        text = field != null ? (string)field.GetValue(f) : f.Text;
                        timer.Stop();
                        f.Close();
                        break;
                    }
                }
            };
            timer.Start();
            action();
            timer.Stop();
            return text;
        }

        public virtual void Dispose()
        {
            if (Form != null)
            {
                Form.Close();
                Form.Dispose();
            }
            // ReaderPub is static, so disconnecting here keeps one test's link from carrying into
            // the next.
            ReaderPub.DisConnect();
            foreach (Process p in processes)
            {
                // Errors from killing or waiting, such as on a process that already exited, are
                // ignored.
                try { p.Kill(); p.WaitForExit(2000); } catch { }
            }
        }
    }
}
