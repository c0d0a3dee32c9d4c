// Stand-in for the maker's CommunicLib (not available from any registry): written from its callers in BXconfig.
namespace CommunicLib
{
    /// <summary>
    /// Modbus function codes. ReadSerialNumber and WriteSerialNumber are the device's own codes
    /// and carry 4 bytes per counted unit instead of 2.
    /// </summary>
    public enum ModbusFunctions
    {
        ReadHoldingRegisters = 3,
        WriteMultipleRegisters = 16,
        ReadSerialNumber = 65,
        WriteSerialNumber = 66
    }
}
