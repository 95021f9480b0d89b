// Stands in for the Windows host's own state: reads and rewrites the host state run folder
// (a copy of stubs/host-state) named by the environment variable ALLETEC_HOST_STATE.
// Every call re-reads the files, since a person may edit them while the program runs.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text.RegularExpressions;

namespace WindowsHost
{
    internal class HostDevice
    {
        public string address;
        public string kind;
        public bool paired;
        public bool connected;
        public bool hfp;
        public string name;

        public bool is_ble => kind == "ble";

        public string id => (is_ble ? "BluetoothLE#BluetoothLE-" : "Bluetooth#Bluetooth-") + address.ToLowerInvariant();
    }

    internal static class HostState
    {
        private static readonly Regex _device_line = new Regex(@"^(\S+)\s+(\S+)\s+(\S+)\s+(\S+)\s+(\S+)\s+(.*)$");
        private static readonly object _write_lock = new object();

        private static string _path(string file_name)
        {
            string folder = Environment.GetEnvironmentVariable("ALLETEC_HOST_STATE")
                ?? throw new InvalidOperationException("ALLETEC_HOST_STATE is not set");
            return Path.Combine(folder, file_name);
        }

        public static string read_value(string file_name)
        {
            return File.ReadAllText(_path(file_name)).Trim();
        }

        public static bool radio_present => read_value("radio") == "1";

        private static HostDevice _parse(string line)
        {
            if (line.StartsWith("#"))
            {
                return null;
            }
            Match m = _device_line.Match(line.TrimEnd());
            if (!m.Success)
            {
                return null;
            }
            return new HostDevice
            {
                address = m.Groups[1].Value,
                kind = m.Groups[2].Value,
                paired = m.Groups[3].Value == "1",
                connected = m.Groups[4].Value == "1",
                hfp = m.Groups[5].Value == "1",
                name = m.Groups[6].Value,
            };
        }

        private static string _format(HostDevice dev)
        {
            return $"{dev.address} {dev.kind} {(dev.paired ? 1 : 0)} {(dev.connected ? 1 : 0)} {(dev.hfp ? 1 : 0)} {dev.name}";
        }

        public static List<HostDevice> read_devices()
        {
            var devices = new List<HostDevice>();
            foreach (string line in File.ReadAllLines(_path("devices")))
            {
                HostDevice dev = _parse(line);
                if (dev != null)
                {
                    devices.Add(dev);
                }
            }
            return devices;
        }

        public static HostDevice find_device(string id)
        {
            return read_devices().Find(dev => string.Equals(dev.id, id, StringComparison.OrdinalIgnoreCase));
        }

        /// <summary>
        /// Calls change with the device of this id; when it returns true, rewrites the devices
        /// file in place keeping comments and line order. Returns false when no such device is in range.
        /// </summary>
        public static bool update_device(string id, Func<HostDevice, bool> change)
        {
            lock (_write_lock)
            {
                string path = _path("devices");
                string[] lines = File.ReadAllLines(path);
                for (int i = 0; i < lines.Length; i++)
                {
                    HostDevice dev = _parse(lines[i]);
                    if (dev != null && string.Equals(dev.id, id, StringComparison.OrdinalIgnoreCase))
                    {
                        if (change(dev))
                        {
                            lines[i] = _format(dev);
                            File.WriteAllLines(path, lines);
                        }
                        return true;
                    }
                }
                return false;
            }
        }
    }
}
