/*
 * Holds the values printed on one barcode label: one Chinese-named property per template field,
 * with no behavior of its own. Codes and descriptions are strings, while prices and weights are
 * doubles, so an unset price or weight reads as 0 rather than empty.
 */
namespace GARTEDOR.BaseDocumentUI
{
    /// <summary>
    /// 条码标签打印记录：标签模板中按中文字段名取值
    /// </summary>
    public class BarcodeLable
    {
        public string 条码编号 { get; set; }
        public string 颜色 { get; set; }
        public string 尺码 { get; set; }
        public string 属性1 { get; set; }
        public string 属性2 { get; set; }
        public string 属性3 { get; set; }

        public string 商品编号 { get; set; }
        public string 商品简称 { get; set; }
        public string 商品名称 { get; set; }
        public string 单位 { get; set; }
        public string 规格 { get; set; }
        public string 系列 { get; set; }
        public double 吊牌价 { get; set; }
        public string 品牌 { get; set; }
        public string 类型 { get; set; }
        public double 零售价 { get; set; }

        public string 证书号 { get; set; }
        public string 手寸 { get; set; }
        public string 净度 { get; set; }
        public double 总重 { get; set; }
        public double 金重 { get; set; }
        public double 主石重 { get; set; }
        public double 副石重 { get; set; }
        public double 钻石重 { get; set; }
        public string 款号 { get; set; }
        public double 加工费零售 { get; set; }
    }
}
