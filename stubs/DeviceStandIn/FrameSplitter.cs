// Stands in for the BX device (not the real firmware): it answers Modbus on a pseudo-terminal
// for trying and testing the program. This file cuts the received bytes into Modbus RTU frames.

using System.Collections.Generic;

namespace DeviceStandIn
{
    /// <summary>
    /// Collects received bytes and hands out whole frames with a good checksum. A frame's length
    /// comes from its header: 8 bytes for functions 3 and 65, 9 plus the byte count for 16 and
    /// 66. For any other function the first length with a good checksum is taken.
    /// </summary>
    public class FrameSplitter
    {
        private const int MaxFrame = 256;
        private readonly List<byte> Buffer = new List<byte>();

        public void Add(byte[] data, int count)
        {
            for (int i = 0; i < count; i++)
            {
                Buffer.Add(data[i]);
            }
        }

        /// <summary>
        /// Returns the next whole frame, or null when more bytes are needed. Bytes that cannot
        /// start a good frame are dropped one at a time.
        /// </summary>
        public byte[] Next()
        {
            while (Buffer.Count > 0)
            {
                int length = FrameLength(0);
                if (length > 0)
                {
                    byte[] frame = Buffer.GetRange(0, length).ToArray();
                    Buffer.RemoveRange(0, length);
                    return frame;
                }
                if (length < 0)
                {
                    Buffer.RemoveAt(0);
                    continue;
                }
                // The frame at the front is not complete yet. If a whole good frame already
                // follows, the front bytes were left over from a broken frame: skip to it.
                int later = 1;
                while (later < Buffer.Count && FrameLength(later) <= 0)
                {
                    later++;
                }
                if (later == Buffer.Count)
                {
                    return null;
                }
                Buffer.RemoveRange(0, later);
            }
            return null;
        }

        /// <summary>
        /// Length of the good frame starting at start, 0 when it may still come, -1 when none can.
        /// </summary>
        private int FrameLength(int start)
        {
            int available = Buffer.Count - start;
            if (available < 2)
            {
                return 0;
            }
            int length;
            switch (Buffer[start + 1])
            {
                case 3:
                case 65:
                    length = 8;
                    break;
                case 16:
                case 66:
                    if (available < 7)
                    {
                        return 0;
                    }
                    length = 9 + Buffer[start + 6];
                    break;
                default:
                    for (length = 4; length <= available && length <= MaxFrame; length++)
                    {
                        if (Crc16.Check(Buffer, start, length))
                        {
                            return length;
                        }
                    }
                    return available >= MaxFrame ? -1 : 0;
            }
            if (available < length)
            {
                return 0;
            }
            return Crc16.Check(Buffer, start, length) ? length : -1;
        }
    }
}
