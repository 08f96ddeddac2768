using System;
using System.Linq;
using System.Windows.Forms;
using DT_171H;
using Xunit;

namespace LoggerSetup.Tests
{
    public class SetupTests
    {
        [Fact]
        public void SetupWritesTheReportTextsAndTheConfiguration()
        {
            Ui.Run(true, ui =>
            {
                // Set before the dialog opens, because the timer types this name into the
                // report-name dialog when btn_insertname shows it.
                ui.ReportName = "RUN1";
                // No answer is queued, so the setup question gets Yes and the dialog closes after
                // success, which makes closed true.
                bool closed = ui.InDialog(dialog =>
                {
                    Ui.Get<ComboBox>(dialog, "comboBox_sampleRate").Text = "1m";
                    Ui.Get<CheckBox>(dialog, "checkBox_led_alarm").Checked = true;
                    Ui.Get<CheckBox>(dialog, "checkBox_temp").Checked = true;
                    Ui.Get<CheckBox>(dialog, "checkBox_hum").Checked = true;
                    Ui.Get<ComboBox>(dialog, "comboBox_tempUnit").SelectedIndex = 0;
                    Ui.Get<ComboBox>(dialog, "comboBox_pressureUnit").SelectedIndex = 2;
                    Ui.Get<NumericUpDown>(dialog, "numericUpDown_temp_high").Value = 77m;
                    Ui.Get<NumericUpDown>(dialog, "numericUpDown_temp_low").Value = 25.5m;
                    Ui.Get<CheckBox>(dialog, "checkP").Checked = true;
                    Ui.Get<ComboBox>(dialog, "cb_startmode").SelectedIndex = 2;
                    Ui.Get<TextBox>(dialog, "txt_owner").Text = "Lab";
                    Ui.Get<TextBox>(dialog, "txt_location").Text = "Room 5";
                    Ui.Get<RichTextBox>(dialog, "rxt_title").Text = "Title";
                    // These 53 characters are more than one packet holds, so they arrive split
                    // across 0x16 and 0x17 below.
                    Ui.Get<RichTextBox>(dialog, "rxt_value").Text = new string('v', 49) + "tail";
                    Ui.Get<TextBox>(dialog, "txt_loggerID").Text = "300";
                    Ui.Get<TabControl>(dialog, "tabControl1").SelectedIndex = 1;
                    Ui.Get<Button>(dialog, "btn_insertname").PerformClick();
                    Assert.Equal("RUN1", Ui.Get<TextBox>(dialog, "txt_pdfname").Text);
                    Ui.Get<Button>(dialog, "button_setup").PerformClick();
                });
                Assert.True(closed);
                // The six text packets 0x12 to 0x17 follow 0x21, and the configuration 0x11 goes
                // last, after 0x05.
                Assert.Equal(new byte[] { 0x21, 0x12, 0x13, 0x14, 0x15, 0x16, 0x17, 0x05, 0x11 }, ui.Commands().ToArray());
                Assert.Equal("Setting Success", ui.Boxes.Last());

                // Byte 2 is 0x00 here, against 0x10 and 0x11 in the language test. The report name
                // starts at byte 3 and the owner at byte 11, so the name field is bytes 3 to 10.
                byte[] name = ui.Packet(0x12);
                Assert.Equal(0x00, name[2]);
                Assert.Equal("RUN1", System.Text.Encoding.ASCII.GetString(name, 3, 4));
                Assert.Equal("Lab", System.Text.Encoding.ASCII.GetString(name, 11, 3));
                Assert.Equal("Lab", System.Text.Encoding.ASCII.GetString(ui.Packet(0x13), 2, 3));
                Assert.Equal("Room 5", System.Text.Encoding.ASCII.GetString(ui.Packet(0x14), 2, 6));
                Assert.Equal("Title", System.Text.Encoding.ASCII.GetString(ui.Packet(0x15), 2, 5));
                // The first 49 characters go out with a NUL in a 50-byte field. The rest, "tail",
                // goes in the next packet with its own NUL.
                Assert.Equal(new string('v', 49) + "\0", System.Text.Encoding.ASCII.GetString(ui.Packet(0x16), 2, 50));
                Assert.Equal("tail\0", System.Text.Encoding.ASCII.GetString(ui.Packet(0x17), 2, 5));

                byte[] c = ui.Packet(0x11);
                // The "1m" sample rate arrives as 60 in four bytes at offset 10.
                Assert.Equal(60, BitConverter.ToInt32(c, 10));
                Assert.Equal(10, c[14]);
                Assert.Equal(2, c[15]);
                Assert.Equal(1 | 2 | 4 | 8, c[16]);
                // Alarm limits arrive scaled by 100 as 16-bit values, so 25.5 becomes 2550 and 77
                // becomes 7700.
                Assert.Equal(2550, BitConverter.ToInt16(c, 17));
                Assert.Equal(7700, BitConverter.ToInt16(c, 19));
                Assert.Equal(2000, BitConverter.ToInt16(c, 21));
                Assert.Equal(6000, BitConverter.ToInt16(c, 23));
                Assert.Equal(100, BitConverter.ToInt16(c, 25));
                Assert.Equal(2900, BitConverter.ToInt16(c, 27));
                Assert.Equal(0x01, c[29]);
                Assert.Equal(0x03, c[31]);
                // Both dates in the packet carry the year at the moment of sending, read at
                // offsets 32 and 43.
                Assert.Equal(DateTime.Now.Year, BitConverter.ToInt16(c, 32));
                Assert.Equal(DateTime.Now.Year, BitConverter.ToInt16(c, 43));
                // "300" from the text box arrives as a 16-bit value at offset 58.
                Assert.Equal(300, BitConverter.ToInt16(c, 58));

                // Reload rereads the saved store, so these checks see what setup saved and not
                // values held in memory.
                DT_171H.Properties.Settings.Default.Reload();
                // The saved sample-rate setting is 9 after setup, against 2 when nothing was
                // saved.
                Assert.Equal(9, DT_171H.Properties.Settings.Default.sameple_rate);
                Assert.Equal(25.5m, DT_171H.Properties.Settings.Default.temp_low_alarm);
                Assert.Equal(2, DT_171H.Properties.Settings.Default.p_short);
                Assert.Equal("en-US", DT_171H.Properties.Settings.Default.DefaultLanguage);

                // An empty logger ID is sent as 0.
                Assert.True(ui.InDialog(dialog => Ui.Get<Button>(dialog, "button_setup").PerformClick()));
                Assert.Equal(0, BitConverter.ToInt16(ui.Packet(0x11), 58));
            });
        }

