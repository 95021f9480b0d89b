/*
 * Unpairs every paired BLE device whose name contains a configured search pattern, as one step of
 * a work sequence. init must run before execute so the pattern is loaded. Unpair errors become a
 * failure reason in the returned JSON rather than an exception.
 */
namespace AlleTec
{
    using BQCommonUtil;
    using Newtonsoft.Json.Linq;
    using System;
    /// <summary>
    /// Unpair the BLE device
    /// </summary>
    public class BQBTRemoveBLEPairInfoWork : WorkBase
    {
        private string _search_pattern = string.Empty;

        public override void init(JObject param = null, TaskBase task = null)
        {
            base.init(param);
            // Throws if the work config lacks param.search_pattern; an empty pattern makes the
            // unpair step match every paired BLE device.
            _search_pattern = _config_json["param"]["search_pattern"].ToString();
        }

        public override JObject execute(JObject param = null)
        {
            _ret_val = param;

            //Prevent new the werk
            if (_is_stop_enabled)
            {
                update_failure_reason_with_stop();
                update_stop_info();
                return _ret_val;
            }

            try
            {
                BTDeviceEnumerator.unpair_ble_devices(_search_pattern);
                CommonUtility.set_success(_ret_val);
            }
            catch (Exception ex)
            {
                string strError = "Unpair BT deviceis failed with error:" +
                    $"[{ex.Message}] in {GetType().Name}.";
                eLogger.Error(ex, strError);
                CommonUtility.set_failure_reason(_ret_val, strError);
            }

            return _ret_val;
        }
    }
}
