// Stands in for WinRT Windows.Devices.Bluetooth (BluetoothDevice and its connection status),
// answered from the radio and the devices in the host state.
using System.Threading.Tasks;
using Windows.Foundation;
using WindowsHost;

namespace Windows.Devices.Bluetooth
{
    public enum BluetoothConnectionStatus
    {
        Disconnected,
        Connected,
    }

    public sealed class BluetoothDevice
    {
        private readonly string _id;

        public string Name { get; }

        private BluetoothDevice(HostDevice dev)
        {
            _id = dev.id;
            Name = dev.name;
        }

        /// <summary>
        /// Connected iff the radio is present and the device's line says connected.
        /// </summary>
        public BluetoothConnectionStatus ConnectionStatus =>
            HostState.radio_present && (HostState.find_device(_id)?.connected ?? false)
                ? BluetoothConnectionStatus.Connected
                : BluetoothConnectionStatus.Disconnected;

        /// <summary>
        /// Gives null for an id of no device in range.
        /// </summary>
        public static IAsyncOperation<BluetoothDevice> FromIdAsync(string deviceId)
        {
            return new TaskOperation<BluetoothDevice>(Task.Run(() =>
            {
                HostDevice dev = HostState.find_device(deviceId);
                return dev == null ? null : new BluetoothDevice(dev);
            }));
        }
    }
}
