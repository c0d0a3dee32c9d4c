using System;
using System.Drawing;
using System.IO.Ports;
using System.Linq;
using System.Windows.Forms;
using NUnit.Framework;

using BXconfig.Properties;

namespace BXconfig.Tests
{
    [TestFixture]
    public class StartAndPortTests
    {
        private StandIn Device;

        [TestFixtureSetUp]
        public void StartDevice()
        {
            Device = new StandIn("0x0c=3", "0x0e=6", "0x20=0x85");
        }

        [TestFixtureTearDown]
        public void StopDevice()
        {
            Device.Dispose();
        }

        [TearDown]
        public void ResetSettings()
        {
            // Settings.Default.Reset returns every setting to its default, so a port name or baud
            // rate saved by one test does not carry into the next.
            Settings.Default.Reset();
        }

        [Test]
        public void Start_ShowsClosedWindowWithTabsAndMachineLines()
        {
            using (Bx bx = new Bx())
            {
                // The title carries the assembly version, and the terminal starts with lines
                // describing the machine.
                Assert.AreEqual("BXconfig V" + typeof(MainForm).Assembly.GetName().Version, bx.Form.Text);
                CollectionAssert.AreEqual(new[] { "Monitor", "Setup", "Counters", "Leds" }, bx.Find<TabControl>("TabMain").TabPages.Cast<TabPage>().Select(p => p.Text));
                StringAssert.Contains("MachineName " + Environment.MachineName, bx.Terminal);
                StringAssert.Contains("OS Version " + Environment.OSVersion, bx.Terminal);
                StringAssert.Contains("Cores " + Environment.ProcessorCount, bx.Terminal);
                Assert.AreEqual("Port Closed", bx.Status("Tssl_PortStatus"));

                Assert.IsTrue(bx.Item("Tsb_PortOpen").Enabled);
                Assert.IsTrue(bx.Item("Tsb_PortSetup").Enabled);
                // With the port closed, only open and port setup are available. Close, firmware
                // update and every device button listed stay disabled.
                foreach (string item in new[] { "Tsb_PortClose", "Tsb_FWupdate", "MnuMain_Device_FWupdate_Item" })
                {
                    Assert.IsFalse(bx.Item(item).Enabled, item);
                }
                foreach (string button in new[] { "Btn_MonitorRead", "Btn_VersionRead", "Btn_AddrRead", "btn_CntRead", "Btn_CntReadAll", "Btn_AllRead", "Btn_LedOn" })
                {
                    Assert.IsFalse(bx.Find<Button>(button).Enabled, button);
                }
            }
        }

        [Test]
        public void PortSetup_OkSavesTheValues_CancelKeepsThem()
        {
            using (Bx bx = new Bx())
            {
                // The handler fills every field of the port setup dialog and presses OK from
                // inside its loop. The timer is disposed once the click returns.
                using (Bx.OnDialog(f =>
                {
                    bx.Find<ComboBox>("Cmb_PortName", f).Text = "/tmp/bx-setup";
                    bx.Find<ComboBox>("Cmb_BaudRate", f).Text = "19200";
                    bx.Find<NumericUpDown>("Nud_DataBits", f).Value = 7;
                    bx.Find<ComboBox>("Cmb_Parity", f).SelectedItem = Parity.Even;
                    bx.Find<ComboBox>("Cmb_StopBits", f).SelectedItem = StopBits.Two;
                    bx.Find<NumericUpDown>("Nud_BurstDelay", f).Value = 7;
                    bx.Find<NumericUpDown>("Nud_BurstCount", f).Value = 4;
                    bx.Find<NumericUpDown>("Nud_BurstByte", f).Value = 16;
                    bx.Find<Button>("Btn_OK", f).PerformClick();
                }))
                {
                    bx.ClickItem("Tsb_PortSetup");
                }

                // Reload reads the settings back from storage, so the checks below see what OK
                // saved, not just the in-memory values.
                Settings.Default.Reload();
                Assert.AreEqual("/tmp/bx-setup", Settings.Default.PortName);
                Assert.AreEqual(19200, Settings.Default.BaudRate);
                Assert.AreEqual(7, Settings.Default.DataBits);
                Assert.AreEqual(Parity.Even, Settings.Default.PortParity);
                Assert.AreEqual(StopBits.Two, Settings.Default.StopBits);
                Assert.AreEqual(7, Settings.Default.BurstDelay);
                Assert.AreEqual(4, Settings.Default.BurstCount);
                Assert.AreEqual(16, Settings.Default.BurstByte);

                string shown = null;
                // On opening, the dialog must show the name saved above. Cancel then drops the
                // changed name.
                using (Bx.OnDialog(f =>
                {
                    shown = bx.Find<ComboBox>("Cmb_PortName", f).Text;
                    bx.Find<ComboBox>("Cmb_PortName", f).Text = "/tmp/bx-other";
                    bx.Find<Button>("Btn_Cancel", f).PerformClick();
                }))
                {
                    bx.ClickItem("Tsb_PortSetup");
                }
                Assert.AreEqual("/tmp/bx-setup", shown);
                Assert.AreEqual("/tmp/bx-setup", Settings.Default.PortName);
            }
        }

