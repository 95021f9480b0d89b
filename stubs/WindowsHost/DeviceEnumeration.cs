// Stands in for WinRT Windows.Devices.Enumeration (DeviceInformation, its Pairing and results):
// answers the AQS strings AlleTec's AsqFilter builds from the devices in the host state, and
// pairs/unpairs by rewriting their lines.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Threading.Tasks;
using Windows.Foundation;
using WindowsHost;

namespace Windows.Devices.Enumeration
{
    public enum DevicePairingResultStatus
    {
        Paired,
        NotReadyToPair,
        AlreadyPaired,
        Failed,
    }

    public enum DeviceUnpairingResultStatus
    {
        Unpaired,
        AlreadyUnpaired,
        Failed,
    }

    public sealed class DevicePairingResult
    {
        public DevicePairingResultStatus Status { get; }

        internal DevicePairingResult(DevicePairingResultStatus status)
        {
            Status = status;
        }
    }

    public sealed class DeviceUnpairingResult
    {
        public DeviceUnpairingResultStatus Status { get; }

        internal DeviceUnpairingResult(DeviceUnpairingResultStatus status)
        {
            Status = status;
        }
    }

    public sealed class DeviceInformation
    {
        private const string CLASSIC_PROTOCOL_ID = "{e0cbf06c-cd8b-4647-bb8a-263b43f0f974}";
        private const string BLE_PROTOCOL_ID = "{bb7bb05e-5972-42b5-94fc-76eaa7084d49}";
        private const string IS_PAIRED = "System.Devices.Aep.IsPaired:=System.StructuredQueryType.Boolean#";

        public string Name { get; }
        public string Id { get; }
        public DeviceInformationPairing Pairing { get; }

        internal DeviceInformation(HostDevice dev)
        {
            Name = dev.name;
            Id = dev.id;
            Pairing = new DeviceInformationPairing(dev.id);
        }

        private static bool _contains(string text, string part)
        {
            return text.IndexOf(part, StringComparison.OrdinalIgnoreCase) >= 0;
        }

        /// <summary>
        /// The protocol id selects classic or BLE devices, IsPaired #True/#False the paired state;
        /// a condition missing from the query does not filter.
        /// </summary>
        public static IAsyncOperation<DeviceInformationCollection> FindAllAsync(string aqs)
        {
            return new TaskOperation<DeviceInformationCollection>(Task.Run(() =>
            {
                var found = new List<DeviceInformation>();
                foreach (HostDevice dev in HostState.read_devices())
                {
                    if ((_contains(aqs, CLASSIC_PROTOCOL_ID) && dev.is_ble) ||
                        (_contains(aqs, BLE_PROTOCOL_ID) && !dev.is_ble) ||
                        (_contains(aqs, IS_PAIRED + "True") && !dev.paired) ||
                        (_contains(aqs, IS_PAIRED + "False") && dev.paired))
                    {
                        continue;
                    }
                    found.Add(new DeviceInformation(dev));
                }
                return new DeviceInformationCollection(found);
            }));
        }

        /// <summary>
        /// Gives null for an id of no device in range.
        /// </summary>
        public static IAsyncOperation<DeviceInformation> CreateFromIdAsync(string id)
        {
            return new TaskOperation<DeviceInformation>(Task.Run(() =>
            {
                HostDevice dev = HostState.find_device(id);
                return dev == null ? null : new DeviceInformation(dev);
            }));
        }
    }

    public sealed class DeviceInformationCollection : IReadOnlyList<DeviceInformation>
    {
        private readonly List<DeviceInformation> _items;

        internal DeviceInformationCollection(List<DeviceInformation> items)
        {
            _items = items;
        }

        public int Count => _items.Count;

        public DeviceInformation this[int index] => _items[index];

        public IEnumerator<DeviceInformation> GetEnumerator()
        {
            return _items.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return _items.GetEnumerator();
        }
    }

    public sealed class DeviceInformationPairing
    {
        private readonly string _id;

        internal DeviceInformationPairing(string id)
        {
            _id = id;
        }

        public bool IsPaired => HostState.find_device(_id)?.paired ?? false;

        public IAsyncOperation<DevicePairingResult> PairAsync()
        {
            return new TaskOperation<DevicePairingResult>(Task.Run(() =>
            {
                if (!HostState.radio_present)
                {
                    return new DevicePairingResult(DevicePairingResultStatus.NotReadyToPair);
                }
                var status = DevicePairingResultStatus.Failed;
                HostState.update_device(_id, dev =>
                {
                    if (dev.paired)
                    {
                        status = DevicePairingResultStatus.AlreadyPaired;
                        return false;
                    }
                    status = DevicePairingResultStatus.Paired;
                    dev.paired = true;
                    dev.connected = true;
                    return true;
                });
                return new DevicePairingResult(status);
            }));
        }

        public IAsyncOperation<DeviceUnpairingResult> UnpairAsync()
        {
            return new TaskOperation<DeviceUnpairingResult>(Task.Run(() =>
            {
                var status = DeviceUnpairingResultStatus.AlreadyUnpaired;
                HostState.update_device(_id, dev =>
                {
                    if (!dev.paired)
                    {
                        return false;
                    }
                    status = DeviceUnpairingResultStatus.Unpaired;
                    dev.paired = false;
                    dev.connected = false;
                    return true;
                });
                return new DeviceUnpairingResult(status);
            }));
        }
    }
}
