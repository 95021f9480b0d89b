/*
 * Disconnects a Bluetooth device through the first local Bluetooth radio and reads stored
 * connection details. disconnect and disconnect_with_id reduce an id to its trailing 17-character
 * MAC. disconnect_with_mac opens the radio via _get_first_radio_handle, sends the disconnect
 * control code with the MAC packed into a 64-bit integer, and closes the handle. is_bt_host_active
 * opens and closes the same handle as a presence check. The get_connected_* and
 * is_device_connected members only read values that other code placed in SharedStorage.
 */
using Serilog.Core;
using System;
using System.Runtime.InteropServices;

namespace AlleTec
{
    public class BTDeviceUtil
    {

        /// <summary>
        /// Control code given to DeviceIoControl on the radio handle; its input buffer is the
        /// device address as a ulong.
        /// </summary>
        private const int IOCTL_BTH_DISCONNECT_DEVICE = 0x41000C;
        [DllImport("kernel32.dll", CharSet = CharSet.Auto, SetLastError = true, EntryPoint = "DeviceIoControl")]
        internal static extern bool DeviceIoControl(IntPtr hDevice, UInt32 dwIoControlCode, ref ulong InBuffer,
            Int32 nInBufferSize, IntPtr OutBuffer, Int32 nOutBufferSize, out Int32
            pBytesReturned, IntPtr lpOverlapped);

        [DllImport("irprops.cpl", SetLastError = true, EntryPoint = "BluetoothFindFirstRadio")]
        private static extern IntPtr BluetoothFindFirstRadio(ref BLUETOOTH_FIND_RADIO_PARAM pbtfrp, out IntPtr phRadio);

        [StructLayout(LayoutKind.Sequential)]
        private struct BLUETOOTH_FIND_RADIO_PARAM
        {
            internal UInt32 dwSize;

            /// <summary>
            /// dwSize must hold the marshalled size of this struct before it is passed to
            /// BluetoothFindFirstRadio.
            /// </summary>
            internal void Initialize()
            {
                dwSize = (UInt32)Marshal.SizeOf(typeof(BLUETOOTH_FIND_RADIO_PARAM));
            }
        }

        [DllImport("irprops.cpl", SetLastError = true, EntryPoint = "BluetoothFindRadioClose")]
        private static extern Boolean BluetoothFindRadioClose(IntPtr phRadio);

        [DllImport("kernel32.dll", CharSet = CharSet.Auto, SetLastError = true, EntryPoint = "GetLastError")]
        private static extern UInt32 GetLastError();

        [DllImport("kernel32", SetLastError = true)]
        internal static extern bool CloseHandle(IntPtr handle);

        /// <summary>
        /// Static entry point that builds a short-lived instance so the instance logger can be
        /// used.
        /// </summary>
        public static bool disconnect(string id)
        {
            var util_instance = new BTDeviceUtil();
            return util_instance.disconnect_with_id(id);
        }

        public bool disconnect_with_id(string id)
        {
            this.eLogger.Information("Disconnect with id:[" + id + "]");
            return this.disconnect_with_mac(this._get_mac_from_id(id));
        }

        /// <summary>
        /// Returns false when no radio handle is available or when DeviceIoControl reports failure.
        /// </summary>
        public bool disconnect_with_mac(string mac)
        {
            var b_ret = false;
            this.eLogger.Information("Disconnect with :[" + mac + "]");
            var hRadio = this._get_first_radio_handle();
            if (IntPtr.Zero == hRadio)
            {
                b_ret = false;
            }
            else
            {
                // Colons are stripped and the rest is parsed as hex: "AA:BB:CC:DD:EE:FF" becomes
                // 0xAABBCCDDEEFF. Text that is not hex throws a FormatException before any handle
                // is closed.
                ulong ulMac = Convert.ToUInt64(mac.Replace(":", ""), 16);
                Int32 nRet;
                if (!DeviceIoControl(hRadio, (uint)IOCTL_BTH_DISCONNECT_DEVICE, ref ulMac,
                    sizeof(UInt64), IntPtr.Zero, 0, out nRet, IntPtr.Zero))
                {
                    // Read straight after the failing call. SetLastError = true makes the
                    // marshaller save the error there, and later P/Invoke calls such as
                    // CloseHandle can replace it.
                    var err_code = Marshal.GetLastWin32Error();
                    this.eLogger.Error("Disconnect the device with the failure: {0} = 0x{0:X}.", err_code);
                    // The caller owns the radio handle returned by _get_first_radio_handle, so it
                    // is closed on both branches.
                    CloseHandle(hRadio);
                    b_ret = false;
                }
                else
                {
                    CloseHandle(hRadio);
                    b_ret = true;
                }
            }
            return b_ret;
        }

