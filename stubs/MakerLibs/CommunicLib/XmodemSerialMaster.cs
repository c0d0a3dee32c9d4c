// Stand-in for the maker's CommunicLib (not available from any registry): written from its callers in BXconfig.
using CommunicLib.SerialConnection;
using MiscLib.Terminal;

namespace CommunicLib.XmodemSerialMaster
{
    /// <summary>
    /// Only what the program uses: the shared connection and the message event. No transfer is
    /// made through it yet, so the event is never raised.
    /// </summary>
    public class XmodemSerialMaster
    {
        public SerialConnect SConn { get; set; }

        public event Delegate_TerminalMessage Event_Message;
    }
}
