// Stands in for the BX device (not the real firmware): it answers Modbus on a pseudo-terminal
// for trying and testing the program.
//
// Usage: mono DeviceStandIn.exe DEVPATH [REG=VALUE ...]
// DEVPATH is the device's end of a socat pseudo-terminal pair (see ../device.sh). Each
// REG=VALUE, decimal or 0x hex, sets a register at start, e.g. 0x20=0x85 for the inputs or
// 0x0c=3 0x0e=6 for version 3.00.0006. It prints "ready" once it listens and serves until it
// is killed or the port ends.

using System;
using System.Globalization;
using System.IO;

namespace DeviceStandIn
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            if (args.Length < 1)
            {
                return Usage("no device path given");
            }
            BxRegisters device = new BxRegisters();
            for (int i = 1; i < args.Length; i++)
            {
                string[] parts = args[i].Split('=');
                int register;
                int value;
                if (parts.Length != 2 || !TryNumber(parts[0], out register) || !TryNumber(parts[1], out value)
                    || register < 0 || register > BxRegisters.LastRegister || value < 0 || value > 0xFFFF)
                {
                    return Usage("bad setting '" + args[i] + "'");
                }
                device.Registers[register] = (ushort)value;
            }

            using (FileStream port = new FileStream(args[0], FileMode.Open, FileAccess.ReadWrite, FileShare.ReadWrite, 1))
            {
                Console.Out.WriteLine("ready");
                Console.Out.Flush();
                Serve(port, device);
            }
            return 0;
        }

        private static void Serve(FileStream port, BxRegisters device)
        {
            FrameSplitter splitter = new FrameSplitter();
            byte[] chunk = new byte[256];
            while (true)
            {
                int count;
                try
                {
                    count = port.Read(chunk, 0, chunk.Length);
                }
                catch (IOException)
                {
                    // The other end of the pseudo-terminal has gone.
                    return;
                }
                if (count <= 0)
                {
                    return;
                }
                splitter.Add(chunk, count);
                byte[] frame;
                while ((frame = splitter.Next()) != null)
                {
                    byte[] reply = device.Answer(frame);
                    if (reply != null)
                    {
                        port.Write(reply, 0, reply.Length);
                        port.Flush();
                    }
                }
            }
        }

        private static bool TryNumber(string text, out int value)
        {
            text = text.Trim();
            if (text.StartsWith("0x", StringComparison.OrdinalIgnoreCase))
            {
                return int.TryParse(text.Substring(2), NumberStyles.AllowHexSpecifier, CultureInfo.InvariantCulture, out value);
            }
            return int.TryParse(text, NumberStyles.None, CultureInfo.InvariantCulture, out value);
        }

        private static int Usage(string problem)
        {
            Console.Error.WriteLine("DeviceStandIn: " + problem);
            Console.Error.WriteLine("usage: mono DeviceStandIn.exe DEVPATH [REG=VALUE ...]   (REG 0..0x400, VALUE 0..0xFFFF, decimal or 0x hex)");
            return 2;
        }
    }
}
