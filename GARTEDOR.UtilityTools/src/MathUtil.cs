/*
 * Rounds half up through Floor(x+0.5), so 2.5 becomes 3 and -2.5 becomes -2. Also handles codes
 * made of a prefix followed by trailing digits. ParseNoPrefix splits off the prefix, ParseNo
 * parses the digits after it, and ParseNextNo adds one and pads back to the original width:
 * "AC0000051" becomes "AC0000052". Padding never truncates, so "A99" becomes "A100".
 */
using System;

namespace GARTEDOR.UtilityTools {
    public class MathUtil {

        public static int Round(float f) {
            return (int)Math.Floor(f + 0.5f);
        }

        public static int Round(double d) {
            return (int)Math.Floor(d + 0.5);
        }

        public static int Round(decimal d) {
            return (int)Math.Floor(d + 0.5m);
        }

        public static string ParseNextNo(string no) {
            string prefix = ParseNoPrefix(no);
            string suffix = (ParseNo(no) + 1).ToString();
            return prefix + suffix.PadLeft(no.Length - prefix.Length, '0');
        }

        //无效符串中的前缀和后面的数字，AC0000051 得到的前缀是AC，数字是51
        public static string ParseNoPrefix(string no) {
            //取最后一个字符判断能不能转型为int，可以的话再取前一个。循环只是解析，限定位数范围，执行后，cnt指到前缀位置前一个。
            int cnt = no.Length - 1;
            // At most nine trailing characters are checked. "1234567890" stops with cnt=0 and
            // gives prefix "1", while an all-digit "123" gives an empty prefix.
            for (int i = 0; cnt >= 0 && i <= 8; cnt--, i++)//for范围限定：因为批号长度只有9，所以比9要小
            {
                if (!Char.IsDigit(no[cnt])) break;
            }

            return no.Substring(0, cnt + 1);
        }

        public static int ParseNo(string no) {
            string prefix = ParseNoPrefix(no);
            // With no trailing digits the substring is empty and Int32.Parse throws a
            // FormatException.
            return Int32.Parse(no.Substring(prefix.Length));
        }


        #region Same Sign

        /// <summary>
        /// Zero counts as matching any sign, so (0, -5) is true and only strictly opposite signs
        /// return false.
        /// </summary>
        public static bool SameSign(float f1, float f2) {
            if (f1 == 0 || f2 == 0)
                return true;
            else if (f1 >= 0 && f2 < 0)
                return false;
            else if (f1 <= 0 && f2 > 0)
                return false;
            return true;
        }

        public static bool SameSign(double f1, double f2) {
            if (f1 == 0 || f2 == 0)
                return true;
            else if (f1 >= 0 && f2 < 0)
                return false;
            else if (f1 <= 0 && f2 > 0)
                return false;
            return true;
        }

        public static bool SameSign(decimal f1, decimal f2) {
            if (f1 == 0 || f2 == 0)
                return true;
            else if (f1 >= 0 && f2 < 0)
                return false;
            else if (f1 <= 0 && f2 > 0)
                return false;
            return true;
        }

        public static bool SameSign(int f1, int f2) {
            if (f1 == 0 || f2 == 0)
                return true;
            else if (f1 >= 0 && f2 < 0)
                return false;
            else if (f1 <= 0 && f2 > 0)
                return false;
            return true;
        }

        #endregion
    }
}
