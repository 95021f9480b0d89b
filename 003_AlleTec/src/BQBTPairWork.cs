/*
 * Pairs the first unpaired classic Bluetooth device whose name contains the configured search
 * pattern, blocking on the WinRT search and pairing calls. A Data device_status of Connected skips
 * all of this and succeeds, keeping the earlier work's device. On success the paired device's id
 * and name go into Data. On failure the reason is logged, set on the result and sent to the UI as
 * Pairing_Failure.
 */
namespace AlleTec
{
    using BQCommonUtil;
    using Newtonsoft.Json.Linq;
    using System;
    using System.Linq;
    using Windows.Devices.Enumeration;
    /// <summary>
    /// Pairs the unpaired speakerphone found by its own search pattern (the unpair work before it
    /// may drop the result's Data); its device_id and device_name go into the result's Data.
    /// </summary>
    public class BQBTPairWork : WorkBase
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

            // An already connected speakerphone keeps the device_id and device_name it came with.
            var status_token = _ret_val["Data"]["device_status"];
            // The token holds the int written by the earlier works. Paired or NotPaired falls
            // through and pairs anew.
            if (status_token != null && (BTConnectionStatus)(int)status_token == BTConnectionStatus.Connected)
            {
                CommonUtility.set_success(_ret_val);
                return _ret_val;
            }

            string filter = AsqFilter.UnpairedBluetoothDevicesFilter().ToString();
            // The name match is a case-sensitive IndexOf, so an empty pattern matches the first
            // device found.
            DeviceInformation device = DeviceInformation.FindAllAsync(filter).GetAwaiter().GetResult()
                .FirstOrDefault(dev => dev.Name.IndexOf(_search_pattern) >= 0);
            string strError = string.Empty;
            if (device == null)
            {
                strError = $"No [{_search_pattern}] device is waiting to pair.";
            }
            else
            {
                eLogger.Information($"Pair [{device.Name}]:{device.Id}");
                DevicePairingResultStatus pairing_result = device.Pairing.PairAsync().GetAwaiter().GetResult().Status;
                // AlreadyPaired also counts as success, since the device ends up paired either
                // way.
                if ((pairing_result != DevicePairingResultStatus.Paired) &&
                    (pairing_result != DevicePairingResultStatus.AlreadyPaired))
                {
                    strError = $"Pair [{device.Name}] failed with the result:{pairing_result}";
                }
            }

            //Prevent the info update after stop
            if (_is_stop_enabled)
            {
                // A stop during the search or pairing wins over its outcome and leaves Data
                // unchanged.
                update_failure_reason_with_stop();
                update_stop_info();
                return _ret_val;
            }

            if (!string.IsNullOrEmpty(strError))
            {
                eLogger.Error(strError);
                CommonUtility.set_failure_reason(_ret_val, strError);

                //Notify the failure to UI
                JObject info = new JObject();
                info["Message"] = "Pairing_Failure";
                update_info(info);
                return _ret_val;
            }

            eLogger.Information($"Pair [{device.Name}] completed.");
            // This overwrites any device_id and device_name that an earlier work put in Data.
            _ret_val["Data"]["device_id"] = device.Id;
            _ret_val["Data"]["device_name"] = device.Name;
            CommonUtility.set_success(_ret_val);
            return _ret_val;
        }
    }
}
