/*
 * Panel of eight CounterOneControl rows for channels 0 to 7 that passes the device, the button
 * state and the messages between its owner and the rows. The constructor numbers the rows. Device
 * hands the same device to every row and routes each row's MessageEvent through MsgHandler to this
 * control's own MessageEvent. Buttons switches the three Read All buttons and all rows. Each Read
 * All button calls the matching public Read handler of the rows in order on the UI thread, reading
 * rows 6 and 7 only when the device version has Major 3 or more.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace BXconfig.Controls
{
    public partial class CountersControl : UserControl
    {
        BXdevice Xb = null;
        public event  MiscLib.Terminal.Delegate_TerminalMessage MessageEvent;

        public CountersControl()
        {
            InitializeComponent();
            // Channel drives both the labels and the Xb.Data.Cnt index each row uses, so row N
            // must get channel N.
            CounterOne0.Channel = 0;
            CounterOne1.Channel = 1;
            CounterOne2.Channel = 2;
            CounterOne3.Channel = 3;
            CounterOne4.Channel = 4;
            CounterOne5.Channel = 5;
            CounterOne6.Channel = 6;
            CounterOne7.Channel = 7;
        }

        public BXdevice Device
        {
            set
            {
                // Kept here only for the version checks in the Read All handlers; the rows keep
                // their own reference.
                Xb = value;
                CounterOne0.Device = value;
                CounterOne1.Device = value;
                CounterOne2.Device = value;
                CounterOne3.Device = value;
                CounterOne4.Device = value;
                CounterOne5.Device = value;
                CounterOne6.Device = value;
                CounterOne7.Device = value;
                // Each assignment of Device adds another subscription, so setting it twice
                // forwards every row message twice.
                CounterOne0.MessageEvent += MsgHandler;
                CounterOne1.MessageEvent += MsgHandler;
                CounterOne2.MessageEvent += MsgHandler;
                CounterOne3.MessageEvent += MsgHandler;
                CounterOne4.MessageEvent += MsgHandler;
                CounterOne5.MessageEvent += MsgHandler;
                CounterOne6.MessageEvent += MsgHandler;
                CounterOne7.MessageEvent += MsgHandler;
            }
        }

        /// <summary>
        /// Passes color and text through unchanged; when nothing subscribes to MessageEvent the
        /// message is dropped.
        /// </summary>
        private void MsgHandler(Color CC, string MM) 
        {
            MessageEvent?.Invoke(CC, MM);
        }

        public bool Buttons
        {
            set
            {
                // The Read All buttons are switched for any version, while each row applies its
                // own Major 0 or 3-and-above rule and otherwise keeps its buttons as they were.
                // Each row reads Xb, so Device must be set before this runs.
                Btn_CntReadAll.Enabled = value;
                Btn_IncReadAll.Enabled = value;
                Btn_FltReadAll.Enabled = value;
                CounterOne0.Buttons = value;
                CounterOne1.Buttons = value;
                CounterOne2.Buttons = value;
                CounterOne3.Buttons = value;
                CounterOne4.Buttons = value;
                CounterOne5.Buttons = value;
                CounterOne6.Buttons = value;
                CounterOne7.Buttons = value;
            }
        }

        /// <summary>
        /// Each row handler runs to completion before the next one starts, and the handlers ignore
        /// sender and e.
        /// </summary>
        private void Btn_CntReadAll_Click(object sender, EventArgs e)
        {
            Btn_CntReadAll.Enabled = false;
            CounterOne0.Btn_CntRead_Click(sender, e);
            CounterOne1.Btn_CntRead_Click(sender, e);
            CounterOne2.Btn_CntRead_Click(sender, e);
            CounterOne3.Btn_CntRead_Click(sender, e);
            CounterOne4.Btn_CntRead_Click(sender, e);
            CounterOne5.Btn_CntRead_Click(sender, e);
            // Rows 6 and 7 are only read when Major is 3 or more, so a device with Major 0, whose
            // rows accept Buttons, still gets six reads here.
            if (Xb.Data.Version.Major >= 3)
            {
                CounterOne6.Btn_CntRead_Click(sender, e);
                CounterOne7.Btn_CntRead_Click(sender, e);
            }
            Btn_CntReadAll.Enabled = true;
        }

        private void Btn_IncReadAll_Click(object sender, EventArgs e)
        {
            Btn_IncReadAll.Enabled = false;
            CounterOne0.Btn_IncRead_Click(sender, e);
            // Pauses 50 ms after every row, so with Major 3 or more the eight reads add 400 ms of
            // waiting on the UI thread, and six reads add 300 ms; counter Read All has no pause.
            System.Threading.Thread.Sleep(50);
            CounterOne1.Btn_IncRead_Click(sender, e);
            System.Threading.Thread.Sleep(50);
            CounterOne2.Btn_IncRead_Click(sender, e);
            System.Threading.Thread.Sleep(50);
            CounterOne3.Btn_IncRead_Click(sender, e);
            System.Threading.Thread.Sleep(50);
            CounterOne4.Btn_IncRead_Click(sender, e);
            System.Threading.Thread.Sleep(50);
            CounterOne5.Btn_IncRead_Click(sender, e);
            System.Threading.Thread.Sleep(50);
            if (Xb.Data.Version.Major >= 3)
            {
                CounterOne6.Btn_IncRead_Click(sender, e);
                System.Threading.Thread.Sleep(50);
                CounterOne7.Btn_IncRead_Click(sender, e);
                System.Threading.Thread.Sleep(50);
            }
            Btn_IncReadAll.Enabled = true;
        }

        private void Btn_FltReadAll_Click(object sender, EventArgs e)
        {
            Btn_FltReadAll.Enabled = false;
            // Same order and 50 ms pauses as the increment reads; a failed row shows "???" and
            // disables that row's filter Write, and the remaining rows are still read.
            CounterOne0.Btn_FilterRead_Click(sender, e);
            System.Threading.Thread.Sleep(50);
            CounterOne1.Btn_FilterRead_Click(sender, e);
            System.Threading.Thread.Sleep(50);
            CounterOne2.Btn_FilterRead_Click(sender, e);
            System.Threading.Thread.Sleep(50);
            CounterOne3.Btn_FilterRead_Click(sender, e);
            System.Threading.Thread.Sleep(50);
            CounterOne4.Btn_FilterRead_Click(sender, e);
            System.Threading.Thread.Sleep(50);
            CounterOne5.Btn_FilterRead_Click(sender, e);
            System.Threading.Thread.Sleep(50);
            if (Xb.Data.Version.Major >= 3)
            {
                CounterOne6.Btn_FilterRead_Click(sender, e);
                System.Threading.Thread.Sleep(50);
                CounterOne7.Btn_FilterRead_Click(sender, e);
                System.Threading.Thread.Sleep(50);
            }
            Btn_FltReadAll.Enabled = true;
        }
    }
}
