// Stands in for the Windows Core Audio endpoints as the NAudio.CoreAudioApi types: while the
// radio is present, each connected classic device of the host state has an active render
// endpoint, and an active capture endpoint too while its hands-free profile is on.
using System;
using System.Collections;
using System.Collections.Generic;
using WindowsHost;

namespace NAudio.CoreAudioApi
{
    public enum DataFlow
    {
        Render,
        Capture,
        All,
    }

    [Flags]
    public enum DeviceState
    {
        Active = 1,
        Disabled = 2,
        NotPresent = 4,
        Unplugged = 8,
        All = 15,
    }

    public class MMDevice
    {
        public string FriendlyName { get; }
        public string ID { get; }
        public DataFlow DataFlow { get; }
        public DeviceState State { get; }

        internal MMDevice(string friendly_name, string id, DataFlow data_flow, DeviceState state)
        {
            FriendlyName = friendly_name;
            ID = id;
            DataFlow = data_flow;
            State = state;
        }
    }

    public class MMDeviceCollection : IEnumerable<MMDevice>
    {
        private readonly List<MMDevice> _devices;

        internal MMDeviceCollection(List<MMDevice> devices)
        {
            _devices = devices;
        }

        public int Count => _devices.Count;

        public MMDevice this[int index] => _devices[index];

        public IEnumerator<MMDevice> GetEnumerator()
        {
            return _devices.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return _devices.GetEnumerator();
        }
    }

    public class MMDeviceEnumerator
    {
        public MMDeviceCollection EnumerateAudioEndPoints(DataFlow dataFlow, DeviceState dwStateMask)
        {
            var endpoints = new List<MMDevice>();
            if (HostState.radio_present)
            {
                foreach (HostDevice dev in HostState.read_devices())
                {
                    if (dev.is_ble || !dev.connected)
                    {
                        continue;
                    }
                    endpoints.Add(new MMDevice($"Headphones ({dev.name})", $"{{0.0.0.00000000}}.{{{dev.address}}}",
                        DataFlow.Render, DeviceState.Active));
                    if (dev.hfp)
                    {
                        endpoints.Add(new MMDevice($"Headset Microphone ({dev.name})", $"{{0.0.1.00000000}}.{{{dev.address}}}",
                            DataFlow.Capture, DeviceState.Active));
                    }
                }
            }
            return new MMDeviceCollection(endpoints.FindAll(endpoint =>
                (dataFlow == DataFlow.All || endpoint.DataFlow == dataFlow) && (endpoint.State & dwStateMask) != 0));
        }
    }
}
