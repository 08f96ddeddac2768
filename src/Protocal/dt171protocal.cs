/*
 * Validates and decodes byte packets from a device and builds byte commands for it. Each check
 * compares the first five bytes against AppString.pkgHead and fixed values, and each extractor
 * reads multi-byte fields at fixed offsets with the low byte first, so value = high*256 + low. The
 * extractors getPkgSum, getSamplesInterval and getSamplesDateTime repeat their header check
 * themselves. The builders go the other way, turning hex text or an int into bytes.
 */
using System;
using System.Text;
using System.Globalization;
namespace DT_171H.Protocal
{
    public class dt171protocal
    {   
        //比较此dateStr1是否大于dateStr2
              public bool CompareDate(string dateStr1, string dateStr2,ref string msg)        
       {   
//          实例化日期，判断   
           bool isBigger = false;
           // Convert.ToDateTime parses with the current culture and throws FormatException on text
           // it cannot read.
           DateTime dt1 = System.Convert.ToDateTime(dateStr1);   
           DateTime dt2 = System.Convert.ToDateTime(dateStr2);   
           // Exactly one branch below sets msg, so the caller's msg is always overwritten, and
           // only a strictly later dt1 returns true.
           int intResult = System.DateTime.Compare(dt1, dt2);
           if(intResult > 0) {
               isBigger = true;
               msg = "t1:(" + dateStr1 + ")大于t2(" + dateStr2 + ")";
           }
           if(intResult == 0) {
               msg = "t1:(" + dateStr1 + ")等于t2(" + dateStr2 + ")";
           }
           if(intResult < 0) {
               msg = "t1:(" + dateStr1 + ")小于t2(" + dateStr2 + ")";
           }
           return isBigger;
       }
         //判断收到的字符是否是正确的实时字符
        public static bool hexStringIsCorrectRealData(byte[] byteStr) {
            bool flag = false;
          
            
            // Null and length are checked before any indexing, so at least 9 bytes are needed.
            if(((byteStr != null) && (byteStr.Length > 8)) && ((((byteStr[0] == AppString.pkgHead) && (byteStr[1] == 9)) && (byteStr[2] == 0)) && ((byteStr[3] == 0) && (byteStr[4] == 6)))) {
                flag = true;
            }
            return flag;
        }
        //获取实时数据中的温度值
        public static float getRealDataTemp(byte byteLow, byte byteHight) {
            // Bytes are unsigned, so the result lies between 0 and 655.35; for example low 52 and
            // high 9 give (9*256+52)/100 = 23.56.
            return (byteHight*256 + byteLow) / 100f;
        }

        //获取实时数据中两位低高位的值
        public static float getLowHightBitData(byte blow, byte bhight)
        {
            // The int sum, at most 65535, is widened to float.
            return bhight*256+blow;

        }
        //获取实时数据中4位低高位的值
        public static float getLowHight4BitData(byte blow1, byte blow2, byte bhight1,byte bhight2) {
            // For example blow1=1, blow2=0, bhight1=0, bhight2=0 gives 1, and bhight2=1 alone
            // gives 16777216.
            return bhight2 * 256 * 256 * 256 + bhight1 * 256 * 256 + blow2 * 256 + blow1;
        }
        
        //从低字节开始转换字符串为字节的高字节和低字节
        //hexString ==="0902"
        //结果为：blow=02,bhigh=09
        public bool isConvertLowHighBitFromString(string hexString,ref byte bblow, ref byte bhight) {
            // For "0902", bhight becomes 0x09 and bblow becomes 0x02. If the second pair is not
            // hex, bhight has already been written before false is returned, and a null string
            // also ends in false.
            try {
                //判断是否为两位
                if (hexString.Length != 4) {
                    return false;
                }
                bhight = Convert.ToByte(hexString.Substring(0, 2), 16);
                bblow = Convert.ToByte(hexString.Substring(2, 2), 16);
                return true;
            }
            catch (Exception) {
                return false;
            }
        }

       
        public static bool hexStringIsCorrectSelectSettingData(byte[] byteStr) {
            bool flag = false;
            // There is no null check, and at least 33 bytes are required.
            if(byteStr.Length < 33) {
                return false;
            }

            if((((byteStr[0] == AppString.pkgHead) && (byteStr[1] == AppString.hex_1f)) && (byteStr[2] == AppString.hex_00)) && ((byteStr[3] == AppString.hex_00) && (byteStr[4] == AppString.hex_01))) {
                flag = true;
                
            }
            return flag;
        }

        //判断设置指令的字符是否返回正确（旧版）
        public static bool isPassedSetting(byte[] rbyte) {
            // The old and new setting replies differ only in byte 4 (3 here, 17 in
            // isPassedNewSetting).
            if((rbyte.Length > 5) && (((rbyte[0] == AppString.pkgHead) && (rbyte[1] == 3)) && (((rbyte[2] == 0) && (rbyte[3] == 0)) && (rbyte[4] == 3)))) {
                return true;
            }
            return false;
        }

