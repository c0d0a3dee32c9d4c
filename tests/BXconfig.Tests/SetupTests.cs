/*
 * Writes speed, parity, serial number and sensor type on the Setup tab and reads each back. It
 * then moves the device to a new address and shows that the device answers only there.
 */
using System.Windows.Forms;
using NUnit.Framework;

namespace BXconfig.Tests
{
    [TestFixture]
    public class SetupTests
    {
        [Test]
        public void Setup_WritesAndReadsBackEachValue_AndTheNewAddressAnswers()
        {
            using (StandIn device = new StandIn("0x0c=3", "0x0e=6"))
            using (Bx bx = new Bx())
            {
                bx.Open(device);
                bx.Tab("Setup");

                string sn = "00 11 22 33 44 55 66 77 88 99 AA BB CC DD EE FF";
                foreach (string[] row in new[] { new[] { "Speed", "5" }, new[] { "Parity", "2" }, new[] { "SN", sn }, new[] { "SensorType", "3" } })
                {
                    bx.Type("Txb_" + row[0], row[1]);
                    bx.Click("Btn_" + row[0] + "Write");
                    // Clearing the box between the write and the read means a match can only come
                    // from the device's reply.
                    bx.Type("Txb_" + row[0], "");
                    bx.Click("Btn_" + row[0] + "Read");
                    Assert.AreEqual(row[1], bx.Find<TextBox>("Txb_" + row[0]).Text, row[0]);
                }

                bx.Click("Btn_AddrRead");
                Assert.AreEqual("1", bx.Find<TextBox>("Txb_Addr").Text);
                bx.Type("Txb_Addr", "7");
                bx.Click("Btn_AddrWrite");

                // The device now answers at 7 only, once the toolbar address is set to it.
                bx.Click("Btn_AddrRead");
                // The toolbar address is still 1, so the request gets no answer and the box shows
                // ???.
                Assert.AreEqual("???", bx.Find<TextBox>("Txb_Addr").Text);
                ((ToolStripTextBox)bx.Item("Tst_Addr")).Text = "7";
                bx.Click("Btn_AddrRead");
                Assert.AreEqual("7", bx.Find<TextBox>("Txb_Addr").Text);
            }
        }
    }
}