        [Fact]
        public void NoAtTheQuestionSendsNoConfiguration()
        {
            // The single "No" goes to the setup question, which stops the run before the
            // configuration is sent or saved.
            Ui.Run(true, ui =>
            {
                ui.Answers.Enqueue("No");
                bool closed = ui.InDialog(dialog =>
                {
                    Ui.Get<ComboBox>(dialog, "comboBox_sampleRate").Text = "1m";
                    Ui.Get<Button>(dialog, "button_setup").PerformClick();
                });
                // Setup did not close the dialog, so InDialog closed it itself and returned false.
                Assert.False(closed);
                // The six text packets are still sent before the question. Only 0x11 is left out.
                Assert.Equal(new byte[] { 0x21, 0x12, 0x13, 0x14, 0x15, 0x16, 0x17 }, ui.Commands().ToArray());
                DT_171H.Properties.Settings.Default.Reload();
                // 2 is the value left after Ui cleared the saved settings, so nothing was written.
                Assert.Equal(2, DT_171H.Properties.Settings.Default.sameple_rate);
            });
        }

        [Fact]
        public void FailedAcknowledgementsAreShownAndStopTheSetup()
        {
            Ui.Run(true, ui =>
            {
                ui.InDialog(dialog =>
                {
                    // A reply left unread puts every later acknowledgement one command behind.
                    DT_171H.DeviceLibs.HIDDeviceManager.send(ui.Main.hiddev.MyHandle, new byte[] { 0x01, 0x05 });
                    Ui.Get<TextBox>(dialog, "txt_loggerID").Text = "1";
                    Ui.Get<Button>(dialog, "button_setup").PerformClick();
                });
                // Because every acknowledgement read is the previous command's reply, each of the
                // six text commands is reported as failed. The configuration is never sent.
                Assert.Equal(new[] { "2-12", "2-13", "2-14", "2-15", "2-16", "2-17" }.Select(n => "Setting Fail:" + n), ui.Boxes);
                Assert.DoesNotContain((byte)0x11, ui.Commands());
            });
        }

