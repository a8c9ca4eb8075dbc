/*
 * Turns a whole amount of at most 100000 into five Chinese capital numerals, slot 0 holding the
 * ones digit up to slot 4 for ten-thousands, with the ￥ sign marking the slot above the highest
 * digit. The public ConvertCap walks the decimal string of the number and maps each character
 * through the private char overload.
 */
using System;

namespace GARTEDOR.UtilityTools
{
    public class ConvertCapMoneyNum
    {
        public static string[] ConvertCap(int num)
        {
            // Every slot starts empty, so positions above the amount stay blank.
            string[] capMoneyNumArr = new string[5];
            capMoneyNumArr[0] = "";
            capMoneyNumArr[1] = "";
            capMoneyNumArr[2] = "";
            capMoneyNumArr[3] = "";
            capMoneyNumArr[4] = "";

            if (num > 100000)
            {
                throw new System.Exception("金额不能超过10万元");
            }
            else if (num == 100000)
            {
                // Six digits cannot fit five slots, so 100000 becomes a single top slot and the
                // lower slots stay empty.
                capMoneyNumArr[4] = "￥拾";
            }
            else
            {
                // Digits are read left to right, so the index starts at the highest slot; for 305,
                // slots 2, 1 and 0 get 叁, 零 and 伍.
                int i = num.ToString().Length - 1;
                foreach (char c in num.ToString())
                {
                    capMoneyNumArr[i] = ConvertCap(c);
                    i--;
                }

                int moneyNumLength = num.ToString().Length;
                if (moneyNumLength == 5)
                {
                    capMoneyNumArr[4] = "￥" + capMoneyNumArr[4];
                }
                else
                {
                    // The sign goes in the first empty slot above the top digit, e.g. slot 3 for
                    // 305.
                    capMoneyNumArr[moneyNumLength] = "￥";
                }
            }
            return capMoneyNumArr;
        }

        /// <summary>
        /// Any character not listed returns an empty string.
        /// </summary>
        private static string ConvertCap(char c)
        {
            switch (c)
            {
                case '￥':
                    return "￥";
                case '0':
                    return "零";
                case '1':
                    return "壹";
                case '2':
                    return "贰";
                case '3':
                    return "叁";
                case '4':
                    return "肆";
                case '5':
                    return "伍";
                case '6':
                    return "陆";
                case '7':
                    return "柒";
                case '8':
                    return "捌";
                case '9':
                    return "玖";
            }

            return "";
        }
    }

    public class CapMoneyNum
    {
        public string Wan;
        public string Qian;
        public string Bai;
        public string Shi;
        public string Ge;
    }

}
