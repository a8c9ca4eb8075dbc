using System;

namespace GARTEDOR.CommonData
{
    /// <summary>
    /// 业务计算工具
    /// </summary>
    public static class BizMathUtil
    {
        /// <summary>
        /// 按业务参数的金额小数位数（FormatMoneyPoint）四舍五入，例如两位小数时 2.675 得 2.68。
        /// 经 decimal 计算，避免 double 的二进制误差把 5 舍掉。
        /// </summary>
        public static double Round(double value)
        {
            return (double)Math.Round((decimal)value, Global.BizParamConfig.FormatMoneyPoint, MidpointRounding.AwayFromZero);
        }
    }
}
