using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DT_171H.DeviceLibs;

namespace DT_171H
{
    /// <summary>
    /// Main window: finds the logger on Load, shows whether it is connected and opens the settings dialog.
    /// </summary>
    public partial class MainForm : Form
    {
        /// <summary>
        /// The logger's USB product and vendor ids.
        /// </summary>
        public const short LoggerPid = 0x5750;
        public const short LoggerVid = 0x0483;

        public string deveceName = "";
        public HIDInfoSet hiddev;
        public List<HIDInfoSet> devlist;

        public MainForm()
        {
            InitializeComponent();
        }

        private void MainForm_Load(object sender, EventArgs e)
        {
            HidDev dev = new HidDev();
            dev.mf = this;
            dev.LoadHIDDev();
            devlist = dev.devlist;
            hiddev = dev.getHIDforID(LoggerPid, LoggerVid);
            changeState();
        }

        public void changeState()
        {
            lbl_state.Text = HidDev.hidConnect ? "Logger connected" : "No logger connected";
        }

        private void btn_setting_Click(object sender, EventArgs e)
        {
            downLoadSetting form = new downLoadSetting();
            form.ShowDialog(this);
            form.Dispose();
        }
    }
}