        [Test]
        public void PortOpen_ReadsTheVersion_PortClose_DisablesTheDevice()
        {
            using (Bx bx = new Bx())
            {
                bx.Open(Device);
                // Settings are at their defaults here, so the status shows 9600 baud, 8 data bits,
                // no parity and one stop bit. The version read at open fills both the status item
                // and the Monitor box.
                Assert.AreEqual("Port Opened " + Device.Port + "@9600,8N1", bx.Status("Tssl_PortStatus"));
                Assert.AreEqual("Version V3.00.0006", bx.Status("Tssl_Version"));
                Assert.AreEqual("3.00.0006", bx.Find<TextBox>("txb_Version").Text);
                Assert.IsTrue(bx.Item("Tsb_PortClose").Enabled);
                Assert.IsFalse(bx.Item("Tsb_PortOpen").Enabled);
                Assert.IsTrue(bx.Find<Button>("Btn_MonitorRead").Enabled);

                bx.ClickItem("Tsb_PortClose");
                Assert.AreEqual("Port Closed", bx.Status("Tssl_PortStatus"));
                Assert.IsTrue(bx.Item("Tsb_PortOpen").Enabled);
                Assert.IsFalse(bx.Find<Button>("Btn_MonitorRead").Enabled);

                // The same window opens the port again and the device still answers.
                bx.Open(Device);
                bx.Click("Btn_MonitorRead");
                // After the header 1, 3, 4 the reply carries two registers: 0x0085 from the
                // fixture and a second that reads zero.
                Assert.AreEqual(new byte[] { 1, 3, 4, 0, 0x85, 0, 0 }, bx.Dump("MonitorRead"));
            }
        }

        [Test]
        public void PortOpen_OfAMissingPort_SaysSoAndStaysClosed()
        {
            using (Bx bx = new Bx())
            {
                string missing = Device.Port + ".missing";
                Settings.Default.PortName = missing;
                string message = null;
                // The handler copies the message box text and closes the box so the click can
                // return. The status then stays at Port Closed.
                using (Bx.OnDialog(f => { message = Bx.MessageText(f); f.Close(); }))
                {
                    bx.ClickItem("Tsb_PortOpen");
                }
                Assert.AreEqual("Neda sa otvorit port " + missing, message);
                Assert.AreEqual("Port Closed", bx.Status("Tssl_PortStatus"));
                Assert.IsTrue(bx.Item("Tsb_PortOpen").Enabled);
            }
            // A device that nobody listens to reports the failure by its result alone.
            using (BXdevice alone = new BXdevice())
            {
                // No dialog handler is set here, so a modal box would block the test. The true
                // result is taken as the failure report.
                Assert.IsTrue(alone.ConnectionOpen(Device.Port + ".missing", 9600, 8, Parity.None, StopBits.One));
            }
        }

        [Test]
        public void AddrBox_SetsTheDeviceAddress_WarnsOn0And255_ReportsText()
        {
            using (Bx bx = new Bx())
            {
                bx.Open(Device);
                ToolStripItem warning = bx.Item("Tsb_AddrError");
                ToolStripTextBox addr = (ToolStripTextBox)bx.Item("Tst_Addr");

                // 0 and 255 each raise the warning item as soon as the text changes, with no click
                // or pumping.
                addr.Text = "0";
                Assert.IsTrue(warning.Available);
                addr.Text = "255";
                Assert.IsTrue(warning.Available);

                // 1 is no warning; it becomes the address, and the device answers.
                addr.Text = "1";
                Assert.IsFalse(warning.Available);
                bx.Click("Btn_MonitorRead");
                Assert.AreEqual(1, bx.Count("Device MonitorRead Dump"));

                addr.Text = "abc";
                Assert.IsTrue(warning.Available);
                // Text that is not a number also warns, and the terminal records it as an Addr
                // Error line coloured red.
                Assert.AreEqual(Color.Red.ToArgb(), bx.TerminalColor("Addr Error").ToArgb());
            }
        }

