// Stand-in for the maker's CommunicLib (not available from any registry): written from its callers in BXconfig.
using System;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Threading;
using CommunicLib.SerialConnection;
using MiscLib.BinaryBuffer;
using MiscLib.Terminal;

namespace CommunicLib.ModbusSerialMaster
{
    public delegate void Delegate_ModbusSerialMaster_ConnectionChange(ConnectionState CommState);

    public delegate void Delegate_ModbusSerialMaster_CommunicationStat(int TxPackets, int RxPackets, int TxBytes, int RxBytes);

    public enum MBM_MessageLevel
    {
        Error
    }

    /// <summary>
    /// Modbus RTU master. Every request runs synchronously on the caller's thread, so all events
    /// are raised on that thread. RegisterRead and RegisterWrite return false on success and true
    /// on failure.
    /// </summary>
    public class ModbusSerialMaster
    {
        public SerialConnect SConn { get; set; }

        /// <summary>
        /// Every message this master sends is an error, so each one passes this level.
        /// </summary>
        public MBM_MessageLevel MessageLevel { get; set; }

        /// <summary>
        /// The last valid reply without its CRC: address, function, byte count, data.
        /// </summary>
        public BinaryBuffer Read_Data { get; private set; } = new BinaryBuffer();

        public event Delegate_TerminalMessage Event_Message;
        public event Delegate_ModbusSerialMaster_ConnectionChange Event_ConnectionChange;
        public event Delegate_ModbusSerialMaster_CommunicationStat Event_CommStat;

        internal int BurstCount { get; set; } = 3;
        internal int BurstDelay { get; set; }
        internal int BurstByte { get; set; } = 256;
        internal int ReadTimeout { get; set; } = 500;
        internal int WriteTimeout { get; set; } = 500;

        private int TxPackets;
        private int RxPackets;
        private int TxBytes;
        private int RxBytes;

        /// <summary>
        /// Attaches the master to SConn, whose opening and closing are then passed on through
        /// Event_ConnectionChange, and clears the statistics.
        /// </summary>
        public void Start()
        {
            SConn.StateChange += State => Event_ConnectionChange?.Invoke(State);
            TxPackets = RxPackets = TxBytes = RxBytes = 0;
        }

        public bool RegisterRead(byte Address, ModbusFunctions Function, int Start, int Count)
        {
            byte[] request = { Address, (byte)Function, (byte)(Start >> 8), (byte)Start, (byte)(Count >> 8), (byte)Count };
            return Request(request, Function, Start, Count);
        }

        public bool RegisterWrite(byte Address, ModbusFunctions Function, int Start, int Count, byte[] Data)
        {
            byte[] request = new byte[7 + Data.Length];
            request[0] = Address;
            request[1] = (byte)Function;
            request[2] = (byte)(Start >> 8);
            request[3] = (byte)Start;
            request[4] = (byte)(Count >> 8);
            request[5] = (byte)Count;
            request[6] = (byte)Data.Length;
            Array.Copy(Data, 0, request, 7, Data.Length);
            return Request(request, Function, Start, Count);
        }

        internal void Message(string Text)
        {
            Event_Message?.Invoke(Color.Red, Text);
        }

        /// <summary>
        /// Sends the request up to BurstCount times until a valid reply comes. An exception reply
        /// is valid too: it ends the retries and the call fails.
        /// </summary>
        private bool Request(byte[] Pdu, ModbusFunctions Function, int Start, int Count)
        {
            byte[] frame = new byte[Pdu.Length + 2];
            Array.Copy(Pdu, frame, Pdu.Length);
            ushort crc = Crc16(frame, Pdu.Length);
            frame[Pdu.Length] = (byte)crc;
            frame[Pdu.Length + 1] = (byte)(crc >> 8);

            string error = null;
            int tries = 0;
            try
            {
                while (tries < Math.Max(1, BurstCount))
                {
                    tries++;
                    SConn.DiscardInput();
                    if (!Send(frame))
                    {
                        error = string.Format("write timeout after {0} ms", WriteTimeout);
                        continue;
                    }
                    byte[] reply = Receive();
                    if (reply == null)
                    {
                        error = string.Format("no valid reply within {0} ms", ReadTimeout);
                        continue;
                    }
                    bool answered;
                    error = Check(frame, reply, Count, out answered);
                    if (answered)
                    {
                        RxPackets++;
                        if (error == null)
                        {
                            byte[] data = new byte[reply.Length - 2];
                            Array.Copy(reply, data, data.Length);
                            Read_Data = new BinaryBuffer();
                            Read_Data.SetRAW(data);
                        }
                        break;
                    }
                }
            }
            catch (Exception ex)
            {
                error = ex.Message;
            }

            Event_CommStat?.Invoke(TxPackets, RxPackets, TxBytes, RxBytes);
            if (error != null)
            {
                Message(string.Format("Modbus Addr={0} {1} Start=0x{2:X4} Count={3}: {4} (tries: {5})\n", Pdu[0], Function, Start, Count, error, tries));
                return true;
            }
            return false;
        }

