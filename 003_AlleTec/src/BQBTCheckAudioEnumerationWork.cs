namespace AlleTec
{
    using BQCommonUtil;
    using NAudio.CoreAudioApi;
    using Newtonsoft.Json.Linq;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Threading;
    /// <summary>
    /// Waits for the audio endpoints of the device named in the result's Data and stores the play
    /// mode they show; without a device in Data it stores Unknown.
    /// </summary>
    public class BQBTCheckAudioEnumerationWork : WorkBase
    {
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
            _timeout_seconds = (int)_config_json["param"]["timeout"];
            _interval_ms = (int)_config_json["param"]["interval"];
        }

        /// <summary>
        /// An active capture endpoint of the device means meeting mode (hands-free profile on), an
        /// active render endpoint alone music mode, none Unknown.
        /// </summary>
        public static PlayMode read_play_mode(string device_name)
        {
            List<DeviceInfo> endpoints = new MMDeviceEnumerator()
                .EnumerateAudioEndPoints(DataFlow.All, DeviceState.Active)
                .Where(mm_device => mm_device.FriendlyName.IndexOf(device_name) >= 0)
                .Select(mm_device => new DeviceInfo(mm_device))
                .ToList();

            if (endpoints.Any(endpoint => endpoint.type == DataFlow.Capture))
            {
                return PlayMode.MeetingMode;
            }
            if (endpoints.Any(endpoint => endpoint.type == DataFlow.Render))
            {
                return PlayMode.MusicMode;
            }
            return PlayMode.Unknown;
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

            var device_name = _ret_val["Data"]["device_name"]?.ToString();
            PlayMode mode = PlayMode.Unknown;
            if (device_name != null)
            {
                DateTime deadline = DateTime.Now.AddSeconds(_timeout_seconds);
                mode = read_play_mode(device_name);
                while (mode == PlayMode.Unknown && DateTime.Now < deadline && !_stop_event.WaitOne(_interval_ms))
                {
                    mode = read_play_mode(device_name);
                }
            }
            SharedStorage.set_data(SharedStorageDefinition.PLAY_MODE_KEY, mode);

            //Prevent the info update after stop
            if (_is_stop_enabled)
            {
                update_failure_reason_with_stop();
                update_stop_info();
                return _ret_val;
            }

            if (device_name != null && mode == PlayMode.Unknown)
            {
                string strError = $"No audio endpoint of [{device_name}] within {_timeout_seconds} seconds.";
                eLogger.Error(strError);
                CommonUtility.set_failure_reason(_ret_val, strError);

                //Notify the failure to UI
                JObject info = new JObject();
                info["Message"] = "Pairing_Failure";
                update_info(info);
                return _ret_val;
            }

            eLogger.Information($"Play mode of [{device_name}]: {mode}");
            CommonUtility.set_success(_ret_val);
            return _ret_val;
        }
    }
}
