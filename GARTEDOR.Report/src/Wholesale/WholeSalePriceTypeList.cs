using GARTEDOR.MOD;
using GARTEDOR.RPC;
namespace GARTEDOR.Report.Wholesale
{
    /// <summary>
    /// 价格类型
    /// </summary>
    public class WholePriceType
    {
        /// <summary>
        /// 价格类型编号
        /// </summary>
        public string TypeId;
        /// <summary>
        /// 价格类型名称
        /// </summary>
        public string TypeName;

        /// <summary>
        /// 无参数构造
        /// </summary>
        public WholePriceType()
        {

        }

        /// <summary>
        /// 有参数构造
        /// </summary>
        /// <param name="typeId"></param>
        /// <param name="typeName"></param>
        public WholePriceType(string typeId, string typeName)
        {
            TypeId = typeId;
            TypeName = typeName;
        }
    }

    /// <summary>
    /// 价格类型列表
    /// </summary>
    public class WholeSalePriceTypeList : AbstractList<WholePriceType>
    {
        /// <summary>
        /// The constructor is private, so Instance is the only way to obtain this list and every
        /// copy holds the same four entries.
        /// </summary>
        private WholeSalePriceTypeList()
        {
            // Entries are added in a fixed order, so the "all" entry with id "0" always sits at
            // index 0, ahead of the three concrete price types "1" to "3".
            this.Add(new WholePriceType("0", "<--全部-->"));
            this.Add(new WholePriceType("1", "特价"));
            this.Add(new WholePriceType("2", "价格体系价格"));
            this.Add(new WholePriceType("3", "批发参考价"));
        }

        /// <summary>
        /// 实例化
        /// </summary>
        public static WholeSalePriceTypeList Instance
        {
            get
            {
                // Each read builds a fresh list, so callers can change their copy without touching
                // anyone else's, and two reads never return the same object.
                return new WholeSalePriceTypeList();
            }
        }
    }

    /// <summary>
    /// 商品价格查询参数
    /// </summary>
    class WholeSalePriceQueryRequest : QueryRequest
    {
        /// <summary>
        /// 商品编号
        /// </summary>
        public string GoodsId;
        /// <summary>
        /// 商品条码
        /// </summary>
        public string Barcode;
        /// <summary>
        /// 客户编号
        /// </summary>
        public string CustomerId;
        /// <summary>
        /// 客户类型编号
        /// </summary>
        public string CustomerTypeId;
        /// <summary>
        /// 商品品牌编号
        /// </summary>
        public string BrandId;
        /// <summary>
        /// 商品类型编号
        /// </summary>
        public string GoodsTypeId;
        /// <summary>
        /// 序号
        /// </summary>
        public string SequenceNo;
    }
}
