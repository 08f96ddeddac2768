/*
 * Drives the settings dialog through the Ui helpers and checks how it reacts. Spans and date
 * limits follow the sample rate and start mode, and alarm limits convert, clamp and stay in order.
 * Unit changes reset ranges, inputs are filtered, Default resets the choices, and each closing
 * path ends the dialog. Every test runs with the logger present and reads InDialog's bool as
 * whether the dialog closed.
 */
using System;
using System.Reflection;
using System.Windows.Forms;
using DT_171H;
using Xunit;

namespace LoggerSetup.Tests
{
    public class DialogTests
    {
        /// <summary>
        /// Finds a limit box by the dialog's naming, so "temp_low" gives numericUpDown_temp_low.
        /// </summary>
        static NumericUpDown Box(Form dialog, string name)
        {
            return Ui.Get<NumericUpDown>(dialog, "numericUpDown_" + name);
        }

        [Fact]
        public void RecordSpanFollowsTheSampleRate()
        {
            Ui.Run(true, ui => ui.InDialog(dialog =>
            {
                Ui.Get<ComboBox>(dialog, "comboBox_sampleRate").Text = "10s";
                // The checks run 1.3 seconds after the rate change, not straight after it.
                Ui.Wait(1300);
                // 10 s × 16000 = 160000 s = 86400 + 72000 + 1560 + 40, that is 1 day, 20 hours, 26
                // minutes, 40 seconds; the stop picker may go no later than the start plus that
                // span.
                Assert.Equal("1Day, 20Hour, 26Min, 40Sec.", Ui.Get<TextBox>(dialog, "textBox_recordTime").Text);
                DateTime start = Convert.ToDateTime(Ui.Get<DateTimePicker>(dialog, "dateTimePicker_start").Text);
                Assert.Equal(start.AddSeconds(160000), Ui.Get<DateTimePicker>(dialog, "dateTimePicker_stop").MaxDate);
            }));
        }

        [Fact]
        public void TemperatureUnitConvertsAndLimitsAreClamped()
        {
            Ui.Run(true, ui => ui.InDialog(dialog =>
            {
                ComboBox unit = Ui.Get<ComboBox>(dialog, "comboBox_tempUnit");
                Box(dialog, "temp_high").Value = 30m;
                Box(dialog, "temp_low").Value = 25m;
                // Index 0 is Fahrenheit: 25 becomes 77 and 30 becomes 86 by x × 9 / 5 + 32.
                unit.SelectedIndex = 0;
                Assert.Equal(77m, Box(dialog, "temp_low").Value);
                Assert.Equal(86m, Box(dialog, "temp_high").Value);
                // -10 °F is under the floor and rises to -4 °F, which reads -20 back at index 1.
                Box(dialog, "temp_low").Value = -10m;
                Assert.Equal(-4m, Box(dialog, "temp_low").Value);
                unit.SelectedIndex = 1;
                Assert.Equal(-20m, Box(dialog, "temp_low").Value);
                Assert.Equal(30m, Box(dialog, "temp_high").Value);
                // At index 1 the high limit tops out at 70 and the limits stay at least 0.1 apart:
                // a low of 70 drops to 69.9, and a high of 69 under that low rises to 70.
                Box(dialog, "temp_high").Value = 90m;
                Assert.Equal(70m, Box(dialog, "temp_high").Value);
                Box(dialog, "temp_low").Value = 70m;
                Assert.Equal(69.9m, Box(dialog, "temp_low").Value);
                Box(dialog, "temp_high").Value = 69m;
                Assert.Equal(70m, Box(dialog, "temp_high").Value);

                // Humidity keeps the same 0.1 gap; pressure keeps a gap of 1, so a low of 1000
                // under a high of 1000 becomes 999 and a high of 900 becomes 1000.
                Box(dialog, "hum_low").Value = 60m;
                Assert.Equal(59.9m, Box(dialog, "hum_low").Value);
                Box(dialog, "hum_high").Value = 50m;
                Assert.Equal(60m, Box(dialog, "hum_high").Value);
                Box(dialog, "P_low").Value = 1000m;
                Assert.Equal(999m, Box(dialog, "P_low").Value);
                Box(dialog, "P_high").Value = 900m;
                Assert.Equal(1000m, Box(dialog, "P_high").Value);
            }));
        }

        [Fact]
        public void PressureUnitResetsRangesAndDefaults()
        {
            Ui.Run(true, ui => ui.InDialog(dialog =>
            {
                ComboBox unit = Ui.Get<ComboBox>(dialog, "comboBox_pressureUnit");
                // Index 0 lets the high limit reach 1300; index 1 cuts it to 975 and resets the
                // limits to 750 and 1; index 2 sets a low maximum of 37 and a high of 29.
                Assert.Equal(1300m, Box(dialog, "P_high").Maximum);
                unit.SelectedIndex = 1;
                Assert.Equal(975m, Box(dialog, "P_high").Maximum);
                Assert.Equal(750m, Box(dialog, "P_high").Value);
                Assert.Equal(1m, Box(dialog, "P_low").Value);
                unit.SelectedIndex = 2;
                Assert.Equal(37m, Box(dialog, "P_low").Maximum);
                Assert.Equal(29m, Box(dialog, "P_high").Value);
            }));
        }

