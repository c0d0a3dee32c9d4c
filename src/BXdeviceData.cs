/*
 * Holds the values decoded from the device, each filled by the BXdevice read named in the comment
 * above it.
 */
using System;
using System.Timers;

namespace BXconfig
{
    /// <summary>
    /// Version is a field, not a property, so BXdevice can assign Major, Minor and Build in place;
    /// LedMode has 14 slots, enough for the larger LED count.
    /// </summary>
    public class BXdeviceData
    {
        //AddressRead-------------------
        public int DevicePortAddr { get; set; }
        //SpeedRead----------------------
        public int DevicePortSpeed { get; set; }
        //ParityRead----------------------
        public int DevicePortParity { get; set; }
        //VersionRead--------------------
        public VersionFW Version;
        //SNRead--------------------
        public byte[] SNraw { get; set; }
        //SensorTypeRead-----------------
        public int SensorType { get; set; }
        //MonitorRead-----------------
        public int Inputs { get; set; }
        //BOUTRead-----------------
        public int Outputs { get; set; }
        //RunModeRead-----------------
        public int RunMode { get; set; }
        public string RunModeStr {
            get
            {
                // Only 0 reads as "EXT"; 1 and any other value give "BAT".
                return RunMode == 0 ? "EXT" : "BAT";
            }
        }
        //CounterRead&IncrementRead&FilterRead-----------------
        public CounterData[] Cnt = new CounterData[8];
        //LedsRead--------------------
        public LedMode[] LedMode = new LedMode[14];

        #region CTR

        public BXdeviceData()
        {
        }
        #endregion CTR
    }
}
