/*
 * Windows Forms dialog that loads saved preferences and the logger's current units, lets the user
 * edit the logging setup and report texts, and writes them to the device over HID. Load fills the
 * controls from Properties.Settings, picks the message language, sets the pressure ranges, then
 * asks the device for its units. A one-second timer keeps the record span, stopMaxNumber and the
 * stop picker's MaxDate in step with the sample rate, and the date handlers read those same
 * fields. Setup first sends the report-text packets (settingPDF), then confirms, saves settings,
 * stops logging and writes the configuration packet (settingNewLogger). comTempState records which
 * unit the temperature limit boxes currently hold.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using DT_171H.DeviceLibs;
using DT_171H.Protocal;
namespace DT_171H
{
    public partial class downLoadSetting : Form
    {
        public downLoadSetting()
        {
            InitializeComponent();
            // Invariant culture on the UI thread makes Convert.ToDateTime, int.Parse and
            // Double.Parse in the handlers read "yyyy-MM-dd HH:mm:ss" picker text and "0.0"
            // rounded numbers with '.' as the separator, whatever the Windows regional settings
            // are.
            Thread.CurrentThread.CurrentCulture = System.Globalization.CultureInfo.InvariantCulture;
        }
        const string pattern1 = @"^[0-9]*$";
        const string pattern2 = @"^[A-Za-z]+$";
        /// <summary>
        /// Format used to write the picker text; every handler parses the text back with
        /// Convert.ToDateTime, so the two must agree.
        /// </summary>
        private string dateformat = "yyyy-MM-dd HH:mm:ss";
        /// <summary>
        /// Chosen in Load from Properties.Settings.Default.DefaultLanguage; if that matches none of
        /// the listed cultures, both stay null.
        /// </summary>
        string str_success;
        string str_fail;

        /// <summary>
        /// Name bytes from the PDFName dialog, copied into packet 0x12 from byte 3; when
        /// txt_pdfname is empty, settingPDF replaces them with two zero bytes.
        /// </summary>
        public byte[] pdfname;

        /// <summary>
        /// start_dt and stop_dt are recomputed by the timer and the date handlers as start picker
        /// text and start plus stopMaxNumber seconds.
        /// </summary>
        public DateTime start_dt;
        public DateTime stop_dt;
        /// <summary>
        /// Total logging span in seconds, overwritten by getTimeDes on every timer tick, so it
        /// always equals sample seconds times the record count shown in lbl_record_max.
        /// </summary>
        public int stopMaxNumber;//停止时间会通过这个数字显示
        Thread thread_device;
        public CONNECTTYPE connectMode;
        /// <summary>
        /// Write-only result hook: true shows a fixed English success text and closes the dialog,
        /// false shows the failure text and leaves it open.
        /// </summary>
        public bool BluetoothSettingResult
        {
            set
            {
                if (value)
                {
                    MessageBox.Show("Setting Succeed！");
                    Close();
                }
                else
                {
                    MessageBox.Show("Setting Failed!");
                }
            }
        }
       
        /// <summary>
        /// A system close command (title-bar X, Alt+F4, system menu) goes through Close() instead
        /// of the base handler; every other message is passed on unchanged.
        /// </summary>
        protected override void WndProc(ref Message m)
        {
            const int WM_SYSCOMMAND = 0x112;
            const int SC_CLOSE = 0xF060;
            if (m.Msg == WM_SYSCOMMAND && (int)m.WParam == SC_CLOSE)
            {
                Close();
            }
            else
                base.WndProc(ref m);
        }
        private void button_cancel_Click(object sender, EventArgs e)
        {
            Close();
        }


        /// <summary>
        /// Runs every second (designer Interval 1000, Enabled). Example: a "10s" rate with
        /// lbl_record_max "16000" gives 160000 seconds, shown as "1Day, 20Hour, 26Min, 40Sec.", and
        /// getTimeDes stores 160000 in stopMaxNumber on the way.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            textBox_recordTime.Text
                = getTimeDes(getTimeToSec(comboBox_sampleRate.SelectedItem.ToString()) * int.Parse(lbl_record_max.Text));
            // Reads the picker's Text rather than Value, so it relies on the custom format set in
            // Load and the invariant culture set in the constructor.
            start_dt = System.Convert.ToDateTime(dateTimePicker_start.Text);           //得到开始时间 
            stop_dt = (start_dt.AddSeconds(stopMaxNumber));                                 //获取到结束时间 

            // Caps the stop picker so the user cannot choose a stop time later than the device
            // memory can cover at the current sample rate.
            this.dateTimePicker_stop.MaxDate = stop_dt;

        }
   
        /// <summary>
        /// 1 once the temperature limits have been converted for index 0 (×1.8+32), 0 once
        /// converted for index 1; it starts at 0, so only a switch to index 0 converts first.
        /// </summary>
        private int comTempState;

        private void downLoadSetting_Load(object sender, EventArgs e)
        {
            // The dialog must be shown with a MainForm owner; the cast throws otherwise. frs
            // supplies the device name and the HID handle used below.
            MainForm frs = (MainForm)this.Owner;
            this.txt_owner.LostFocus += new EventHandler(this.txt_owner_LostFocus);
            dateTimePicker_start.CustomFormat = dateformat;
            dateTimePicker_stop.CustomFormat = dateformat;
            // stopMaxNumber has not yet been set by a timer tick here, so the stop text equals the
            // start plus whatever the public field already holds.
            start_dt = System.Convert.ToDateTime(dateTimePicker_start.Text);          //得到开始时间 
            stop_dt = (start_dt.AddSeconds(stopMaxNumber));                                 //获取到结束时间 
            this.dateTimePicker_stop.Text = stop_dt.ToString(this.dateformat);
            // Enables the pickers from the start mode before it is loaded from settings; the later
            // cb_startmode assignment raises cb_startmode_SelectedIndexChanged, which redoes this
            // for the saved mode.
            if (cb_startmode.SelectedIndex == 2)  //按钮开始
            {
                dateTimePicker_start.Enabled = true;
                
            }
            else if (cb_startmode.SelectedIndex == 3)//时间段开始
            {
               
                dateTimePicker_start.Enabled = true;
                dateTimePicker_stop.Enabled = true;
            }
            else                                     //设置启动结束时间不可用
            {
                dateTimePicker_start.Enabled = false;
                dateTimePicker_stop.Enabled = false;
            }
            //读取xml配置
            this.comboBox_sampleRate.SelectedIndex  = Properties.Settings.Default.sameple_rate;
            // Each SelectedIndex assignment raises the matching SelectedIndexChanged handler: the
            // temperature handler converts the limit boxes and the pressure handler resets the
            // pressure ranges and defaults.
            this.comboBox_tempUnit.SelectedIndex = Properties.Settings.Default.temp_sort;
            this.comboBox_pressureUnit.SelectedIndex = Properties.Settings.Default.p_short;
            this.cb_delay.SelectedIndex = Properties.Settings.Default.start_delay;
            // For a saved mode 2 or 3, the change handler also resets the start picker to the
            // current time.
            this.cb_startmode.SelectedIndex = Properties.Settings.Default.start_mode;
            // The CheckedChanged handlers enable or disable the matching limit group boxes.
            this.checkBox_temp.Checked = Properties.Settings.Default.enable_h_l_alarm;
            this.checkBox_hum.Checked = Properties.Settings.Default.enable_hum_alarm;
            // These saved limits are assigned after the unit change above, so that conversion does
            // not touch them, but a later unit change made by readDevicesSetting does.
            // NumericUpDown throws if a saved value lies outside the box's Minimum and Maximum.
            this.numericUpDown_temp_low.Value = Properties.Settings.Default.temp_low_alarm;
            this.numericUpDown_temp_high.Value = Properties.Settings.Default.temp_high_alarm;
            this.numericUpDown_hum_low.Value = Properties.Settings.Default.hum_low_alarm;
            this.numericUpDown_hum_high.Value = Properties.Settings.Default.hum_high_alarm;

            this.getotherRadioButton();
            // Sets the message texts and selects the report language; the cb_language change
            // handler then sets the title and value length limits. Index map: en 0, de 1, fr 2, it
            // 3, nl 4, zh 5, ja 6.
            string str = Properties.Settings.Default.DefaultLanguage;
            if (str == "en-US")
            {
                this.str_success = "Setting Success";
                this.str_fail = "Setting Fail";
                cb_language.SelectedIndex = 0;
            }
            else if (str == "zh-CN")

            {
                this.str_success = "设置成功";
                this.str_fail = "设置失败";
                cb_language.SelectedIndex = 5;
            }
            else if (str == "de-DE")
            {
                this.str_success = "Erfolgreiches Setup";
                this.str_fail = "Setup fehlgeschlagen";
                cb_language.SelectedIndex = 1;
            }
            else if (str == "fr-FR")
            {
                this.str_success = "Configuration réussie";
                this.str_fail = " L'installation a échoué";
                cb_language.SelectedIndex = 2;
            }
            else if (str == "it-IT")
            {
                this.str_success = "Installazione riuscita";
                this.str_fail = "Installazione non riuscita";
                cb_language.SelectedIndex = 3;
            }
            else if (str == "nl-NL")
            {
                this.str_success = "Succesvolle installatie";
                this.str_fail = "Setup is mislukt";
                cb_language.SelectedIndex = 4;
            }
            else if (str == "ja-JP")
            {
                this.str_success = "成功したセットアップ";
                this.str_fail = "セットアップに失敗しました";
                cb_language.SelectedIndex = 6;
            }
           
            // Data and time format always start at their first entry; they are not kept in
            // settings.
            cb_dataformat.SelectedIndex = 0;
            cb_timeformat.SelectedIndex = 0;
            //devicename
            if (frs.deveceName == "")
            {
                this.txt_owner.Text = "T+RH";
            }
            else
            {
                this.txt_owner.Text =frs.deveceName;
            }
            //压力
            if (0 == comboBox_pressureUnit.SelectedIndex)
            {
                numericUpDown_P_high.Maximum = 1300;
                numericUpDown_P_high.Minimum = 1;
                numericUpDown_P_low.Maximum = 1299;
                numericUpDown_P_low.Minimum = 0;
                numericUpDown_P_high.Value = 1000;
                numericUpDown_P_low.Value = 1;
            }
            else if (1 == comboBox_pressureUnit.SelectedIndex)
            {
                numericUpDown_P_high.Maximum = 975;
                numericUpDown_P_high.Minimum = 1;
                numericUpDown_P_low.Maximum = 974;
                numericUpDown_P_low.Minimum = 0;
                numericUpDown_P_high.Value = 750;
                numericUpDown_P_low.Value = 1;
            }
            else if (2 == comboBox_pressureUnit.SelectedIndex)
            {
                numericUpDown_P_high.Maximum = 38;
                numericUpDown_P_high.Minimum = 1;
                numericUpDown_P_low.Maximum = 37;
                numericUpDown_P_low.Minimum = 0;
                numericUpDown_P_high.Value = 29;
                numericUpDown_P_low.Value = 1;
            }
//read hid temp unit
            readDevicesSetting(frs);
                    
        }

        /// <summary>
        /// Checks the radio button whose interval matches the saved led_cycle, using the same
        /// formula settingNewLogger uses to store it.
        /// </summary>
        private void getotherRadioButton()
        {
            foreach (Control item in this.groupBox_other.Controls)
            {
                // Exact type match: controls derived from RadioButton are skipped.
                if (item.GetType() == typeof(RadioButton))
                {
                    RadioButton rb = item as RadioButton;
                    // Text such as "10s" splits at 's' into "10", so 10 / 5 - 1 = 1; a 5 s button
                    // maps to 0 and a 30 s button to 5. Text without a leading integer throws
                    // FormatException.
                    int n = int.Parse(rb.Text.Split('s')[0]) / 5 - 1;
                    if (n == Properties.Settings.Default.led_cycle)
                    {
                        rb.Checked = true;
                    }
                }
            }
        }

        /// <summary>
        /// Converts a sample-rate label to seconds: "30s" gives 30, "5m" gives 300, "2hr" gives
        /// 7200. The checks run in order and a later match overwrites an earlier one; text
        /// containing none of the suffixes returns 0.
        /// </summary>
        private int getTimeToSec(string str)
        {
            int num = 0;
            if (str.IndexOf("s", 0) != -1)
            {
                num = int.Parse(str.TrimEnd("s".ToCharArray()));
            }
            if (str.IndexOf("m", 0) != -1)
            {
                num = 60 * int.Parse(str.TrimEnd("m".ToCharArray()));
            }
            if (str.IndexOf("hr", 0) != -1)
            {
                // TrimEnd strips every trailing 'h' and 'r' character, not the literal "hr",
                // leaving only the number for int.Parse.
                num = 3600 * int.Parse(str.TrimEnd("hr".ToCharArray()));
            }
            return num;
        }

        //停止模式改后，在停止时间处显示时间 天 clock 分 秒
        private string getTimeDes(int secTime)
        {
            // Side effect: every call refreshes the shared span that the timer and the date
            // handlers add to the start time.
            stopMaxNumber = secTime;  //得到停止时间的秒数

            // Example: 3725 seconds gives 0 days, 3725 / 3600 = 1 hour, remainder 125 gives 2 min
            // and 5 sec.
            int days = secTime / (3600 * 24);
            int hour = (secTime % (3600 * 24) / 3600);
            int min = (secTime % (3600 * 24) % 3600 / 60);
            int sec = (secTime % (3600 * 24) % 3600 % 60);
            return (days.ToString() + "Day, " + hour.ToString() + "Hour, " + min.ToString() + "Min, " + sec.ToString() + "Sec.");
        }

        
       
        /// <summary>
        /// Every tab runs the same sequence, settingPDF and then settingNewLogger. The device
        /// configuration is written only when the last text packet is acknowledged, and success is
        /// shown and the dialog closed only when both steps return true. A missing device makes
        /// both return false silently.
        /// </summary>
        private void button_setup_Click(object sender, EventArgs e)
        {

            MainForm form = (MainForm)this.Owner;
            #region  
            if (this.tabControl1.SelectedTab == this.tabPage3)
            {

                // Only the third tab saves the real-time rate, the real-time maximum and the units
                // before writing; the other tabs save the units inside settingNewLogger.
                Properties.Settings.Default.realtime_Samplerate = (int)this.numericUpDown_realTimeSamplerate.Value;
                Properties.Settings.Default.realtime_Max = (int)this.numericUpDown_realTimeMax.Value;
                Properties.Settings.Default.temp_sort = this.comboBox_tempUnit.SelectedIndex;
                Properties.Settings.Default.p_short = this.comboBox_pressureUnit.SelectedIndex;
                Properties.Settings.Default.Save();
                if (settingPDF(form))
                {
                    if (this.settingNewLogger(form))
                    {
                        MessageBox.Show(str_success);
                        this.Close();
                    }
                }
            }
            else if (this.tabControl1.SelectedTab == this.tabPage2)
            {
                if (this.settingPDF(form))//set pdf name
                {
                    if (this.settingNewLogger(form))
                    {
                        MessageBox.Show(str_success);
                        this.Close();
                    }
                }
            }
            else
            {
                if (this.settingPDF(form))
                {
                    if (this.settingNewLogger(form))
                    {
                        MessageBox.Show(str_success);
                        this.Close();
                    }
                }
            }
            #endregion
                
           
        }

        private void txt_owner_LostFocus(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Sends a 62-byte request headed by bytes 1 and 33 and reads one 64-byte reply. Without an
        /// opened device it returns at once and the units from settings stay.
        /// </summary>
        private void readDevicesSetting(MainForm form)
        {

            byte[] buffer = new byte[62];
            buffer[0] = 1;
            buffer[1] = 33;

            if (form.hiddev == null)
            {
                return;
            }

            HIDDeviceManager.send(form.hiddev.MyHandle, buffer);


            byte[] msg = new byte[64];
            HIDDeviceManager.Read(form.hiddev.MyHandle, ref msg);

            // Reply byte 30 of zero selects temperature index 1 and anything else index 0, the
            // reverse of the 0x00/0x01 code settingNewLogger writes. The assignment raises the
            // temperature handler, which converts the limit boxes.
            int t = msg[30];
            if (t == 0)
            {
                this.comboBox_tempUnit.SelectedIndex = 1;
            }
            else
            {
                this.comboBox_tempUnit.SelectedIndex = 0;
            }
            // Pressure code 3 maps to index 2; any other code is used as the index directly, so
            // only 0, 1 and 3 are accepted and other codes make SelectedIndex throw. The change
            // handler then resets the pressure limits.
            int p = msg[32];
            if (p ==3)
            {
                this.comboBox_pressureUnit.SelectedIndex =2;
            }
            else
            {
                this.comboBox_pressureUnit.SelectedIndex = p;
            }
        }

        /// <summary>
        /// Sends six packets in a fixed order, sub-commands 0x12 to 0x17 in byte 1, each followed
        /// by one read. An acknowledgement needs reply bytes 0 and 1 equal to 63 and 3 and byte 4
        /// equal to the sub-command (18 for 0x12 … 23 for 0x17). A failed acknowledgement on the
        /// first five only shows a message; the return value comes from the 0x17 reply alone.
        /// </summary>
        private bool settingPDF(MainForm form)
        {
            if (form.hiddev == null)
            {
                return false;
            }
            bool ret = false;
            // Two zero bytes stand in for the name when none was chosen.
            if (txt_pdfname.Text == "")
            {
                pdfname = new byte[2];
            }
            // Texts default to ASCII bytes, where the encoder turns any non-ASCII character into
            // '?'; an empty owner or location becomes two zero bytes instead.
            byte[] owner;
            byte[] location;
            byte[] title;
            byte[] values;
            if (this.txt_owner.Text == "")
            {
                owner = new byte[2];
            }
            else
            {
                owner = Encoding.ASCII.GetBytes(this.txt_owner.Text);
            }
            if (this.txt_location.Text == "")
            {
                location = new byte[2];
            }
            else
                location = Encoding.ASCII.GetBytes(this.txt_location.Text);
            // Title and value are encoded even when empty; a zero-length array makes their copy
            // loops write nothing.
            title = Encoding.ASCII.GetBytes(this.rxt_title.Text);
            values = Encoding.ASCII.GetBytes(this.rxt_value.Text);
            
               
           
                // Packet 0x12 layout: byte 2 is the language code, name bytes start at 3 and owner
                // bytes at 11. The owner is written after the name, so owner bytes win wherever
                // the two overlap.
                byte[] buffer1 = new byte[62];//	2：0x12 pdf name（52 bytes) 
                buffer1[0] = 0x32;
                buffer1[1] = 0x12;

                
                //	备用--文件lang
                switch (cb_language.SelectedIndex)
                {
                    case 0://English
                        
                        buffer1[2] = 0x00;
                        break;
                    case 1://Deutsch
                        
                        buffer1[2] = 0x01;
                        break;
                    case 2://French
                        
                        buffer1[2] = 0x03;
                        break;
                    case 3://Italian
                        buffer1[2] = 0x04;
                        break;
                    case 4://Nederlands
                        
                        buffer1[2] = 0x05;
                        break;
                    case 5://Chinese
                        
                        buffer1[2] = 0x10;
                        owner = Encoding.GetEncoding("GBK").GetBytes(this.txt_owner.Text);
                        location = Encoding.GetEncoding("GBK").GetBytes(this.txt_location.Text);
                        title = Encoding.GetEncoding("GBK").GetBytes(this.rxt_title.Text);
                        values = Encoding.GetEncoding("GBK").GetBytes(this.rxt_value.Text);


                        break;
                    case 6://Japan
                        
                        buffer1[2] = 0x11;
                        owner = Encoding.GetEncoding("shift_jis").GetBytes(this.txt_owner.Text);
                        location = Encoding.GetEncoding("shift_jis").GetBytes(this.txt_location.Text);
                        title = Encoding.GetEncoding("shift_jis").GetBytes(this.rxt_title.Text);
                        values = Encoding.GetEncoding("shift_jis").GetBytes(this.rxt_value.Text);

                        break;
                    case 7:
                        
                        buffer1[2] = 0x11;
                        break;
                    default:
                        break;
                }
               
                for (int i = 0; i < pdfname.Length; i++)
                {
                    buffer1[i + 3] = pdfname[i];
                }
                // Copies owner bytes into the 0x12 packet after the name field.
                for (int i = 0; i < owner.Length; i++)
                {
                    buffer1[i + 11] = owner[i];
                }
                HIDDeviceManager.send(form.hiddev.MyHandle, buffer1);
                byte[] msg = new byte[64];
                HIDDeviceManager.Read(form.hiddev.MyHandle, ref msg);

                // 18 is 0x12, the sub-command just sent; a mismatch reports "2-12" and carries on.
                if (msg[0] == AppString.pkgHead && msg[1] == 3 && msg[4] == 18)
                {

                    Console.WriteLine("set 0x12 success");

                }
                else
                {
                    MessageBox.Show(str_fail + ":2-12");
                }

                  
                    // Packet 0x13 holds the owner bytes again, this time from byte 2.
                    buffer1 = new byte[62];
                    buffer1[0] = 0x21;
                    buffer1[1] = 0x13;
                    for (int i = 0; i < owner.Length; i++)
                    {
                        buffer1[i + 2] = owner[i];
                    }
                    HIDDeviceManager.send(form.hiddev.MyHandle, buffer1);
                     msg = new byte[64];
                    HIDDeviceManager.Read(form.hiddev.MyHandle, ref msg);

                    if (msg[0] == AppString.pkgHead && msg[1] == 3 && msg[4] == 19)
                    {
                     
                        Console.WriteLine("set 0x13 success");

                    }
                    else
                    {
                        MessageBox.Show(str_fail + ":2-13");

                    }



                 
                // Packet 0x14 holds the location bytes from byte 2.
                buffer1 = new byte[62];
                buffer1[0] = 0x20;
                buffer1[1] = 0x14;
                for (int i = 0; i < location.Length; i++)
                {
                    buffer1[i + 2] = location[i];
                }
                HIDDeviceManager.send(form.hiddev.MyHandle, buffer1);
                 msg = new byte[64];
                HIDDeviceManager.Read(form.hiddev.MyHandle, ref msg);

                if (msg[0] == AppString.pkgHead && msg[1] == 3 && msg[4] == 20)
                {

                    Console.WriteLine("set 0x14 success");

                }
                else
                {
                    MessageBox.Show(str_fail + ":2-14");

                }


                // Packet 0x15 holds the title bytes from byte 2.
                buffer1 = new byte[62];
                buffer1[0] = 0x28;
                buffer1[1] = 0x15;
                for (int i = 0; i < title.Length; i++)
                {
                    buffer1[i + 2] = title[i];
                }
                HIDDeviceManager.send(form.hiddev.MyHandle, buffer1);
                 msg = new byte[64];
                HIDDeviceManager.Read(form.hiddev.MyHandle, ref msg);

                if (msg[0] == AppString.pkgHead && msg[1] == 3 && msg[4] == 21)
                {

                    Console.WriteLine("set 0x15 success");

                }
                else
                {
                    MessageBox.Show(str_fail + ":2-15");

                }


                // The value text is split over two packets: bytes 0..48 go into 0x16 at offsets
                // 2..50, and the rest into 0x17.
                buffer1 = new byte[62];
                buffer1[0] = 0x32;
                buffer1[1] = 0x16;
                for (int i = 0; i < values.Length; i++)
                {
                    // Stops after 49 bytes; the remainder goes into the next packet.
                    if(i==49)
                    {
                        break;
                    }
                    buffer1[i + 2] = values[i];
                }
                HIDDeviceManager.send(form.hiddev.MyHandle, buffer1);
                 msg = new byte[64];
                HIDDeviceManager.Read(form.hiddev.MyHandle, ref msg);

                if (msg[0] == AppString.pkgHead && msg[1] == 3 && msg[4] == 22)
                {

                    Console.WriteLine("set 0x16 success");

                }
                else
                {
                    MessageBox.Show(str_fail + ":2-16");

                }

                buffer1 = new byte[62];
                buffer1[0] = 0x16;
                buffer1[1] = 0x17;
                // Example: a 70-byte ASCII value sends 49 bytes in 0x16 and 21 bytes (source index
                // 49 onward) at offsets 2..22 here. Values of 49 bytes or fewer send 0x17 with
                // only its header.
                if (values.Length >= 49)
                {
                    for (int i = 0; i < (values.Length - 49); i++)
                    {
                        buffer1[i + 2] = values[49 + i];
                    }
                }
                HIDDeviceManager.send(form.hiddev.MyHandle, buffer1);
                 msg = new byte[64];
                HIDDeviceManager.Read(form.hiddev.MyHandle, ref msg);

                // Only this last acknowledgement sets the result returned to button_setup_Click.
                if (msg[0] == AppString.pkgHead && msg[1] == 3 && msg[4] == 23)
                {

               

                    Console.WriteLine("Success");
                    ret = true;
                }
                else
                {
                    ret = false;
                    MessageBox.Show(str_fail + ":2-17");
                }
            return ret;
        }


        /// <summary>
        /// Asks the user to confirm, because the new record clears the logged data; No returns
        /// false before anything is saved or sent. Yes saves the form to settings, builds the
        /// 62-byte configuration, sends the two-byte stop command, and then sends the
        /// configuration. The result is whatever dt171protocal.isPassedNewSetting says about the
        /// reply.
        /// </summary>
        private bool settingNewLogger(MainForm form)
        {
            if (form.hiddev == null)
            {
                return false;
            }
            bool ret = false;

            if (System.Windows.Forms.DialogResult.No == MessageBox.Show("Setting a new record will clear the data in device, continue?", "Setting",
                        MessageBoxButtons.YesNo, MessageBoxIcon.Question))
            {

                return ret;
            }

            #region set with hid 0x11
            // Settings are saved before any HID traffic, so they persist even when the device
            // later rejects the configuration.
            Properties.Settings.Default.enable_h_l_alarm = this.checkBox_temp.Checked;
            Properties.Settings.Default.enable_hum_alarm = this.checkBox_hum.Checked;
            Properties.Settings.Default.start_mode = this.cb_startmode.SelectedIndex;
            Properties.Settings.Default.start_delay = this.cb_delay.SelectedIndex;
            Properties.Settings.Default.sameple_rate = this.comboBox_sampleRate.SelectedIndex;
            Properties.Settings.Default.temp_low_alarm = this.numericUpDown_temp_low.Value;
            Properties.Settings.Default.temp_high_alarm = this.numericUpDown_temp_high.Value;
            Properties.Settings.Default.hum_high_alarm = this.numericUpDown_hum_high.Value;
            Properties.Settings.Default.hum_low_alarm = this.numericUpDown_hum_low.Value;
            // Stores the checked radio button's cycle with the same Text formula
            // getotherRadioButton reads back; with no checked button, led_cycle keeps its old
            // value.
            foreach (Control item in this.groupBox_other.Controls)
            {
                if (item.GetType() == typeof(RadioButton))
                {
                    RadioButton rb = item as RadioButton;
                    int n = int.Parse(rb.Text.Split('s')[0]) / 5 - 1;
                    if (rb.Checked)
                    {
                        Properties.Settings.Default.led_cycle = n;
                        break;
                    }
                }
            }
            Properties.Settings.Default.temp_sort = this.comboBox_tempUnit.SelectedIndex;
            Properties.Settings.Default.p_short = this.comboBox_pressureUnit.SelectedIndex;
            Properties.Settings.Default.Save();
            //set device setting
            byte[] buffer = new byte[62];
            // Fixed header bytes of the configuration packet.
            buffer[0] = 0x3E;
            buffer[1] = 0x11;

            // Fixed value written low byte first into bytes 2 and 3.
            byte[] nameByte = this.intToBytes(20010);
            buffer[2] = nameByte[0];
            buffer[3] = nameByte[1];


            buffer[4] = 00;
            buffer[5] = 00;

            buffer[6] = 0x0;
            buffer[7] = 0x0;
            buffer[8] = 0x0;	//start mode
            buffer[9] = 0x0;
            // Sample interval in seconds as a 32-bit integer; BitConverter follows machine byte
            // order, little-endian on Windows PCs, so "1m" gives 60 and bytes 3C 00 00 00 at
            // 10..13.
            int samplerate = getTimeToSec(comboBox_sampleRate.SelectedItem.ToString());//converter it to int type;


            byte[]  tmp = System.BitConverter.GetBytes(samplerate);
            buffer[10] = tmp[0];
            buffer[11] = tmp[1];
            buffer[12] = tmp[2];
            buffer[13] = tmp[3];
          
            // cb_led text must be a plain integer or int.Parse throws; the byte cast keeps its low
            // 8 bits.
            buffer[14] = (byte)int.Parse(cb_led.Text);

            // Byte 15 is the start-mode index 0..4; no selection (-1) falls to 0. Modes 2 and 3
            // add the start time at 43..49 (year as 2 bytes low first, then month, day, hour,
            // minute, second), and mode 3 also the stop time at 50..56 in the same layout.
            switch (this.cb_startmode.SelectedIndex)
                    {
                        case 0:
                            buffer[15] = 0;
                            break;
                        case 1:
                            buffer[15] =1;
                            
                            break;
                        case 2:
                            buffer[15] =2; 
                            System.DateTime dt = System.Convert.ToDateTime(dateTimePicker_start.Text);

                            byte[] start_year = this.intToBytes(dt.Year);
                            buffer[43] = start_year[0];
                            buffer[44] = start_year[1];
                            buffer[45] = (byte)(dt.Month);
                            buffer[46] = (byte)(dt.Day);
                            buffer[47] = (byte)(dt.Hour);
                            buffer[48] = (byte)(dt.Minute);
                            buffer[49] = (byte)(dt.Second);
                            break;
                        case 3:
                            buffer[15] =3;

                            System.DateTime dt_ = System.Convert.ToDateTime(dateTimePicker_start.Text);
                            byte[] start_year_ = this.intToBytes(dt_.Year);
                            buffer[43] = start_year_[0];
                            buffer[44] = start_year_[1];
                            buffer[45] = (byte)(dt_.Month);
                            buffer[46] = (byte)(dt_.Day);
                            buffer[47] = (byte)(dt_.Hour);
                            buffer[48] = (byte)(dt_.Minute);
                            buffer[49] = (byte)(dt_.Second);
                            System.DateTime dtstop = System.Convert.ToDateTime(dateTimePicker_stop.Text);
                            byte[] stop_year = this.intToBytes(dtstop.Year);
                            buffer[50] = stop_year[0];
                            buffer[51] = stop_year[1];
                            buffer[52] = (byte)(dtstop.Month);
                            buffer[53] = (byte)(dtstop.Day);
                            buffer[54] = (byte)(dtstop.Hour);
                            buffer[55] = (byte)(dtstop.Minute);
                            buffer[56] = (byte)(dtstop.Second);
                            break;
                        case 4:
                            buffer[15] = 4;
                            break;
                        default:
                            buffer[15] = 0;
                            break;
                    }

            // Byte 16 is a flag set: bit 0 LED alarm, bit 1 temperature, bit 2 humidity, bit 3
            // pressure. Each clear uses the complement mask. Example: LED alarm and humidity
            // checked gives 0b0101 = 5.
            //track flags
            if (this.checkBox_led_alarm.Checked)
            {
                buffer[16] |= 0x01;
                //alert flags
            }
            else
            {
                buffer[16] &= 0xFE;
            }

            if (this.checkBox_temp.Checked)
            {
                buffer[16] |= 0x02;
                // Limits are sent ×100 as 16-bit little-endian in the unit shown, which byte 29
                // names. Example: 25.5 gives 2550, bytes F6 09; -10.0 gives -1000, whose low 16
                // bits give 18 FC.
                int low = System.Convert.ToInt32(this.numericUpDown_temp_low.Value * 100);
                int high = System.Convert.ToInt32(this.numericUpDown_temp_high.Value * 100);
                byte[] tmp_byte = intToBytes(low);
                buffer[17] = tmp_byte[0];
                buffer[18] = tmp_byte[1];

                tmp_byte = intToBytes(high);
                buffer[19] = tmp_byte[0];
                buffer[20] = tmp_byte[1];

            }
            else
            {
                buffer[16] &= 0xFD;
            }
            if (this.checkBox_hum.Checked)
            {
                buffer[16] |= 0x04; 

                // Humidity limits ×100 at 21..24; 60.0 gives 6000, bytes 70 17.
                int low = System.Convert.ToInt32(this.numericUpDown_hum_low.Value * 100);
                int high = System.Convert.ToInt32(this.numericUpDown_hum_high.Value * 100);
                byte[] tmp_byte = intToBytes(low);
                buffer[21] = tmp_byte[0];
                buffer[22] = tmp_byte[1];

                tmp_byte = intToBytes(high);
                buffer[23] = tmp_byte[0];
                buffer[24] = tmp_byte[1];

            }
            else
            {
                buffer[16] &= 0xFB;
            }

            //压力
            if (this.checkP.Checked)
            {
                buffer[16] |= 0x08;

                // Scale per pressure unit index: 0 ×1, 1 ×10, 2 ×100. Example: 29.5 in index 2
                // gives 2950, bytes 86 0B. Convert.ToInt32 rounds half to even, so in index 0
                // 1000.5 becomes 1000. The largest allowed values (1300, 9750, 3800) all fit 16
                // bits.
                int coe = 1;
                switch(this.comboBox_pressureUnit.SelectedIndex)
                {
                    case 0:
                        coe =1;
                        break;
                    case 1:
                        coe = 10;
                        break;
                    case 2:
                        coe = 100;
                        break;
                }
                int low = System.Convert.ToInt32(this.numericUpDown_P_low.Value * coe);
                int high = System.Convert.ToInt32(this.numericUpDown_P_high.Value * coe);
                byte[] tmp_byte = intToBytes(low);
                buffer[25] = tmp_byte[0];
                buffer[26] = tmp_byte[1];

               tmp_byte = intToBytes(high);
                buffer[27] = tmp_byte[0];
                buffer[28] = tmp_byte[1];
            }
            else
            {
                buffer[16] &= 0xF7;

                //压力载入的是0
                buffer[25] = 0;
                buffer[26] = 0;
                buffer[27] = 0;
                buffer[28] = 0;
            }

            // Temperature unit code: index 0 sends 0x01, anything else 0x00; readDevicesSetting
            // maps the reply back the same way.
            if (this.comboBox_tempUnit.SelectedIndex == 0)
            {
                buffer[29] = 0x01;
            }
            else
            {
                buffer[29] = 0x00;
            }
            buffer[30] = 0;


            // Pressure unit code: index 1 sends 0x01, index 2 sends 0x03, anything else 0x00;
            // readDevicesSetting maps 3 back to index 2.
            if (this.comboBox_pressureUnit.SelectedIndex == 1)
            {
               
                buffer[31] = 0x01;
            }
            else if (this.comboBox_pressureUnit.SelectedIndex == 2)
            {
                buffer[31] = 0x03;

            }
            else
            {
                buffer[31] = 0x00;

            }
            // The PC's local clock goes to bytes 32..38 in the same year-low-first layout as the
            // start time.
            System.DateTime now = System.DateTime.Now;

            byte[] cur_year = this.intToBytes(now.Year);
            buffer[32] = cur_year[0];
            buffer[33] = cur_year[1];
            
            buffer[34] = (byte)(now.Month);
            buffer[35] = (byte)(now.Day);
            buffer[36] = (byte)(now.Hour);
            buffer[37] = (byte)(now.Minute);
            buffer[38] = (byte)(now.Second);


            #region  register setting


            // Data format index 0 sends 1 and 1 sends 2; every other index, including no
            // selection, sends 3.
            if (this.cb_dataformat.SelectedIndex == 0)
            {
                buffer[39] = 0x01;
            }
            else if (this.cb_dataformat.SelectedIndex == 1)
            {
                buffer[39] = 0x02;
            }
            else
            {
                buffer[39] = 0x03;
            }
            buffer[40] = 0;        //current data num
            buffer[41] = 0;
            // Stop mode index 0 sends 0 and 1 sends 1; any other index, including no selection,
            // sends 2.
            if (this.cb_stopmode.SelectedIndex == 0)
            {
                buffer[42] = 0x0;
            }
            else if (this.cb_stopmode.SelectedIndex == 1)
            {
                buffer[42] = 01;
            }
            else
            {
                buffer[42] = 02;
            }
            // Delay comes from the combo text, not its index, and only the low 8 bits are kept.
            buffer[57] = (byte)(int.Parse(this.cb_delay.Text) & 0xff);
            // txt_loggerID_KeyPress limits typing to digits; empty text is sent as 0.
            // intToBytes keeps the low 16 bits, so 70000 is sent as 4464, bytes 70 11.
            int id_;
            int.TryParse(this.txt_loggerID.Text, out id_);
            byte[] loggerid = intToBytes(id_);
            buffer[58] = loggerid[0];
            buffer[59] = loggerid[1];
            #endregion
            #endregion
            if (this.cb_timeformat.SelectedIndex == 0)
            {
                buffer[60] = 0;
            }
            else
            { 
                buffer[60] = 1;
            }
            #region   write
            ///stop first
            byte[] bufstop = new byte[2];
            // Stop command sent before the new configuration; its reply is only logged, and the
            // configuration is sent whatever it says.
            bufstop[0] = 0x01;
            bufstop[1] = 0x05;

            HIDDeviceManager.send(form.hiddev.MyHandle, bufstop);
            byte[] stopAck = new byte[64];
            HIDDeviceManager.Read(form.hiddev.MyHandle, ref stopAck);
            if (stopAck[4] == 5)
            {
                Console.WriteLine("已经停止数据了");
            }

            HIDDeviceManager.send(form.hiddev.MyHandle, buffer);

            byte[] msg = new byte[64];
            HIDDeviceManager.Read(form.hiddev.MyHandle, ref msg);

            // Success depends only on the reply to the configuration packet.
            if (dt171protocal.isPassedNewSetting(msg))//No formatting
            {
          

                ret = true;
            }
            #endregion




            return ret;
        }
        /// <summary>
        /// Low 16 bits of value, least significant byte first: 0x1234 gives {0x34, 0x12} and -1
        /// gives {0xFF, 0xFF}; higher bits are dropped.
        /// </summary>
        public byte[] intToBytes(int value)
        {
            byte[] src = new byte[2];

            src[1] = (byte)((value >> 8) & 0xFF);
            src[0] = (byte)(value & 0xFF);

            return src;
        }

        private bool settingLogger(MainForm form)
        {
            if (form.hiddev == null)
            {
                return false;
            }
            bool ret = false;

            if (System.Windows.Forms.DialogResult.No == MessageBox.Show("Setting a new record will clear the data in device, continue?", "Setting",
                        MessageBoxButtons.YesNo, MessageBoxIcon.Question))
            {

                return ret;
            }

            #region set with hid 0x11
            Properties.Settings.Default.enable_h_l_alarm = this.checkBox_temp.Checked;
            Properties.Settings.Default.enable_hum_alarm = this.checkBox_hum.Checked;
            Properties.Settings.Default.start_mode = this.cb_startmode.SelectedIndex;
            Properties.Settings.Default.start_delay = this.cb_delay.SelectedIndex;
            Properties.Settings.Default.sameple_rate = this.comboBox_sampleRate.SelectedIndex;
            Properties.Settings.Default.temp_low_alarm = this.numericUpDown_temp_low.Value;
            Properties.Settings.Default.temp_high_alarm = this.numericUpDown_temp_high.Value;
            Properties.Settings.Default.hum_high_alarm = this.numericUpDown_hum_high.Value;
            Properties.Settings.Default.hum_low_alarm = this.numericUpDown_hum_low.Value;
            foreach (Control item in this.groupBox_other.Controls)
            {
                if (item.GetType() == typeof(RadioButton))
                {
                    RadioButton rb = item as RadioButton;
                    int n = int.Parse(rb.Text.Split('s')[0]) / 5 - 1;
                    if (rb.Checked)
                    {
                        Properties.Settings.Default.led_cycle = n;
                        break;
                    }
                }
            }
            Properties.Settings.Default.temp_sort = this.comboBox_tempUnit.SelectedIndex;
            Properties.Settings.Default.p_short = this.comboBox_pressureUnit.SelectedIndex;
            Properties.Settings.Default.Save();
            //set device setting


            byte[] buffer = new byte[2];
            buffer[0] = 29;
            buffer[1] = 0x03;
            dt171Data alert = new dt171Data();
            alert.data_num_total = uint.Parse("16000");                                              //1e80

            alert.data_num_current = 10;                                   //1E82
            alert.data_num_interval = (ulong)getTimeToSec(comboBox_sampleRate.SelectedItem.ToString());//1E84
            alert.led_num_interval = (byte)getLedinterval();// 1e8b                     //1E88
            alert.start_model = (byte)cb_startmode.SelectedIndex;//1E8A
            alert.alarm_enable = (byte)((checkBox_temp.Checked == true) ? 1 : 0);//31//1E8E
            //here try to translate the temp limit.
            #region 温度 湿度 压力
            if (comboBox_tempUnit.SelectedIndex == 0)                              //check my current temp unit. //latest
            {
                float low = (float)numericUpDown_temp_low.Value;           //get max and min temp limit  and satisfy the demand of
                low = low - 32;                                                //2-wire. change it into celsius
                float low_cel = low / 1.8f;
                int low_int = (int)(low_cel * 100);                      //to be compytable with the 2-wire,should *100
                float high = (float)numericUpDown_temp_high.Value;
                high = high - 32;
                float high_cel = high / 1.8f;
                int high_int = (int)(high_cel * 100);
                alert.temp_low_alarm = low_int;                                //translate finished. //1E92
                alert.temp_high_alarm = high_int;//1E94
            }
            else
            {
                alert.temp_low_alarm = System.Convert.ToInt32(numericUpDown_temp_low.Value) * 100;
                alert.temp_high_alarm = System.Convert.ToInt32(numericUpDown_temp_high.Value) * 100;
            }
            alert.hum_low_alarm = System.Convert.ToInt32(numericUpDown_hum_low.Value) * 100;
            alert.hum_high_alarm = System.Convert.ToInt32(numericUpDown_hum_high.Value) * 100;

            if (comboBox_tempUnit.SelectedIndex == 0)
            {
                alert.temp_unit = 0x01;//0 ：摄氏    1 : 华氏     2 : 绝对温度
            }
            else
            {
                alert.temp_unit = 0x00;
            }
            #endregion

            DateTime now = System.DateTime.Now;
            alert.num_year = now.Year;
            alert.num_month = (byte)now.Month;
            alert.num_day = (byte)now.Day;
            alert.num_hour = (byte)now.Hour;
            alert.num_minute = (byte)now.Minute;
            alert.num_second = (byte)now.Second;

            #region send data and check it
            byte[] tmpp = AppString.StructureToByteArray2(alert);

            byte[] t1 = new byte[64];

            buffer.CopyTo(t1, 0);//it is copy.
            tmpp.CopyTo(t1, 2);
            
            byte[] bufstop = new byte[2];
            bufstop[0] = 0x01;
            bufstop[1] = 0x05;

            HIDDeviceManager.send(form.hiddev.MyHandle, bufstop);
            byte[] tmp1 = new byte[64];
            HIDDeviceManager.Read(form.hiddev.MyHandle, ref tmp1);
            if (tmp1[4] == 5)
            {
                Console.WriteLine("已经停止数据了");

            }

            HIDDeviceManager.send(form.hiddev.MyHandle, t1);

            byte[] msg = new byte[64];
            HIDDeviceManager.Read(form.hiddev.MyHandle, ref msg);
                if (dt171protocal.isPassedSetting(msg))//No formatting
                {
                    ret = true;
                }
            #endregion
            #endregion
            return ret;
        }

        private int getLedinterval()
        {		
  			int interval = 60 ;
  			foreach(Control item in this.groupBox_other.Controls)
            {
                if (item.GetType() == typeof(RadioButton))
                {
                    RadioButton rb = item as RadioButton;
                    if (rb.Checked)
                    {
                        try
                        {
                            interval = int.Parse(rb.Name.Split('_')[1]);
                            break;
                        }
                        catch
                        {
                            continue;
                        }
                        
                    }
                }
            }
            return interval;
        }  
        private void comboBox_dateFormat_SelectedIndexChanged(object sender, EventArgs e)
        {

            try
            {
            }
            catch
            {
            }
        }


        private void button_default_Click(object sender, EventArgs e)
        {
            initDefaultSetting();
        }

        /// <summary>
        /// Resets only start mode, sample rate, temperature alarm, temperature unit and delay. Each
        /// assignment raises its change handler, so choosing index 0 for the unit converts the
        /// limit boxes if they were in the other unit.
        /// </summary>
        private void initDefaultSetting()
        {
            cb_startmode.SelectedIndex = 0;
            comboBox_sampleRate.SelectedIndex  = 2;
            checkBox_temp.Checked = false;
            comboBox_tempUnit .SelectedIndex = 0;
            cb_delay.SelectedIndex = 2;
        }





        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {

        }
        //对读回来的设置参数进行显示
        private void button_read_Click(object sender, EventArgs e)
        {
            // Reads through the first entry of MainForm.devlist rather than hiddev, and refuses to
            // send when that list is null or empty.
            MainForm form = (MainForm)this.Owner;
            if (form.devlist == null || form.devlist.Count < 1)
            {
                MessageBox.Show("No Device Connected!");
                return;
            }

            // Two-byte request; the 64-byte reply must pass
            // dt171protocal.hexStringIsCorrectSelectSettingData before it is used.
            byte[] cmd = new byte[2] { 0x01, 0x01 };

            HIDDeviceManager.send(form.devlist[0].MyHandle, cmd);

            byte[] msg = new byte[64];
            HIDDeviceManager.Read(form.devlist[0].MyHandle, ref msg);

            if (dt171protocal.hexStringIsCorrectSelectSettingData(msg))
            {

                //02 23（35)  33（51)   xx  xx(start_delay 1s)  00  00   atime(start_time' icrement) btime(stop_time' icrement)   
                //00 00 00 00 00 00 00 00(start_time_second min hour day month year)   10 00 00 00 00 95 04 55 07 e6(stop_time_second min hour day month year)

                if (msg.Length > 32)
                {

                    try
                    {

                    }

                    catch
                    {
                    }


                }

            }
        }

        //温度单位的改变
        private void comboBox_tempUnit_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Converts both limit boxes when the unit changes, using comTempState so that a
            // repeated selection does not convert twice. Index 0 applies ×1.8+32 and index 1
            // applies −32 then ÷1.8. Example: 25.0 becomes 77.0 and back to 25.0.
            try
            {
                if (0 == comboBox_tempUnit.SelectedIndex)
                {
                    if (comTempState != 1)
                    {
                        float temp1 = (float)numericUpDown_temp_low.Value * 1.8f;
                        double temp2 = temp1 + 32;

                        // Rounds to one decimal by formatting with "0.0" and parsing back, which
                        // needs the invariant culture set in the constructor.
                        double v = Double.Parse(temp2.ToString("0.0"));
                        decimal d = (decimal)v;

                        // Assigning Value raises the low/high ValueChanged handlers, which act on
                        // the new value while the other box still holds the old unit; both values
                        // rise here, so high is set first and low never passes the old high.
                        float temp3 = (float)numericUpDown_temp_high.Value * 1.8f;
                        double temp4 = temp3 + 32;
                        double v2 = Double.Parse(temp4.ToString("0.0"));
                        decimal d2 = (decimal)v2;

                        numericUpDown_temp_high.Value = d2;
                        numericUpDown_temp_low.Value = d;
                        comTempState = 1;
                    }

                }
                else if (1 == comboBox_tempUnit.SelectedIndex)
                {
                    if (comTempState != 0)
                    {
                        float temp1 = (float)numericUpDown_temp_low.Value - 32f;
                       
                        double temp2 = temp1 / 1.8f;
                        double v = Double.Parse(temp2.ToString("0.0"));
                        decimal d = (decimal)v;

                        numericUpDown_temp_low.Value = d;

                        float temp3 = (float)numericUpDown_temp_high.Value - 32f;
                        double temp4 = temp3 / 1.8f;
                        double v2 = Double.Parse(temp4.ToString("0.0"));
                        decimal d2 = (decimal)v2;

                        numericUpDown_temp_high.Value = d2;
                        comTempState = 0;
                    }
                }
            }
            catch 
            {
            }
        }

        /// <summary>
        /// In index 1 the low limit is capped at 70; otherwise it may not go below -4, which is -20
        /// through the ×1.8+32 formula. After that it is kept 0.1 below the high limit, e.g. high
        /// 40.0 and low 40.0 give low 39.9.
        /// </summary>
        private void numericUpDown_temp_low_ValueChanged(object sender, EventArgs e)
        {
            var low = (float)numericUpDown_temp_low.Value;
            var high = (float)numericUpDown_temp_high.Value;
            var temp = this.comboBox_tempUnit.SelectedIndex;
            if (temp == 1)
            {
                if (low >= 70)
                    numericUpDown_temp_low.Value = 70;
            }
            else
            {
                if (low < (-4))
                {
                    numericUpDown_temp_low.Value = -4;
                }
            }
            // Uses low as read before any clamp above; assigning Value inside this handler raises
            // the event again with the new value.
            if (low >= high)
                numericUpDown_temp_low.Value = (decimal)(high - 0.1f);
        }

        /// <summary>
        /// In index 1 the high limit is capped at 70, which is the designer maximum of 158
        /// converted by the same formula. It is also pushed to 0.1 above the low limit, e.g. low
        /// 30.0 and high 30.0 give high 30.1.
        /// </summary>
        private void numericUpDown_temp_high_ValueChanged(object sender, EventArgs e)
        {
            var low = (float)numericUpDown_temp_low.Value;
            var high = (float)numericUpDown_temp_high.Value;
            var temp = this.comboBox_tempUnit.SelectedIndex;
            if (temp == 1)
            {
                if (high >= 70)
                    numericUpDown_temp_high.Value = 70;
            }
            if (low >= high)
                numericUpDown_temp_high.Value = (decimal)(low + 0.1f);
        }

        /// <summary>
        /// Keeps humidity low 0.1 below high: low 60.0 with high 60.0 becomes 59.9.
        /// </summary>
        private void numericUpDown_hum_low_ValueChanged(object sender, EventArgs e)
        {
            var low = (float)numericUpDown_hum_low.Value;
            var high = (float)numericUpDown_hum_high.Value;

            if (low >= high)
            {
                numericUpDown_hum_low.Value = (decimal)(high - 0.1f);
            }
        }

        /// <summary>
        /// Keeps humidity high 0.1 above low: high 20.0 with low 20.0 becomes 20.1.
        /// </summary>
        private void numericUpDown_hum_high_ValueChanged(object sender, EventArgs e)
        {
            var low = (float)numericUpDown_hum_low.Value;
            var high = (float)numericUpDown_hum_high.Value;

            if (low >= high)
            {
                numericUpDown_hum_high.Value = (decimal)(low + 0.1f);
            }
        }

        /// <summary>
        /// The modal PDFName dialog supplies both the displayed name and the raw bytes that
        /// settingPDF copies into packet 0x12.
        /// </summary>
        private void btn_insertname_Click(object sender, EventArgs e)
        {
            PDFName form = new PDFName();
            form.Owner = this;
            form.ShowDialog();
            this.txt_pdfname.Text = form.name_text;
            this.pdfname=form.name_bytes;
        }

        private void txt_owner_KeyPress(object sender, KeyPressEventArgs e)
        {
            Console.WriteLine("1111{0}:", e.KeyChar);
            // Accepts ASCII letters, digits, Backspace (8), space (32), '$' (36), '@' (64), '~'
            // (126), '!' (33), '^' (94), '#', '&', '。', '-', '_' and '.'; Handled = true drops
            // every other key.
            if ((e.KeyChar >= 97 && e.KeyChar <= 122) || (e.KeyChar >= 65 && e.KeyChar <= 90) || (e.KeyChar >= 48 && e.KeyChar <= 57) || e.KeyChar == (char)Keys.Back || e.KeyChar == 32 || e.KeyChar == 36 || e.KeyChar == 64 || e.KeyChar == 126 || e.KeyChar == 33 || e.KeyChar == 94 || e.KeyChar == '#' || e.KeyChar == '&' || e.KeyChar == '。' || e.KeyChar == '-' || e.KeyChar == '_' || e.KeyChar == '.')
            {
                e.Handled = false;
            }
            else
            {
                e.Handled = true;
            }
        }

        private void txt_location_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Same character set as the owner box, so the location fits the ASCII encoding used
            // for non-CJK languages.
            if ((e.KeyChar >= 97 && e.KeyChar <= 122) || (e.KeyChar >= 65 && e.KeyChar <= 90) || (e.KeyChar >= 48 && e.KeyChar <= 57) || e.KeyChar == (char)Keys.Back || e.KeyChar == 32 || e.KeyChar == 36 || e.KeyChar == 64 || e.KeyChar == 126 || e.KeyChar == 33 || e.KeyChar == 94 || e.KeyChar == '#' || e.KeyChar == '&' || e.KeyChar == '。' || e.KeyChar == '-' || e.KeyChar == '_' || e.KeyChar == '.')
            {
                e.Handled = false;
            }
            else
            {
                e.Handled = true;
            }
        }

        private void rxt_value_KeyPress(object sender, KeyPressEventArgs e)
        {
            
        }

        private void rxt_title_KeyPress(object sender, KeyPressEventArgs e)
        {
            
        }

        private void rxt_title_TextChanged(object sender, EventArgs e)
        {
            if (this.cb_language.SelectedIndex == 5)
            {

                if (this.rxt_title.Text.Length >= 20)
                {
                }
            }
            else if (this.cb_language.SelectedIndex == 6)
            {

            }
        }



        /// <summary>
        /// Chinese (5) and Japanese (6) allow 35 value and 20 title characters, and the other
        /// languages 70 and 40. A 70-character ASCII value fills the 49-byte 0x16 packet plus 21
        /// bytes of 0x17.
        /// </summary>
        private void cb_language_SelectedIndexChanged(object sender, EventArgs e)
        {

            if (this.cb_language.SelectedIndex == 5)//chinese
            {
                rxt_value.MaxLength = 35;
                rxt_title.MaxLength = 20;
            }
            else if (this.cb_language.SelectedIndex == 6)//Japan
            {
                rxt_value.MaxLength = 35;
                rxt_title.MaxLength = 20;
            }
            else
            {
                rxt_value.MaxLength = 70;
                rxt_title.MaxLength = 40;

            }

        }

        private void label16_Click(object sender, EventArgs e)
        {

        }

        private void txt_loggerID_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Lets through only Backspace and the digits 0-9 (48..57).
            if(e.KeyChar != (char)Keys.Back && (e.KeyChar < 48 || e.KeyChar > 57))
            {
                e.Handled = true;
            }
        }

        #region start methinc
        /// <summary>
        /// Modes 2 and 3 reset the start picker to now; mode 3 also enables the stop picker. Every
        /// other mode disables both pickers, and settingNewLogger then sends no times.
        /// </summary>
        private void cb_startmode_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.cb_startmode.SelectedIndex == 2)  //按钮开始
            {
                dateTimePicker_start.Text = System.DateTime.Now.ToString(dateformat);
                dateTimePicker_start.Enabled = true;

            }
            else if (this.cb_startmode.SelectedIndex == 3)//时间段开始
            {
                dateTimePicker_start.Text = System.DateTime.Now.ToString(dateformat);
                dateTimePicker_start.Enabled = true;
                dateTimePicker_stop.Enabled = true;
            }
            else                                     //设置启动结束时间不可用
            {
                dateTimePicker_start.Enabled = false;
                dateTimePicker_stop.Enabled = false;
            }
        }

        /// <summary>
        /// Only in mode 3: when the stop time is not after the start, the stop picker is reset to
        /// start plus stopMaxNumber seconds and capped there.
        /// </summary>
        private void dateTimePicker_stop_ValueChanged(object sender, EventArgs e)
        {
            if (this.cb_startmode.SelectedIndex == 3)
            {
                DateTime start = System.Convert.ToDateTime(dateTimePicker_start.Text);
                DateTime stop = System.Convert.ToDateTime(dateTimePicker_stop.Text);
                int compare = DateTime.Compare(start, stop);

                if (compare < 0)
                {

                }
                else
                {
                    start_dt = System.Convert.ToDateTime(dateTimePicker_start.Text);          //得到开始时间 
                    stop_dt = (start_dt.AddSeconds(stopMaxNumber));                                 //获取到结束时间 
                    // Setting Text raises this handler again; with a positive stopMaxNumber the
                    // second pass finds stop after start and does nothing.
                    this.dateTimePicker_stop.Text = stop_dt.ToString(dateformat);
                    this.dateTimePicker_stop.MaxDate = stop_dt;
                }
            }
        }

        /// <summary>
        /// In modes 2 and 3, a start time in the past is moved to one minute from now. Setting Text
        /// raises this handler again with the corrected time.
        /// </summary>
        private void dateTimePicker_start_ValueChanged(object sender, EventArgs e)
        {
            DateTime start = System.Convert.ToDateTime(dateTimePicker_start.Text);
            DateTime stop = System.Convert.ToDateTime(dateTimePicker_stop.Text);
            DateTime now = System.DateTime.Now;
            if (this.cb_startmode.SelectedIndex == 2)
            {
                int compare = DateTime.Compare(start, now);
                if (compare < 0)
                {
                    start_dt = now.AddMinutes(1);
                    dateTimePicker_start.Text = start_dt.ToString(dateformat);
                }
            }

            if (this.cb_startmode.SelectedIndex == 3)
            {
                int compare = DateTime.Compare(start, now);
                if (compare < 0)
                {
                    start_dt = now.AddMinutes(1);
                    dateTimePicker_start.Text = start_dt.ToString(dateformat);
                }
                // Compares the start as read before the one-minute correction; when it is not
                // before the stop, only start_dt and stop_dt are recomputed, and the next timer
                // tick moves the stop picker's MaxDate.
                int compare1 = DateTime.Compare(start, stop);

                if (compare1 < 0)
                {

                }
                else
                {

                    start_dt = System.Convert.ToDateTime(dateTimePicker_start.Text);          //得到开始时间 
                    stop_dt = (start_dt.AddSeconds(stopMaxNumber));
                }
            }
        }

        #endregion
        private void checkBox_temp_CheckedChanged(object sender, EventArgs e)
        {
            if (this.checkBox_temp.Checked)
            {
                this.groupBox_temp.Enabled = true;
            }
            else
            {
                this.groupBox_temp.Enabled = false;
            }
        }

        private void checkBox_hum_CheckedChanged(object sender, EventArgs e)
        {
            if (this.checkBox_hum.Checked)
            {
                this.groupBox_hum.Enabled = true;
            }
            else
            {
                this.groupBox_hum.Enabled = false;
            }
        }

        private void checkP_CheckedChanged(object sender, EventArgs e)
        {
            if (this.checkP.Checked)
            {
                this.groupP.Enabled = true;
            }
            else
            {
                this.groupP.Enabled = false;
            }
        }

        /// <summary>
        /// Keeps pressure high at least 1 above low: high 1 with low 1 becomes 2.
        /// </summary>
        private void numericUpDown_P_high_ValueChanged(object sender, EventArgs e)
        {
            var low = (float)numericUpDown_P_low.Value;
            var high = (float)numericUpDown_P_high.Value;

            if (low >= high)
            {
                numericUpDown_P_high.Value = (decimal)(low + 1);
            }
        }

        /// <summary>
        /// Keeps pressure low at least 1 below high: low 1000 with high 1000 becomes 999.
        /// </summary>
        private void numericUpDown_P_low_ValueChanged(object sender, EventArgs e)
        {
            var low = (float)numericUpDown_P_low.Value;
            var high = (float)numericUpDown_P_high.Value;

            if (low >= high)
            {
                numericUpDown_P_low.Value = (decimal)(high - 1);
            }
        }

        /// <summary>
        /// Every unit change resets the ranges and discards the user's pressure limits for that
        /// unit's defaults (1000/1, 750/1, 29/1); exceptions from the range or value setters are
        /// swallowed.
        /// </summary>
        private void comboBox_pressureUnit_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (0 == comboBox_pressureUnit.SelectedIndex)
                {
                   
                    numericUpDown_P_high.Maximum = 1300;
                    numericUpDown_P_high.Minimum = 1;
                    numericUpDown_P_low.Maximum = 1299;
                    numericUpDown_P_low.Minimum = 0;
                    numericUpDown_P_high.Value = 1000;
                    numericUpDown_P_low.Value = 1;
                 

                }
                else if (1 == comboBox_pressureUnit.SelectedIndex)
                {

                    numericUpDown_P_high.Maximum = 975;
                    numericUpDown_P_high.Minimum = 1;
                    numericUpDown_P_low.Maximum = 974;
                    numericUpDown_P_low.Minimum = 0;
                    numericUpDown_P_high.Value = 750;
                    numericUpDown_P_low.Value = 1;

                }
                else if (2 == comboBox_pressureUnit.SelectedIndex)
                {
                    numericUpDown_P_high.Maximum = 38;
                    numericUpDown_P_high.Minimum = 1;
                    numericUpDown_P_low.Maximum = 37;
                    numericUpDown_P_low.Minimum = 0;
                    numericUpDown_P_high.Value = 29;
                    numericUpDown_P_low.Value = 1;
                }
            }
            catch
            {

            }
        }
    }
}
