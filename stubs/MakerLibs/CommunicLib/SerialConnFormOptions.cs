// Stand-in for the maker's CommunicLib (not available from any registry): written from its callers in BXconfig.
using System;
using System.IO.Ports;
using System.Windows.Forms;

namespace CommunicLib.SerialConnection
{
    /// <summary>
    /// "Port Setup" dialog. Each property shows its value in a control and reads back what is in
    /// that control, so after OK the getters return what the user entered.
    /// </summary>
    public partial class SerialConnFormOptions : Form
    {
        public SerialConnFormOptions()
        {
            InitializeComponent();
            Cmb_PortName.Items.AddRange(SerialPort.GetPortNames());
            foreach (Parity parity in Enum.GetValues(typeof(Parity)))
            {
                Cmb_Parity.Items.Add(parity);
            }
            foreach (StopBits stopBits in Enum.GetValues(typeof(StopBits)))
            {
                Cmb_StopBits.Items.Add(stopBits);
            }
            PortParity = Parity.None;
            StopBits = StopBits.One;
        }

        public string PortName
        {
            get { return Cmb_PortName.Text; }
            set { Cmb_PortName.Text = value; }
        }

        public int BaudRate
        {
            get { return int.Parse(Cmb_BaudRate.Text); }
            set { Cmb_BaudRate.Text = value.ToString(); }
        }

        public int DataBits
        {
            get { return (int)Nud_DataBits.Value; }
            set { Nud_DataBits.Value = value; }
        }

        public Parity PortParity
        {
            get { return (Parity)Cmb_Parity.SelectedItem; }
            set { Cmb_Parity.SelectedItem = value; }
        }

        public StopBits StopBits
        {
            get { return (StopBits)Cmb_StopBits.SelectedItem; }
            set { Cmb_StopBits.SelectedItem = value; }
        }

        /// <summary>
        /// Milliseconds between the pieces of a request.
        /// </summary>
        public int BurstDelay
        {
            get { return (int)Nud_BurstDelay.Value; }
            set { Nud_BurstDelay.Value = value; }
        }

        /// <summary>
        /// How many times a request is sent before it fails.
        /// </summary>
        public int BurstCount
        {
            get { return (int)Nud_BurstCount.Value; }
            set { Nud_BurstCount.Value = value; }
        }

        /// <summary>
        /// Bytes per piece of a request; 0 sends it whole.
        /// </summary>
        public int BurstByte
        {
            get { return (int)Nud_BurstByte.Value; }
            set { Nud_BurstByte.Value = value; }
        }
    }
}
