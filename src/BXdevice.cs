/*
 * Drives one device over a Modbus serial link. Read methods fetch holding registers, raise a hex
 * dump of the reply and decode values into Data, except WorkModeRead, which only dumps. Most Write
 * methods pack a value big-endian into a byte buffer and write it to the matching register, while
 * SNWrite sends a caller-supplied byte array. The constructor builds one serial connection that
 * the Modbus and Xmodem masters share, and it routes messages from both into Event_Message.
 * Leds_Read sizes its request from Data.Version, so VersionRead should run before it.
 */
using CommunicLib.ModbusSerialMaster;
using CommunicLib.XmodemSerialMaster;
using MiscLib;
using MiscLib.BinaryBuffer;
using MiscLib.Conversion;
using MiscLib.Terminal;
using System;
using System.Drawing;
using System.Timers;

namespace BXconfig
{
    /// <summary>
    /// MBmaster, SConn and CommAddr are not declared here and come from ModbusSerialMasterDevice;
    /// every request is addressed to CommAddr as it stands at call time.
    /// </summary>
    public class BXdevice : ModbusSerialMasterDevice
    {
        /// <summary>
        /// Built in the constructor on the same SConn as MBmaster, so both talk over one serial
        /// connection; its messages reach Event_Message through the same handler.
        /// </summary>
        private readonly XmodemSerialMaster XMmaster;
        /// <summary>
        /// Last values decoded from device replies; each Read method overwrites only the fields it
        /// decodes, and only when it takes the reply apart.
        /// </summary>
        public BXdeviceData Data;

        /// <summary>
        /// Carries the messages forwarded from both masters, plus the black hex dumps the Read
        /// methods raise themselves.
        /// </summary>
        public event Delegate_TerminalMessage Event_Message;
        /// <summary>
        /// Raised by VersionRead after Major, Minor and Build are decoded; handlers get a copy,
        /// since VersionFW is a struct.
        /// </summary>
        public event Delegate_Device_Version Event_Version;


        public BXdevice() : base()
        {
            // SConn must exist before either master is wired, because both are handed this same
            // instance.
            SConn = new CommunicLib.SerialConnection.SerialConnect();
            XMmaster = new XmodemSerialMaster();
            MBmaster.SConn = SConn;
            MBmaster.Start();
            MBmaster.Event_Message += new Delegate_TerminalMessage(MBmaster_MessageHandler);
            // The Read methods' dumps go straight to Event_Message and are not governed by this
            // level.
            MBmaster.MessageLevel = MBM_MessageLevel.Error;

            XMmaster.SConn = SConn;
            XMmaster.Event_Message += new Delegate_TerminalMessage(MBmaster_MessageHandler);

            Data = new BXdeviceData();
        }

        /// <summary>
        /// Passes colour and text through unchanged; with no subscriber the message is dropped.
        /// </summary>
        private void MBmaster_MessageHandler(Color CC, string MM)
        {
            Event_Message?.Invoke(CC, MM);
        }

