/*
 * Turns the hands-free service of the connected device on or off through the Win32
 * BluetoothSetServiceState call. It takes the mode and device that earlier works stored in
 * SharedStorage under PLAY_MODE_KEY and CONNECTED_DEVICE_KEY. It then polls
 * BQBTCheckAudioEnumerationWork.read_play_mode at each interval until the endpoints match or
 * timeout seconds pass. stop sets the event so the poll ends at once, and execute then reports the
 * stop instead. Failures are logged and set on the result, with no UI message.
 */
namespace AlleTec
{
    using BQCommonUtil;
    using Newtonsoft.Json.Linq;
    using System;
    using System.Runtime.InteropServices;
    using System.Threading;
    /// <summary>
    /// Applies the play mode stored under "Play_Mode" to the connected device: the hands-free
    /// service on for meeting mode, off for music mode; then waits until its audio endpoints show
    /// the mode.
    /// </summary>
    public class BQBTModeChangeWork : WorkBase
    {
        /// <summary>
        /// These are the dwServiceFlags values: 1 turns the service on and 0 turns it off.
        /// </summary>
        private const uint BLUETOOTH_SERVICE_DISABLE = 0;
        private const uint BLUETOOTH_SERVICE_ENABLE = 1;
        private static Guid HANDSFREE_SERVICE_GUID = new Guid("0000111e-0000-1000-8000-00805f9b34fb");

        /// <summary>
        /// The fields follow the Win32 SYSTEMTIME as eight 16-bit values in order, because the
        /// struct is marshalled by layout.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        private struct SYSTEMTIME
        {
            public ushort wYear;
            public ushort wMonth;
            public ushort wDayOfWeek;
            public ushort wDay;
            public ushort wHour;
            public ushort wMinute;
            public ushort wSecond;
            public ushort wMilliseconds;
        }

        /// <summary>
        /// The sequential Unicode layout mirrors the native BLUETOOTH_DEVICE_INFO, and szName is
        /// marshalled inline as a fixed 248-character buffer.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
        private struct BLUETOOTH_DEVICE_INFO
        {
            public uint dwSize;
            public ulong Address;
            public uint ulClassofDevice;
            public int fConnected;
            public int fRemembered;
            public int fAuthenticated;
            public SYSTEMTIME stLastSeen;
            public SYSTEMTIME stLastUsed;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 248)]
            public string szName;
        }

        [DllImport("irprops.cpl", SetLastError = true)]
        private static extern uint BluetoothSetServiceState(IntPtr hRadio, ref BLUETOOTH_DEVICE_INFO pbtdi, ref Guid pGuidService, uint dwServiceFlags);

        private int _timeout_seconds = 0;
        private int _interval_ms = 0;

        /// <summary>
        /// Set by stop so the wait for the endpoints ends at once.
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
        /// Returns an empty string on success, else the failure reason.
        /// </summary>
        private string _set_mode(PlayMode mode, string device_id, string device_name)
        {
            // The device id ends with the 17-character address, e.g. "74:2a:8a:10:20:30".
            var device_info = new BLUETOOTH_DEVICE_INFO();
            // dwSize is set to the marshalled size of the struct, as the native API expects.
            device_info.dwSize = (uint)Marshal.SizeOf(typeof(BLUETOOTH_DEVICE_INFO));
            // The id must have at least 17 characters, otherwise Substring throws.
            // CommonUtility.MAC802DOT3 turns the trailing address text into the numeric Address.
            device_info.Address = CommonUtility.MAC802DOT3(device_id.Substring(device_id.Length - 17));
            device_info.szName = device_name;
            Guid service = HANDSFREE_SERVICE_GUID;
            uint flags = (mode == PlayMode.MeetingMode) ? BLUETOOTH_SERVICE_ENABLE : BLUETOOTH_SERVICE_DISABLE;

            eLogger.Information($"Set {mode} on [{device_name}]:{device_id}");
            // IntPtr.Zero passes no radio handle. A nonzero return is a Win32 error code and ends
            // the work before any wait.
            uint err_code = BluetoothSetServiceState(IntPtr.Zero, ref device_info, ref service, flags);
            if (err_code != 0)
            {
                return $"Set {mode} on [{device_name}] failed with the error: {err_code}.";
            }

            // The mode is read once before any wait, so a match returns at once. With timeout 10
            // and interval 500 there are about 20 more polls. A stop makes WaitOne return true and
            // yields this error, which execute replaces with the stop reason.
            DateTime deadline = DateTime.Now.AddSeconds(_timeout_seconds);
            while (BQBTCheckAudioEnumerationWork.read_play_mode(device_name) != mode)
            {
                if (DateTime.Now >= deadline || _stop_event.WaitOne(_interval_ms))
                {
                    return $"The audio endpoints of [{device_name}] do not show {mode} within {_timeout_seconds} seconds.";
                }
            }
            return string.Empty;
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

            object mode_data = SharedStorage.get_data(SharedStorageDefinition.PLAY_MODE_KEY);
            // mode_data is null when no check has stored a mode; otherwise the boxed PlayMode is
            // unboxed.
            PlayMode mode = (mode_data == null) ? PlayMode.Unknown : (PlayMode)mode_data;
            var device = (JObject)SharedStorage.get_data(SharedStorageDefinition.CONNECTED_DEVICE_KEY);

            string strError;
            // The device is checked before the mode, so when both are missing only the device
            // error is reported.
            if (device == null)
            {
                strError = "No connected device to set the play mode.";
            }
            else if (mode == PlayMode.Unknown)
            {
                strError = "No play mode to set.";
            }
            else
            {
                strError = _set_mode(mode,
                    device[SharedStorageDefinition.DEVICE_ID_VALUE_KEY].ToString(),
                    device[SharedStorageDefinition.DEVICE_NAME_VALUE_KEY].ToString());
            }

            //Prevent the info update after stop
            if (_is_stop_enabled)
            {
                // A stop during _set_mode wins over its outcome, so a success or error found just
                // before the stop is not reported.
                update_failure_reason_with_stop();
                update_stop_info();
                return _ret_val;
            }

            if (!string.IsNullOrEmpty(strError))
            {
                eLogger.Error(strError);
                CommonUtility.set_failure_reason(_ret_val, strError);
                return _ret_val;
            }

            eLogger.Information($"Set {mode} completed.");
            CommonUtility.set_success(_ret_val);
            return _ret_val;
        }
    }
}
