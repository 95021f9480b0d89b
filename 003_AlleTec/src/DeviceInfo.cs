/*
 * Immutable snapshot of an NAudio audio endpoint: its friendly name, its ID and whether it renders
 * or captures.
 */
using NAudio.CoreAudioApi;

namespace AlleTec
{
    public class DeviceInfo
    {
        public string name { get; }
        public string id { get; }
        public DataFlow type { get; }
        public DeviceInfo(MMDevice mm_device)
        {
            this.name = mm_device.FriendlyName;
            this.id = mm_device.ID;
            this.type = mm_device.DataFlow;
        }
    }
}