        /// <summary>
        /// Requests two registers starting at the binary inputs register, but only the first is
        /// decoded, into Data.Inputs.
        /// </summary>
        internal bool MonitorRead()
        {
            bool ret = MBmaster.RegisterRead(CommAddr, CommunicLib.ModbusFunctions.ReadHoldingRegisters, (int)BXdeviceRegisters.MOB_REG_BIN_SINGLE_INPUTS, 2);
            // The reply is dumped and decoded only when RegisterRead returns false, and that same
            // flag is returned, so callers see RegisterRead's result unchanged; every Read method
            // below follows this pattern.
            if (!ret)
            {
                string intro = $"Device MonitorRead Dump:{ByteArrayConvert.ByteArrayToHexString(MBmaster.Read_Data.GetRAW())}\n";
                Event_Message?.Invoke(Color.Black, intro);

                // The first register value begins at byte 3 of the reply buffer, after the header
                // bytes the dump also shows, and is read big-endian as Modbus registers are.
                Data.Inputs = MBmaster.Read_Data.GetInt16(3, EndianBitConverter.Big);
            }
            return ret;
        }
        internal bool BOUTRead()
        {
            bool ret = MBmaster.RegisterRead(CommAddr, CommunicLib.ModbusFunctions.ReadHoldingRegisters, (int)BXdeviceRegisters.MOB_REG_BOUT, 1);
            if (!ret)
            {
                string intro = $"Device BOUTRead Dump:{ByteArrayConvert.ByteArrayToHexString(MBmaster.Read_Data.GetRAW())}\n";
                Event_Message?.Invoke(Color.Black, intro);

                Data.Outputs = MBmaster.Read_Data.GetInt16(3, EndianBitConverter.Big);
            }
            return ret;
        }
        /// <summary>
        /// Packs Value into a two-byte big-endian buffer and writes it as one register; for
        /// example, 0x0005 goes out as bytes 00 05.
        /// </summary>
        internal bool BOUTWrite(short Value)
        {
            BinaryBuffer wr_buff = new BinaryBuffer { Size = 2 };
            wr_buff.SetInt16(0, Value, EndianBitConverter.Big);
            bool ret = MBmaster.RegisterWrite(CommAddr, CommunicLib.ModbusFunctions.WriteMultipleRegisters, (int)BXdeviceRegisters.MOB_REG_BOUT, 1, wr_buff.ToArray());
            // Disposed only after RegisterWrite has returned, because the array it was given came
            // from this buffer.
            wr_buff.Dispose();
            return ret;
        }