        [Fact]
        public void StartModeEnablesPickersAndKeepsDatesInOrder()
        {
            Ui.Run(true, ui => ui.InDialog(dialog =>
            {
                ComboBox mode = Ui.Get<ComboBox>(dialog, "cb_startmode");
                DateTimePicker start = Ui.Get<DateTimePicker>(dialog, "dateTimePicker_start");
                DateTimePicker stop = Ui.Get<DateTimePicker>(dialog, "dateTimePicker_stop");
                Assert.False(start.Enabled);
                mode.SelectedIndex = 2;
                Assert.True(start.Enabled);
                Assert.False(stop.Enabled);
                Assert.InRange(Convert.ToDateTime(start.Text), DateTime.Now.AddSeconds(-5), DateTime.Now.AddMinutes(2));
                // A start in the past is not kept: it is moved to 50 to 61 seconds after now.
                start.Text = DateTime.Now.AddHours(-1).ToString("yyyy-MM-dd HH:mm:ss");
                Assert.InRange(Convert.ToDateTime(start.Text), DateTime.Now.AddSeconds(50), DateTime.Now.AddSeconds(61));

                mode.SelectedIndex = 3;
                Assert.True(stop.Enabled);
                Ui.Wait(1300);
                DateTime begin = Convert.ToDateTime(start.Text);
                // A stop before the start is replaced by the start plus 64000 seconds.
                stop.Text = begin.AddHours(-1).ToString("yyyy-MM-dd HH:mm:ss");
                Assert.Equal(begin.AddSeconds(64000), Convert.ToDateTime(stop.Text));

                mode.SelectedIndex = 0;
                Assert.False(start.Enabled);
                Assert.False(stop.Enabled);
            }));
        }

        [Fact]
        public void AlarmSwitchesEnableTheirLimits()
        {
            Ui.Run(true, ui => ui.InDialog(dialog =>
            {
                // Each pair is an alarm check box and the limit group it switches on and off.
                foreach (string[] pair in new[] { new[] { "checkBox_temp", "groupBox_temp" }, new[] { "checkBox_hum", "groupBox_hum" }, new[] { "checkP", "groupP" } })
                {
                    CheckBox check = Ui.Get<CheckBox>(dialog, pair[0]);
                    check.Checked = true;
                    Assert.True(Ui.Get<GroupBox>(dialog, pair[1]).Enabled);
                    check.Checked = false;
                    Assert.False(Ui.Get<GroupBox>(dialog, pair[1]).Enabled);
                }
            }));
        }

        [Fact]
        public void InputFiltersRefuseOtherCharacters()
        {
            Ui.Run(true, ui => ui.InDialog(dialog =>
            {
                foreach (string name in new[] { "txt_owner", "txt_location" })
                {
                    TextBox box = Ui.Get<TextBox>(dialog, name);
                    // Owner and location take letters and '@' but refuse '%' and the non-ASCII
                    // 'é'; the ID takes digits and backspace only.
                    Assert.False(Ui.Refused(box, 'a'));
                    Assert.False(Ui.Refused(box, '@'));
                    Assert.True(Ui.Refused(box, '%'));
                    Assert.True(Ui.Refused(box, 'é'));
                }
                TextBox id = Ui.Get<TextBox>(dialog, "txt_loggerID");
                Assert.False(Ui.Refused(id, '7'));
                Assert.False(Ui.Refused(id, '\b'));
                Assert.True(Ui.Refused(id, 'a'));
            }));
        }

        [Fact]
        public void DefaultButtonResetsTheLoggingChoices()
        {
            Ui.Run(true, ui => ui.InDialog(dialog =>
            {
                // Every choice is first moved off its default, so each assert after the click
                // proves that Default reset it.
                Ui.Get<ComboBox>(dialog, "cb_startmode").SelectedIndex = 3;
                Ui.Get<ComboBox>(dialog, "comboBox_sampleRate").SelectedIndex = 9;
                Ui.Get<CheckBox>(dialog, "checkBox_temp").Checked = true;
                Ui.Get<ComboBox>(dialog, "cb_delay").SelectedIndex = 5;
                Ui.Get<Button>(dialog, "button_default").PerformClick();
                Assert.Equal(0, Ui.Get<ComboBox>(dialog, "cb_startmode").SelectedIndex);
                Assert.Equal(2, Ui.Get<ComboBox>(dialog, "comboBox_sampleRate").SelectedIndex);
                Assert.False(Ui.Get<CheckBox>(dialog, "checkBox_temp").Checked);
                Assert.Equal(0, Ui.Get<ComboBox>(dialog, "comboBox_tempUnit").SelectedIndex);
                Assert.Equal(32m, Box(dialog, "temp_low").Value);
                Assert.Equal(2, Ui.Get<ComboBox>(dialog, "cb_delay").SelectedIndex);
            }));
        }

        [Fact]
        public void CancelCloseButtonAndResultHookClose()
        {
            Ui.Run(true, ui =>
            {
                Assert.True(ui.InDialog(dialog => Ui.Get<Button>(dialog, "button_cancel").PerformClick()));
                Assert.True(ui.InDialog(dialog =>
                {
                    // WM_SYSCOMMAND (0x112) with SC_CLOSE (0xF060), passed straight to WndProc by
                    // reflection, is the message the title bar's close button sends.
                    Message close = Message.Create(dialog.Handle, 0x112, (IntPtr)0xF060, IntPtr.Zero);
                    typeof(downLoadSetting).GetMethod("WndProc", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(dialog, new object[] { close });
                }));
                // A false result keeps the dialog open and true closes it; Boxes holds only these
                // two texts, so Cancel and the close message showed none.
                Assert.False(ui.InDialog(dialog => dialog.BluetoothSettingResult = false));
                Assert.True(ui.InDialog(dialog => dialog.BluetoothSettingResult = true));
                Assert.Equal(new[] { "Setting Failed!", "Setting Succeed！" }, ui.Boxes);
            });
        }
    }
}
