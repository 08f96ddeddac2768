namespace DT_171H
{
    partial class downLoadSetting
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(downLoadSetting));
            this.button_cancel = new System.Windows.Forms.Button();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.groupBox_other = new System.Windows.Forms.GroupBox();
            this.checkP = new System.Windows.Forms.CheckBox();
            this.groupP = new System.Windows.Forms.GroupBox();
            this.numericUpDown_P_high = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown_P_low = new System.Windows.Forms.NumericUpDown();
            this.lbl_A_P_H = new System.Windows.Forms.Label();
            this.lbl_A_P_L = new System.Windows.Forms.Label();
            this.checkBox_led_alarm = new System.Windows.Forms.CheckBox();
            this.checkBox_hum = new System.Windows.Forms.CheckBox();
            this.checkBox_temp = new System.Windows.Forms.CheckBox();
            this.groupBox_hum = new System.Windows.Forms.GroupBox();
            this.numericUpDown_hum_high = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown_hum_low = new System.Windows.Forms.NumericUpDown();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.groupBox_temp = new System.Windows.Forms.GroupBox();
            this.numericUpDown_temp_high = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown_temp_low = new System.Windows.Forms.NumericUpDown();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.lbl_record_max = new System.Windows.Forms.Label();
            this.lbl_maxrecord = new System.Windows.Forms.Label();
            this.cb_delay = new System.Windows.Forms.ComboBox();
            this.lbl_de = new System.Windows.Forms.Label();
            this.lbl_stoptime = new System.Windows.Forms.Label();
            this.dateTimePicker_stop = new System.Windows.Forms.DateTimePicker();
            this.lbl_start = new System.Windows.Forms.Label();
            this.dateTimePicker_start = new System.Windows.Forms.DateTimePicker();
            this.lbl_starttime = new System.Windows.Forms.Label();
            this.cb_stopmode = new System.Windows.Forms.ComboBox();
            this.lbl_stopmode = new System.Windows.Forms.Label();
            this.cb_startmode = new System.Windows.Forms.ComboBox();
            this.txt_loggerID = new System.Windows.Forms.TextBox();
            this.lbl_loggerID = new System.Windows.Forms.Label();
            this.cb_led = new System.Windows.Forms.ComboBox();
            this.textBox_recordTime = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.comboBox_sampleRate = new System.Windows.Forms.ComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.btn_insertname = new System.Windows.Forms.Button();
            this.rxt_title = new System.Windows.Forms.RichTextBox();
            this.rxt_value = new System.Windows.Forms.RichTextBox();
            this.label21 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.txt_location = new System.Windows.Forms.TextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.cb_timeformat = new System.Windows.Forms.ComboBox();
            this.label15 = new System.Windows.Forms.Label();
            this.cb_dataformat = new System.Windows.Forms.ComboBox();
            this.label8 = new System.Windows.Forms.Label();
            this.txt_pdfname = new System.Windows.Forms.TextBox();
            this.cb_language = new System.Windows.Forms.ComboBox();
            this.label17 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.numericUpDown_realTimeMax = new System.Windows.Forms.NumericUpDown();
            this.lbl_max = new System.Windows.Forms.Label();
            this.numericUpDown_realTimeSamplerate = new System.Windows.Forms.NumericUpDown();
            this.lbl_sr = new System.Windows.Forms.Label();
            this.txt_owner = new System.Windows.Forms.TextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.comboBox_tempUnit = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.button_setup = new System.Windows.Forms.Button();
            this.button_default = new System.Windows.Forms.Button();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.comboBox_pressureUnit = new System.Windows.Forms.ComboBox();
            this.lbl_p_unit = new System.Windows.Forms.Label();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.groupBox_other.SuspendLayout();
            this.groupP.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_P_high)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_P_low)).BeginInit();
            this.groupBox_hum.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_hum_high)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_hum_low)).BeginInit();
            this.groupBox_temp.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_temp_high)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_temp_low)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.tabPage3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_realTimeMax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_realTimeSamplerate)).BeginInit();
            this.SuspendLayout();
            // 
            // button_cancel
            // 
            resources.ApplyResources(this.button_cancel, "button_cancel");
            this.button_cancel.Name = "button_cancel";
            this.button_cancel.UseVisualStyleBackColor = true;
            this.button_cancel.Click += new System.EventHandler(this.button_cancel_Click);
            // 
            // tabControl1
            // 
            resources.ApplyResources(this.tabControl1, "tabControl1");
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.tabControl1_SelectedIndexChanged);
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.groupBox_other);
            this.tabPage1.Controls.Add(this.groupBox1);
            resources.ApplyResources(this.tabPage1, "tabPage1");
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // groupBox_other
            // 
            this.groupBox_other.Controls.Add(this.checkP);
            this.groupBox_other.Controls.Add(this.groupP);
            this.groupBox_other.Controls.Add(this.checkBox_led_alarm);
            this.groupBox_other.Controls.Add(this.checkBox_hum);
            this.groupBox_other.Controls.Add(this.checkBox_temp);
            this.groupBox_other.Controls.Add(this.groupBox_hum);
            this.groupBox_other.Controls.Add(this.groupBox_temp);
            resources.ApplyResources(this.groupBox_other, "groupBox_other");
            this.groupBox_other.Name = "groupBox_other";
            this.groupBox_other.TabStop = false;
            // 
            // checkP
            // 
            resources.ApplyResources(this.checkP, "checkP");
            this.checkP.Name = "checkP";
            this.checkP.UseVisualStyleBackColor = true;
            this.checkP.CheckedChanged += new System.EventHandler(this.checkP_CheckedChanged);
            // 
            // groupP
            // 
            this.groupP.Controls.Add(this.numericUpDown_P_high);
            this.groupP.Controls.Add(this.numericUpDown_P_low);
            this.groupP.Controls.Add(this.lbl_A_P_H);
            this.groupP.Controls.Add(this.lbl_A_P_L);
            resources.ApplyResources(this.groupP, "groupP");
            this.groupP.Name = "groupP";
            this.groupP.TabStop = false;
            // 
            // numericUpDown_P_high
            // 
            this.numericUpDown_P_high.DecimalPlaces = 1;
            resources.ApplyResources(this.numericUpDown_P_high, "numericUpDown_P_high");
            this.numericUpDown_P_high.Maximum = new decimal(new int[] {
            1300,
            0,
            0,
            0});
            this.numericUpDown_P_high.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDown_P_high.Name = "numericUpDown_P_high";
            this.numericUpDown_P_high.Value = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.numericUpDown_P_high.ValueChanged += new System.EventHandler(this.numericUpDown_P_high_ValueChanged);
            // 
            // numericUpDown_P_low
            // 
            this.numericUpDown_P_low.DecimalPlaces = 1;
            resources.ApplyResources(this.numericUpDown_P_low, "numericUpDown_P_low");
            this.numericUpDown_P_low.Maximum = new decimal(new int[] {
            1299,
            0,
            0,
            0});
            this.numericUpDown_P_low.Name = "numericUpDown_P_low";
            this.numericUpDown_P_low.Value = new decimal(new int[] {
            900,
            0,
            0,
            0});
            this.numericUpDown_P_low.ValueChanged += new System.EventHandler(this.numericUpDown_P_low_ValueChanged);
            // 
            // lbl_A_P_H
            // 
            resources.ApplyResources(this.lbl_A_P_H, "lbl_A_P_H");
            this.lbl_A_P_H.Name = "lbl_A_P_H";
            // 
            // lbl_A_P_L
            // 
            resources.ApplyResources(this.lbl_A_P_L, "lbl_A_P_L");
            this.lbl_A_P_L.Name = "lbl_A_P_L";
            // 
            // checkBox_led_alarm
            // 
            resources.ApplyResources(this.checkBox_led_alarm, "checkBox_led_alarm");
            this.checkBox_led_alarm.Name = "checkBox_led_alarm";
            this.checkBox_led_alarm.UseVisualStyleBackColor = true;
            // 
            // checkBox_hum
            // 
            resources.ApplyResources(this.checkBox_hum, "checkBox_hum");
            this.checkBox_hum.Name = "checkBox_hum";
            this.checkBox_hum.UseVisualStyleBackColor = true;
            this.checkBox_hum.CheckedChanged += new System.EventHandler(this.checkBox_hum_CheckedChanged);
            // 
            // checkBox_temp
            // 
            resources.ApplyResources(this.checkBox_temp, "checkBox_temp");
            this.checkBox_temp.Name = "checkBox_temp";
            this.checkBox_temp.UseVisualStyleBackColor = true;
            this.checkBox_temp.CheckedChanged += new System.EventHandler(this.checkBox_temp_CheckedChanged);
            // 
            // groupBox_hum
            // 
            this.groupBox_hum.Controls.Add(this.numericUpDown_hum_high);
            this.groupBox_hum.Controls.Add(this.numericUpDown_hum_low);
            this.groupBox_hum.Controls.Add(this.label3);
            this.groupBox_hum.Controls.Add(this.label4);
            resources.ApplyResources(this.groupBox_hum, "groupBox_hum");
            this.groupBox_hum.Name = "groupBox_hum";
            this.groupBox_hum.TabStop = false;
            // 
            // numericUpDown_hum_high
            // 
            this.numericUpDown_hum_high.DecimalPlaces = 1;
            resources.ApplyResources(this.numericUpDown_hum_high, "numericUpDown_hum_high");
            this.numericUpDown_hum_high.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numericUpDown_hum_high.Name = "numericUpDown_hum_high";
            this.numericUpDown_hum_high.Value = new decimal(new int[] {
            60,
            0,
            0,
            0});
            this.numericUpDown_hum_high.ValueChanged += new System.EventHandler(this.numericUpDown_hum_high_ValueChanged);
            // 
            // numericUpDown_hum_low
            // 
            this.numericUpDown_hum_low.DecimalPlaces = 1;
            resources.ApplyResources(this.numericUpDown_hum_low, "numericUpDown_hum_low");
            this.numericUpDown_hum_low.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numericUpDown_hum_low.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            65536});
            this.numericUpDown_hum_low.Name = "numericUpDown_hum_low";
            this.numericUpDown_hum_low.ValueChanged += new System.EventHandler(this.numericUpDown_hum_low_ValueChanged);
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // groupBox_temp
            // 
            this.groupBox_temp.Controls.Add(this.numericUpDown_temp_high);
            this.groupBox_temp.Controls.Add(this.numericUpDown_temp_low);
            this.groupBox_temp.Controls.Add(this.label1);
            this.groupBox_temp.Controls.Add(this.label2);
            resources.ApplyResources(this.groupBox_temp, "groupBox_temp");
            this.groupBox_temp.Name = "groupBox_temp";
            this.groupBox_temp.TabStop = false;
            // 
            // numericUpDown_temp_high
            // 
            this.numericUpDown_temp_high.DecimalPlaces = 1;
            resources.ApplyResources(this.numericUpDown_temp_high, "numericUpDown_temp_high");
            this.numericUpDown_temp_high.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numericUpDown_temp_high.Maximum = new decimal(new int[] {
            158,
            0,
            0,
            0});
            this.numericUpDown_temp_high.Minimum = new decimal(new int[] {
            199,
            0,
            0,
            -2147418112});
            this.numericUpDown_temp_high.Name = "numericUpDown_temp_high";
            this.numericUpDown_temp_high.Value = new decimal(new int[] {
            40,
            0,
            0,
            0});
            this.numericUpDown_temp_high.ValueChanged += new System.EventHandler(this.numericUpDown_temp_high_ValueChanged);
            // 
            // numericUpDown_temp_low
            // 
            this.numericUpDown_temp_low.DecimalPlaces = 1;
            resources.ApplyResources(this.numericUpDown_temp_low, "numericUpDown_temp_low");
            this.numericUpDown_temp_low.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numericUpDown_temp_low.Maximum = new decimal(new int[] {
            157,
            0,
            0,
            0});
            this.numericUpDown_temp_low.Minimum = new decimal(new int[] {
            20,
            0,
            0,
            -2147483648});
            this.numericUpDown_temp_low.Name = "numericUpDown_temp_low";
            this.numericUpDown_temp_low.ValueChanged += new System.EventHandler(this.numericUpDown_temp_low_ValueChanged);
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.lbl_record_max);
            this.groupBox1.Controls.Add(this.lbl_maxrecord);
            this.groupBox1.Controls.Add(this.cb_delay);
            this.groupBox1.Controls.Add(this.lbl_de);
            this.groupBox1.Controls.Add(this.lbl_stoptime);
            this.groupBox1.Controls.Add(this.dateTimePicker_stop);
            this.groupBox1.Controls.Add(this.lbl_start);
            this.groupBox1.Controls.Add(this.dateTimePicker_start);
            this.groupBox1.Controls.Add(this.lbl_starttime);
            this.groupBox1.Controls.Add(this.cb_stopmode);
            this.groupBox1.Controls.Add(this.lbl_stopmode);
            this.groupBox1.Controls.Add(this.cb_startmode);
            this.groupBox1.Controls.Add(this.txt_loggerID);
            this.groupBox1.Controls.Add(this.lbl_loggerID);
            this.groupBox1.Controls.Add(this.cb_led);
            this.groupBox1.Controls.Add(this.textBox_recordTime);
            this.groupBox1.Controls.Add(this.label11);
            this.groupBox1.Controls.Add(this.label16);
            this.groupBox1.Controls.Add(this.comboBox_sampleRate);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.label9);
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // lbl_record_max
            // 
            resources.ApplyResources(this.lbl_record_max, "lbl_record_max");
            this.lbl_record_max.Name = "lbl_record_max";
            // 
            // lbl_maxrecord
            // 
            resources.ApplyResources(this.lbl_maxrecord, "lbl_maxrecord");
            this.lbl_maxrecord.Name = "lbl_maxrecord";
            // 
            // cb_delay
            // 
            this.cb_delay.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cb_delay, "cb_delay");
            this.cb_delay.FormattingEnabled = true;
            this.cb_delay.Items.AddRange(new object[] {
            resources.GetString("cb_delay.Items"),
            resources.GetString("cb_delay.Items1"),
            resources.GetString("cb_delay.Items2"),
            resources.GetString("cb_delay.Items3"),
            resources.GetString("cb_delay.Items4"),
            resources.GetString("cb_delay.Items5"),
            resources.GetString("cb_delay.Items6"),
            resources.GetString("cb_delay.Items7"),
            resources.GetString("cb_delay.Items8"),
            resources.GetString("cb_delay.Items9"),
            resources.GetString("cb_delay.Items10"),
            resources.GetString("cb_delay.Items11"),
            resources.GetString("cb_delay.Items12"),
            resources.GetString("cb_delay.Items13"),
            resources.GetString("cb_delay.Items14"),
            resources.GetString("cb_delay.Items15"),
            resources.GetString("cb_delay.Items16"),
            resources.GetString("cb_delay.Items17"),
            resources.GetString("cb_delay.Items18"),
            resources.GetString("cb_delay.Items19")});
            this.cb_delay.Name = "cb_delay";
            // 
            // lbl_de
            // 
            resources.ApplyResources(this.lbl_de, "lbl_de");
            this.lbl_de.Name = "lbl_de";
            // 
            // lbl_stoptime
            // 
            resources.ApplyResources(this.lbl_stoptime, "lbl_stoptime");
            this.lbl_stoptime.Name = "lbl_stoptime";
            // 
            // dateTimePicker_stop
            // 
            this.dateTimePicker_stop.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            resources.ApplyResources(this.dateTimePicker_stop, "dateTimePicker_stop");
            this.dateTimePicker_stop.Name = "dateTimePicker_stop";
            this.dateTimePicker_stop.ValueChanged += new System.EventHandler(this.dateTimePicker_stop_ValueChanged);
            // 
            // lbl_start
            // 
            resources.ApplyResources(this.lbl_start, "lbl_start");
            this.lbl_start.Name = "lbl_start";
            // 
            // dateTimePicker_start
            // 
            this.dateTimePicker_start.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            resources.ApplyResources(this.dateTimePicker_start, "dateTimePicker_start");
            this.dateTimePicker_start.Name = "dateTimePicker_start";
            this.dateTimePicker_start.ValueChanged += new System.EventHandler(this.dateTimePicker_start_ValueChanged);
            // 
            // lbl_starttime
            // 
            resources.ApplyResources(this.lbl_starttime, "lbl_starttime");
            this.lbl_starttime.Name = "lbl_starttime";
            // 
            // cb_stopmode
            // 
            this.cb_stopmode.FormattingEnabled = true;
            this.cb_stopmode.Items.AddRange(new object[] {
            resources.GetString("cb_stopmode.Items"),
            resources.GetString("cb_stopmode.Items1"),
            resources.GetString("cb_stopmode.Items2")});
            resources.ApplyResources(this.cb_stopmode, "cb_stopmode");
            this.cb_stopmode.Name = "cb_stopmode";
            // 
            // lbl_stopmode
            // 
            resources.ApplyResources(this.lbl_stopmode, "lbl_stopmode");
            this.lbl_stopmode.Name = "lbl_stopmode";
            // 
            // cb_startmode
            // 
            this.cb_startmode.FormattingEnabled = true;
            this.cb_startmode.Items.AddRange(new object[] {
            resources.GetString("cb_startmode.Items"),
            resources.GetString("cb_startmode.Items1"),
            resources.GetString("cb_startmode.Items2"),
            resources.GetString("cb_startmode.Items3"),
            resources.GetString("cb_startmode.Items4")});
            resources.ApplyResources(this.cb_startmode, "cb_startmode");
            this.cb_startmode.Name = "cb_startmode";
            this.cb_startmode.SelectedIndexChanged += new System.EventHandler(this.cb_startmode_SelectedIndexChanged);
            // 
            // txt_loggerID
            // 
            resources.ApplyResources(this.txt_loggerID, "txt_loggerID");
            this.txt_loggerID.Name = "txt_loggerID";
            this.txt_loggerID.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_loggerID_KeyPress);
            // 
            // lbl_loggerID
            // 
            resources.ApplyResources(this.lbl_loggerID, "lbl_loggerID");
            this.lbl_loggerID.Name = "lbl_loggerID";
            // 
            // cb_led
            // 
            this.cb_led.FormattingEnabled = true;
            this.cb_led.Items.AddRange(new object[] {
            resources.GetString("cb_led.Items"),
            resources.GetString("cb_led.Items1"),
            resources.GetString("cb_led.Items2"),
            resources.GetString("cb_led.Items3"),
            resources.GetString("cb_led.Items4"),
            resources.GetString("cb_led.Items5")});
            resources.ApplyResources(this.cb_led, "cb_led");
            this.cb_led.Name = "cb_led";
            // 
            // textBox_recordTime
            // 
            this.textBox_recordTime.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.textBox_recordTime, "textBox_recordTime");
            this.textBox_recordTime.Name = "textBox_recordTime";
            this.textBox_recordTime.ReadOnly = true;
            // 
            // label11
            // 
            resources.ApplyResources(this.label11, "label11");
            this.label11.Name = "label11";
            // 
            // label16
            // 
            resources.ApplyResources(this.label16, "label16");
            this.label16.Name = "label16";
            this.label16.Click += new System.EventHandler(this.label16_Click);
            // 
            // comboBox_sampleRate
            // 
            this.comboBox_sampleRate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.comboBox_sampleRate, "comboBox_sampleRate");
            this.comboBox_sampleRate.FormattingEnabled = true;
            this.comboBox_sampleRate.Items.AddRange(new object[] {
            resources.GetString("comboBox_sampleRate.Items"),
            resources.GetString("comboBox_sampleRate.Items1"),
            resources.GetString("comboBox_sampleRate.Items2"),
            resources.GetString("comboBox_sampleRate.Items3"),
            resources.GetString("comboBox_sampleRate.Items4"),
            resources.GetString("comboBox_sampleRate.Items5"),
            resources.GetString("comboBox_sampleRate.Items6"),
            resources.GetString("comboBox_sampleRate.Items7"),
            resources.GetString("comboBox_sampleRate.Items8"),
            resources.GetString("comboBox_sampleRate.Items9"),
            resources.GetString("comboBox_sampleRate.Items10"),
            resources.GetString("comboBox_sampleRate.Items11"),
            resources.GetString("comboBox_sampleRate.Items12"),
            resources.GetString("comboBox_sampleRate.Items13"),
            resources.GetString("comboBox_sampleRate.Items14"),
            resources.GetString("comboBox_sampleRate.Items15"),
            resources.GetString("comboBox_sampleRate.Items16"),
            resources.GetString("comboBox_sampleRate.Items17"),
            resources.GetString("comboBox_sampleRate.Items18"),
            resources.GetString("comboBox_sampleRate.Items19"),
            resources.GetString("comboBox_sampleRate.Items20"),
            resources.GetString("comboBox_sampleRate.Items21"),
            resources.GetString("comboBox_sampleRate.Items22"),
            resources.GetString("comboBox_sampleRate.Items23"),
            resources.GetString("comboBox_sampleRate.Items24"),
            resources.GetString("comboBox_sampleRate.Items25"),
            resources.GetString("comboBox_sampleRate.Items26"),
            resources.GetString("comboBox_sampleRate.Items27"),
            resources.GetString("comboBox_sampleRate.Items28"),
            resources.GetString("comboBox_sampleRate.Items29"),
            resources.GetString("comboBox_sampleRate.Items30"),
            resources.GetString("comboBox_sampleRate.Items31"),
            resources.GetString("comboBox_sampleRate.Items32"),
            resources.GetString("comboBox_sampleRate.Items33"),
            resources.GetString("comboBox_sampleRate.Items34"),
            resources.GetString("comboBox_sampleRate.Items35"),
            resources.GetString("comboBox_sampleRate.Items36"),
            resources.GetString("comboBox_sampleRate.Items37")});
            this.comboBox_sampleRate.Name = "comboBox_sampleRate";
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.Name = "label7";
            // 
            // label9
            // 
            resources.ApplyResources(this.label9, "label9");
            this.label9.Name = "label9";
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.btn_insertname);
            this.tabPage2.Controls.Add(this.rxt_title);
            this.tabPage2.Controls.Add(this.rxt_value);
            this.tabPage2.Controls.Add(this.label21);
            this.tabPage2.Controls.Add(this.label20);
            this.tabPage2.Controls.Add(this.txt_location);
            this.tabPage2.Controls.Add(this.label19);
            this.tabPage2.Controls.Add(this.cb_timeformat);
            this.tabPage2.Controls.Add(this.label15);
            this.tabPage2.Controls.Add(this.cb_dataformat);
            this.tabPage2.Controls.Add(this.label8);
            this.tabPage2.Controls.Add(this.txt_pdfname);
            this.tabPage2.Controls.Add(this.cb_language);
            this.tabPage2.Controls.Add(this.label17);
            this.tabPage2.Controls.Add(this.label14);
            resources.ApplyResources(this.tabPage2, "tabPage2");
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // btn_insertname
            // 
            resources.ApplyResources(this.btn_insertname, "btn_insertname");
            this.btn_insertname.Name = "btn_insertname";
            this.btn_insertname.UseVisualStyleBackColor = true;
            this.btn_insertname.Click += new System.EventHandler(this.btn_insertname_Click);
            // 
            // rxt_title
            // 
            resources.ApplyResources(this.rxt_title, "rxt_title");
            this.rxt_title.Name = "rxt_title";
            this.rxt_title.TextChanged += new System.EventHandler(this.rxt_title_TextChanged);
            this.rxt_title.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.rxt_title_KeyPress);
            // 
            // rxt_value
            // 
            resources.ApplyResources(this.rxt_value, "rxt_value");
            this.rxt_value.Name = "rxt_value";
            this.rxt_value.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.rxt_value_KeyPress);
            // 
            // label21
            // 
            resources.ApplyResources(this.label21, "label21");
            this.label21.Name = "label21";
            // 
            // label20
            // 
            resources.ApplyResources(this.label20, "label20");
            this.label20.Name = "label20";
            // 
            // txt_location
            // 
            resources.ApplyResources(this.txt_location, "txt_location");
            this.txt_location.Name = "txt_location";
            this.txt_location.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_location_KeyPress);
            // 
            // label19
            // 
            resources.ApplyResources(this.label19, "label19");
            this.label19.Name = "label19";
            // 
            // cb_timeformat
            // 
            this.cb_timeformat.FormattingEnabled = true;
            this.cb_timeformat.Items.AddRange(new object[] {
            resources.GetString("cb_timeformat.Items"),
            resources.GetString("cb_timeformat.Items1")});
            resources.ApplyResources(this.cb_timeformat, "cb_timeformat");
            this.cb_timeformat.Name = "cb_timeformat";
            // 
            // label15
            // 
            resources.ApplyResources(this.label15, "label15");
            this.label15.Name = "label15";
            // 
            // cb_dataformat
            // 
            this.cb_dataformat.FormattingEnabled = true;
            this.cb_dataformat.Items.AddRange(new object[] {
            resources.GetString("cb_dataformat.Items"),
            resources.GetString("cb_dataformat.Items1"),
            resources.GetString("cb_dataformat.Items2")});
            resources.ApplyResources(this.cb_dataformat, "cb_dataformat");
            this.cb_dataformat.Name = "cb_dataformat";
            // 
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.label8.Name = "label8";
            // 
            // txt_pdfname
            // 
            resources.ApplyResources(this.txt_pdfname, "txt_pdfname");
            this.txt_pdfname.Name = "txt_pdfname";
            this.txt_pdfname.ReadOnly = true;
            // 
            // cb_language
            // 
            this.cb_language.FormattingEnabled = true;
            this.cb_language.Items.AddRange(new object[] {
            resources.GetString("cb_language.Items"),
            resources.GetString("cb_language.Items1"),
            resources.GetString("cb_language.Items2"),
            resources.GetString("cb_language.Items3"),
            resources.GetString("cb_language.Items4"),
            resources.GetString("cb_language.Items5"),
            resources.GetString("cb_language.Items6")});
            resources.ApplyResources(this.cb_language, "cb_language");
            this.cb_language.Name = "cb_language";
            this.cb_language.SelectedIndexChanged += new System.EventHandler(this.cb_language_SelectedIndexChanged);
            // 
            // label17
            // 
            resources.ApplyResources(this.label17, "label17");
            this.label17.Name = "label17";
            // 
            // label14
            // 
            resources.ApplyResources(this.label14, "label14");
            this.label14.Name = "label14";
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.numericUpDown_realTimeMax);
            this.tabPage3.Controls.Add(this.lbl_max);
            this.tabPage3.Controls.Add(this.numericUpDown_realTimeSamplerate);
            this.tabPage3.Controls.Add(this.lbl_sr);
            resources.ApplyResources(this.tabPage3, "tabPage3");
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // numericUpDown_realTimeMax
            // 
            resources.ApplyResources(this.numericUpDown_realTimeMax, "numericUpDown_realTimeMax");
            this.numericUpDown_realTimeMax.Maximum = new decimal(new int[] {
            16000,
            0,
            0,
            0});
            this.numericUpDown_realTimeMax.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDown_realTimeMax.Name = "numericUpDown_realTimeMax";
            this.numericUpDown_realTimeMax.Value = new decimal(new int[] {
            200,
            0,
            0,
            0});
            // 
            // lbl_max
            // 
            resources.ApplyResources(this.lbl_max, "lbl_max");
            this.lbl_max.Name = "lbl_max";
            // 
            // numericUpDown_realTimeSamplerate
            // 
            resources.ApplyResources(this.numericUpDown_realTimeSamplerate, "numericUpDown_realTimeSamplerate");
            this.numericUpDown_realTimeSamplerate.Maximum = new decimal(new int[] {
            2000,
            0,
            0,
            0});
            this.numericUpDown_realTimeSamplerate.Minimum = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.numericUpDown_realTimeSamplerate.Name = "numericUpDown_realTimeSamplerate";
            this.numericUpDown_realTimeSamplerate.Value = new decimal(new int[] {
            2,
            0,
            0,
            0});
            // 
            // lbl_sr
            // 
            resources.ApplyResources(this.lbl_sr, "lbl_sr");
            this.lbl_sr.Name = "lbl_sr";
            // 
            // txt_owner
            // 
            resources.ApplyResources(this.txt_owner, "txt_owner");
            this.txt_owner.Name = "txt_owner";
            this.txt_owner.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_owner_KeyPress);
            // 
            // label18
            // 
            resources.ApplyResources(this.label18, "label18");
            this.label18.Name = "label18";
            // 
            // comboBox_tempUnit
            // 
            this.comboBox_tempUnit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.comboBox_tempUnit, "comboBox_tempUnit");
            this.comboBox_tempUnit.FormattingEnabled = true;
            this.comboBox_tempUnit.Items.AddRange(new object[] {
            resources.GetString("comboBox_tempUnit.Items"),
            resources.GetString("comboBox_tempUnit.Items1")});
            this.comboBox_tempUnit.Name = "comboBox_tempUnit";
            this.comboBox_tempUnit.SelectedIndexChanged += new System.EventHandler(this.comboBox_tempUnit_SelectedIndexChanged);
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Interval = 1000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // button_setup
            // 
            resources.ApplyResources(this.button_setup, "button_setup");
            this.button_setup.Name = "button_setup";
            this.button_setup.UseVisualStyleBackColor = true;
            this.button_setup.Click += new System.EventHandler(this.button_setup_Click);
            // 
            // button_default
            // 
            resources.ApplyResources(this.button_default, "button_default");
            this.button_default.Name = "button_default";
            this.button_default.UseVisualStyleBackColor = true;
            this.button_default.Click += new System.EventHandler(this.button_default_Click);
            // 
            // imageList1
            // 
            this.imageList1.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
            resources.ApplyResources(this.imageList1, "imageList1");
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // comboBox_pressureUnit
            // 
            this.comboBox_pressureUnit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.comboBox_pressureUnit, "comboBox_pressureUnit");
            this.comboBox_pressureUnit.FormattingEnabled = true;
            this.comboBox_pressureUnit.Items.AddRange(new object[] {
            resources.GetString("comboBox_pressureUnit.Items"),
            resources.GetString("comboBox_pressureUnit.Items1"),
            resources.GetString("comboBox_pressureUnit.Items2")});
            this.comboBox_pressureUnit.Name = "comboBox_pressureUnit";
            this.comboBox_pressureUnit.SelectedIndexChanged += new System.EventHandler(this.comboBox_pressureUnit_SelectedIndexChanged);
            // 
            // lbl_p_unit
            // 
            resources.ApplyResources(this.lbl_p_unit, "lbl_p_unit");
            this.lbl_p_unit.Name = "lbl_p_unit";
            // 
            // downLoadSetting
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.comboBox_pressureUnit);
            this.Controls.Add(this.lbl_p_unit);
            this.Controls.Add(this.button_default);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.comboBox_tempUnit);
            this.Controls.Add(this.button_cancel);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.button_setup);
            this.Controls.Add(this.txt_owner);
            this.Controls.Add(this.label18);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.HelpButton = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "downLoadSetting";
            this.ShowInTaskbar = false;
            this.Load += new System.EventHandler(this.downLoadSetting_Load);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.groupBox_other.ResumeLayout(false);
            this.groupBox_other.PerformLayout();
            this.groupP.ResumeLayout(false);
            this.groupP.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_P_high)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_P_low)).EndInit();
            this.groupBox_hum.ResumeLayout(false);
            this.groupBox_hum.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_hum_high)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_hum_low)).EndInit();
            this.groupBox_temp.ResumeLayout(false);
            this.groupBox_temp.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_temp_high)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_temp_low)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.tabPage3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_realTimeMax)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_realTimeSamplerate)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button button_cancel;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.Button button_setup;
        private System.Windows.Forms.Button button_default;
        private System.Windows.Forms.GroupBox groupBox_other;
        private System.Windows.Forms.ComboBox comboBox_tempUnit;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.GroupBox groupBox_hum;
        private System.Windows.Forms.NumericUpDown numericUpDown_hum_high;
        private System.Windows.Forms.NumericUpDown numericUpDown_hum_low;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.GroupBox groupBox_temp;
        private System.Windows.Forms.NumericUpDown numericUpDown_temp_high;
        private System.Windows.Forms.NumericUpDown numericUpDown_temp_low;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.CheckBox checkBox_temp;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.TextBox textBox_recordTime;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.ComboBox comboBox_sampleRate;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.ComboBox cb_led;
        private System.Windows.Forms.ComboBox cb_language;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox txt_pdfname;
        private System.Windows.Forms.ComboBox cb_timeformat;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.ComboBox cb_dataformat;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.TextBox txt_location;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.TextBox txt_owner;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.RichTextBox rxt_value;
        private System.Windows.Forms.RichTextBox rxt_title;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.NumericUpDown numericUpDown_realTimeMax;
        private System.Windows.Forms.Label lbl_max;
        private System.Windows.Forms.NumericUpDown numericUpDown_realTimeSamplerate;
        private System.Windows.Forms.Label lbl_sr;
        private System.Windows.Forms.Button btn_insertname;
        private System.Windows.Forms.Label lbl_loggerID;
        private System.Windows.Forms.TextBox txt_loggerID;
        private System.Windows.Forms.ComboBox cb_startmode;
        private System.Windows.Forms.Label lbl_stopmode;
        private System.Windows.Forms.ComboBox cb_stopmode;
        private System.Windows.Forms.DateTimePicker dateTimePicker_start;
        private System.Windows.Forms.Label lbl_starttime;
        private System.Windows.Forms.Label lbl_start;
        private System.Windows.Forms.Label lbl_stoptime;
        private System.Windows.Forms.DateTimePicker dateTimePicker_stop;
        private System.Windows.Forms.ComboBox cb_delay;
        private System.Windows.Forms.Label lbl_de;
        private System.Windows.Forms.CheckBox checkBox_hum;
        private System.Windows.Forms.Label lbl_maxrecord;
        private System.Windows.Forms.Label lbl_record_max;
        private System.Windows.Forms.CheckBox checkBox_led_alarm;
        private System.Windows.Forms.GroupBox groupP;
        private System.Windows.Forms.NumericUpDown numericUpDown_P_high;
        private System.Windows.Forms.NumericUpDown numericUpDown_P_low;
        private System.Windows.Forms.Label lbl_A_P_H;
        private System.Windows.Forms.Label lbl_A_P_L;
        private System.Windows.Forms.CheckBox checkP;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.ComboBox comboBox_pressureUnit;
        private System.Windows.Forms.Label lbl_p_unit;
    }
}