        /// <summary>
        /// Writes the frame BurstByte bytes at a time with BurstDelay ms between pieces.
        /// </summary>
        private bool Send(byte[] Frame)
        {
            int piece = BurstByte > 0 ? BurstByte : Frame.Length;
            for (int offset = 0; offset < Frame.Length; offset += piece)
            {
                if (offset > 0 && BurstDelay > 0)
                {
                    Thread.Sleep(BurstDelay);
                }
                int length = Math.Min(piece, Frame.Length - offset);
                if (!SConn.Write(Frame, offset, length, WriteTimeout))
                {
                    return false;
                }
                TxBytes += length;
            }
            TxPackets++;
            return true;
        }

        /// <summary>
        /// Collects one reply frame within ReadTimeout ms, working out its length from its header.
        /// Returns the whole frame, CRC not yet checked, or null when it did not come complete.
        /// </summary>
        private byte[] Receive()
        {
            byte[] buffer = new byte[260];
            int received = 0;
            Stopwatch watch = Stopwatch.StartNew();
            while (true)
            {
                int length = ReplyLength(buffer, received);
                if (length > 0 && received >= length)
                {
                    byte[] reply = new byte[length];
                    Array.Copy(buffer, reply, length);
                    return reply;
                }
                int left = ReadTimeout - (int)watch.ElapsedMilliseconds;
                if (length == 0 || left <= 0)
                {
                    return null;
                }
                int got = SConn.Read(buffer, received, buffer.Length - received, left);
                if (got <= 0)
                {
                    return null;
                }
                received += got;
                RxBytes += got;
            }
        }

        /// <summary>
        /// Frame length from the header: -1 while the header is incomplete, 0 for an unknown
        /// function.
        /// </summary>
        private static int ReplyLength(byte[] Buffer, int Received)
        {
            if (Received < 2)
            {
                return -1;
            }
            byte function = Buffer[1];
            if ((function & 0x80) != 0)
            {
                return 5;
            }
            switch ((ModbusFunctions)function)
            {
                case ModbusFunctions.ReadHoldingRegisters:
                case ModbusFunctions.ReadSerialNumber:
                    return Received < 3 ? -1 : 3 + Buffer[2] + 2;
                case ModbusFunctions.WriteMultipleRegisters:
                case ModbusFunctions.WriteSerialNumber:
                    return 8;
                default:
                    return 0;
            }
        }

        /// <summary>
        /// Checks a complete reply against its request. Returns null when it is a good reply,
        /// otherwise what is wrong with it. Answered is set for a good reply and for an exception
        /// reply, which both end the retries.
        /// </summary>
        private static string Check(byte[] Request, byte[] Reply, int Count, out bool Answered)
        {
            Answered = false;
            int n = Reply.Length - 2;
            if (Crc16(Reply, n) != (ushort)(Reply[n] | (Reply[n + 1] << 8)))
            {
                return "bad CRC in reply";
            }
            if (Reply[0] != Request[0])
            {
                return string.Format("reply from address {0}", Reply[0]);
            }
            if (Reply[1] == (Request[1] | 0x80))
            {
                Answered = true;
                return string.Format("exception code {0}", Reply[2]);
            }
            if (Reply[1] != Request[1])
            {
                return string.Format("reply with function {0}", Reply[1]);
            }
            Answered = true;
            switch ((ModbusFunctions)Request[1])
            {
                case ModbusFunctions.ReadHoldingRegisters:
                    return Reply[2] == 2 * Count ? null : string.Format("reply with {0} data bytes", Reply[2]);
                case ModbusFunctions.ReadSerialNumber:
                    return Reply[2] == 4 * Count ? null : string.Format("reply with {0} data bytes", Reply[2]);
                default:
                    for (int i = 2; i < 6; i++)
                    {
                        if (Reply[i] != Request[i])
                        {
                            return "reply does not echo the request";
                        }
                    }
                    return null;
            }
        }

        /// <summary>
        /// CRC-16/Modbus: initial 0xFFFF, reflected polynomial 0xA001. Sent low byte first.
        /// </summary>
        private static ushort Crc16(byte[] Data, int Length)
        {
            ushort crc = 0xFFFF;
            for (int i = 0; i < Length; i++)
            {
                crc ^= Data[i];
                for (int bit = 0; bit < 8; bit++)
                {
                    crc = (crc & 1) != 0 ? (ushort)((crc >> 1) ^ 0xA001) : (ushort)(crc >> 1);
                }
            }
            return crc;
        }
    }
}
