using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using DT_171H;
using DT_171H.DeviceLibs;
using HidSharp;
using LoggerStandIn;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace LoggerSetup.Tests
{
    /// <summary>
    /// Runs the program as a user does: the main window started with the stand-in logger (or none),
    /// the settings dialog opened through its button, message boxes answered through their buttons.
    /// </summary>
    public class Ui : IDisposable
    {
        public MainForm Main;
        public StandInLogger Logger;
        /// <summary>What each message box said, in order.</summary>
        public List<string> Boxes = new List<string>();
        /// <summary>Button texts that answer the next message boxes; OK or Yes when none is left.</summary>
        public Queue<string> Answers = new Queue<string>();
        /// <summary>The text the report-name dialog gets before OK; null clicks Cancel.</summary>
        public string ReportName;
        StringWriter output = new StringWriter();
        TextWriter console = Console.Out;
        System.Windows.Forms.Timer robot = new System.Windows.Forms.Timer();
        HashSet<Form> answered = new HashSet<Form>();
        Exception error;

        /// <summary>Runs body on a UI thread of its own and rethrows what it threw.</summary>
        public static void Run(bool withLogger, Action<Ui> body)
        {
            Exception failure = null;
            Thread thread = new Thread(() =>
            {
                try
                {
                    using (Ui ui = new Ui(withLogger))
                    {
                        body(ui);
                        failure = ui.error;
                    }
                }
                catch (Exception e)
                {
                    failure = e;
                }
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            thread.Join();
            if (failure != null)
            {
                ExceptionDispatchInfo.Capture(failure).Throw();
            }
        }

        Ui(bool withLogger)
        {
            // Each test starts as on a new machine: no saved settings.
            string data = Directory.CreateDirectory(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData)).FullName;
            foreach (string file in Directory.GetFiles(data, "user.config", SearchOption.AllDirectories).Where(f => f.Contains("LoggerSetup.Tests")))
            {
                File.Delete(file);
            }
            DT_171H.Properties.Settings.Default.Reload();
            Console.SetOut(output);
            Application.ThreadException += OnThreadException;
            FilteredDeviceList devices = new FilteredDeviceList();
            if (withLogger)
            {
                Logger = new StandInLogger();
                devices.Add(Logger);
            }
            HIDDeviceManager.Devices = devices;
            HidDev.hidConnect = false;
            robot.Interval = 20;
            robot.Tick += Answer;
            robot.Start();
            Main = new MainForm();
            Main.Show();
            Application.DoEvents();
        }

        void OnThreadException(object sender, ThreadExceptionEventArgs e)
        {
            error = error ?? e.Exception;
        }

        /// <summary>
        /// Opens the settings dialog through the main window's button and runs steps inside it;
        /// closes it afterwards if it is still open. Returns whether the steps closed it.
        /// </summary>
        public bool InDialog(Action<downLoadSetting> steps)
        {
            bool closing = false, closedBySteps = false;
            EventHandler open = null;
            open = (s, e) =>
            {
                downLoadSetting dialog = Application.OpenForms.OfType<downLoadSetting>().FirstOrDefault();
                if (dialog == null || !dialog.Visible)
                {
                    return;
                }
                robot.Tick -= open;
                dialog.FormClosing += (sender, args) => closing = true;
                dialog.BeginInvoke((Action)(() =>
                {
                    try
                    {
                        steps(dialog);
                    }
                    catch (Exception ex)
                    {
                        error = error ?? ex;
                    }
                    closedBySteps = closing;
                    if (!closing)
                    {
                        dialog.Close();
                    }
                }));
            };
            robot.Tick += open;
            Get<Button>(Main, "btn_setting").PerformClick();
            if (error != null)
            {
                ExceptionDispatchInfo.Capture(error).Throw();
            }
            return closedBySteps;
        }

        /// <summary>Answers message boxes and the report-name dialog by clicking their buttons.</summary>
        void Answer(object sender, EventArgs e)
        {
            foreach (Form form in Application.OpenForms.Cast<Form>().ToArray())
            {
                if (!form.Visible || answered.Contains(form))
                {
                    continue;
                }
                string click;
                if (form.GetType().Name.Contains("MessageBox"))
                {
                    Boxes.Add((string)form.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form));
                    string[] buttons = form.Controls.OfType<Button>().Select(b => b.Text.Replace("&", "")).ToArray();
                    click = Answers.Count > 0 ? Answers.Dequeue() : buttons.Contains("Yes") ? "Yes" : "OK";
                }
                else if (form is PDFName)
                {
                    click = ReportName == null ? "Cancel" : "OK";
                    Get<TextBox>(form, "txt_name").Text = ReportName;
                }
                else
                {
                    continue;
                }
                answered.Add(form);
                Button button = form.Controls.OfType<Button>().First(b => b.Text.Replace("&", "") == click);
                form.BeginInvoke((Action)button.PerformClick);
            }
        }

        public static T Get<T>(Control parent, string name) where T : Control
        {
            return (T)parent.Controls.Find(name, true)[0];
        }

        /// <summary>Pumps messages for the given time, so that the dialog's timer ticks.</summary>
        public static void Wait(int milliseconds)
        {
            DateTime end = DateTime.Now.AddMilliseconds(milliseconds);
            while (DateTime.Now < end)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        /// <summary>Raises a key press on a control as typing does.</summary>
        public static bool Refused(Control control, char key)
        {
            KeyPressEventArgs args = new KeyPressEventArgs(key);
            typeof(Control).GetMethod("OnKeyPress", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { args });
            return args.Handled;
        }

        /// <summary>The commands the logger received, in order.</summary>
        public List<byte> Commands()
        {
            return Regex.Matches(output.ToString(), @"logger <- ([0-9A-F]{2}):").Cast<Match>()
                .Select(m => Convert.ToByte(m.Groups[1].Value, 16)).ToList();
        }

        /// <summary>The last packet the logger received with this command.</summary>
        public byte[] Packet(byte command)
        {
            Match last = Regex.Matches(output.ToString(), "logger <- " + command.ToString("X2") + @": ([0-9A-F ]+)").Cast<Match>().Last();
            return last.Groups[1].Value.Trim().Split(' ').Select(h => Convert.ToByte(h, 16)).ToArray();
        }

        public void Dispose()
        {
            robot.Dispose();
            Main.Close();
            Main.Dispose();
            Application.ThreadException -= OnThreadException;
            Console.SetOut(console);
        }
    }
}
