// Stand-in for the maker's CommunicLib (not available from any registry): written from its callers in BXconfig.
using System;
using System.IO.Ports;
using CommunicLib.SerialConnection;

namespace CommunicLib.ModbusSerialMaster
{
    /// <summary>
    /// A device reached through a Modbus master on one serial connection. SConn has to be set and
    /// MBmaster.Start called on it (as the derived device does) before the connection is opened.
    /// </summary>
    public class ModbusSerialMasterDevice : IDisposable
    {
        public ModbusSerialMaster MBmaster { get; private set; }
        public SerialConnect SConn { get; set; }

        /// <summary>
        /// Modbus address of the device.
        /// </summary>
        public byte CommAddr { get; set; }

        public string CommPortName
        {
            get { return SConn.PortName; }
        }

        public int CommPortBaud
        {
            get { return SConn.BaudRate; }
        }

        public int CommPortDataBits
        {
            get { return SConn.DataBits; }
        }

        public Parity CommPortParity
        {
            get { return SConn.Parity; }
        }

        public StopBits CommPortStopBits
        {
            get { return SConn.StopBits; }
        }

        public ModbusSerialMasterDevice()
        {
            MBmaster = new ModbusSerialMaster();
        }

        /// <summary>
        /// Link timing for the following requests; see ModbusSerialMaster.
        /// </summary>
        public void CommSetup(int BurstCount, int BurstDelay, int BurstByte, int ReadTimeout, int WriteTimeout)
        {
            MBmaster.BurstCount = BurstCount;
            MBmaster.BurstDelay = BurstDelay;
            MBmaster.BurstByte = BurstByte;
            MBmaster.ReadTimeout = ReadTimeout;
            MBmaster.WriteTimeout = WriteTimeout;
        }

        /// <summary>
        /// Returns false when the port opened and true when it did not. MBmaster raises
        /// Event_ConnectionChange(Open) once the port is open, before this returns.
        /// </summary>
        public bool ConnectionOpen(string Name, int Baud, int DataBits, Parity PortParity, StopBits PortStopBits)
        {
            try
            {
                SConn.Open(Name, Baud, DataBits, PortParity, PortStopBits);
            }
            catch (Exception ex) when (!SConn.IsOpen)
            {
                MBmaster.Message(string.Format("Port {0} not opened: {1}\n", Name, ex.Message));
                return true;
            }
            return false;
        }

        /// <summary>
        /// MBmaster raises Event_ConnectionChange(Closed) when a connection was open.
        /// </summary>
        public void ConnectionClose()
        {
            SConn.Close();
        }

        public void Dispose()
        {
            SConn.Close();
        }
    }
}
