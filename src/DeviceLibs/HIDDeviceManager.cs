using System;
using System.Collections.Generic;
using HidSharp;

namespace DT_171H.DeviceLibs
{
    /// <summary>
    /// Lists, writes and reads HID devices through HidSharp.
    /// </summary>
    public class HIDDeviceManager
    {
        /// <summary>
        /// The devices GetInfoSets lists: the system's HID devices unless a start puts another list here.
        /// </summary>
        public static DeviceList Devices = DeviceList.Local;

        /// <summary>
        /// Lists every HID device with its ids and an opened stream. A device that can't be opened
        /// is left out, unless includeUnopened is true, when it is listed with a null MyHandle.
        /// </summary>
        public static List<HIDInfoSet> GetInfoSets(bool includeUnopened)
        {
            List<HIDInfoSet> list = new List<HIDInfoSet>();
            foreach (HidDevice device in Devices.GetHidDevices())
            {
                HidStream stream;
                if (!device.TryOpen(out stream) && !includeUnopened)
                {
                    continue;
                }
                HIDInfoSet info = new HIDInfoSet();
                info.Pid = (short)device.ProductID;
                info.Vid = (short)device.VendorID;
                info.MyHandle = stream;
                list.Add(info);
            }
            return list;
        }

        /// <summary>
        /// Writes buffer as one output report: report id 0, then the bytes, zero-padded to the
        /// device's maximum output report length.
        /// </summary>
        public static void send(HidStream handle, byte[] buffer)
        {
            byte[] report = new byte[handle.Device.GetMaxOutputReportLength()];
            Array.Copy(buffer, 0, report, 1, buffer.Length);
            handle.Write(report);
        }

        /// <summary>
        /// Reads one input report and copies the bytes after its report id into msg.
        /// </summary>
        public static void Read(HidStream handle, ref byte[] msg)
        {
            byte[] report = handle.Read();
            Array.Copy(report, 1, msg, 0, Math.Min(report.Length - 1, msg.Length));
        }
    }
}
