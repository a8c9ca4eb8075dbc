/*
 * Same header-and-number split as InvoiceUtil: up to nine trailing digits form the number, the
 * rest is the header, and Next adds a step while keeping the digit width.
 */
using System;

namespace GARTEDOR.UtilityTools
{
    public class SerialUtil
    {

        /// <summary>
        /// 解析票号的数字段
        /// </summary>
        /// <param name="no">票号</param>
        /// <returns>票号的数字段</returns>
        public static int ParseNo(String no)
        {
            //找到了0-9，9个数字为止。
            int length = 0;
            // For "12345678901" the scan stops at nine digits, so the number is 345678901 and the
            // header is "12".
            for (int i = no.Length - 1; i >= 0 && length <= 8; i--, length++)
            {
                if (!Char.IsDigit(no[i]))
                {
                    break;
                }
            }
            return Int32.Parse(no.Substring(no.Length - length));
        }

        /// <summary>
        /// 解析票号的头部段
        /// </summary>
        /// <param name="no">票号</param>
        /// <returns>票号的头部段</returns>
        public static String ParseHeader(String no)
        {
            //找到了0-9，9个数字为止。
            int length = 0;
            for (int i = no.Length - 1; i >= 0 && length <= 8; i--, length++)
            {
                if (!Char.IsDigit(no[i]))
                {
                    break;
                }
            }
            // With no trailing digit the whole string is the header.
            return no.Substring(0, no.Length - length);
        }

        /// <summary>
        /// 往后移动步长
        /// </summary>
        /// <param name="no">当前票号</param>
        /// <param name="step">步长</param>
        /// <returns></returns>
        public static String Next(String no, int step)
        {
            String header = ParseHeader(no);
            int number = ParseNo(no);
            number += step;

            // "NO-0999" with step 2 gives header "NO-", 999 + 2 = 1001, padded to four digits:
            // "NO-1001".
            return header + number.ToString().PadLeft(no.Length - header.Length, '0');
        }

    } //end SerialUtil
}