        /// <summary>
        /// Reads register 0x1f, the same register RunModeEPSWrite and RunModeBATWrite write;
        /// RunModeStr in BXdeviceData turns the stored value into text.
        /// </summary>
        internal bool RunModeRead()
        {
            bool ret = MBmaster.RegisterRead(CommAddr, CommunicLib.ModbusFunctions.ReadHoldingRegisters, 0x1f, 1);
            if (!ret)
            {
                string intro = $"Device RunModeRead Dump:{ByteArrayConvert.ByteArrayToHexString(MBmaster.Read_Data.GetRAW())}\n";
                Event_Message?.Invoke(Color.Black, intro);

                Data.RunMode = MBmaster.Read_Data.GetInt16(3, EndianBitConverter.Big);
            }
            return ret;
        }
        /// <summary>
        /// Writes 0 to register 0x1f, which RunModeStr shows as "EXT".
        /// </summary>
        internal bool RunModeEPSWrite()
        {
            BinaryBuffer wr_buff = new BinaryBuffer { Size = 2 };
            wr_buff.SetInt16(0, 0, EndianBitConverter.Big);
            bool ret = MBmaster.RegisterWrite(CommAddr, CommunicLib.ModbusFunctions.WriteMultipleRegisters, 0x1f, 1, wr_buff.ToArray());
            wr_buff.Dispose();
            return ret;
        }
        /// <summary>
        /// Writes 1 to register 0x1f, which RunModeStr shows as "BAT".
        /// </summary>
        internal bool RunModeBATWrite()
        {
            BinaryBuffer wr_buff = new BinaryBuffer { Size = 2 };
            wr_buff.SetInt16(0, 1, EndianBitConverter.Big);
            bool ret = MBmaster.RegisterWrite(CommAddr, CommunicLib.ModbusFunctions.WriteMultipleRegisters, 0x1f, 1, wr_buff.ToArray());
            wr_buff.Dispose();
            return ret;
        }
        internal bool VersionRead()
        {
            // Three consecutive registers hold major, minor and build.
            bool ret = MBmaster.RegisterRead(CommAddr, CommunicLib.ModbusFunctions.ReadHoldingRegisters, (int)BXdeviceRegisters.MOB_REG_FW_MAJOR, 3);
            if (!ret)
            {
                string intro = $"Device VersionRead Dump:{ByteArrayConvert.ByteArrayToHexString(MBmaster.Read_Data.GetRAW())}\n";
                Event_Message?.Invoke(Color.Black, intro);

                // Registers lie two bytes apart in the reply, at offsets 3, 5 and 7 for the first,
                // second and third.
                Data.Version.Major = MBmaster.Read_Data.GetInt16(3, EndianBitConverter.Big);
                Data.Version.Minor = MBmaster.Read_Data.GetInt16(5, EndianBitConverter.Big);
                Data.Version.Build = MBmaster.Read_Data.GetInt16(7, EndianBitConverter.Big);

                // Fired only after all three parts are set, so handlers never see a half-updated
                // version.
                Event_Version?.Invoke(Data.Version);
            }
            return ret;
        }
        internal bool AddressRead()
        {
            bool ret = MBmaster.RegisterRead(CommAddr, CommunicLib.ModbusFunctions.ReadHoldingRegisters, (int)BXdeviceRegisters.MOB_REG_ADDR, 1);
            if (!ret)
            {
                string intro = $"Device AddressRead Dump:{ByteArrayConvert.ByteArrayToHexString(MBmaster.Read_Data.GetRAW())}\n";
                Event_Message?.Invoke(Color.Black, intro);

                Data.DevicePortAddr= MBmaster.Read_Data.GetInt16(3, EndianBitConverter.Big);
            }
            return ret;
        }
        /// <summary>
        /// The request still goes to CommAddr, which this method leaves unchanged, so later
        /// requests use the old address until CommAddr is changed elsewhere.
        /// </summary>
        internal bool AddressWrite(short NewAddress)
        {
            BinaryBuffer wr_buff = new BinaryBuffer { Size = 2 };
            wr_buff.SetInt16(0, NewAddress, EndianBitConverter.Big);
            bool ret = MBmaster.RegisterWrite(CommAddr, CommunicLib.ModbusFunctions.WriteMultipleRegisters, (int)BXdeviceRegisters.MOB_REG_ADDR, 1, wr_buff.ToArray());
            wr_buff.Dispose();
            return ret;
        }
        internal bool SpeedRead()
        {
            bool ret = MBmaster.RegisterRead(CommAddr, CommunicLib.ModbusFunctions.ReadHoldingRegisters, (int)BXdeviceRegisters.MOB_REG_SPEEDID, 1);
            if (!ret)
            {
                string intro = $"Device SpeedRead Dump:{ByteArrayConvert.ByteArrayToHexString(MBmaster.Read_Data.GetRAW())}\n";
                Event_Message?.Invoke(Color.Black, intro);

                Data.DevicePortSpeed = MBmaster.Read_Data.GetInt16(3, EndianBitConverter.Big);
            }
            return ret;
        }
        /// <summary>
        /// NewSpeedID is written as given, as one big-endian register, in the same way ParityWrite
        /// sends its ID.
        /// </summary>
        internal bool SpeedWrite(short NewSpeedID)
        {
            BinaryBuffer wr_buff = new BinaryBuffer { Size = 2 };
            wr_buff.SetInt16(0, NewSpeedID, EndianBitConverter.Big);
            bool ret = MBmaster.RegisterWrite(CommAddr, CommunicLib.ModbusFunctions.WriteMultipleRegisters, (int)BXdeviceRegisters.MOB_REG_SPEEDID, 1, wr_buff.GetRAW());
            wr_buff.Dispose();
            return ret;
        }

        internal bool ParityRead()
        {
            bool ret = MBmaster.RegisterRead(CommAddr, CommunicLib.ModbusFunctions.ReadHoldingRegisters, (int)BXdeviceRegisters.MOB_REG_PARITYID, 1);
            if (!ret)
            {
                string intro = $"Device ParityRead Dump:{ByteArrayConvert.ByteArrayToHexString(MBmaster.Read_Data.GetRAW())}\n";
                Event_Message?.Invoke(Color.Black, intro);

                Data.DevicePortParity = MBmaster.Read_Data.GetInt16(3, EndianBitConverter.Big);
            }
            return ret;
        }

