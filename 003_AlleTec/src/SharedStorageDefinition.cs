namespace AlleTec
{
    /// <summary>
    /// Keys of the values the jobs leave in SharedStorage for BTSystemUtil and BTDeviceUtil.
    /// </summary>
    public class SharedStorageDefinition
    {
        /// <summary>
        /// A JObject with Device_Name and Device_Id, as BTDeviceEnumerator.find_connected_device
        /// builds it.
        /// </summary>
        public const string CONNECTED_DEVICE_KEY = "Connected_Device";
        public const string DEVICE_NAME_VALUE_KEY = "Device_Name";
        public const string DEVICE_ID_VALUE_KEY = "Device_Id";
        /// <summary>
        /// bool: the device is connected.
        /// </summary>
        public const string DEVICE_CONNTECST_STATUS_KEY = "Device_Connect_Status";
        /// <summary>
        /// bool: a Bluetooth radio is present.
        /// </summary>
        public const string ADAPTER_STATUEC_KEY = "Adapter_Status";
        /// <summary>
        /// PlayMode: the forms store the requested mode here before the SetMode job runs.
        /// </summary>
        public const string PLAY_MODE_KEY = "Play_Mode";
    }
}
