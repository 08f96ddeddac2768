// Stand-in start: puts the stand-in logger into the program's device list, then starts the program.
using System;
using HidSharp;
using DT_171H.DeviceLibs;

namespace LoggerStandIn
{
    static class StandInStart
    {
        [STAThread]
        static void Main()
        {
            FilteredDeviceList devices = new FilteredDeviceList();
            devices.Add(new StandInLogger());
            HIDDeviceManager.Devices = devices;
            DT_171H.Program.Main();
        }
    }
}
