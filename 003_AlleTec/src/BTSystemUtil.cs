/*
 * Reads adapter status, device connection status and play mode from SharedStorage. Each read falls
 * back to false or PlayMode.Unknown when the key holds null. Otherwise it casts the stored object
 * directly, which throws InvalidCastException if another type was stored.
 */
namespace AlleTec
{
    public class BTSystemUtil
    {
        public static bool is_adapter_active()
        {
            bool b_ret = false;
            object raw_data = BQCommonUtil.SharedStorage.get_data(SharedStorageDefinition.ADAPTER_STATUEC_KEY);
            if (raw_data != null)
            {
                b_ret = (bool)raw_data;
            }
            return b_ret;
        }
        public static bool is_device_connected()
        {
            bool b_ret = false;
            object raw_data = BQCommonUtil.SharedStorage.get_data(SharedStorageDefinition.DEVICE_CONNTECST_STATUS_KEY);
            if (raw_data != null)
            {
                b_ret = (bool)raw_data;
            }
            return b_ret;
        }
        public static PlayMode get_play_mode()
        {
            var mode = PlayMode.Unknown;
            object raw_data = BQCommonUtil.SharedStorage.get_data(SharedStorageDefinition.PLAY_MODE_KEY);
            if (raw_data != null)
            {
                mode = (PlayMode)raw_data;
            }
            return mode;
        }
    }
}
