/*
 * Builds a readable description of a goods line and a composite key for it. The four detail
 * overloads only pick the goods number, colour, size and three properties from their detail type
 * and pass them to the string overload. Which fields appear in the description depends on the
 * switches in Global.BizParamConfig, which are read at each call.
 */
using System.Text;

namespace GARTEDOR.CommonData
{
    /// <summary>
    /// 商品信息工具
    /// </summary>
    public class GoodsInfoUtil
    {
        public static string GetGoodsInfo(MOD.StoIoDetail detail)
        {
            return GetGoodsInfo(detail.GoodsNoOfGoods, detail.Color, detail.SizeValue, detail.Property1, detail.Property2, detail.Property3);
        }
        public static string GetGoodsInfo(MOD.PurchOrderDetail detail)
        {
            return GetGoodsInfo(detail.GoodsNoOfGoods, detail.Color, detail.SizeValue, detail.Property1, detail.Property2, detail.Property3);
        }
        public static string GetGoodsInfo(MOD.SaleOrderDetail detail)
        {
            // SaleOrderDetail and RetailDetail expose the goods number as GoodsNoOfG, while the
            // other two detail types use GoodsNoOfGoods.
            return GetGoodsInfo(detail.GoodsNoOfG, detail.Color, detail.SizeValue, detail.Property1, detail.Property2, detail.Property3);
        }
        public static string GetGoodsInfo(MOD.RetailDetail detail)
        {
            return GetGoodsInfo(detail.GoodsNoOfG,detail.Color,detail.SizeValue,detail.Property1,detail.Property2,detail.Property3); 
        }
        public static string GetGoodsInfo(string goodsNo, string color, string size, string p1, string p2, string p3)
        {
            // The goods number is always included, and each enabled field adds a segment led by a
            // full-width comma. With only colour and size enabled the result is
            // "商品编号：[G001]，颜色：[红]，尺码：[M]". Property segments use the configured property names as
            // labels.
            System.Text.StringBuilder Msg = new StringBuilder("商品编号：");
            Msg.Append("[");
            Msg.Append(goodsNo);
            Msg.Append("]");
            if (Global.BizParamConfig.UseColor)
            {
                Msg.Append("，颜色：[");
                Msg.Append(color);
                Msg.Append("]");
            }
            if (Global.BizParamConfig.UseSizeValue)
            {
                Msg.Append("，尺码：[");
                Msg.Append(size);
                Msg.Append("]");
            }
            if (Global.BizParamConfig.UseProperty1)
            {
                Msg.Append("，" + Global.BizParamConfig.Property1Name + "：[");
                Msg.Append(p1);
                Msg.Append("]");
            }
            if (Global.BizParamConfig.UseProperty2)
            {
                Msg.Append("，" + Global.BizParamConfig.Property2Name + "：[");
                Msg.Append(p2);
                Msg.Append("]");
            }
            if (Global.BizParamConfig.UseProperty3)
            {
                Msg.Append("，" + Global.BizParamConfig.Property3Name + "：[");
                Msg.Append(p3);
                Msg.Append("]");
            }
            return Msg.ToString();
        }
        public static string GetGoodsKey(string goodsNo, string color, string size, string p1, string p2, string p3)
        {
            // Joins all six parts with '#' whatever the configuration, and null parts become
            // empty, e.g. "G001#红#M###".
            return string.Format("{0}#{1}#{2}#{3}#{4}#{5}", goodsNo, color, size, p1, p2, p3);

        }
    }
}
