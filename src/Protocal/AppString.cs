using System;
using System.Runtime.InteropServices;

namespace DT_171H.Protocal
{
    /// <summary>
    /// Protocol constants and the struct-to-bytes helper used by dt171protocal and settingLogger.
    /// </summary>
    public class AppString
    {
        /// <summary>
        /// Header byte of every frame the logger answers with (63).
        /// </summary>
        public const byte pkgHead = 63;
        public const byte hex_00 = 0x00;
        public const byte hex_01 = 0x01;
        public const byte hex_1f = 0x1f;

        /// <summary>
        /// Marshals a struct into its bytes, in its declared layout.
        /// </summary>
        public static byte[] StructureToByteArray2(object obj)
        {
            int size = Marshal.SizeOf(obj);
            byte[] bytes = new byte[size];
            IntPtr ptr = Marshal.AllocHGlobal(size);
            try
            {
                Marshal.StructureToPtr(obj, ptr, false);
                Marshal.Copy(ptr, bytes, 0, size);
            }
            finally
            {
                Marshal.FreeHGlobal(ptr);
            }
            return bytes;
        }
    }
}
