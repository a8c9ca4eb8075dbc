using GARTEDOR.MOD;

namespace GARTEDOR.RPC
{
    /// <summary>
    /// 消息类,查询日期，生成报表,机构，员工，仓库，供应商，供应商类别，商品，商品类别
    /// </summary>
    [JavaClass("GARTEDOR.RPC.Sale006Request")]
    public class Sale006Request : QueryRequest
    {
        /// <summary>
        /// 查询日期范围,大于
        /// </summary>
        public string BillDate0;

        /// <summary>
        /// 查询日期范围，小于
        /// </summary>
        public string BillDate1;

        /// <summary>
        /// 查询条件,来自EMP(员工资料).EMP_ID
        /// </summary>
        public string EmpId;

        /// <summary>
        /// 查询条件,来自WAREHOUSE.WAREHOUSE_ID
        /// </summary>
        public string WarehouseId;

        /// <summary>
        /// 查询条件,来自GOODS.GOODS_ID
        /// </summary>
        public string GoodsId;

        /// <summary>
        /// 查询条件来自VIP.NO
        /// </summary>
        public string VipNo;

        /// <summary>
        /// 查询条件来自VIP.VIP_ID
        /// </summary>
        public string VipId;

        /// <summary>
        /// 品牌编号，品牌类型GOODSTYPE1CLASS
        /// </summary>
        public string DeptCode;

        /// <summary>
        /// 品牌编号，品牌类型GOODSTYPE1CLASS
        /// </summary>
        public string GoodsTypeCode;

    }
}
