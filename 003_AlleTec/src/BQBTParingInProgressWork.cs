namespace AlleTec
{
    using BQCommonUtil;
    using Newtonsoft.Json.Linq;
    using System;
    using System.Linq;
    using System.Threading;
    using Windows.Devices.Enumeration;
    /// <summary>
    /// Waits for the speakerphone to be ready to pair: a paired record of it (a stale pairing) or
    /// an unpaired device of it, polled until found, stopped or timed out. Its device_status
    /// (Paired or NotPaired), device_id and device_name go into the result's Data.
    /// </summary>
    public class BQBTParingInProgressWork : WorkBase
    {
        private string _search_pattern = string.Empty;
        private int _timeout_seconds = 0;
        private int _interval_ms = 0;

        /// <summary>
        /// Set by stop so the polling wait ends at once.
        /// </summary>
        private ManualResetEvent _stop_event = new ManualResetEvent(false);
        public override object stop(object obj)
        {
            _is_stop_enabled = true;
            _stop_event.Set();
            return null;
        }

        public override void init(JObject param = null, TaskBase task = null)
        {
            base.init(param, task);
            _search_pattern = _config_json["param"]["search_pattern"].ToString();
            _timeout_seconds = (int)_config_json["param"]["timeout"];
            _interval_ms = (int)_config_json["param"]["interval"];
        }

        private DeviceInformation _find_device(string filter)
        {
            return DeviceInformation.FindAllAsync(filter).GetAwaiter().GetResult()
                .FirstOrDefault(dev => dev.Name.IndexOf(_search_pattern) >= 0);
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

            // An already connected speakerphone needs no pairing; the later works pass it on.
            var status_token = _ret_val["Data"]["device_status"];
            if (status_token != null && (BTConnectionStatus)(int)status_token == BTConnectionStatus.Connected)
            {
                CommonUtility.set_success(_ret_val);
                return _ret_val;
            }

            DateTime deadline = DateTime.Now.AddSeconds(_timeout_seconds);
            DeviceInformation device = null;
            BTConnectionStatus device_status = BTConnectionStatus.Unknown;
            while (true)
            {
                device = _find_device(AsqFilter.PairedBluetoothDevicesFilter().ToString());
                device_status = BTConnectionStatus.Paired;
                if (device == null)
                {
                    device = _find_device(AsqFilter.UnpairedBluetoothDevicesFilter().ToString());
                    device_status = BTConnectionStatus.NotPaired;
                }
                if (device != null || DateTime.Now >= deadline || _stop_event.WaitOne(_interval_ms))
                {
                    break;
                }
            }

            //Prevent the info update after stop
            if (_is_stop_enabled)
            {
                update_failure_reason_with_stop();
                update_stop_info();
                return _ret_val;
            }

            if (device == null)
            {
                string strError = $"No [{_search_pattern}] device is ready to pair within {_timeout_seconds} seconds.";
                eLogger.Error(strError);
                CommonUtility.set_failure_reason(_ret_val, strError);

                //Notify the failure to UI
                JObject info = new JObject();
                info["Message"] = "Pairing_Failure";
                update_info(info);
                return _ret_val;
            }

            eLogger.Information($"Found [{device.Name}]:{device.Id} as {device_status}.");
            _ret_val["Data"]["device_status"] = (int)device_status;
            _ret_val["Data"]["device_id"] = device.Id;
            _ret_val["Data"]["device_name"] = device.Name;
            CommonUtility.set_success(_ret_val);
            return _ret_val;
        }
    }
}
