/*
 * Produces a short hint listing a stock in/out detail's colour, size and extra properties,
 * including only those that Global.BizParamConfig enables.
 */
using System.Text;

namespace GARTEDOR.CommonData
{
    /// <summary>
    /// 统一业务单据商品的规格属性信息
    /// </summary>
    public class GoodsPropertiesUtil
    {
        /// <summary>
        /// 产生商品属性描述提示，在grid或其他地方表文本描述有差异。
        /// </summary>
        /// <returns></returns>
        public static string GetPropertiesHint(MOD.StoIoDetail detail)
        {
            // Segments are joined with no separator and no goods number, e.g. "颜色[红]尺码[M]"; with
            // nothing enabled the result is an empty string.
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            if (Global.BizParamConfig.UseColor)
                sb.Append("颜色[").Append(detail.Color).Append("]");
            if (Global.BizParamConfig.UseSizeValue)
                sb.Append("尺码[").Append(detail.SizeValue.ToString()).Append("]");
            if (Global.BizParamConfig.UseProperty1)
                sb.Append(Global.BizParamConfig.Property1Name).Append("[").Append(detail.Property1).Append("]");
            if (Global.BizParamConfig.UseProperty2)
                sb.Append(Global.BizParamConfig.Property2Name).Append("[").Append(detail.Property2).Append("]");
            if (Global.BizParamConfig.UseProperty3)
                sb.Append(Global.BizParamConfig.Property3Name).Append("[").Append(detail.Property3).Append("]");

            return sb.ToString();
        }
    }
}
