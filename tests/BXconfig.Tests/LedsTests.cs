using System.Linq;
using NUnit.Framework;

using BXconfig.Controls;

namespace BXconfig.Tests
{
    [TestFixture]
    public class LedsTests
    {
        private Bx bx;

        /// <summary>
        /// Collects lamps LedA through LedN, fourteen in all, so index 0 is A and 13 is N.
        /// Registers from 0x100 up follow the same order: 0x101 is B and 0x10d is N.
        /// </summary>
        private LedOneControl[] Lamps()
        {
            return "ABCDEFGHIJKLMN".Select(c => bx.Find<LedOneControl>("Led" + c)).ToArray();
        }

        [Test]
        public void ReadAll_ShowsEachRegistersMode_AndAllOnAllOffWriteEveryLed()
        {
            using (StandIn device = new StandIn("0x0c=3", "0x0e=6", "0x100=1", "0x101=0x0a", "0x10d=0x0b"))
            using (bx = new Bx())
            {
                bx.Open(device);
                bx.Tab("Leds");
                LedOneControl[] lamps = Lamps();

                // 0x102 is never set, so lamp C reads as off.
                bx.Click("Btn_AllRead");
                Assert.AreEqual(LedMode.LED_MODE_ON, lamps[0].Mode);
                Assert.AreEqual(LedMode.LED_MODE_BLINK, lamps[1].Mode);
                Assert.AreEqual(LedMode.LED_MODE_OFF, lamps[2].Mode);
                Assert.AreEqual(LedMode.LED_MODE_BLINK_FAST, lamps[13].Mode);

                bx.Click("Btn_AllOn");
                bx.Click("Btn_AllRead");
                Assert.IsTrue(lamps.All(l => l.Mode == LedMode.LED_MODE_ON));
                bx.Click("Btn_AllOff");
                bx.Click("Btn_AllRead");
                Assert.IsTrue(lamps.All(l => l.Mode == LedMode.LED_MODE_OFF));
            }
        }

        [Test]
        public void ReadAll_Reads12LedsBeforeMajorVersion3()
        {
            using (StandIn device = new StandIn("0x0c=2", "0x10b=1", "0x10c=1", "0x10d=1"))
            using (bx = new Bx())
            {
                bx.Open(device);
                bx.Tab("Leds");
                bx.Click("Btn_AllRead");
                LedOneControl[] lamps = Lamps();
                // With major version 2 only twelve registers are read, so L (0x10b) shows on while
                // M stays off even though 0x10c is 1. The reply is 3 header bytes plus 2 per
                // register: 3 + 24 = 27.
                Assert.AreEqual(LedMode.LED_MODE_ON, lamps[11].Mode);
                Assert.AreEqual(LedMode.LED_MODE_OFF, lamps[12].Mode);
                Assert.AreEqual(3 + 2 * 12, bx.Dump("LedsRead").Length);
            }
        }

        [Test]
        public void Lamp_OffOnBlinkBlinkFast_WriteItsRegisterAndShowTheMode()
        {
            using (StandIn device = new StandIn("0x0c=3", "0x0e=6"))
            using (bx = new Bx())
            {
                bx.Open(device);
                bx.Tab("Leds");
                LedOneControl lamp = Lamps()[2];
                LedMode[] modes = { LedMode.LED_MODE_ON, LedMode.LED_MODE_BLINK, LedMode.LED_MODE_BLINK_FAST, LedMode.LED_MODE_OFF };
                string[] buttons = { "Btn_LedOn", "Btn_LedBlink", "Btn_LedBlinkFast", "Btn_LedOff" };
                for (int i = 0; i < modes.Length; i++)
                {
                    bx.Click(buttons[i], lamp);
                    Assert.AreEqual(modes[i], lamp.Mode);
                    // LED C's two bytes follow the 3 header bytes and the four bytes of A and B,
                    // and the mode is the second of them, at index 3 + 2*2 + 1 = 8.
                    bx.Click("Btn_AllRead");
                    // LED C is register 0x102, the third in the reply.
                    Assert.AreEqual((byte)modes[i], bx.Dump("LedsRead")[3 + 2 * 2 + 1], buttons[i]);
                }
            }
        }
    }
}
