// Stand-in for the USB data logger: not the device, only a plain HID device in memory that
// answers the program's packets so that the program can run without the logger attached.
using System;
using System.Collections.Generic;
using System.Linq;
using HidSharp;
using DT_171H;

namespace LoggerStandIn
{
    /// <summary>
    /// A HID device with the logger's USB ids.
    /// </summary>
    public class StandInLogger : HidDevice
    {
        /// <summary>
        /// The last configuration packet 0x11 received; zeros before any.
        /// </summary>
        public byte[] configuration = new byte[62];

        public override string DevicePath { get { return "stand-in-logger"; } }
        public override int ProductID { get { return (ushort)MainForm.LoggerPid; } }
        public override int VendorID { get { return (ushort)MainForm.LoggerVid; } }
        public override int ReleaseNumberBcd { get { return 0x0100; } }
        public override int GetMaxInputReportLength() { return 65; }
        public override int GetMaxOutputReportLength() { return 65; }
        public override int GetMaxFeatureReportLength() { return 0; }
        public override string GetFileSystemName() { return DevicePath; }
        public override string GetFriendlyName() { return "Stand-in logger"; }

        protected override DeviceStream OpenDeviceDirectly(OpenConfiguration openConfig)
        {
            return new StandInStream(this);
        }
    }

    /// <summary>
    /// Answers each output report with one input report: 63, 3, 0, 0, command; keeps the
    /// configuration packet 0x11 and answers the settings request 0x21 with 63 and that packet.
    /// </summary>
    public class StandInStream : HidStream
    {
        StandInLogger logger;
        Queue<byte[]> replies = new Queue<byte[]>();

        public StandInStream(StandInLogger device) : base(device)
        {
            logger = device;
        }

        public override int ReadTimeout { get; set; }
        public override int WriteTimeout { get; set; }

        public override void Write(byte[] buffer, int offset, int count)
        {
            byte[] packet = new byte[count - 1];
            Array.Copy(buffer, offset + 1, packet, 0, count - 1);
            byte command = packet[1];
            Console.WriteLine("logger <- {0:X2}: {1}", command, BitConverter.ToString(packet).Replace("-", " "));

            byte[] reply = new byte[65];
            reply[1] = 63;
            if (command == 0x21)
            {
                logger.configuration.CopyTo(reply, 2);
            }
            else
            {
                reply[2] = 3;
                reply[5] = command;
            }
            if (command == 0x11)
            {
                logger.configuration = packet.Take(62).ToArray();
            }
            replies.Enqueue(reply);
        }

        public override int Read(byte[] buffer, int offset, int count)
        {
            if (replies.Count == 0)
            {
                throw new TimeoutException("The stand-in logger has nothing to answer.");
            }
            byte[] reply = replies.Dequeue();
            int n = Math.Min(count, reply.Length);
            Array.Copy(reply, 0, buffer, offset, n);
            return n;
        }

        public override void GetFeature(byte[] buffer, int offset, int count) { throw new NotSupportedException(); }
        public override void SetFeature(byte[] buffer, int offset, int count) { throw new NotSupportedException(); }
        public override void Flush() { }
    }
}
