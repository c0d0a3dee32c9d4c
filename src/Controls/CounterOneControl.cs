/*
 * One row of the editor for a single device channel, holding three values: counter, increment and
 * filter. Each Read button asks the device object to fetch one value for _Channel and then shows
 * it from Xb.Data.Cnt[_Channel]. Each Write button parses its text box and passes the number on.
 * The device call runs on the UI thread, while the picture box beside each value shows clock, then
 * accept or error1. Text box changes are checked, and conversion errors go out through
 * MessageEvent.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace BXconfig.Controls
{
    public partial class CounterOneControl : UserControl
    {
        /// <summary>
        /// Null until Device is set, and every Read, every Write and the Buttons setter dereference
        /// it, so Device must be set first.
        /// </summary>
        BXdevice Xb = null;
        int _Channel = 0;
        /// <summary>
        /// Last value accepted by Buttons; Txb_Filter_TextChanged copies it to the filter Write
        /// button when the filter text converts.
        /// </summary>
        bool ButtonsEnabled = false;

        /// <summary>
        /// Raised with red and a message ending in a newline whenever a text box holds text that
        /// does not convert; CountersControl forwards it.
        /// </summary>
        public event MiscLib.Terminal.Delegate_TerminalMessage MessageEvent;

        public CounterOneControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Sets which index of Xb.Data.Cnt the row uses and renames the labels, so for example 3
        /// gives CNT3, INC3 and FLT3.
        /// </summary>
        public int Channel
        {
            set
            {
                _Channel = value;
                lbl_Cnt.Text  = "CNT" + _Channel.ToString();
                lbl_Inc.Text  = "INC" + _Channel.ToString();
                Lbl_Filter.Text = "FLT" + _Channel.ToString();
            }
        }

        public BXdevice Device
        {
            set
            {
                Xb = value;
            }
        }

        /// <summary>
        /// Only devices whose version has Major 0 or 3 and above get their buttons switched; for
        /// Major 1 or 2 the setter changes nothing, leaving the buttons and ButtonsEnabled as they
        /// were.
        /// </summary>
        public bool Buttons
        {
            set
            {
                if (Xb.Data.Version.Major == 0 || Xb.Data.Version.Major >= 3)
                {
                    ButtonsEnabled = value;
                    btn_CntRead.Enabled = value;
                    btn_CntWrite.Enabled = value;
                    btn_IncRead.Enabled = value;
                    btn_IncWrite.Enabled = value;
                    Btn_FilterRead.Enabled = value;
                    Btn_FilterWrite.Enabled = value;
                }
            }
        }

        /// <summary>
        /// Public so CountersControl can call it for Read All; only the counter Read button is
        /// disabled during the call.
        /// </summary>
        public void Btn_CntRead_Click(object sender, EventArgs e)
        {
            btn_CntRead.Enabled = false;
            pic_Cnt.Image = Properties.Resources.clock;
            // Refresh repaints at once, so the clock shows while the device call below holds the
            // UI thread.
            pic_Cnt.Refresh();
            // The code treats a false return as success and then shows the value stored in
            // Xb.Data.Cnt[_Channel].
            if (Xb.CounterRead(_Channel) == false)
            {
                Txb_Cnt.Text = string.Format("{0}", Xb.Data.Cnt[_Channel].Cnt.ToString());
                pic_Cnt.Image = Properties.Resources.accept;
            }
            else
            {
                // Setting the text fires Txb_Cnt_TextChanged, so "???" also sends a Counter Error
                // message.
                Txb_Cnt.Text = "???";
                pic_Cnt.Image = Properties.Resources.error1;
            }
            btn_CntRead.Enabled = true;
        }

        private void Btn_CntWrite_Click(object sender, EventArgs e)
        {
            btn_CntWrite.Enabled = false;
            pic_Cnt.Image = Properties.Resources.clock;
            pic_Cnt.Refresh();
            // Text must parse as UInt64. Empty, non-numeric, negative or too-large input is not
            // sent and shows error1, as Txb_Cnt_TextChanged only reports it without disabling Write.
            UInt64 tmp;
            if (UInt64.TryParse(Txb_Cnt.Text, out tmp) && Xb.CounterWrite(_Channel, tmp) == false)
            {
                pic_Cnt.Image = Properties.Resources.accept;
            }
            else
            {
                pic_Cnt.Image = Properties.Resources.error1;
            }
            btn_CntWrite.Enabled = true;
        }

        /// <summary>
        /// Both increment buttons are disabled while the call runs and enabled again afterwards,
        /// whatever the result.
        /// </summary>
        public void Btn_IncRead_Click(object sender, EventArgs e)
        {
            btn_IncRead.Enabled = false;
            btn_IncWrite.Enabled = false;
            pic_Inc.Image = Properties.Resources.clock;
            pic_Inc.Refresh();
            // False again means success; on failure "???" goes into Txb_Inc, which makes
            // Txb_Inc_TextChanged report an Increment Error.
            if (Xb.IncrementRead(_Channel) == false)
            {
                Txb_Inc.Text = string.Format("{0}", Xb.Data.Cnt[_Channel].Inc.ToString());
                pic_Inc.Image = Properties.Resources.accept;
            }
            else
            {
                Txb_Inc.Text = "???";
                pic_Inc.Image = Properties.Resources.error1;
            }
            btn_IncRead.Enabled = true;
            btn_IncWrite.Enabled = true;
        }

        private void Btn_IncWrite_Click(object sender, EventArgs e)
        {
            btn_IncRead.Enabled = false;
            btn_IncWrite.Enabled = false;
            pic_Inc.Image = Properties.Resources.clock;
            pic_Inc.Refresh();
            UInt64 tmp;
            // The && stops at a failed parse, so IncrementWrite is only called with a parsed
            // value; the full UInt64 range 0 to 18446744073709551615 is accepted.
            if (UInt64.TryParse(Txb_Inc.Text, out tmp) && Xb.IncrementWrite(_Channel, tmp) == false)
            {
                pic_Inc.Image = Properties.Resources.accept;
            }
            else
            {
                pic_Inc.Image = Properties.Resources.error1;
            }
            btn_IncRead.Enabled = true;
            btn_IncWrite.Enabled = true;
        }

        public void Btn_FilterRead_Click(object sender, EventArgs e)
        {
            Btn_FilterRead.Enabled = false;
            Btn_FilterWrite.Enabled = false;
            Pic_Filter.Image = Properties.Resources.clock;
            Pic_Filter.Refresh();
            // On success the text is set first, which runs Txb_Filter_TextChanged and sets Write
            // from ButtonsEnabled, and the next line after it then sets Write to true.
            if (Xb.FilterRead(_Channel) == false)
            {
                Txb_Filter.Text = string.Format("{0}", Xb.Data.Cnt[_Channel].Filter.ToString());
                Pic_Filter.Image = Properties.Resources.accept;
                Btn_FilterWrite.Enabled = true;
            }
            else
            {
                // "???" fires Txb_Filter_TextChanged, and Write stays disabled.
                Txb_Filter.Text = "???";
                Pic_Filter.Image = Properties.Resources.error1;
            }
            Btn_FilterRead.Enabled = true;
        }

        private void Btn_FilterWrite_Click(object sender, EventArgs e)
        {
            Btn_FilterRead.Enabled = false;
            Btn_FilterWrite.Enabled = false;
            Pic_Filter.Image = Properties.Resources.clock;
            Pic_Filter.Refresh();
            // The filter range is 0 to 65535, so for example 70000 is not sent and shows error1.
            UInt16 tmp;
            if (UInt16.TryParse(Txb_Filter.Text, out tmp) && Xb.FilterWrite(_Channel, tmp) == false)
            {
                Pic_Filter.Image = Properties.Resources.accept;
            }
            else
            {
                Pic_Filter.Image = Properties.Resources.error1;
            }
            Btn_FilterRead.Enabled = true;
            Btn_FilterWrite.Enabled = true;
        }

        /// <summary>
        /// Only reports; Write stays as it is, and Btn_CntWrite_Click repeats the check with
        /// TryParse. Convert throws FormatException for empty or non-numeric text and
        /// OverflowException for text such as "-1".
        /// </summary>
        private void Txb_Cnt_TextChanged(object sender, EventArgs e)
        {
            try
            {
                Convert.ToUInt64(Txb_Cnt.Text);
            }
            catch (Exception ex)
            {
                string MM = "Counter Error: " + ex.Message + "\n";
                MessageEvent?.Invoke(Color.Red, MM);
            }
        }

        /// <summary>
        /// Same check as for the counter box, reported as Increment Error and leaving both
        /// increment buttons unchanged.
        /// </summary>
        private void Txb_Inc_TextChanged(object sender, EventArgs e)
        {
            try
            {
                Convert.ToUInt64(Txb_Inc.Text);
            }
            catch (Exception ex)
            {
                string MM = "Increment Error: " + ex.Message + "\n";
                MessageEvent?.Invoke(Color.Red, MM);
            }
        }

        /// <summary>
        /// Unlike the counter and increment boxes, this one gates Write: text that converts to
        /// UInt16 sets Write to ButtonsEnabled, and anything else, such as an empty box or "???",
        /// disables it.
        /// </summary>
        private void Txb_Filter_TextChanged(object sender, EventArgs e)
        {
            try
            {
                Convert.ToUInt16(Txb_Filter.Text);
                Btn_FilterWrite.Enabled = ButtonsEnabled;
            }
            catch (Exception ex)
            {
                string MM = "Filter Error: " + ex.Message + "\n";
                MessageEvent?.Invoke(Color.Red, MM);
                Btn_FilterWrite.Enabled = false;
            }
        }
    }
}
