// Stands in for WMI (System.Management): the query of Win32_ComputerSystem gives one object
// whose Model is the computer_model of the host state.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using WindowsHost;

namespace System.Management
{
    public class PropertyData
    {
        public string Name { get; }
        public object Value { get; }

        internal PropertyData(string name, object value)
        {
            Name = name;
            Value = value;
        }
    }

    public class ManagementObject
    {
        public IEnumerable<PropertyData> Properties { get; }

        internal ManagementObject(List<PropertyData> properties)
        {
            Properties = properties;
        }
    }

    public class ManagementObjectCollection : IEnumerable<ManagementObject>, IDisposable
    {
        private readonly List<ManagementObject> _objects;

        internal ManagementObjectCollection(List<ManagementObject> objects)
        {
            _objects = objects;
        }

        public IEnumerator<ManagementObject> GetEnumerator()
        {
            return _objects.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return _objects.GetEnumerator();
        }

        // Holds no WMI handle here, so there is nothing to release.
        public void Dispose()
        {
        }
    }

    public class ManagementObjectSearcher : IDisposable
    {
        private readonly string _query;

        public ManagementObjectSearcher(string queryString)
        {
            _query = queryString;
        }

        public ManagementObjectCollection Get()
        {
            // The real searcher runs any WQL query and returns every property of the class. This
            // stub reads only the class name after "from", throws NotSupportedException for any
            // class but Win32_ComputerSystem, and returns one object that holds Model alone.
            string class_name = Regex.Match(_query, @"\bfrom\s+(\w+)", RegexOptions.IgnoreCase).Groups[1].Value;
            if (!string.Equals(class_name, "Win32_ComputerSystem", StringComparison.OrdinalIgnoreCase))
            {
                throw new NotSupportedException($"The WMI stand-in serves only Win32_ComputerSystem, not: {_query}");
            }
            var properties = new List<PropertyData> { new PropertyData("Model", HostState.read_value("computer_model")) };
            return new ManagementObjectCollection(new List<ManagementObject> { new ManagementObject(properties) });
        }

        public void Dispose()
        {
        }
    }
}
