/*
 * Maps the four two-letter bill state codes to their Chinese display names, and builds a
 * code-to-name dictionary from that mapping.
 */
using System;
using System.Collections.Generic;

namespace GARTEDOR.CommonData
{
    /// <summary>
    /// 单据状态
    /// </summary>
    public class BillState
    {
        public const string OP = "OP";
        public const string NA = "NA";
        public const string CC = "CC";
        public const string CL = "CL";

        /// <summary>
        /// Matches the flag against the constants by string equality. Any other value, including
        /// null, throws instead of returning a default name.
        /// </summary>
        public static string GetStateName(string flag)
        {
            if (flag == OP)
            {
                return "已审核";
            }
            else if (flag == NA)
            {
                return "未审核";
            }
            else if (flag == CC)
            {
                return "已作废";
            }
            else if (flag == CL)
            {
                return "已结案";
            }
            else
            { throw new Exception("未知的单据状态"); }
        }

        public static Dictionary<string, string> GetStateDic()
        {
            Dictionary<string, string> dic = new Dictionary<string, string>();
            // Each name is taken from GetStateName, so a name changed there also changes here.
            dic[NA] = GetStateName(NA);
            dic[OP] = GetStateName(OP);
            dic[CC] = GetStateName(CC);
            dic[CL] = GetStateName(CL);
            return dic;
        }
    }
}
