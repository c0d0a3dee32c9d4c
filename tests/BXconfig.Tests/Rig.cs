// Test rig: the device stand-in on a socat pair of its own, and the main window as Program makes
// it, driven through its buttons, boxes and menus.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using NUnit.Framework;

using BXconfig.Properties;

[assembly: RequiresSTA]

namespace BXconfig.Tests
{
    /// <summary>
    /// socat pseudo-terminal pair and the device stand-in (stubs/DeviceStandIn) on its device end;
    /// the program opens Port. Registers are given as the stand-in's REG=VALUE arguments.
    /// </summary>
    public sealed class StandIn : IDisposable
    {
        private static int Count;
        public readonly string Port;
        private readonly Process Socat;
        private readonly Process Device;

        public StandIn(params string[] Registers)
        {
            string dir = Path.Combine(Path.GetTempPath(), "bxconfig-tests-" + Process.GetCurrentProcess().Id);
            Directory.CreateDirectory(dir);
            Port = Path.Combine(dir, "port" + Interlocked.Increment(ref Count));
            Socat = Start("socat", string.Format("pty,raw,echo=0,link={0} pty,raw,echo=0,link={0}.dev", Port));
            for (int i = 0; i < 100 && !(File.Exists(Port) && File.Exists(Port + ".dev")); i++) Thread.Sleep(50);

            string root = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../.."));
            string exe = Path.Combine(root, "stubs/DeviceStandIn/bin/Debug/DeviceStandIn.exe");
            Device = Start("mono", exe + " " + Port + ".dev " + string.Join(" ", Registers));
            Assert.AreEqual("ready", Device.StandardOutput.ReadLine(), "device stand-in did not start");
        }

        private static Process Start(string file, string args)
        {
            ProcessStartInfo psi = new ProcessStartInfo(file, args) { UseShellExecute = false, RedirectStandardOutput = true };
            return Process.Start(psi);
        }

        public void Dispose()
        {
            foreach (Process p in new[] { Device, Socat })
            {
                if (!p.HasExited) p.Kill();
                p.WaitForExit();
                p.Dispose();
            }
        }
    }

    /// <summary>
    /// The main window, shown, with the helpers a test needs to use it as a person would.
    /// </summary>
    public sealed class Bx : IDisposable
    {
        public readonly MainForm Form;

        public Bx() : this(new MainForm())
        {
            Form.Show();
            Pump();
        }

        public Bx(MainForm Form)
        {
            this.Form = Form;
        }

        public static void Pump(int ms = 0)
        {
            DateTime end = DateTime.Now.AddMilliseconds(ms);
            do
            {
                Application.DoEvents();
                Thread.Sleep(5);
            } while (DateTime.Now < end);
            Application.DoEvents();
        }

        public T Find<T>(string Name, Control Parent = null) where T : Control
        {
            Control[] found = (Parent ?? Form).Controls.Find(Name, true);
            Assert.IsNotEmpty(found, Name);
            return (T)found[0];
        }

        /// <summary>
        /// A tool strip, status strip or menu item by name.
        /// </summary>
        public ToolStripItem Item(string Name)
        {
            ToolStripItem found = new[] { "Tsp_Main", "StsMain", "MnsMain" }.SelectMany(s => Items(Find<ToolStrip>(s).Items)).FirstOrDefault(i => i.Name == Name);
            Assert.IsNotNull(found, Name);
            return found;
        }

        private static IEnumerable<ToolStripItem> Items(ToolStripItemCollection Collection)
        {
            foreach (ToolStripItem i in Collection)
            {
                yield return i;
                ToolStripMenuItem menu = i as ToolStripMenuItem;
                if (menu != null)
                {
                    foreach (ToolStripItem sub in Items(menu.DropDownItems)) yield return sub;
                }
            }
        }

        public string Status(string Name)
        {
            return Item(Name).Text;
        }

        public void Click(string Name, Control Parent = null)
        {
            Button b = Find<Button>(Name, Parent);
            Assert.IsTrue(b.Enabled, Name + " is disabled");
            b.PerformClick();
            Pump();
        }

        public void ClickItem(string Name)
        {
            ToolStripItem i = Item(Name);
            Assert.IsTrue(i.Enabled, Name + " is disabled");
            i.PerformClick();
            Pump();
        }

        public void Tab(string Text)
        {
            TabControl tabs = Find<TabControl>("TabMain");
            tabs.SelectedTab = tabs.TabPages.Cast<TabPage>().Single(p => p.Text == Text);
            Pump();
        }

        public void Type(string Name, string Text, Control Parent = null)
        {
            Find<TextBox>(Name, Parent).Text = Text;
            Pump();
        }

        public RichTextBox TerminalBox
        {
            get { return Find<RichTextBox>("Rtb_Terminal"); }
        }

        public string Terminal
        {
            get { return TerminalBox.Text; }
        }

        /// <summary>
        /// The colour the terminal shows the last line holding Text in.
        /// </summary>
        public Color TerminalColor(string Text)
        {
            RichTextBox box = TerminalBox;
            int at = box.Text.LastIndexOf(Text, StringComparison.Ordinal);
            Assert.GreaterOrEqual(at, 0, Text);
            box.Select(at, Text.Length);
            return box.SelectionColor;
        }

        /// <summary>
        /// The bytes of the last "Device NAME Dump:" line in the terminal.
        /// </summary>
        public byte[] Dump(string Name)
        {
            string head = "Device " + Name + " Dump:";
            string line = Terminal.Split('\n').Last(l => l.StartsWith(head));
            return line.Substring(head.Length).Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries).Select(h => Convert.ToByte(h, 16)).ToArray();
        }

        public int Count(string Text)
        {
            return Terminal.Split('\n').Count(l => l.Contains(Text));
        }

        /// <summary>
        /// Points the settings at the stand-in and presses Port Open.
        /// </summary>
        public void Open(StandIn Device)
        {
            Settings.Default.PortName = Device.Port;
            ClickItem("Tsb_PortOpen");
            StringAssert.StartsWith("Port Opened", Status("Tssl_PortStatus"));
        }

        /// <summary>
        /// Runs Action on the next modal dialog that a click opens, from inside its message loop.
        /// </summary>
        public static System.Windows.Forms.Timer OnDialog(Action<Form> Action)
        {
            System.Windows.Forms.Timer t = new System.Windows.Forms.Timer { Interval = 50 };
            t.Tick += (s, e) =>
            {
                Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Modal);
                if (dialog == null) return;
                t.Stop();
                Action(dialog);
            };
            t.Start();
            return t;
        }

        /// <summary>
        /// The text of a message box, which Mono keeps in a private field.
        /// </summary>
        public static string MessageText(Form Box)
        {
            return (string)Box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(Box);
        }

        public void Dispose()
        {
            if (!Form.IsDisposed) Form.Close();
            Form.Dispose();
            Pump();
        }
    }
}