        internal bool ParityWrite(short NewParity)
        {
            BinaryBuffer wr_buff = new BinaryBuffer { Size = 2 };
            wr_buff.SetInt16(0, NewParity, EndianBitConverter.Big);
            bool ret = MBmaster.RegisterWrite(CommAddr, CommunicLib.ModbusFunctions.WriteMultipleRegisters, (int)BXdeviceRegisters.MOB_REG_PARITYID, 1, wr_buff.GetRAW());
            wr_buff.Dispose();
            return ret;
        }

        /// <summary>
        /// Uses the ReadSerialNumber function rather than a holding-register read, with a count of
        /// 4, and copies 0x10 bytes from byte 3 of the reply into Data.SNraw.
        /// </summary>
        internal bool SNRead()
        {
            bool ret = MBmaster.RegisterRead(CommAddr, CommunicLib.ModbusFunctions.ReadSerialNumber, (int)BXdeviceRegisters.MOB_REG_SERIALNUM0, 4);
            if (!ret)
            {
                string intro = $"Device SNRead Dump:{ByteArrayConvert.ByteArrayToHexString(MBmaster.Read_Data.GetRAW())}\n";
                Event_Message?.Invoke(Color.Black, intro);

                Data.SNraw = MBmaster.Read_Data.GetBlock(3, 0x10);
            }
            return ret;
        }
        internal bool SNWrite(byte[] SNraw)
        {
            // Size 2 is set first, then SetRAW loads the caller's bytes, which are passed on
            // through WriteSerialNumber with a register count of 4.
            BinaryBuffer wr_buff = new BinaryBuffer() { Size = 2 };
            wr_buff.SetRAW(SNraw);
            bool ret = MBmaster.RegisterWrite(CommAddr, CommunicLib.ModbusFunctions.WriteSerialNumber, (int)BXdeviceRegisters.MOB_REG_SERIALNUM0, 4, wr_buff.GetRAW());
            wr_buff.Dispose();
            return ret;
        }

