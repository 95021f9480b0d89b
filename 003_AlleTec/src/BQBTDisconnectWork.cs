/*
 * Disconnects the device named by device_id in the result's Data and marks the result as success
 * or failure. The failure reason is also logged. A stop requested before execute returns the stop
 * reason at once.
 */
namespace AlleTec
{
    using BQCommonUtil;
    using Newtonsoft.Json.Linq;
    /// <summary>
    /// Disconnects the connected device whose device_id the work before it put in the result's
    /// Data.
    /// </summary>
    public class BQBTDisconnectWork : WorkBase
    {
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

            // The null-conditional gives null when Data has no device_id, as when the earlier
            // check found nothing connected.
            var device_id = _ret_val["Data"]["device_id"]?.ToString();
            if (device_id == null)
            {
                CommonUtility.set_failure_reason(_ret_val, "No connected device to disconnect.");
            }
            else if (BTDeviceUtil.disconnect(device_id))
            {
                CommonUtility.set_success(_ret_val);
            }
            else
            {
                CommonUtility.set_failure_reason(_ret_val, $"Disconnect [{_ret_val["Data"]["device_name"]}] failed.");
            }

            // This single error log covers both failure branches.
            if (CommonUtility.is_ret_json_failed(_ret_val))
            {
                eLogger.Error(_ret_val["Error"].ToString());
            }
            return _ret_val;
        }
    }
}