        [Fact]
        public void ThirdTabSavesTheRealTimeValuesFirst()
        {
            Ui.Run(true, ui =>
            {
                // Even with No at the question, the real-time values entered on the third tab are
                // saved.
                ui.Answers.Enqueue("No");
                ui.InDialog(dialog =>
                {
                    TabControl tabs = Ui.Get<TabControl>(dialog, "tabControl1");
                    tabs.SelectedIndex = 2;
                    Ui.Get<NumericUpDown>(dialog, "numericUpDown_realTimeSamplerate").Value = 30;
                    Ui.Get<NumericUpDown>(dialog, "numericUpDown_realTimeMax").Value = 500;
                    Ui.Get<ComboBox>(dialog, "comboBox_pressureUnit").SelectedIndex = 1;
                    Ui.Get<Button>(dialog, "button_setup").PerformClick();
                });
                DT_171H.Properties.Settings.Default.Reload();
                Assert.Equal(30, DT_171H.Properties.Settings.Default.realtime_Samplerate);
                Assert.Equal(500, DT_171H.Properties.Settings.Default.realtime_Max);
                // Setting the pressure combo box to index 1 is saved as p_short 1 on this path.
                Assert.Equal(1, DT_171H.Properties.Settings.Default.p_short);
            });
        }

        [Fact]
        public void ChineseAndJapaneseTextsAreSentInTheirEncodings()
        {
            Ui.Run(true, ui =>
            {
                // Two "No" answers, one for each setup click, keep the dialog open for the second
                // language.
                ui.Answers.Enqueue("No");
                ui.Answers.Enqueue("No");
                ui.InDialog(dialog =>
                {
                    ComboBox language = Ui.Get<ComboBox>(dialog, "cb_language");
                    RichTextBox value = Ui.Get<RichTextBox>(dialog, "rxt_value");
                    RichTextBox title = Ui.Get<RichTextBox>(dialog, "rxt_title");
                    Assert.Equal(70, value.MaxLength);
                    Assert.Equal(40, title.MaxLength);
                    // Index 5 halves both limits, 70 to 35 and 40 to 20, because each character
                    // here takes two bytes.
                    language.SelectedIndex = 5;
                    Assert.Equal(35, value.MaxLength);
                    Assert.Equal(20, title.MaxLength);
                    Ui.Get<TextBox>(dialog, "txt_owner").Text = "温度";
                    Ui.Get<Button>(dialog, "button_setup").PerformClick();
                    // With index 5, byte 2 of the 0x12 packet becomes 0x10. The owner's two
                    // characters take four bytes and a NUL at offset 11.
                    Assert.Equal(new byte[] { 0x10, 0, 0 }, ui.Packet(0x12).Skip(2).Take(3));
                    Assert.Equal(new byte[] { 0xCE, 0xC2, 0xB6, 0xC8, 0 }, ui.Packet(0x12).Skip(11).Take(5));

                    language.SelectedIndex = 6;
                    Assert.Equal(35, value.MaxLength);
                    Ui.Get<TextBox>(dialog, "txt_owner").Text = "温度";
                    Ui.Get<Button>(dialog, "button_setup").PerformClick();
                    // With index 6, byte 2 becomes 0x11, and the same owner text gives different
                    // bytes in the 0x13 packet.
                    Assert.Equal(0x11, ui.Packet(0x12)[2]);
                    Assert.Equal(new byte[] { 0x89, 0xB7, 0x93, 0x78, 0 }, ui.Packet(0x13).Skip(2).Take(5));
                });
            });
        }

        [Fact]
        public void CancelledReportNameClearsTheName()
        {
            Ui.Run(true, ui =>
            {
                ui.Answers.Enqueue("No");
                ui.InDialog(dialog =>
                {
                    Ui.Get<TabControl>(dialog, "tabControl1").SelectedIndex = 1;
                    // The first click gets OK with "OLD". After ReportName is set to null, the
                    // second click gets Cancel, and Cancel empties the text box.
                    ui.ReportName = "OLD";
                    Ui.Get<Button>(dialog, "btn_insertname").PerformClick();
                    Assert.Equal("OLD", Ui.Get<TextBox>(dialog, "txt_pdfname").Text);
                    ui.ReportName = null;
                    Ui.Get<Button>(dialog, "btn_insertname").PerformClick();
                    Assert.Equal("", Ui.Get<TextBox>(dialog, "txt_pdfname").Text);
                    Ui.Get<Button>(dialog, "button_setup").PerformClick();
                });
                // With the name empty, the eight-byte name field, bytes 3 to 10, is sent as all
                // zeros.
                Assert.Equal(new byte[8], ui.Packet(0x12).Skip(3).Take(8));
            });
        }
    }
}