        //判断设置指令的字符是否返回正确（新版）
        public static bool isPassedNewSetting(byte[] rbyte) {
            if((rbyte.Length > 5) && (((rbyte[0] == AppString.pkgHead) && (rbyte[1] == 3)) && (((rbyte[2] == 0) && (rbyte[3] == 0)) && (rbyte[4] == 17)))) {
                return true;
            }
            return false;
        }
        //判断是否收到下载完成的命令（成功或者失败的命令）
        public bool isDownloadComletedData(byte[] byteStr) {
           bool  flag = false;
           // Byte 4 may be 2 or 5. There is no length check, so an array under 5 bytes throws
           // IndexOutOfRangeException.
           if((((byteStr[0] == AppString.pkgHead) && (byteStr[1] == 3)) && (byteStr[2] == AppString.hex_00)) && ((byteStr[3] == AppString.hex_00) && (byteStr[4] == 2))) {
                flag = true;
            }
		   if((((byteStr[0] == AppString.pkgHead) && (byteStr[1] == 3)) && (byteStr[2] == AppString.hex_00)) && ((byteStr[3] == AppString.hex_00) && (byteStr[4] == 5))) {
                flag = true;
            }
            return flag;
        }

        //判断收到的错误返回
        public bool isErrorData(byte[] byteStr) {
            bool flag = false;
            //错误提示
            if((((byteStr[0] == AppString.hex_00) && (byteStr[1] == AppString.hex_00)) && (byteStr[2] == AppString.hex_00)) && ((byteStr[3] == AppString.hex_00) && (byteStr[4] == AppString.hex_00))) {
                flag = true;
            }
            return flag;
        }
        
        //获取下载时返回来得总值
        public static int getPkgSum(byte[] byteStr) {
            // The count is read from byte 7 (low) and byte 8 (high), and 0 is returned when the
            // header does not match.
            if((byteStr.Length > 9) && ((((byteStr[0] == AppString.pkgHead) && (byteStr[1] == 31)) && (byteStr[2] == 0)) && ((byteStr[3] == 0) && (byteStr[4] == 4)))) {
                return (int)getLowHightBitData(byteStr[7], byteStr[8]);
            }
            return 0;
        }

         //获取下载的时间的间隔
        public static  float getSamplesInterval(byte[] byteStr) {
            if((byteStr.Length > 12) && ((((byteStr[0] == AppString.pkgHead) && (byteStr[1] == 31)) && (byteStr[2] == 0)) && ((byteStr[3] == 0) && (byteStr[4] == 4)))) {
                // Bytes 9 to 12 are read lowest first.
                return getLowHight4BitData(byteStr[9], byteStr[10], byteStr[11], byteStr[12]);
            }
            return 0f;
              
        }

        //获取下载的开始时间
        public static DateTime getSamplesDateTime(byte[] byteStr) {
            if((byteStr.Length > 32) && ((((byteStr[0] == AppString.pkgHead) && (byteStr[1] == 31)) && (byteStr[2] == 0)) && ((byteStr[3] == 0) && (byteStr[4] == 4)))) {
                // The year comes from bytes 25 (low) and 26 (high), then month, day, hour, minute
                // and second from bytes 27 to 31. DateTime.Parse uses the current culture and
                // throws on impossible values, and a header mismatch returns the current local
                // time.
                string tt = (getLowHightBitData(byteStr[25], byteStr[26]).ToString());
                DateTime ttt =  DateTime.Parse(tt+"-"+ byteStr[27] + "-" + byteStr[28] + " " + byteStr[29] + ":" + byteStr[30] + ":" + byteStr[31]);
                return ttt;
            }
            return  DateTime.Now;
        }

        //判断是否正确获取出校准数据
        public static bool isCalibrateData(byte[] byteStr) {
            bool flag = false;
            // Calibration reads and calibration setup differ only in byte 4 (85 here, 170 in
            // isCalibrateSetupData), and neither checks the length.
            if ((byteStr[0] == AppString.pkgHead) && (byteStr[1] == 7) && (byteStr[2] == AppString.hex_00) && (byteStr[3] == AppString.hex_00) && (byteStr[4] == 85)) {
                flag = true;
            }
            return flag;

        }
        public static bool isCalibrateSetupData(byte[] byteStr) {
            bool flag = false;
            if ((byteStr[0] == AppString.pkgHead) && (byteStr[1] == 7) && (byteStr[2] == 0) && (byteStr[3] == 0) && (byteStr[4] == 170)) {
                flag = true;
            }
            return flag;
        }
        
        //获取低温的校准数据
        public static int getLowCalibrateValue(byte lowByte,byte highByte) {
           // Integer division truncates, so 2356 gives 23.
           return (int)getLowHightBitData(lowByte, highByte)/100;
        }
        //获取高温的校准数据
        public static int getHighCalibrateValue(byte lowByte, byte highByte) {
            return (int)getLowHightBitData(lowByte, highByte) / 100;
        }

       public static byte[] stringArrayTobyteArray(string[] str) {
           byte[] newByteArray = new byte[str.Length];
           for (int i = 0; i < str.Length; i++) 
               newByteArray[i] = (byte)int.Parse(str[i], NumberStyles.HexNumber);
           return newByteArray;
       }

       //通过复位指令
       public static byte[] getResetCommand(int num) {

            byte[] count = BitConverter.GetBytes(num);
            // On a little-endian host the reversal puts the bytes in big-endian order, so count[2]
            // and count[3] hold bits 8-15 and 0-7. For example 300 (0x012C) gives resData[2]=0x01
            // and resData[3]=0x2C, while bytes 4 and 5 stay zero.
            System.Array.Reverse(count);

            byte[] resData = new byte[6];
            resData[0] = 0x03;
            resData[1] = 0x02;
            resData[2] = count[2];
            resData[3] = count[3];
            return resData;

        }
           
}

}
