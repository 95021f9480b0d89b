/*
 * Unpairs classic Bluetooth devices whose names contain the configured search pattern, unless the
 * incoming data reports the device as connected, because removing pairing info then would drop
 * other audio devices. A stop request is checked both before and after the unpair step. A failure
 * result is also pushed to the UI as a Pairing_Failure message.
 */
namespace AlleTec
{
    using BQCommonUtil;
    using Newtonsoft.Json.Linq;
    using System;
    /// <summary>
    /// Unpair the BT device
    /// </summary>
    public class BQBTRemoveBTPairInfoWork : WorkBase
    {
        private string _search_pattern = string.Empty;

        public override void init(JObject param = null, TaskBase task = null)
        {
            base.init(param);
            _search_pattern = _config_json["param"]["search_pattern"].ToString();
        }

        public override JObject execute(JObject param = null)
        {
            _ret_val = param;

            //Remove connection BT pairing information will cause the other audio devices to be disconnected.
            var device_status = BTConnectionStatus.Unknown;
            try
            {
                // A missing or non-integer Data.device_status is swallowed and leaves the status
                // Unknown, which still lets the unpair run.
                device_status = (BTConnectionStatus)param["Data"]["device_status"].ToObject(typeof(int));
            }
            catch (Exception) { }

            //Prevent new the werk
            if (_is_stop_enabled)
            {
                update_failure_reason_with_stop();
                update_stop_info();
                return _ret_val;
            }

            try
            {
                if (device_status != BTConnectionStatus.Connected)
                {
                    BTDeviceEnumerator.unpair_bt_devices(_search_pattern);
                }
                // Success is set even when a connected device skips the unpair.
                CommonUtility.set_success(_ret_val);
            }
            catch (Exception ex)
            {
                string strError = "Unpair BT deviceis failed with error:" +
                    $"[{ex.Message}] in {GetType().Name}.";
                eLogger.Error(ex, strError);
                CommonUtility.set_failure_reason(_ret_val, strError);
            }

            //Prevent the info update after stop
            if (_is_stop_enabled)
            {
                // Re-checked here so a stop during the unpair overrides the success or failure
                // just written.
                update_failure_reason_with_stop();
                update_stop_info();
                return _ret_val;
            }

            //Notify the failure to UI
            if (CommonUtility.is_ret_json_failed(_ret_val))
            {
                JObject info = new JObject();
                info["Message"] = "Pairing_Failure";
                update_info(info);
            }
            return _ret_val;
        }
    }
}
