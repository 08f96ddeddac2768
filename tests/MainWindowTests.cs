/*
 * Starts the program with or without the in-memory logger and checks the main window and the
 * settings dialog. With the logger, it is found and shown connected; without it, Setup does
 * nothing. The dialog fills from the saved settings, the owner name and the configuration the
 * device stores.
 */
using System.Windows.Forms;
using DT_171H;
using DT_171H.DeviceLibs;
using Xunit;

namespace LoggerSetup.Tests
{
    public class MainWindowTests
    {
        [Fact]
        public void FindsTheLoggerAndShowsItConnected()
        {
            Ui.Run(true, ui =>
            {
                // The device list holds the single device, and hiddev is that device because its
                // ids match.
                Assert.NotNull(ui.Main.hiddev);
                Assert.Equal(MainForm.LoggerPid, ui.Main.hiddev.Pid);
                Assert.Single(ui.Main.devlist);
                Assert.Equal("Logger connected", Ui.Get<Label>(ui.Main, "lbl_state").Text);

                // A later lookup updates the main window it is given, not a new hidden one.
                HidDev.hidConnect = false;
                // Resetting the label to not connected first shows that the later lookup set it
                // back.
                ui.Main.changeState();
                HidDev dev = new HidDev();
                dev.mf = ui.Main;
                dev.LoadHIDDev();
                Assert.NotNull(dev.getHIDforID(MainForm.LoggerPid, MainForm.LoggerVid));
                // dev.mf still holds the window passed in.
                Assert.Same(ui.Main, dev.mf);
                Assert.Equal("Logger connected", Ui.Get<Label>(ui.Main, "lbl_state").Text);
            });
        }

        [Fact]
        public void WithoutALoggerTheDialogOpensAndSetupDoesNothing()
        {
            Ui.Run(false, ui =>
            {
                // Without a logger hiddev stays null, and Setup with an ID filled in neither
                // closes the dialog nor shows a message box.
                Assert.Null(ui.Main.hiddev);
                Assert.Equal("No logger connected", Ui.Get<Label>(ui.Main, "lbl_state").Text);
                bool closed = ui.InDialog(dialog =>
                {
                    Ui.Get<TextBox>(dialog, "txt_loggerID").Text = "1";
                    Ui.Get<Button>(dialog, "button_setup").PerformClick();
                });
                Assert.False(closed);
                Assert.Empty(ui.Boxes);
            });
        }

        [Fact]
        public void DialogLoadsTheSavedSettingsAndTheOwnerName()
        {
            Ui.Run(true, ui =>
            {
                DT_171H.Properties.Settings s = DT_171H.Properties.Settings.Default;
                s.sameple_rate = 9;
                s.start_delay = 3;
                s.start_mode = 1;
                s.enable_hum_alarm = true;
                s.hum_low_alarm = 30;
                s.DefaultLanguage = "de-DE";
                ui.InDialog(dialog =>
                {
                    // Saved rate index 9 reads 1m and language de-DE shows Deutsch; an empty
                    // deveceName shows T+RH as owner, and a set name replaces it.
                    Assert.Equal("1m", Ui.Get<ComboBox>(dialog, "comboBox_sampleRate").Text);
                    Assert.Equal(3, Ui.Get<ComboBox>(dialog, "cb_delay").SelectedIndex);
                    Assert.Equal(1, Ui.Get<ComboBox>(dialog, "cb_startmode").SelectedIndex);
                    Assert.True(Ui.Get<CheckBox>(dialog, "checkBox_hum").Checked);
                    Assert.Equal(30m, Ui.Get<NumericUpDown>(dialog, "numericUpDown_hum_low").Value);
                    Assert.Equal("Deutsch", Ui.Get<ComboBox>(dialog, "cb_language").Text);
                    Assert.Equal("T+RH", Ui.Get<TextBox>(dialog, "txt_owner").Text);
                });
                ui.Main.deveceName = "Lab 2";
                ui.InDialog(dialog => Assert.Equal("Lab 2", Ui.Get<TextBox>(dialog, "txt_owner").Text));
            });
        }

        [Fact]
        public void DialogShowsTheUnitsTheLoggerHolds()
        {
            Ui.Run(true, ui =>
            {
                // The configuration the device returns for request 0x21 carries the units at bytes
                // 29 and 31: 0x01 shows °F and 0x03 shows inHg.
                ui.Logger.configuration[29] = 0x01;
                ui.Logger.configuration[31] = 0x03;
                ui.InDialog(dialog =>
                {
                    Assert.Equal("°F", Ui.Get<ComboBox>(dialog, "comboBox_tempUnit").Text);
                    Assert.Equal("inHg", Ui.Get<ComboBox>(dialog, "comboBox_pressureUnit").Text);
                });
                // Opening the dialog sends one packet, the 0x21 request, and no other.
                Assert.Equal(new byte[] { 0x21 }, ui.Commands().ToArray());
            });
        }
    }
}
