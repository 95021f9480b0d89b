namespace AlleTec
{
    /// <summary>
    /// AQS strings for DeviceInformation.FindAllAsync: the protocol id selects classic Bluetooth or
    /// Bluetooth LE, IsPaired the paired state.
    /// </summary>
    public class AsqFilter
    {
        private const string BLUETOOTH_PROTOCOL_ID = "{e0cbf06c-cd8b-4647-bb8a-263b43f0f974}";
        private const string BLUETOOTH_LE_PROTOCOL_ID = "{bb7bb05e-5972-42b5-94fc-76eaa7084d49}";

        private static string _build_filter(string protocol_id, bool is_paired)
        {
            return $"System.Devices.Aep.ProtocolId:=\"{protocol_id}\" AND " +
                $"System.Devices.Aep.IsPaired:=System.StructuredQueryType.Boolean#{(is_paired ? "True" : "False")}";
        }

        public static string PairedBluetoothDevicesFilter()
        {
            return _build_filter(BLUETOOTH_PROTOCOL_ID, true);
        }

        public static string PairedBLEDevicesFilter()
        {
            return _build_filter(BLUETOOTH_LE_PROTOCOL_ID, true);
        }

        /// <summary>
        /// Classic devices in range that wait to be paired.
        /// </summary>
        public static string UnpairedBluetoothDevicesFilter()
        {
            return _build_filter(BLUETOOTH_PROTOCOL_ID, false);
        }
    }
}