        /// <summary>
        /// A 17-character id is returned as is. A longer id gives its last 17 characters, so
        /// "dev_AA:BB:CC:DD:EE:FF" gives "AA:BB:CC:DD:EE:FF". A shorter id makes Substring throw
        /// ArgumentOutOfRangeException.
        /// </summary>
        private string _get_mac_from_id(string id)
        {
            int mac_length = 17;
            if (id.Length == mac_length)
            {
                return id;
            }
            return id.Substring(id.Length - mac_length);
        }

        /// <summary>
        /// Returns the first radio's handle, or IntPtr.Zero after logging the Win32 error. The
        /// search handle is released here, and the caller must close the radio handle.
        /// </summary>
        private IntPtr _get_first_radio_handle()
        {
            var search_param = new BLUETOOTH_FIND_RADIO_PARAM();
            search_param.Initialize();
            IntPtr hRadio = IntPtr.Zero;
            IntPtr hFind = IntPtr.Zero;
            hFind = BluetoothFindFirstRadio(ref search_param, out hRadio);
            if (hRadio == IntPtr.Zero)
            {
                int err_code = Marshal.GetLastWin32Error();
                this.eLogger.Error("Get first radio handle failed: {0} = 0x{0:X}.", err_code);
            }
            BluetoothFindRadioClose(hFind);
            return hRadio;
        }
        /// <summary>
        /// Only checks that a radio can be opened; the handle is closed at once because nothing
        /// else uses it.
        /// </summary>
        private bool _is_first_radio_found()
        {
            var ret = true;
            var radio_handle = this._get_first_radio_handle();
            if (radio_handle == IntPtr.Zero)
            {
                ret = false;
            }
            else
            {
                ret = true;
                BTDeviceUtil.CloseHandle(radio_handle);
            }
            return ret;
        }

        public static bool is_bt_host_active()
        {
            var util_instance = new BTDeviceUtil();
            return util_instance._is_first_radio_found();
        }

        /// <summary>
        /// Returns an empty string when no connected device is stored. Otherwise it casts the
        /// stored object to a JObject and reads its name field.
        /// </summary>
        public static string get_connected_device_name()
        {
            string ret = string.Empty;
            var raw_data = BQCommonUtil.SharedStorage.get_data(SharedStorageDefinition.CONNECTED_DEVICE_KEY);
            if (raw_data != null)
            {
                ret = ((Newtonsoft.Json.Linq.JObject)raw_data)[SharedStorageDefinition.DEVICE_NAME_VALUE_KEY].ToString();
                ret = string.Join(" ", ret.Split(' '));
            }
            return ret;
        }

        public static string get_connected_device_id()
        {
            string ret = string.Empty;
            var raw_data = BQCommonUtil.SharedStorage.get_data(SharedStorageDefinition.CONNECTED_DEVICE_KEY);
            if (raw_data != null)
            {
                ret = ((Newtonsoft.Json.Linq.JObject)raw_data)[SharedStorageDefinition.DEVICE_ID_VALUE_KEY].ToString();
            }
            return ret;
        }

        /// <summary>
        /// Reads the same status flag as BTSystemUtil.is_device_connected and gives false when
        /// nothing is stored.
        /// </summary>
        public static bool is_device_connected()
        {
            bool b_ret = false;
            var d_status = BQCommonUtil.SharedStorage.get_data(SharedStorageDefinition.DEVICE_CONNTECST_STATUS_KEY);
            if (d_status != null)
            {
                b_ret = (bool)d_status;
            }
            return b_ret;
        }

        private Logger eLogger = LogService.LogManager.elogger;
    }
}
