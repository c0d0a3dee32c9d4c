using System.Linq;
using System.Windows.Forms;
using NUnit.Framework;

using BXconfig.Controls;

namespace BXconfig.Tests
{
    [TestFixture]
    public class MonitorTests
    {
        private StandIn Device;
        private Bx bx;

        [TestFixtureSetUp]
        public void StartDevice()
        {
            Device = new StandIn("0x0c=3", "0x0e=6", "0x20=0x85", "0x30=5", "0x1f=1");
        }

        [TestFixtureTearDown]
        public void StopDevice()
        {
            Device.Dispose();
        }

        [SetUp]
        public void OpenPort()
        {
            bx = new Bx();
            bx.Open(Device);
        }

        [TearDown]
        public void CloseWindow()
        {
            bx.Dispose();
        }

        private bool[] Inputs()
        {
            return Enumerable.Range(0, 8).Select(n => bx.Find<InputControl>("BXinput" + n).Value).ToArray();
        }

        [Test]
        public void Read_LightsInputN_FromBitN()
        {
            // 0x20 is 0x85, binary 10000101, so bits 0, 2 and 7 are set and inputs 0, 2 and 7
            // light.
            bx.Click("Btn_MonitorRead");
            Assert.AreEqual(new[] { true, false, true, false, false, false, false, true }, Inputs());
        }

        [Test]
        public void Auto_RepeatsTheReadEveryPeriod()
        {
            bx.Find<NumericUpDown>("Nud_Period").Value = 100;
            bx.Find<CheckBox>("Chb_Auto").Checked = true;
            // A 100 ms period over one second of pumping leaves room for about ten reads. Asking
            // for at least four lets a slow loop still pass.
            Bx.Pump(1000);
            bx.Find<CheckBox>("Chb_Auto").Checked = false;
            Assert.GreaterOrEqual(bx.Count("Device MonitorRead Dump"), 4);
            Assert.AreEqual(new[] { true, false, true, false, false, false, false, true }, Inputs());
        }

        [Test]
        public void BOUT_ReadsAndWritesTheThreeOutputs()
        {
            CheckBox[] outputs = Enumerable.Range(0, 3).Select(n => bx.Find<CheckBox>("chb_BOUT" + n)).ToArray();
            // 0x30 starts at 5, binary 101, so outputs 0 and 2 read as checked. Unchecking 0 and
            // checking 1 then writes 6, binary 110. Clearing box 1 again before the read proves
            // the read refills it from the device, whose reply ends in the bytes 0 and 6.
            bx.Click("Btn_BOUTRead");
            Assert.AreEqual(new[] { true, false, true }, outputs.Select(c => c.Checked));

            outputs[0].Checked = false;
            outputs[1].Checked = true;
            bx.Click("Btn_BOUTWrite");
            outputs[1].Checked = false;
            bx.Click("Btn_BOUTRead");
            Assert.AreEqual(new[] { false, true, true }, outputs.Select(c => c.Checked));
            Assert.AreEqual(new byte[] { 1, 3, 2, 0, 6 }, bx.Dump("BOUTRead"));
        }

        [Test]
        public void RunMode_ReadShowsIt_EPSAndBATWriteAndReadBack()
        {
            Label mode = bx.Find<Label>("lbl_RunMode");
            bx.Click("Btn_RunModeRead");
            Assert.AreEqual("BAT (1)", mode.Text);
            bx.Click("Btn_RunModeEPSWrite");
            Assert.AreEqual("EXT (0)", mode.Text);
            bx.Click("Btn_RunModeBATWrite");
            Assert.AreEqual("BAT (1)", mode.Text);
        }

        [Test]
        public void Version_ReadShowsIt_WithTheReplaceNoticeOnlyForOldFirmware()
        {
            TextBox notice = bx.Find<TextBox>("Txb_VersionInfo");
            // Opening the port already fills this box, so clearing it first means only the read
            // can put the text back.
            bx.Find<TextBox>("txb_Version").Text = "";
            bx.Click("Btn_VersionRead");
            Assert.AreEqual("3.00.0006", bx.Find<TextBox>("txb_Version").Text);
            Assert.IsFalse(notice.Visible);

            using (StandIn old = new StandIn("0x0c=1", "0x0d=1"))
            using (Bx oldBx = new Bx())
            {
                oldBx.Open(old);
                oldBx.Click("Btn_VersionRead");
                Assert.AreEqual("1.01.0000", oldBx.Find<TextBox>("txb_Version").Text);
                Assert.IsTrue(oldBx.Find<TextBox>("Txb_VersionInfo").Visible);
            }
        }

        [Test]
        public void Reset_Writes4ToTheWorkModeRegister()
        {
            bx.Click("Btn_Reset");
            // The tool button's work-mode dump shows whether the 4 written by reset reached the
            // register.
            bx.ClickItem("Tsb_FWupdate");
            Assert.AreEqual(new byte[] { 1, 3, 2, 0, 4 }, bx.Dump("WorkModeRead"));
        }

        [Test]
        public void NeedReplace_FollowsTheFirmwareLimits()
        {
            // Below 1.2.16 on major 1 and below 3.0.6 on major 3; every other major.
            Assert.IsTrue(new VersionFW { Major = 1, Minor = 2, Build = 15 }.NeedReplace());
            Assert.IsFalse(new VersionFW { Major = 1, Minor = 2, Build = 16 }.NeedReplace());
            Assert.IsTrue(new VersionFW { Major = 3, Minor = 0, Build = 5 }.NeedReplace());
            Assert.IsFalse(new VersionFW { Major = 3, Minor = 1, Build = 0 }.NeedReplace());
            Assert.IsTrue(new VersionFW { Major = 2, Minor = 9, Build = 99 }.NeedReplace());
        }
    }
}
