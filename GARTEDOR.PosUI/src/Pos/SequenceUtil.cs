/*
 * Generates the next retail bill number as "LS", then a yyyyMM month, then a four-digit sequence
 * one past the largest number in the offline bill cache.
 */
using System.Text;

namespace GARTEDOR.PosUI.Pos
{
    public class SequenceUtil
    {
        //取单号

        private const string _HEAD = "LS";     //首字符
        private const int _LENGTH = 4;    //序号的长度
        private static string _MONTH { get { return (GARTEDOR.CommonData.Global.Now.Year * 100 + GARTEDOR.CommonData.Global.Now.Month).ToString(); } }//yyyyMM

        //生成下一个单据单号
        public static string GetSequenceNo()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append(_HEAD);    //生成单号首字符
            sb.Append(_MONTH);   //生成月份 （如：201301）
            string billNo = GARTEDOR.RPC.OffLine.CacheForStoIoVO.MaxBillNo();  //大于等于当月的最大单号     
            if (string.IsNullOrEmpty(billNo))  //当月，还没有录入过，单号序号从0001开始
                sb.Append(GetTail(1));
            else
            {
                //获取月份后4位的值（表示当月录入记录的序号）
                int result = int.Parse(billNo.Substring(8, _LENGTH));
                // Substring(8, 4) skips "LS" and the six month digits; a stored sequence 0042
                // gives 42, so 0043 is appended.
                sb.Append(GetTail(result + 1));
            }
            return sb.ToString();
        }

        //补全尾部的4位值
        private static string GetTail(int no)
        {
            string temp = no.ToString();
            temp.PadLeft(_LENGTH, '0');
            // PadLeft only widens, so a sequence of 10000 stays five characters.
            return temp.PadLeft(_LENGTH, '0');  //在字符左边添加0到4位
        }

    }
}
