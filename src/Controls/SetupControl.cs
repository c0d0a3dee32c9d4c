/*
 * Gives the setup panel a Read and a Write button for each of five device settings, all run
 * against the BXdevice handed in through Device. Every click goes through DeviceCall, which
 * disables its button, shows a clock, runs the device method and then shows accept or error1. A
 * successful read copies the value from Xb.Data into the text box, and a failed one shows "???". A
 * write parses the text box first and does not reach the device when the text does not parse.
 * Device must be set before any click, because every handler dereferences Xb.
 */
using System;
using System.Globalization;
using System.Windows.Forms;

using MiscLib.Conversion;

namespace BXconfig.Controls
{
    public partial class SetupControl : UserControl
    {
        private BXdevice Xb = null;

        public SetupControl()
        {
            InitializeComponent();
        }

        public BXdevice Device
        {
            set { Xb = value; }
        }

        /// <summary>
        /// Sets all ten Read and Write buttons at once. DeviceCall still re-enables its own button
        /// when a call ends, whatever this was last set to.
        /// </summary>
        public bool Buttons
        {
            set
            {
                Btn_AddrRead.Enabled = value;
                Btn_AddrWrite.Enabled = value;
                Btn_SpeedRead.Enabled = value;
                Btn_SpeedWrite.Enabled = value;
                Btn_ParityRead.Enabled = value;
                Btn_ParityWrite.Enabled = value;
                Btn_SNRead.Enabled = value;
                Btn_SNWrite.Enabled = value;
                Btn_SensorTypeRead.Enabled = value;
                Btn_SensorTypeWrite.Enabled = value;
            }
        }

        /// <summary>
        /// Runs one device call behind its status picture: clock while busy, then accept when the
        /// call returns false, error1 when it returns true. Returns true on success.
        /// </summary>
        private bool DeviceCall(Button Btn, PictureBox Pic, Func<bool> Call)
        {
            Btn.Enabled = false;
            Pic.Image = Properties.Resources.clock;
            // Refresh paints the clock now, because the device call below runs on the UI thread
            // and no painting happens until it returns.
            Pic.Refresh();
            bool ok = !Call();
            Pic.Image = ok ? Properties.Resources.accept : Properties.Resources.error1;
            Btn.Enabled = true;
            return ok;
        }

        /// <summary>
        /// Sends the box's number through Write; text that is not a number is not sent.
        /// </summary>
        private void WriteValue(Button Btn, PictureBox Pic, TextBox Txb, Func<short, bool> Write)
        {
            short value;
            // Only whole numbers from -32768 to 32767 parse, with no hex. For example "70000" or
            // "12a" shows error1 and leaves the device untouched.
            if (short.TryParse(Txb.Text, out value))
            {
                DeviceCall(Btn, Pic, () => Write(value));
            }
            else
            {
                Pic.Image = Properties.Resources.error1;
            }
        }

        private void Btn_AddrRead_Click(object sender, EventArgs e)
        {
            // Xb.Data is read only after DeviceCall reports success. On failure the box shows
            // "???" instead of any earlier value.
            Txb_Addr.Text = DeviceCall(Btn_AddrRead, Pic_Addr, Xb.AddressRead) ? Xb.Data.DevicePortAddr.ToString() : "???";
        }

        private void Btn_AddrWrite_Click(object sender, EventArgs e)
        {
            WriteValue(Btn_AddrWrite, Pic_Addr, Txb_Addr, Xb.AddressWrite);
        }

        private void Btn_SpeedRead_Click(object sender, EventArgs e)
        {
            Txb_Speed.Text = DeviceCall(Btn_SpeedRead, Pic_Speed, Xb.SpeedRead) ? Xb.Data.DevicePortSpeed.ToString() : "???";
        }

        private void Btn_SpeedWrite_Click(object sender, EventArgs e)
        {
            WriteValue(Btn_SpeedWrite, Pic_Speed, Txb_Speed, Xb.SpeedWrite);
        }

        private void Btn_ParityRead_Click(object sender, EventArgs e)
        {
            Txb_Parity.Text = DeviceCall(Btn_ParityRead, Pic_Parity, Xb.ParityRead) ? Xb.Data.DevicePortParity.ToString() : "???";
        }

        private void Btn_ParityWrite_Click(object sender, EventArgs e)
        {
            WriteValue(Btn_ParityWrite, Pic_Parity, Txb_Parity, Xb.ParityWrite);
        }

        private void Btn_SNRead_Click(object sender, EventArgs e)
        {
            Txb_SN.Text = DeviceCall(Btn_SNRead, Pic_SN, Xb.SNRead) ? ByteArrayConvert.ByteArrayToHexString(Xb.Data.SNraw) : "???";
        }

        /// <summary>
        /// The box must hold the 16 bytes of the serial number in hex, as SN Read shows them.
        /// </summary>
        private void Btn_SNWrite_Click(object sender, EventArgs e)
        {
            // The text is split on spaces, and repeated spaces are skipped, so extra spacing still
            // parses. Exactly 16 tokens are needed, each a hex byte without a 0x prefix, so 15
            // tokens or a token like "1FF" make valid false.
            string[] hex = Txb_SN.Text.Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
            byte[] sn = new byte[16];
            bool valid = hex.Length == sn.Length;
            // The loop stops at the first token that fails. The serial number is then not sent at
            // all.
            for (int i = 0; valid && i < sn.Length; i++)
            {
                valid = byte.TryParse(hex[i], NumberStyles.HexNumber, CultureInfo.InvariantCulture, out sn[i]);
            }

            if (valid)
            {
                DeviceCall(Btn_SNWrite, Pic_SN, () => Xb.SNWrite(sn));
            }
            else
            {
                Pic_SN.Image = Properties.Resources.error1;
            }
        }

        private void Btn_SensorTypeRead_Click(object sender, EventArgs e)
        {
            Txb_SensorType.Text = DeviceCall(Btn_SensorTypeRead, Pic_SensorType, Xb.SensorTypeRead) ? Xb.Data.SensorType.ToString() : "???";
        }

        private void Btn_SensorTypeWrite_Click(object sender, EventArgs e)
        {
            WriteValue(Btn_SensorTypeWrite, Pic_SensorType, Txb_SensorType, Xb.SensorTypeWrite);
        }
    }
}
