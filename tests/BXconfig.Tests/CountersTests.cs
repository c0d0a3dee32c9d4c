/*
 * Tests of the Counters tab that drive the form through Bx against a device built from register
 * settings such as "0x0c=3". Each test opens the device and switches to the tab. It then types
 * into and clicks controls inside one counter channel, found by name, and checks box texts,
 * terminal colours, button states and the status bar. Each test's using block assigns the bx
 * field, and the Channel and Box helpers read it, so they work only inside that block.
 */
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using NUnit.Framework;

using BXconfig.Controls;

namespace BXconfig.Tests
{
    [TestFixture]
    public class CountersTests
    {
        private Bx bx;

        private Control Channel(int n)
        {
            // Channel n is the CounterOneControl named "CounterOne" followed by n, so channels are
            // numbered from 0, as Box(0, ...) below relies on.
            return bx.Find<CounterOneControl>("CounterOne" + n);
        }

        private string Box(int n, string Name)
        {
            // Text of the named box inside channel n, looked up again on every call so it reflects
            // the latest read.
            return bx.Find<TextBox>(Name, Channel(n)).Text;
        }

        [Test]
        public void Channel_WritesAndReadsBack64BitCountIncrementAndFilter()
        {
            using (StandIn device = new StandIn("0x0c=3", "0x0e=6"))
            using (bx = new Bx())
            {
                bx.Open(device);
                bx.Tab("Counters");

                // 81985529216486895 is 0x0123456789ABCDEF, so each of its eight bytes has a
                // different value in the dump checked below and a swapped pair would show.
                bx.Type("Txb_Cnt", "81985529216486895", Channel(2));
                bx.Click("btn_CntWrite", Channel(2));
                // The largest 64-bit unsigned value, so the increment must round-trip all 64 bits
                // with no sign or overflow.
                bx.Type("Txb_Inc", "18446744073709551615", Channel(7));
                bx.Click("btn_IncWrite", Channel(7));
                bx.Type("Txb_Filter", "250", Channel(3));
                bx.Click("Btn_FilterWrite", Channel(3));

                // Clearing the box first means the next assertion can only pass if the read filled
                // it again.
                bx.Type("Txb_Cnt", "0", Channel(2));
                bx.Click("btn_CntRead", Channel(2));
                Assert.AreEqual("81985529216486895", Box(2, "Txb_Cnt"));
                // CNT2 is at 0x58, most significant register first.
                Assert.AreEqual(new byte[] { 1, 3, 8, 0x01, 0x23, 0x45, 0x67, 0x89, 0xAB, 0xCD, 0xEF }, bx.Dump("CounterRead"));
                bx.Click("btn_IncRead", Channel(7));
                Assert.AreEqual("18446744073709551615", Box(7, "Txb_Inc"));
                bx.Click("Btn_FilterRead", Channel(3));
                Assert.AreEqual("250", Box(3, "Txb_Filter"));
            }
        }

        /// <summary>
        /// Opens Device and presses the three Read All buttons.
        /// </summary>
        private void ReadAll(StandIn Device)
        {
            bx.Open(Device);
            bx.Tab("Counters");
            bx.Click("Btn_CntReadAll");
            bx.Click("Btn_IncReadAll");
            bx.Click("Btn_FltReadAll");
        }

        [Test]
        public void ReadAll_ReadsChannels6And7OnlyFromMajorVersion3()
        {
            // CNT6, INC6 and FLT7 hold 9 on both devices.
            string[] values = { "0x6b=9", "0x8b=9", "0x97=9" };
            // The same three values go to a device set with 0x0c=3 and 0x0e=6 here and to one set
            // with only 0x0c=2 below.
            using (StandIn device = new StandIn(new[] { "0x0c=3", "0x0e=6" }.Concat(values).ToArray()))
            using (bx = new Bx())
            {
                ReadAll(device);
                // A register the device was not given reads back as 0, so channel 0 shows "0"
                // while channel 6 shows the 9 set at 0x6b.
                Assert.AreEqual("0", Box(0, "Txb_Cnt"));
                Assert.AreEqual("9", Box(6, "Txb_Cnt"));
                Assert.AreEqual("9", Box(6, "Txb_Inc"));
                Assert.AreEqual("9", Box(7, "Txb_Filter"));
            }
            using (StandIn device = new StandIn(new[] { "0x0c=2" }.Concat(values).ToArray()))
            using (bx = new Bx())
            {
                ReadAll(device);
                Assert.AreEqual("0", Box(5, "Txb_Cnt"));
                Assert.AreEqual("0", Box(5, "Txb_Filter"));
                // An empty box means Read All left channels 6 and 7 untouched on this device,
                // while channel 5 was still read and shows "0".
                Assert.AreEqual("", Box(6, "Txb_Cnt"));
                Assert.AreEqual("", Box(6, "Txb_Inc"));
                Assert.AreEqual("", Box(7, "Txb_Filter"));
            }
        }

        [Test]
        public void BadText_IsReportedInRed_NotWritten_AndABadFilterDisablesItsWrite()
        {
            using (StandIn device = new StandIn("0x0c=3", "0x0e=6"))
            using (bx = new Bx())
            {
                bx.Open(device);
                bx.Tab("Counters");

                bx.Type("Txb_Cnt", "abc", Channel(1));
                Assert.AreEqual(Color.Red.ToArgb(), bx.TerminalColor("Counter Error").ToArgb());
                bx.Type("Txb_Inc", "-1", Channel(1));
                Assert.AreEqual(Color.Red.ToArgb(), bx.TerminalColor("Increment Error").ToArgb());
                // Write sends nothing and stays usable.
                bx.Click("btn_CntWrite", Channel(1));
                bx.Click("btn_IncWrite", Channel(1));
                Assert.IsTrue(bx.Find<Button>("btn_CntWrite", Channel(1)).Enabled);
                Assert.IsTrue(bx.Find<Button>("btn_IncRead", Channel(1)).Enabled);
                // TXP still reads 1 after both Write clicks, which is how the test shows the bad
                // text sent nothing.
                Assert.AreEqual("TXP=1", bx.Status("Tssl_TXP"));

                Button write = bx.Find<Button>("Btn_FilterWrite", Channel(1));
                bx.Type("Txb_Filter", "70000", Channel(1));
                Assert.AreEqual(Color.Red.ToArgb(), bx.TerminalColor("Filter Error").ToArgb());
                // 70000 is rejected and disables the filter Write, and typing 70 enables it again.
                Assert.IsFalse(write.Enabled);
                bx.Type("Txb_Filter", "70", Channel(1));
                Assert.IsTrue(write.Enabled);

                // A filter read that nobody answers leaves "???" and Write disabled; after the
                // port opens again, Write of "???" sends nothing.
                ToolStripItem addr = bx.Item("Tst_Addr");
                addr.Text = "5";
                // This device does not answer address 5, so the read fails and leaves "???" in the
                // box.
                bx.Click("Btn_FilterRead", Channel(1));
                Assert.AreEqual("???", Box(1, "Txb_Filter"));
                Assert.IsFalse(write.Enabled);
                addr.Text = "1";
                bx.ClickItem("Tsb_PortClose");
                bx.Open(device);
                // After the reopen the box still holds "???", so this click sends nothing, yet
                // Write ends up enabled again.
                bx.Click("Btn_FilterWrite", Channel(1));
                Assert.IsTrue(write.Enabled);
            }
        }
    }
}
