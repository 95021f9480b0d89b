using System;
using Windows.Devices.Bluetooth;
using Windows.Devices.Enumeration;

namespace AlleTec
{
    public class BQBTDeviceWatcher
    {
        /// <summary>
        /// True when the paired device is connected now. Blocks on the WinRT call; a device that
        /// has gone (FromIdAsync gives null) counts as not connected.
        /// </summary>
        public static bool get_connection_status(DeviceInformation dev)
        {
            BluetoothDevice bt_device = BluetoothDevice.FromIdAsync(dev.Id).GetAwaiter().GetResult();
            return bt_device != null && bt_device.ConnectionStatus == BluetoothConnectionStatus.Connected;
        }
    }
}
