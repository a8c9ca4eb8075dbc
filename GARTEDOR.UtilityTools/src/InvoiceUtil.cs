/*
 * Splits a ticket number into a leading header and a trailing run of up to nine digits, and Next
 * rebuilds the number from both after adding a step, keeping the digit width.
 */
using System;

namespace GARTEDOR.UtilityTools
{
    /// <summary>
    /// 票据工具类
    /// </summary>
    public static class InvoiceUtil
    {
        /// <summary>
        /// 票据达到旧届值但未达上线值的时候（*）
        /// </summary>
        public const String IsOver = "已用完";

        /// <summary>
        /// 解析票号的数字段
        /// </summary>
        /// <param name="no">票号</param>
        /// <returns></returns>
        public static Int32 ParseNo(String no)
        {
            //找到了0-9，9个数字为止。
            int length = 0;
            // Counts trailing digits, stopping at the first non-digit or at nine; for "AB000123"
            // length is 6, and extra digits in a longer run stay in the header.
            for (int i = no.Length - 1; i >= 0 && length <= 8; i--, length++)
            {
                if (!Char.IsDigit(no[i]))
                {
                    break;
                }
            }
            // With no trailing digit the substring is empty and Int32.Parse throws.
            return Int32.Parse(no.Substring(no.Length - length));
        }

        /// <summary>
        /// 解析票号的头部段
        /// </summary>
        /// <param name="no">票号</param>
        /// <returns></returns>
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
            return no.Substring(0, no.Length - length);
        }

        /// <summary>
        /// 往后移动步长
        /// </summary>
        /// <param name="no">当前票号</param>
        /// <param name="step">步长</param>
        /// <returns></returns>
        public static String Next(String no, Int32 step)
        {
            String header = ParseHeader(no);
            int number = ParseNo(no);
            number += step;

            // PadLeft restores leading zeros but never truncates: "AB000123" plus 1 gives
            // "AB000124", while "A99" plus 1 gives "A100".
            return header + number.ToString().PadLeft(no.Length - header.Length, '0');
        }

    }
}
