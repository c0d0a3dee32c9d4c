// Stand-in for the maker's MiscLib (not available from any registry): written from its callers in BXconfig.
using System;
using MiscLib.Conversion;

namespace MiscLib.BinaryBuffer
{
    /// <summary>
    /// A byte buffer with typed reads and writes at given offsets.
    /// </summary>
    public class BinaryBuffer : IDisposable
    {
        private byte[] Data = new byte[0];

        /// <summary>
        /// Setting the size replaces the contents with that many zero bytes.
        /// </summary>
        public int Size
        {
            get { return Data.Length; }
            set { Data = new byte[value]; }
        }

        public void SetInt16(int Offset, short Value, EndianBitConverter Converter)
        {
            Converter.Write(Data, Offset, (ushort)Value, 2);
        }

        public void SetUInt16(int Offset, ushort Value, EndianBitConverter Converter)
        {
            Converter.Write(Data, Offset, Value, 2);
        }

        public void SetUInt64(int Offset, ulong Value, EndianBitConverter Converter)
        {
            Converter.Write(Data, Offset, Value, 8);
        }

        public short GetInt16(int Offset, EndianBitConverter Converter)
        {
            return (short)Converter.Read(Data, Offset, 2);
        }

        public ushort GetUInt16(int Offset, EndianBitConverter Converter)
        {
            return (ushort)Converter.Read(Data, Offset, 2);
        }

        public ulong GetUInt64(int Offset, EndianBitConverter Converter)
        {
            return Converter.Read(Data, Offset, 8);
        }

        public byte[] GetBlock(int Offset, int Length)
        {
            byte[] block = new byte[Length];
            Array.Copy(Data, Offset, block, 0, Length);
            return block;
        }

        /// <summary>
        /// Replaces the contents, and so the size, with a copy of Raw.
        /// </summary>
        public void SetRAW(byte[] Raw)
        {
            Data = (byte[])Raw.Clone();
        }

        public byte[] GetRAW()
        {
            return (byte[])Data.Clone();
        }

        public byte[] ToArray()
        {
            return (byte[])Data.Clone();
        }

        public void Dispose()
        {
            Data = new byte[0];
        }
    }
}
