/*
 * Holds one logger configuration as fixed-width fields; sequential layout with Pack = 1 leaves no
 * padding, so StructureToByteArray2 yields 43 bytes, each field right after the previous one.
 */
using System.Runtime.InteropServices;

namespace DT_171H.Protocal
{
    /// <summary>
    /// Configuration record of the older protocol path (settingLogger), packed in field order.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct dt171Data
    {
        public uint data_num_total;
        public ushort data_num_current;
        public ulong data_num_interval;
        public byte led_num_interval;
        public byte start_model;
        public byte alarm_enable;
        public int temp_low_alarm;
        public int temp_high_alarm;
        public int hum_low_alarm;
        public int hum_high_alarm;
        public byte temp_unit;
        /// <summary>
        /// num_year takes four bytes, so month to second sit at bytes 38 to 42.
        /// </summary>
        public int num_year;
        public byte num_month;
        public byte num_day;
        public byte num_hour;
        public byte num_minute;
        public byte num_second;
    }
}
