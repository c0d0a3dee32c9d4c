/*
 * Main window that owns one BXdevice, routes its Modbus master and device events to the status bar
 * and terminal, and hands the same device to the Monitor, Setup, Counters and Leds tab controls.
 * Serial port parameters live in application settings: the port setup dialog writes them, and the
 * open button reads them at connect time. Connection state changes flow through one Buttons switch
 * that enables or disables the toolbar and all four tab controls together. Handlers that may be
 * raised off the UI thread re-post themselves with BeginInvoke before touching any control. The
 * address box pushes each parsed byte to the device as it is typed.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using CommunicLib.Miscellaneous;
using MiscLib.Terminal;
using CommunicLib.ModbusSerialMaster;
using CommunicLib.SerialConnection;
using System.IO.Ports;

using BXconfig.Controls;
using BXconfig.Properties;

namespace BXconfig
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Device
        /// 
        /// </summary>
        private readonly BXdevice Xb;
        
        /// <summary>
        /// InitializeComponent must run first because every later step touches designer controls.
        /// Xb must exist before the address text is set further down, since that assignment fires
        /// Tst_Addr_TextChanged.
        /// </summary>
        public MainForm()
        {
            InitializeComponent();

            // Terminal Init Path
            Terminal.LogsPath = Application.StartupPath+"\\Logs\\";

            //----------------------------
            //Device Init
            Xb = new BXdevice();

            // EventHandler
            Xb.MBmaster.Event_ConnectionChange += Handler_ConnectionChange;
            // Packet and byte counters from the Modbus master are shown in the status strip by
            // MBmaster_CommStat.
            Xb.MBmaster.Event_CommStat += MBmaster_CommStat;

            // EventHandler
            Xb.Event_Message += Handler_TerminalMessage;
            Xb.Event_Version += Handler_Version;

            // Each tab control gets the same device instance and starts with its buttons disabled.
            // The Buttons setter re-enables all of them once the port opens.
            BXmonitor.Device = Xb;
            BXmonitor.Buttons = false;

            BXsetup.Device = Xb;
            BXsetup.Buttons = false;

            BXcounter.Device = Xb;
            BXcounter.Buttons = false;
            // The counters control reports its own messages through the same terminal handler as
            // the device.
            BXcounter.MessageEvent += Handler_TerminalMessage;

            BXleds.Device = Xb;
            BXleds.Buttons = false;

            Buttons = false;
   
            // Init Addr
            Tst_Addr.Text = Settings.Default.CommAddr.ToString();

            // Applies the full Closed layout once, so the status label, its image and the FW
            // update menu item match the disconnected state before any connection event arrives.
            Handler_ConnectionChange(ConnectionState.Closed);
        }

        private void MainForm_Load(object sender, EventArgs e)
        {
            Text = "BXconfig V"+Application.ProductVersion;
            
            // These three lines log host details to the terminal at startup, in blue.
            Terminal.RowInsert(Color.Blue, string.Format("MachineName {0}\n", Environment.MachineName));
            Terminal.RowInsert(Color.Blue, string.Format("OS Version {0}\n", Environment.OSVersion));
            Terminal.RowInsert(Color.Blue, string.Format("Cores {0}\n", Environment.ProcessorCount));
        }

        /// <summary>
        /// The connection is closed before the device is disposed, so the port is released while
        /// the device is still usable.
        /// </summary>
        private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            Xb.ConnectionClose();
            Xb.Dispose();
        }

        #region Control

        /// <summary>
        /// Write-only switch where true means the port is open. Open and setup are enabled only
        /// while closed; close, FW update and the tab controls' buttons are enabled only while
        /// open.
        /// </summary>
        private bool Buttons
        {
            set
            {
                Tsb_PortOpen.Enabled = !value;
                Tsb_PortClose.Enabled = value;
                Tsb_PortSetup.Enabled = !value;

                Tsb_FWupdate.Enabled = value;

                // UserControls
                BXmonitor.Buttons = value;
                BXsetup.Buttons = value;
                BXcounter.Buttons = value;
                BXleds.Buttons = value;
            }
        }

        private void Handler_TerminalMessage(Color CC, string MM)
        {
            // Raised off the UI thread, the call is queued asynchronously on the UI thread with
            // the same arguments and this invocation returns; the queued call then finds
            // InvokeRequired false.
            if (InvokeRequired)
            {
                BeginInvoke(new Delegate_TerminalMessage(Handler_TerminalMessage), new object[] { CC, MM });
                return;
            }

            Terminal.RowInsert(CC, MM);
        }

        /// <summary>
        /// ConnectionChange
        /// </summary>
        private void Handler_ConnectionChange(ConnectionState CommState)
        {
            if (InvokeRequired)
            {
                // Same marshalling pattern as the terminal handler, using the Modbus master's
                // connection delegate type.
                BeginInvoke(new CommunicLib.ModbusSerialMaster.Delegate_ModbusSerialMaster_ConnectionChange(Handler_ConnectionChange), new object[] { CommState });
                return;
            }

            switch (CommState)
            {
                case ConnectionState.Open:
                    Buttons = true;
                    
                    MnuMain_Device_FWupdate_Item.Enabled = true;

                    // Builds a compact port string from the device's current settings, e.g. COM3,
                    // 9600 baud, 8 data bits, Parity.None and StopBits.One give "Port Opened
                    // COM3@9600,8N1". Only the first letter of the parity name is kept, and stop
                    // bits print as their numeric enum value.
                    string ssl = string.Format("Port Opened {0}@{1},{2}{3}{4}", Xb.CommPortName, Xb.CommPortBaud, Xb.CommPortDataBits, Xb.CommPortParity.ToString().Substring(0, 1), ((byte)Xb.CommPortStopBits).ToString());
                    Tssl_PortStatus.Text = ssl;
                    Tssl_PortStatus.Image = Resources.connect;

                    // The firmware version is requested on every successful open.
                    Xb.VersionRead();
                    break;

                case ConnectionState.Closed:
                    Buttons = false;

                    MnuMain_Device_FWupdate_Item.Enabled = false;

                    Tssl_PortStatus.Text = "Port Closed";
                    Tssl_PortStatus.Image = Resources.disconnect;
                    break;

                // Any state other than Open or Closed throws, and that exception is raised on the
                // UI thread.
                default: throw new NotImplementedException(CommState.ToString());
            }
        }

        private void MBmaster_CommStat(int TxPackets, int RxPackets, int TxBytes, int RxBytes)
        {
            if (InvokeRequired)
            {
                BeginInvoke(new CommunicLib.ModbusSerialMaster.Delegate_ModbusSerialMaster_CommunicationStat(MBmaster_CommStat), new object[] { TxPackets, RxPackets, TxBytes, RxBytes });
                return;
            }

            // Bytes
            Tssl_TXB.Text = string.Format("TXB={0}", Misc.Bytes2String(TxBytes));
            Tssl_TXB.ToolTipText = string.Format("TXB={0}", TxBytes);

            Tssl_RXB.Text = string.Format("RXB={0}", Misc.Bytes2String(RxBytes));
            Tssl_RXB.ToolTipText = string.Format("RXB={0}", RxBytes);

            // Packets
            Tssl_TXP.Text = string.Format("TXP={0}", TxPackets);

            Tssl_RXP.Text = string.Format("RXP={0}", RxPackets);

            // Computed in double, so with TxPackets 200 and RxPackets 190 this shows "Perc=95".
            // With TxPackets zero the division yields NaN or infinity instead of throwing.
            Tssl_Perc.Text = string.Format("Perc={0:0}", 100.0 * RxPackets / TxPackets);
        }

        private void Handler_Version(VersionFW Version)
        {
            if (InvokeRequired)
            {
                BeginInvoke(new Delegate_Device_Version(Handler_Version), new object[] { Version });
                return;
            }

            // The version appears both in the status strip, prefixed with V, and in the Monitor
            // tab's version box.
            Tssl_Version.Text = string.Format("Version V{0}", Version.ToString());

            // Update MonitorControle
            BXmonitor.txb_Version.Text = Version.ToString();

            // The notice shows for a received version that needs replacing and hides for any other.
            BXmonitor.Txb_VersionInfo.Visible = Version.NeedReplace();
        }

        #endregion



        #region MainMenu

        private void MainMenu_File_Exit_Item_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void MainMenu_Device_FWupdate_Item_Click(object sender, EventArgs e)
        {
            Xb.FWupdate();
        }

        private void MainMenu_Help_About_Item_Click(object sender, EventArgs e)
        {
            // The About dialog is modal and disposed as soon as it closes.
            AboutForm F = new AboutForm();
            F.ShowDialog();
            F.Dispose();
        }

        #endregion

        #region ToolStrip

        private void Tsb_PortOpen_Click(object sender, EventArgs e)
        {
            string PortName = Settings.Default.PortName;
            int BaudRate = Settings.Default.BaudRate;
            int DataBits = Settings.Default.DataBits;
            Parity PortParity = Settings.Default.PortParity;
            StopBits StopBits = Settings.Default.StopBits;

            // Burst and timeout settings are applied before opening, so the new connection uses
            // the current saved values.
            Xb.CommSetup(Settings.Default.BurstCount, Settings.Default.BurstDelay, Settings.Default.BurstByte, Settings.Default.ReadTimeout, Settings.Default.WriteTimeout);
            bool b = Xb.ConnectionOpen(PortName, BaudRate, DataBits, PortParity, StopBits);
            if (b)
            {
                MessageBox.Show(string.Format("Neda sa otvorit port {0}", PortName), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void Tsb_PortClose_Click(object sender, EventArgs e)
        {
            Xb.ConnectionClose();
        }

        private void Tsb_PortSetup_Click(object sender, EventArgs e)
        {
            SerialConnFormOptions F = new SerialConnFormOptions();
            F.PortName = Settings.Default.PortName;
            F.BaudRate = Settings.Default.BaudRate;
            F.DataBits = Settings.Default.DataBits;
            F.PortParity = Settings.Default.PortParity;
            F.StopBits = Settings.Default.StopBits;
            F.BurstDelay = Settings.Default.BurstDelay;
            F.BurstCount = Settings.Default.BurstCount;
            F.BurstByte = Settings.Default.BurstByte;

            // Settings change and are saved only when the dialog returns OK. Cancel leaves them
            // untouched. They take effect at the next port open, which reads them again.
            if (F.ShowDialog() == DialogResult.OK)
            {
                Settings.Default.PortName = F.PortName;
                Settings.Default.BaudRate = F.BaudRate;
                Settings.Default.DataBits = F.DataBits;
                Settings.Default.PortParity = F.PortParity;
                Settings.Default.StopBits = F.StopBits;

                Settings.Default.BurstDelay = F.BurstDelay;
                Settings.Default.BurstCount = F.BurstCount;
                Settings.Default.BurstByte = F.BurstByte;

                Settings.Default.Save();
            }
            F.Dispose();
        }

        private void Tst_Addr_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // Empty or non-numeric text, or a value outside the Byte range, throws here and
                // is handled by the catch below.
                Byte addr = Convert.ToByte(Tst_Addr.Text);
                // The address is passed to the device before the 0/255 check, so a flagged address
                // is still applied. This handler also runs from the constructor when the saved
                // address is loaded, so Xb must already exist.
                Xb.CommAddr = addr;

                // A typed 0 or 255 shows the warning icon.
                if ((addr == 0)||(addr==255))
                {
                    Tsb_AddrError.Image = Resources.error;
                    Tsb_AddrError.Visible = true;
                }
                else
                {
                    Tsb_AddrError.Visible = false;
                }
            }
            catch (Exception ex)
            {
                string ss = string.Format("Addr Error {0}\n", ex.Message);
                Terminal.RowInsert(Color.Red, ss);

                // A parse failure uses a different image from the 0/255 warning and logs the
                // exception text in red. Because the exception is thrown before the assignment,
                // the device keeps its previous address.
                Tsb_AddrError.Image = Resources.error1;
                Tsb_AddrError.Visible = true;
            }
        }

        private void Tsb_FWupdate_Click(object sender, EventArgs e)
        {
            // Same action as the Device menu's FW update item. Both are enabled only while the
            // port is open.
            Xb.FWupdate();
        }

        #endregion


    }
}