        /// <summary>
        /// Each channel owns four registers holding one 64-bit counter, so channel 2 starts at
        /// MOB_REG_CNT0_HIHI + 8 and its value is eight big-endian bytes from byte 3. Channel
        /// indexes the eight-entry Data.Cnt, so a value outside 0 to 7 throws after the request has
        /// already gone out.
        /// </summary>
        internal bool CounterRead(int Channel)
        {
            bool ret = MBmaster.RegisterRead(CommAddr, CommunicLib.ModbusFunctions.ReadHoldingRegisters, (int)BXdeviceRegisters.MOB_REG_CNT0_HIHI+4*Channel, 4);
            if (!ret)
            {
                string intro = $"Device CounterRead Dump:{ByteArrayConvert.ByteArrayToHexString(MBmaster.Read_Data.GetRAW())}\n";
                Event_Message?.Invoke(Color.Black, intro);

                Data.Cnt[Channel].Cnt = MBmaster.Read_Data.GetUInt64(3, EndianBitConverter.Big);
            }
            return ret;
        }
        /// <summary>
        /// Value fills an eight-byte big-endian buffer sent as four registers at the channel's
        /// base, most significant first; for example, 1 goes out as 00 00 00 00 00 00 00 01.
        /// </summary>
        internal bool CounterWrite(int Channel, ulong Value)
        {
            BinaryBuffer wr_buff = new BinaryBuffer { Size = 8 };
            wr_buff.SetUInt64(0, Value, EndianBitConverter.Big);
            bool ret = MBmaster.RegisterWrite(CommAddr, CommunicLib.ModbusFunctions.WriteMultipleRegisters, (int)BXdeviceRegisters.MOB_REG_CNT0_HIHI+4*Channel, 4, wr_buff.GetRAW());
            wr_buff.Dispose();
            return ret;
        }
        /// <summary>
        /// Uses the same four-register stride as CounterRead but from the increment base, and
        /// stores into Cnt[Channel].Inc.
        /// </summary>
        internal bool IncrementRead(int Channel)
        {
            bool ret = MBmaster.RegisterRead(CommAddr, CommunicLib.ModbusFunctions.ReadHoldingRegisters, (int)BXdeviceRegisters.MOB_REG_INC0_HIHI+4 * Channel, 4);
            if (!ret)
            {
                string intro = $"Device IncrementRead Dump:{ByteArrayConvert.ByteArrayToHexString(MBmaster.Read_Data.GetRAW())}\n";
                Event_Message?.Invoke(Color.Black, intro);

                Data.Cnt[Channel].Inc = MBmaster.Read_Data.GetUInt64(3, EndianBitConverter.Big);
            }
            return ret;
        }
        internal bool IncrementWrite(int Channel, ulong Value)
        {
            BinaryBuffer wr_buff = new BinaryBuffer { Size = 8 };
            wr_buff.SetUInt64(0, Value, EndianBitConverter.Big);
            bool ret = MBmaster.RegisterWrite(CommAddr, CommunicLib.ModbusFunctions.WriteMultipleRegisters, (int)BXdeviceRegisters.MOB_REG_INC0_HIHI+4 * Channel, 4, wr_buff.GetRAW());
            wr_buff.Dispose();
            return ret;
        }
        /// <summary>
        /// Filters use one register per channel, so the stride here is 1, not 4: channel 3 reads
        /// MOB_REG_FILTER0 + 3.
        /// </summary>
        internal bool FilterRead(int Channel)
        {
            bool ret = MBmaster.RegisterRead(CommAddr, CommunicLib.ModbusFunctions.ReadHoldingRegisters, (int)BXdeviceRegisters.MOB_REG_FILTER0 + Channel, 1);
            if (!ret)
            {
                string intro = $"Device FilterRead Dump:{ByteArrayConvert.ByteArrayToHexString(MBmaster.Read_Data.GetRAW())}\n";
                Event_Message?.Invoke(Color.Black, intro);

                Data.Cnt[Channel].Filter = MBmaster.Read_Data.GetUInt16(3, EndianBitConverter.Big);
            }
            return ret;
        }
        internal bool FilterWrite(int Channel, ushort Value)
        {
            BinaryBuffer wr_buff = new BinaryBuffer { Size = 2 };
            wr_buff.SetUInt16(0, Value, EndianBitConverter.Big);
            bool ret = MBmaster.RegisterWrite(CommAddr, CommunicLib.ModbusFunctions.WriteMultipleRegisters, (int)BXdeviceRegisters.MOB_REG_FILTER0 + Channel, 1, wr_buff.GetRAW());
            wr_buff.Dispose();
            return ret;
        }
        internal bool SensorTypeRead()
        {
            // MOB_REG_BIN_SENSOR_TYPE is 30 decimal (0x1e), just below the run mode register 0x1f.
            bool ret = MBmaster.RegisterRead(CommAddr, CommunicLib.ModbusFunctions.ReadHoldingRegisters, (int)BXdeviceRegisters.MOB_REG_BIN_SENSOR_TYPE, 1);
            if (!ret)
            {
                string intro = $"Device SensorTypeRead Dump:{ByteArrayConvert.ByteArrayToHexString(MBmaster.Read_Data.GetRAW())}\n";
                Event_Message?.Invoke(Color.Black, intro);

                Data.SensorType = MBmaster.Read_Data.GetUInt16(3, EndianBitConverter.Big);
            }
            return ret;
        }
        /// <summary>
        /// Written as a signed 16-bit value although SensorTypeRead decodes it unsigned; the two
        /// bytes on the wire are the same either way.
        /// </summary>
        internal bool SensorTypeWrite(short NewSensorType)
        {
            BinaryBuffer wr_buff = new BinaryBuffer { Size = 2 };
            wr_buff.SetInt16(0, NewSensorType, EndianBitConverter.Big);
            bool ret = MBmaster.RegisterWrite(CommAddr, CommunicLib.ModbusFunctions.WriteMultipleRegisters, (int)BXdeviceRegisters.MOB_REG_BIN_SENSOR_TYPE, 1, wr_buff.GetRAW());
            wr_buff.Dispose();
            return ret;
        }

