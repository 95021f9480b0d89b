/*
 * Unpairs a single device identified in the incoming Data, but only when its reported status is
 * Paired; not-paired and connected devices pass through untouched. The unpair call blocks on the
 * Windows Runtime async operations. On Windows 11 a successful unpair is followed by a configured
 * wait, which stop can cut short through a shared event. Stop requests are checked before and
 * after the work, and any failure result is also sent to the UI as a Pairing_Failure message.
 */
namespace AlleTec
{
    using System;
    using Newtonsoft.Json.Linq;
    using Windows.Devices.Enumeration;
    using LogService;
    using BQCommonUtil;

    class BQBTUnpairWork : WorkBase
    {
        /// <summary>
        /// Starts unsignaled and is never reset, so once stop sets it every later delay wait
        /// returns at once.
        /// </summary>
        private System.Threading.ManualResetEvent _stop_event = new System.Threading.ManualResetEvent(false);
        public override object stop(object obj)
        {
            // The flag is set before the event, so code woken by the event already sees the stop.
            _is_stop_enabled = true;
            _stop_event.Set();
            return null;
        }

        private JObject _unpair_device(string device_id, string device_name)
        {
            string strError = string.Empty;
            // Looks up the device by id and waits synchronously for both the lookup and
            // UnpairAsync. Only Unpaired counts as success, so AlreadyUnpaired is reported as a
            // failure here.
            DeviceUnpairingResultStatus unpairing_result = System.WindowsRuntimeSystemExtensions.GetAwaiter(System.WindowsRuntimeSystemExtensions.GetAwaiter(
                DeviceInformation.CreateFromIdAsync(device_id)).GetResult().Pairing.UnpairAsync()).GetResult().Status;
            if (unpairing_result != DeviceUnpairingResultStatus.Unpaired)
            {
                strError = $"Unpair [{device_name}] failed";
                strError += $" with the result:{unpairing_result}";

                eLogger.Error(strError);

                CommonUtility.set_failure_reason(_ret_val, strError);
            }
            else
            {
                strError = $"Unpair [{device_name}] completed.";
                eLogger.Information(strError);

                CommonUtility.set_success(_ret_val);

                //Windows 11 need to delay more time to complete the unpair process
                if (CommonUtility.is_os_windows_11())
                {
                    // param.delay is in seconds, e.g. 3 gives a wait of up to 3000 ms; a missing
                    // or non-numeric value throws.
                    int delay_seconds = Int32.Parse(_config_json["param"]["delay"].ToString());
                    eLogger.Verbose($"Delay {delay_seconds} seconds to complete unpair process.");
                    _stop_event.WaitOne(delay_seconds * 1000);
                }
            }
            return _ret_val;
        }

        public override JObject execute(JObject param = null)
        {
            _ret_val = param;
            // Data.device_status must be present and integer-valued; unlike the pair-info removal
            // work there is no fallback, so a bad value throws from execute.
            BTConnectionStatus device_status = (BTConnectionStatus)param["Data"]["device_status"].ToObject(typeof(int));
            
            //Prevent new the werk
            if (_is_stop_enabled)
            {
                update_failure_reason_with_stop();
                update_stop_info();
                return _ret_val;
            }

            switch (device_status)
            {
                case BTConnectionStatus.NotPaired:
                    // NotPaired and Connected pass the input through unchanged.
                    _ret_val = param;
                    break;
                case BTConnectionStatus.Paired:
                    // Device id and name come from the same Data object; the name is used only in
                    // log and failure text.
                    _ret_val = _unpair_device(param["Data"]["device_id"].ToString(),
                        param["Data"]["device_name"].ToString());
                    break;
                case BTConnectionStatus.Connected:
                    _ret_val = param;
                    break;
                default:
                    // Logged only; no failure reason is set and the input passes through.
                    string strError = $"Invalide device status: {device_status} " +
                    $"in {GetType().Name}.";
                    eLogger.Error(strError);
                    break;
            }

            //Prevent the info update after stop
            if (_is_stop_enabled)
            {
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
