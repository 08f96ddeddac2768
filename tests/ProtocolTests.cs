/*
 * Pins the results of dt171protocal's frame checks and decoders on hand-built frames. It covers
 * the accepted lengths, header and command bytes, and byte pairs read low byte first. It also
 * covers the settings header's count, interval and start time, the reset command and the date
 * comparison.
 */
using System;
using DT_171H.Protocal;
using Xunit;

namespace LoggerSetup.Tests
{
    public class ProtocolTests
    {
        /// <summary>
        /// Returns a zero-filled frame of length bytes that starts with head.
        /// </summary>
        static byte[] Frame(int length, params byte[] head)
        {
            byte[] frame = new byte[length];
            head.CopyTo(frame, 0);
            return frame;
        }

        [Fact]
        public void FrameChecks()
        {
            // Each check fails on a frame one byte too short: real data needs 9 bytes, the
            // settings answer 33 bytes starting 63, 0x1f, and a passed setting 6; a new setting
            // needs byte 4 = 17.
            Assert.True(dt171protocal.hexStringIsCorrectRealData(Frame(9, 63, 9, 0, 0, 6)));
            Assert.False(dt171protocal.hexStringIsCorrectRealData(Frame(8, 63, 9, 0, 0, 6)));
            Assert.False(dt171protocal.hexStringIsCorrectRealData(null));
            Assert.True(dt171protocal.hexStringIsCorrectSelectSettingData(Frame(33, 63, 0x1f, 0, 0, 1)));
            Assert.False(dt171protocal.hexStringIsCorrectSelectSettingData(Frame(32, 63, 0x1f, 0, 0, 1)));
            Assert.False(dt171protocal.hexStringIsCorrectSelectSettingData(Frame(33, 62, 0x1f, 0, 0, 1)));
            Assert.True(dt171protocal.isPassedSetting(Frame(6, 63, 3, 0, 0, 3)));
            Assert.False(dt171protocal.isPassedSetting(Frame(5, 63, 3, 0, 0, 3)));
            Assert.True(dt171protocal.isPassedNewSetting(Frame(64, 63, 3, 0, 0, 17)));
            Assert.False(dt171protocal.isPassedNewSetting(Frame(64, 63, 3, 0, 0, 18)));

            dt171protocal p = new dt171protocal();
            // Byte 4 of 2 or 5 means download complete; an all-zero frame is an error frame.
            Assert.True(p.isDownloadComletedData(Frame(5, 63, 3, 0, 0, 2)));
            Assert.True(p.isDownloadComletedData(Frame(5, 63, 3, 0, 0, 5)));
            Assert.False(p.isDownloadComletedData(Frame(5, 63, 3, 0, 0, 4)));
            Assert.True(p.isErrorData(Frame(5)));
            Assert.False(p.isErrorData(Frame(5, 0, 0, 0, 0, 1)));
            Assert.True(dt171protocal.isCalibrateData(Frame(5, 63, 7, 0, 0, 85)));
            Assert.False(dt171protocal.isCalibrateData(Frame(5, 63, 7, 0, 0, 170)));
            Assert.True(dt171protocal.isCalibrateSetupData(Frame(5, 63, 7, 0, 0, 170)));
            // A frame of 4 bytes has no byte 4 to read, so the check throws.
            Assert.Throws<IndexOutOfRangeException>(() => dt171protocal.isCalibrateSetupData(Frame(4, 63, 7, 0, 0)));
        }

        [Fact]
        public void Decoding()
        {
            // 0x09C4 = 2500 reads 25.00; four bytes go low first, so a 1 in the last byte is 2^24.
            Assert.Equal(25.00f, dt171protocal.getRealDataTemp(0xC4, 0x09));
            Assert.Equal(0x0902, dt171protocal.getLowHightBitData(0x02, 0x09));
            Assert.Equal(3600f, dt171protocal.getLowHight4BitData(0x10, 0x0E, 0, 0));
            Assert.Equal(16777216f, dt171protocal.getLowHight4BitData(0, 0, 0, 1));

            byte low = 0, high = 0;
            dt171protocal p = new dt171protocal();
            // The string holds four hex digits, high byte first: "0902" gives low 0x02 and high
            // 0x09.
            Assert.True(p.isConvertLowHighBitFromString("0902", ref low, ref high));
            Assert.Equal(new byte[] { 0x02, 0x09 }, new[] { low, high });
            Assert.False(p.isConvertLowHighBitFromString("902", ref low, ref high));
            Assert.False(p.isConvertLowHighBitFromString("zz02", ref low, ref high));
            Assert.False(p.isConvertLowHighBitFromString(null, ref low, ref high));

            // With byte 4 = 4, the count comes from bytes 7–8 (0x3E80 = 16000), the interval from
            // 9–10 (0x0E10 = 3600), the year from 25–26 (0x07EA = 2026), and month to second from
            // 27–31.
            byte[] header = Frame(33, 63, 31, 0, 0, 4);
            header[7] = 0x80; header[8] = 0x3E;
            header[9] = 0x10; header[10] = 0x0E;
            header[25] = 0xEA; header[26] = 0x07;
            new byte[] { 3, 15, 8, 30, 5 }.CopyTo(header, 27);
            Assert.Equal(16000, dt171protocal.getPkgSum(header));
            Assert.Equal(3600f, dt171protocal.getSamplesInterval(header));
            Assert.Equal(new DateTime(2026, 3, 15, 8, 30, 5), dt171protocal.getSamplesDateTime(header));
            // Other byte 4 values give 0, 0 and now; a 9-byte frame gives a count of 0, not an
            // exception.
            header[4] = 5;
            Assert.Equal(0, dt171protocal.getPkgSum(header));
            Assert.Equal(0f, dt171protocal.getSamplesInterval(header));
            Assert.InRange(dt171protocal.getSamplesDateTime(header), DateTime.Now.AddMinutes(-1), DateTime.Now);
            Assert.Equal(0, dt171protocal.getPkgSum(Frame(9, 63, 31, 0, 0, 4)));

            // Each value is the pair over 100 with the fraction dropped: 2550 gives 25 and 4000
            // gives 40.
            Assert.Equal(25, dt171protocal.getLowCalibrateValue(0xF6, 0x09));
            Assert.Equal(40, dt171protocal.getHighCalibrateValue(0xA0, 0x0F));
            Assert.Equal(new byte[] { 0x3F, 0x0A, 0xFF }, dt171protocal.stringArrayTobyteArray(new[] { "3F", "a", "ff" }));
        }

        [Fact]
        public void ResetFrameAndDateComparison()
        {
            // 300 = 0x012C, written high byte first after 3, 2.
            Assert.Equal(new byte[] { 0x03, 0x02, 0x01, 0x2C, 0, 0 }, dt171protocal.getResetCommand(300));

            dt171protocal p = new dt171protocal();
            string msg = null;
            // The result is true only when the first date is later; the message says greater (大于),
            // equal (等于) or less (小于).
            Assert.True(p.CompareDate("2026-12-18 10:00:01", "2026-12-18 10:00:00", ref msg));
            Assert.Contains("大于", msg);
            Assert.False(p.CompareDate("2026-12-18 10:00:00", "2026-12-18 10:00:00", ref msg));
            Assert.Contains("等于", msg);
            Assert.False(p.CompareDate("2026-01-01", "2026-12-18", ref msg));
            Assert.Contains("小于", msg);
        }
    }
}