        /// <summary>
        /// Reads 12 LED registers, or 14 when the stored major version is 3 or more. Data.Version
        /// holds only what the last VersionRead decoded, so before any VersionRead Major is 0 and
        /// 12 are read.
        /// </summary>
        internal bool Leds_Read()
        {
            ushort n=12;
            if(Data.Version.Major>=3)n=14;
            bool ret = MBmaster.RegisterRead(CommAddr, CommunicLib.ModbusFunctions.ReadHoldingRegisters, (int)BXdeviceRegisters.MOB_REG_LED_MODE_A, n);
            if (!ret)
            {
                string intro = $"Device LedsRead Dump:{ByteArrayConvert.ByteArrayToHexString(MBmaster.Read_Data.GetRAW())}\n";
                Event_Message?.Invoke(Color.Black, intro);

                for (int i = 0; i < n; i++)
                {
                    // LED i sits at byte 3 + 2*i, so the fourteenth (i = 13) is at byte 29; a
                    // value matching no LedMode member is still stored, since enum casts don't
                    // validate.
                    Data.LedMode[i] = (LedMode)MBmaster.Read_Data.GetUInt16(3 + (2 * i), EndianBitConverter.Big);
                }
            }
            return ret;
        }
        /// <summary>
        /// LedID is an offset from MOB_REG_LED_MODE_A, so LED 0 is that register and LED 13 is 13
        /// above it.
        /// </summary>
        internal bool LedMode_Write(int LedID, ushort NewMode)
        {
            BinaryBuffer wr_buff = new BinaryBuffer { Size = 2 };
            wr_buff.SetUInt16(0, NewMode, EndianBitConverter.Big);
            bool ret = MBmaster.RegisterWrite(CommAddr, CommunicLib.ModbusFunctions.WriteMultipleRegisters, (int)BXdeviceRegisters.MOB_REG_LED_MODE_A + LedID, 1, wr_buff.GetRAW());
            wr_buff.Dispose();
            return ret;
        }

        /// <summary>
        /// Only dumps the reply; nothing from it is stored in Data.
        /// </summary>
        internal bool WorkModeRead()
        {
            bool ret = MBmaster.RegisterRead(CommAddr, CommunicLib.ModbusFunctions.ReadHoldingRegisters, (int)BXdeviceRegisters.MOB_REG_MCU_WORKMODE, 1);
            if (!ret)
            {
                string intro = $"Device WorkModeRead Dump:{ByteArrayConvert.ByteArrayToHexString(MBmaster.Read_Data.GetRAW())}\n";
                Event_Message?.Invoke(Color.Black, intro);
            }
            return ret;
        }
        internal bool WorkModeWrite(ushort NewMode)
        {
            BinaryBuffer wr_buff = new BinaryBuffer { Size = 2 };
            wr_buff.SetUInt16(0, NewMode, EndianBitConverter.Big);
            bool ret = MBmaster.RegisterWrite(CommAddr, CommunicLib.ModbusFunctions.WriteMultipleRegisters, (int)BXdeviceRegisters.MOB_REG_MCU_WORKMODE, 1, wr_buff.GetRAW());
            wr_buff.Dispose();
            return ret;
        }

        /// <summary>
        /// Performs a work-mode read, ignores its outcome and returns false in every case.
        /// </summary>
        internal bool FWupdate()
        {
            WorkModeRead();
            return false;
        }
    }
}
