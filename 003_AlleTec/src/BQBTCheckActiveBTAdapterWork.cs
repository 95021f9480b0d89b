/*
 * Checks whether a local Bluetooth radio is active, stores the answer in SharedStorage and marks
 * the shared result object as success or failure. A stop requested before execute returns the stop
 * reason at once. A missing radio is logged and sent to the UI as Pairing_Failure.
 */
namespace AlleTec
{
    using BQCommonUtil;
    using Newtonsoft.Json.Linq;
    /// <summary>
    /// Stores whether a Bluetooth radio is active; without one the job fails.
    /// </summary>
    public class BQBTCheckActiveBTAdapterWork : WorkBase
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

            bool is_active = BTDeviceUtil.is_bt_host_active();
            // This is stored before the branch, so later works read false rather than an older
            // value.
            SharedStorage.set_data(SharedStorageDefinition.ADAPTER_STATUEC_KEY, is_active);

            if (is_active)
            {
                CommonUtility.set_success(_ret_val);
            }
            else
            {
                string strError = $"No active Bluetooth adapter found in {GetType().Name}.";
                eLogger.Error(strError);
                CommonUtility.set_failure_reason(_ret_val, strError);

                //Notify the failure to UI
                JObject info = new JObject();
                info["Message"] = "Pairing_Failure";
                update_info(info);
            }
            return _ret_val;
        }
    }
}
