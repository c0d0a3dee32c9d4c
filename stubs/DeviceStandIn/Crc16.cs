// Stands in for the BX device (not the real firmware): it answers Modbus on a pseudo-terminal
// for trying and testing the program. This file computes the Modbus RTU checksum.

using System.Collections.Generic;

namespace DeviceStandIn
{
    /// <summary>
    /// CRC-16/Modbus: start 0xFFFF, reflected polynomial 0xA001, sent low byte first.
    /// </summary>
    public static class Crc16
    {
        public static ushort Compute(IList<byte> data, int start, int length)
        {
            ushort crc = 0xFFFF;
            for (int i = start; i < start + length; i++)
            {
                crc ^= data[i];
                for (int bit = 0; bit < 8; bit++)
                {
                    crc = (crc & 1) != 0 ? (ushort)((crc >> 1) ^ 0xA001) : (ushort)(crc >> 1);
                }
            }
            return crc;
        }

        /// <summary>
        /// True when the last two of the length bytes from start are the checksum of the others.
        /// </summary>
        public static bool Check(IList<byte> data, int start, int length)
        {
            if (length < 4)
            {
                return false;
            }
            ushort crc = Compute(data, start, length - 2);
            return data[start + length - 2] == (byte)(crc & 0xFF)
                && data[start + length - 1] == (byte)(crc >> 8);
        }

        /// <summary>
        /// Appends the checksum, low byte first.
        /// </summary>
        public static void Append(List<byte> frame)
        {
            ushort crc = Compute(frame, 0, frame.Count);
            frame.Add((byte)(crc & 0xFF));
            frame.Add((byte)(crc >> 8));
        }
    }
}
