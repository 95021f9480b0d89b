/*
 * Finds and unpairs Bluetooth devices through Windows device enumeration, using AQS filters for
 * paired classic or paired BLE devices and matching names by substring. Each static entry point
 * builds a throwaway instance so the instance methods can use the logger field. Windows Runtime
 * calls are waited on synchronously, so callers block until enumeration and each unpair finish. An
 * unsuccessful unpair status is logged, not thrown.
 */
using System;
using System.Windows;
using Windows.Devices.Enumeration;
using LogService;
using Serilog.Core;
using Newtonsoft.Json.Linq;

namespace AlleTec
{
    public class BTDeviceEnumerator
    {
        Serilog.Core.Logger eLogger = LogService.LogManager.elogger;

        /// <summary>
        /// Find the connected devices
        /// </summary>
        /// <param name="name_filter"></param>
        /// <returns></returns>
        public static JObject find_connected_device(string name_filter)
        {
            BTDeviceEnumerator enumerator = new BTDeviceEnumerator();
            return enumerator._find_connected_device(name_filter);
        }

        /// <summary>
        /// A null or empty name_filter unpairs every paired classic Bluetooth device.
        /// </summary>
        public static void unpair_bt_devices(string name_filter = null)
        {
            string bt_filter = AsqFilter.PairedBluetoothDevicesFilter().ToString();
            BTDeviceEnumerator enumerator = new BTDeviceEnumerator();
            enumerator.unpair_devices(bt_filter, name_filter);
        }

        public static void unpair_ble_devices(string name_filter = null)
        {
            string bt_filter = AsqFilter.PairedBLEDevicesFilter().ToString();
            BTDeviceEnumerator enumerator = new BTDeviceEnumerator();
            enumerator.unpair_devices(bt_filter, name_filter);
        }

        private JObject _find_connected_device(string name_filter)
        {
            // Stays null when no paired device both matches the name and reports a connection.
            JObject dev_info = null;
            //All paired BT devices
            string filter = AsqFilter.PairedBluetoothDevicesFilter().ToString();
            var device_infos = DeviceInformation.FindAllAsync(filter).GetAwaiter().GetResult();

            foreach (var dev in device_infos)
            {
                // name_filter must be non-null here. The match is a case-sensitive, culture-based
                // substring test, so 'Buds' matches 'My Buds Pro' but not 'my buds'.
                if (dev.Name.IndexOf(name_filter) >= 0 && BQBTDeviceWatcher.get_connection_status(dev))
                {
                    dev_info = new JObject();
                    dev_info["Device_Name"] = dev.Name;
                    dev_info["Device_Id"] = dev.Id;
                    eLogger.Information($"Found connected device:{dev_info}");
                    // Only the first connected match is returned.
                    break;
                }
            }
            return dev_info;
        }

        public void unpair_devices(string device_filter, string name_filter)
        {
            var device_infos = DeviceInformation.FindAllAsync(device_filter).GetAwaiter().GetResult();
            foreach (DeviceInformation dev in device_infos)
            {
                // The per-device result is discarded, so one failed unpair does not stop the loop
                // over the remaining devices.
                if (String.IsNullOrEmpty(name_filter) || dev.Name.IndexOf(name_filter) >= 0)
                {
                    //Unpair the device
                    unpair_device(dev);

                }

            }
        }

        /// <summary>
        /// unpair the device and return the unpair result
        /// </summary>
        /// <param name="dev_info"></param>
        /// <returns></returns>
        public bool unpair_device(DeviceInformation dev_info)
        {
            string strError = string.Empty;
            bool unpair_rtn = false;

            eLogger.Information($"Unpair [{dev_info.Name}]:{dev_info.Id}");

            // Blocks until Windows finishes the unpair attempt.
            DeviceUnpairingResultStatus unpairing_result =
                dev_info.Pairing.UnpairAsync().GetAwaiter().GetResult().Status;

            // AlreadyUnpaired counts as success, as does Unpaired; any other status returns false.
            if ((unpairing_result != DeviceUnpairingResultStatus.Unpaired) &&
                (unpairing_result != DeviceUnpairingResultStatus.AlreadyUnpaired))
            {
                strError = $"Unpair [{dev_info.Name}]:{dev_info.Id} failed";
                strError += $" with the result:{unpairing_result}";

                eLogger.Error(strError);

                unpair_rtn = false;
            }
            else
            {
                strError = $"Unpair [{dev_info.Name}]:{dev_info.Id}" +
                    $" completed.";
                eLogger.Information(strError);
                unpair_rtn = true;
            }

            return unpair_rtn;
        }

    }
}
