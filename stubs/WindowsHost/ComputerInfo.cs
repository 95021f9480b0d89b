// Stands in for Microsoft.VisualBasic.Devices.ComputerInfo: OSFullName is the os_name of the
// host state (Mono's says "Unix").
using WindowsHost;

namespace Microsoft.VisualBasic.Devices
{
    public class ComputerInfo
    {
        public string OSFullName => HostState.read_value("os_name");
    }
}
