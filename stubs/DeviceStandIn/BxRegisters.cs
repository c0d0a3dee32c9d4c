// Stands in for the BX device (not the real firmware): it answers Modbus on a pseudo-terminal
// for trying and testing the program. This file holds the registers and builds every answer.

using System.Collections.Generic;

namespace DeviceStandIn
{
    /// <summary>
    /// Registers 0 to 0x400 and a 16-byte serial number. Register 1 is the Modbus address the
    /// device answers to. Every answer is built from what is stored here.
    /// </summary>
    public class BxRegisters
    {
        public const int LastRegister = 0x400;
        public const int AddressRegister = 1;
        // The serial number is read and written in 4-byte units; unit 0 is at register 0x13.
        public const int SerialStart = 0x13;
        public const int SerialUnits = 4;
        public const int SerialUnitBytes = 4;

        private const byte ReadHolding = 3;
        private const byte WriteMultiple = 16;
        private const byte ReadSerial = 65;
        private const byte WriteSerial = 66;

        private const byte IllegalFunction = 1;
        private const byte IllegalAddress = 2;
        private const byte IllegalValue = 3;

        public readonly ushort[] Registers = new ushort[LastRegister + 1];
        public readonly byte[] SerialNumber = new byte[SerialUnits * SerialUnitBytes];

        public BxRegisters()
        {
            Registers[AddressRegister] = 1;
        }

        /// <summary>
        /// Answers one frame with a good checksum. Returns null when the frame is addressed to
        /// another device.
        /// </summary>
        public byte[] Answer(byte[] frame)
        {
            // Address 0, the Modbus broadcast address, is dropped here like any other address;
            // Modbus has a device carry out a broadcast write without answering.
            if (frame[0] != Registers[AddressRegister])
            {
                return null;
            }
            List<byte> reply = new List<byte> { frame[0], frame[1] };
            byte error;
            switch (frame[1])
            {
                case ReadHolding:
                    error = ReadRegisters(frame, reply);
                    break;
                case WriteMultiple:
                    error = WriteRegisters(frame, reply);
                    break;
                case ReadSerial:
                    error = ReadSerialNumber(frame, reply);
                    break;
                case WriteSerial:
                    error = WriteSerialNumber(frame, reply);
                    break;
                default:
                    error = IllegalFunction;
                    break;
            }
            if (error != 0)
            {
                reply = new List<byte> { frame[0], (byte)(frame[1] | 0x80), error };
            }
            Crc16.Append(reply);
            return reply.ToArray();
        }

        private static int Word(byte[] frame, int at)
        {
            return (frame[at] << 8) | frame[at + 1];
        }

        private byte ReadRegisters(byte[] frame, List<byte> reply)
        {
            int start = Word(frame, 2);
            int count = Word(frame, 4);
            if (count < 1 || count > 125)
            {
                return IllegalValue;
            }
            if (start + count - 1 > LastRegister)
            {
                return IllegalAddress;
            }
            reply.Add((byte)(2 * count));
            for (int i = start; i < start + count; i++)
            {
                reply.Add((byte)(Registers[i] >> 8));
                reply.Add((byte)(Registers[i] & 0xFF));
            }
            return 0;
        }

        private byte WriteRegisters(byte[] frame, List<byte> reply)
        {
            int start = Word(frame, 2);
            int count = Word(frame, 4);
            if (count < 1 || count > 123 || frame[6] != 2 * count)
            {
                return IllegalValue;
            }
            if (start + count - 1 > LastRegister)
            {
                return IllegalAddress;
            }
            for (int i = 0; i < count; i++)
            {
                Registers[start + i] = (ushort)Word(frame, 7 + 2 * i);
            }
            reply.AddRange(new[] { frame[2], frame[3], frame[4], frame[5] });
            return 0;
        }

        private byte ReadSerialNumber(byte[] frame, List<byte> reply)
        {
            int unit = Word(frame, 2) - SerialStart;
            int count = Word(frame, 4);
            if (count < 1)
            {
                return IllegalValue;
            }
            if (unit < 0 || unit + count > SerialUnits)
            {
                return IllegalAddress;
            }
            reply.Add((byte)(SerialUnitBytes * count));
            for (int i = unit * SerialUnitBytes; i < (unit + count) * SerialUnitBytes; i++)
            {
                reply.Add(SerialNumber[i]);
            }
            return 0;
        }

        private byte WriteSerialNumber(byte[] frame, List<byte> reply)
        {
            int unit = Word(frame, 2) - SerialStart;
            int count = Word(frame, 4);
            if (count < 1 || frame[6] != SerialUnitBytes * count)
            {
                return IllegalValue;
            }
            if (unit < 0 || unit + count > SerialUnits)
            {
                return IllegalAddress;
            }
            for (int i = 0; i < SerialUnitBytes * count; i++)
            {
                SerialNumber[unit * SerialUnitBytes + i] = frame[7 + i];
            }
            reply.AddRange(new[] { frame[2], frame[3], frame[4], frame[5] });
            return 0;
        }
    }
}
