// Stand-in for the maker's CommunicLib (not available from any registry): written from its callers in BXconfig.
using System;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.IO.Ports;
using Mono.Unix.Native;

namespace CommunicLib.SerialConnection
{
    /// <summary>
    /// One serial connection, opened as a file on the port's path. Mono's SerialPort cannot open a
    /// pseudo-terminal, so the path is opened unbuffered and input is waited for with poll(2),
    /// which lets every read time out. The line settings are kept for reporting; they are not
    /// applied to the port.
    /// </summary>
    public class SerialConnect
    {
        private FileStream Port;
        private int Fd;

        public string PortName { get; private set; }
        public int BaudRate { get; private set; }
        public int DataBits { get; private set; }
        public Parity Parity { get; private set; }
        public StopBits StopBits { get; private set; }

        public bool IsOpen
        {
            get { return Port != null; }
        }

        /// <summary>
        /// Raised with Open once the port is open and with Closed when an open port is closed.
        /// </summary>
        internal event Action<ConnectionState> StateChange;

        /// <summary>
        /// Throws when the port cannot be opened (for example a path that does not exist).
        /// </summary>
        public void Open(string Name, int Baud, int Bits, Parity LineParity, StopBits LineStopBits)
        {
            Close();
            PortName = Name;
            BaudRate = Baud;
            DataBits = Bits;
            Parity = LineParity;
            StopBits = LineStopBits;

            Port = new FileStream(Name, FileMode.Open, FileAccess.ReadWrite, FileShare.ReadWrite, 1);
            Fd = (int)Port.SafeFileHandle.DangerousGetHandle();
            StateChange?.Invoke(ConnectionState.Open);
        }

        public void Close()
        {
            if (Port == null)
            {
                return;
            }
            Port.Dispose();
            Port = null;
            StateChange?.Invoke(ConnectionState.Closed);
        }

        /// <summary>
        /// Writes Count bytes. Returns false when the port did not take them within Timeout ms.
        /// </summary>
        public bool Write(byte[] Buffer, int Offset, int Count, int Timeout)
        {
            if (!Wait(PollEvents.POLLOUT, Timeout))
            {
                return false;
            }
            Port.Write(Buffer, Offset, Count);
            Port.Flush();
            return true;
        }

        /// <summary>
        /// Waits up to Timeout ms for input, then reads what is there (at most Count bytes).
        /// Returns 0 when nothing came.
        /// </summary>
        public int Read(byte[] Buffer, int Offset, int Count, int Timeout)
        {
            if (!Wait(PollEvents.POLLIN, Timeout))
            {
                return 0;
            }
            return Port.Read(Buffer, Offset, Count);
        }

        /// <summary>
        /// Drops whatever input is waiting, such as a late reply to an earlier request.
        /// </summary>
        public void DiscardInput()
        {
            byte[] scratch = new byte[256];
            while (Wait(PollEvents.POLLIN, 0) && Port.Read(scratch, 0, scratch.Length) > 0)
            {
            }
        }

        private bool Wait(PollEvents Events, int Timeout)
        {
            Pollfd[] fds = { new Pollfd { fd = Fd, events = Events } };
            Stopwatch watch = Stopwatch.StartNew();
            int ready;
            do
            {
                // Mono's runtime signals can interrupt poll; wait again for the time left.
                fds[0].revents = 0;
                ready = Syscall.poll(fds, Math.Max(0, Timeout - (int)watch.ElapsedMilliseconds));
            }
            while (ready < 0 && Stdlib.GetLastError() == Errno.EINTR);
            return ready > 0 && (fds[0].revents & Events) != 0;
        }
    }
}
