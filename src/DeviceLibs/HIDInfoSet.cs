using HidSharp;

namespace DT_171H.DeviceLibs
{
    /// <summary>
    /// One HID device found by HIDDeviceManager.GetInfoSets: its USB ids and the stream opened on it.
    /// </summary>
    public class HIDInfoSet
    {
        public short Pid;
        public short Vid;
        /// <summary>
        /// The opened stream that send and Read use; null for a device that could not be opened.
        /// </summary>
        public HidStream MyHandle;
    }
}