        [Test]
        public void LinkStatistics_CountEachRequest_AndAnUnansweredOneIsReportedInRed()
        {
            using (Bx bx = new Bx())
            {
                bx.Open(Device);
                // The version read at open: 8 bytes out, 3 registers back in 11 bytes.
                Assert.AreEqual("TXP=1", bx.Status("Tssl_TXP"));
                Assert.AreEqual("RXP=1", bx.Status("Tssl_RXP"));
                Assert.AreEqual("TXB=8 B", bx.Status("Tssl_TXB"));
                Assert.AreEqual("RXB=11 B", bx.Status("Tssl_RXB"));
                Assert.AreEqual("Perc=100", bx.Status("Tssl_Perc"));
                StringAssert.Contains("Device VersionRead Dump:01 03 06 00 03 00 00 00 06", bx.Terminal);

                // The terminal length before the click marks where the lines written for the
                // unanswered read begin.
                int lines = bx.Terminal.Length;
                ((ToolStripTextBox)bx.Item("Tst_Addr")).Text = "5";
                bx.Click("Btn_MonitorRead");
                string reported = bx.Terminal.Substring(lines).Trim();
                Assert.IsNotEmpty(reported);
                Assert.AreEqual(Color.Red.ToArgb(), bx.TerminalColor(reported.Split('\n').Last()).ToArgb());
                Assert.AreEqual(0, bx.Count("Device MonitorRead Dump"));
                // No device answers at address 5. The sent count grows by BurstCount over the one
                // packet from opening, while the received count stays at 1.
                Assert.AreEqual("TXP=" + (1 + Settings.Default.BurstCount), bx.Status("Tssl_TXP"));
                Assert.AreEqual("RXP=1", bx.Status("Tssl_RXP"));
            }
        }

        [Test]
        public void FWupdate_FromMenuAndToolButton_DumpsTheWorkMode()
        {
            using (Bx bx = new Bx())
            {
                bx.Open(Device);
                bx.ClickItem("MnuMain_Device_FWupdate_Item");
                // The menu item and the tool button each produce one work-mode dump, so the count
                // goes from 1 to 2.
                Assert.AreEqual(1, bx.Count("Device WorkModeRead Dump:01 03 02"));
                bx.ClickItem("Tsb_FWupdate");
                Assert.AreEqual(2, bx.Count("Device WorkModeRead Dump:01 03 02"));
            }
        }

        [Test]
        public void About_ShowsProductAndVersion_ClosesWithOK()
        {
            using (Bx bx = new Bx())
            {
                string product = null, version = null;
                Form about = null;
                // The handler reads both labels and presses OK. ClickItem returns only after the
                // modal dialog ends.
                using (Bx.OnDialog(f =>
                {
                    about = f;
                    product = bx.Find<Label>("Lbl_Product", f).Text;
                    version = bx.Find<Label>("Lbl_Version", f).Text;
                    bx.Find<Button>("Btn_OK", f).PerformClick();
                }))
                {
                    bx.ClickItem("aboutToolStripMenuItem");
                }
                Assert.AreEqual("BXconfig", product);
                Assert.AreEqual("Version " + typeof(MainForm).Assembly.GetName().Version, version);
                // The click returned: the dialog closed with OK, and the window disposed it.
                Assert.AreEqual(DialogResult.OK, about.DialogResult);
                Assert.IsTrue(about.IsDisposed);
            }
        }

        [Test]
        public void Exit_ClosesTheConnection_AndEndsTheProgram()
        {
            MainForm form = new MainForm();
            ToolStripItem status = null;
            // The Bx built around this form neither shows nor pumps it. BeginInvoke delays the
            // work until the Application.Run loop is already running, so opening the port and
            // clicking exit both happen inside that loop.
            form.Shown += (s, e) => form.BeginInvoke(new MethodInvoker(() =>
            {
                Bx bx = new Bx(form);
                bx.Open(Device);
                status = bx.Item("Tssl_PortStatus");
                // No pumping after the click: the run loop itself must see the window close.
                bx.Item("exitToolStripMenuItem").PerformClick();
            }));
            // Returns once the main window has closed, as in Program.Main.
            Application.Run(form);
            // Run has returned, so the window closed and was disposed. The status item was kept
            // beforehand so its final text can still be read.
            Assert.IsTrue(form.IsDisposed);
            Assert.AreEqual("Port Closed", status.Text);
        }
    }
}
