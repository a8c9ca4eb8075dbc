using System.Collections.Generic;

namespace GARTEDOR.CommonData
{
    /// <summary>
    /// 销售类型
    /// 1：购销
    /// 2：代销
    /// </summary>
    public class SaleType
    {
        /// <summary>
        /// 购销
        /// </summary>
        public const int GX = 1;
        /// <summary>
        /// 代销
        /// </summary>
        public const int DX = 2;
        public const int 代销 = DX;

        /// <summary>
        /// 根据销售类型获取销售类型名称
        /// </summary>
        /// <param name="saleType"></param>
        /// <returns></returns>
        public static string GetSaleTypeName(int saleType)
        {
            // Any value other than 1 or 2 maps to 未知类型 rather than throwing.
            if (saleType == GX)
                return "购销";
            else if (saleType == DX)
                return "代销";
            else return "未知类型";
        }
        /// <summary>
        /// 获取销售类型的配置表
        /// </summary>
        /// <returns></returns>
        public static Dictionary<int, string> GetSaleTypeMap()
        {
            // Built fresh on each call, so callers can change the map freely.
            return new Dictionary<int, string>{
                {GX,GetSaleTypeName(GX)},{DX,GetSaleTypeName(DX)}
            };
        }
    }
}
