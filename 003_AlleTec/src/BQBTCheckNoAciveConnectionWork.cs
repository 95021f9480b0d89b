namespace AlleTec
{
    using BQCommonUtil;
    using Newtonsoft.Json.Linq;
    /// <summary>
    /// Finds the connected speakerphone and stores whether one is connected and which; when one
    /// is, its device_status (Connected), device_id and device_name go into the result's Data.
    /// </summary>
    public class BQBTCheckNoAciveConnectionWork : WorkBase
    {
        private string _search_pattern = string.Empty;

        public override void init(JObject param = null, TaskBase task = null)
        {
            base.init(param, task);
            _search_pattern = _config_json["param"]["search_pattern"].ToString();
        }

        public override JObject execute(JObject param = null)
        {
            _ret_val = param;

            //Prevent new the work
            if (_is_stop_enabled)
            {
                update_failure_reason_with_stop();
                update_stop_info();
                return _ret_val;
            }

            // Nothing connected stores false and null, so an earlier device does not linger.
            JObject device = BTDeviceEnumerator.find_connected_device(_search_pattern);
            SharedStorage.set_data(SharedStorageDefinition.CONNECTED_DEVICE_KEY, device);
            SharedStorage.set_data(SharedStorageDefinition.DEVICE_CONNTECST_STATUS_KEY, device != null);

            if (device != null)
            {
                _ret_val["Data"]["device_status"] = (int)BTConnectionStatus.Connected;
                _ret_val["Data"]["device_id"] = device[SharedStorageDefinition.DEVICE_ID_VALUE_KEY].ToString();
                _ret_val["Data"]["device_name"] = device[SharedStorageDefinition.DEVICE_NAME_VALUE_KEY].ToString();
            }
            CommonUtility.set_success(_ret_val);
            return _ret_val;
        }
    }
}
