using System.Collections.Generic;

namespace DT_171H.DeviceLibs
{
    public class HidDev
    {
        public static bool hidConnect = false;


        public MainForm mf;
        public List<HIDInfoSet> devlist;

        public void  LoadHIDDev()
        {
            devlist = HIDDeviceManager.GetInfoSets(false);
        }

        /// <summary>
        /// Returns the first device whose Pid equals pid and Vid equals vid, or null when none
        /// match; devlist must be loaded by LoadHIDDev and mf set first.
        /// </summary>
        public HIDInfoSet getHIDforID(short pid, short vid)
        {
            for (int i = 0; i < devlist.Count; i++)
            {

                if (devlist[i].Pid == pid && devlist[i].Vid == vid)
                {
                    hidConnect = true;
                    // mf is the main window that asked for the lookup.
                    mf.changeState();
                   
                    return devlist[i];
                }
            }
            return null;
        }
    }
}
