/*
 * Contracts linking a goods source to reference-info panels. A user side raises an event carrying
 * a new goods id, a set of stock keys or an order-detail id, and a panel side exposes its kind
 * plus LoadData and Reset taking the same keys. GoodsRefInfoType has six distinct values plus
 * aliases sharing them, so SupplierPriceInfo equals GoodsPurchHisPrice, and ToString on such a
 * value may return either name.
 */
using System;

namespace GARTEDOR.SelectData.GoodsRefInfo
{
    public enum GoodsRefInfoType
    {
        /// <summary>
        /// 综合信息
        /// </summary>
        GoodsInfo,
        /// <summary>
        /// 图片
        /// </summary>
        GoodsPhoto,
        /// <summary>
        /// 采购记录(入库历史价格)
        /// </summary>
        GoodsPurchHisPrice,
        /// <summary>
        /// 价格信息(级别价)
        /// </summary>
        GoodsRetailPriceinfo,
        /// <summary>
        /// 销售记录
        /// </summary>
        GoodsSaleInfo,
        /// <summary>
        /// 库存信息
        /// </summary>
        GoodsStockInfo,
        /// <summary>
        /// 各窗体中的其他写法：商品资料、供应商价格对比、商品零售价格信息、商品销售情况
        /// </summary>
        Info = GoodsInfo,
        /// <summary>
        /// Aliases add no values; a switch over this enum can hold only one case label per
        /// underlying value.
        /// </summary>
        GOODS_INFO = GoodsInfo,
        CommonInfo = GoodsInfo,
        ViewGoodsInfo = GoodsInfo,
        Normal = GoodsInfo,
        PurchHisPrice = GoodsPurchHisPrice,
        GOODS_PURCH_HIS_PRICE = GoodsPurchHisPrice,
        CommonPurchaseInfo = GoodsPurchHisPrice,
        SupplierPriceInfo = GoodsPurchHisPrice,
        GoodsRetailPriceInfo = GoodsRetailPriceinfo,
        SaleInfo = GoodsSaleInfo,
        CommonSaleInfo = GoodsSaleInfo,
    }

    /// <summary>
    /// A single member, so RefInfoType on IStockRefInfo can only be GoodsStockInfo.
    /// </summary>
    public enum StockRefInfoType
    {
        /// <summary>
        /// 综合库存信息
        /// </summary>
        GoodsStockInfo
    }

    public delegate void NewGoodsIdHandler(string goodsId);

    /// <summary>
    /// 搜商品引用信息时，依赖于GoodsItem对象。
    /// </summary>
    public interface IGoodsRefInfoUser
    {
        /// <summary>
        /// 参考信息的GoodsId属性发生变化后，抛出此事件。
        /// </summary>
        event NewGoodsIdHandler NewGoodsIdEvent;
    }

    /// <summary>
    /// Parameters follow the same order as IStockRefInfo.LoadData and Reset, where the second is
    /// named colorId; they are matched by position, not name.
    /// </summary>
    public delegate void NewStockHandler(string goodsId, string color, string size, string prop1, string prop2, string prop3, string focusWarehouseId);

    /// <summary>
    /// 搜商品引用信息时，依赖于GoodsItem对象。
    /// </summary>
    public interface IStockRefInfoUser
    {
        /// <summary>
        /// 参考信息的GoodsStockItem属性发生变化后，抛出此事件。
        /// </summary>
        event NewStockHandler NewStockEvent;
    }

    /// <summary>
    /// 参考信息基本接口
    /// </summary>
    interface IGoodsRefInfo
    {
        GoodsRefInfoType RefInfoType { get; }
        void LoadData(string goodsId);

        void Reset(string goodsId);

    }

    interface IStockRefInfo
    {
        /// <summary>
        /// LoadData and Reset take the same seven keys in the same order as NewStockHandler.
        /// </summary>
        StockRefInfoType RefInfoType { get; }
        void LoadData(string goodsId, string colorId, string size, string prop1, string prop2, string prop3, string focusWarehouseId);

        void Reset(string goodsId, string colorId, string size, string prop1, string prop2, string prop3, string focusWarehouseId);

    }

    /// <summary>
    /// sender is the object that closed; IRefInfoBaseCtl raises it as Closed.
    /// </summary>
    public delegate void ClosedHandler(Object sender);

    public interface IRefInfoBaseCtl
    {
        event ClosedHandler Closed;
    }

    public enum GoodsOrderPerformType
    {
        /// <summary>
        /// 采购执行情况
        /// </summary>
        PurOrder,
        /// <summary>
        /// 销售执行情况
        /// </summary>
        SaleOrder,
    }

    public delegate void NewOrderDetailIdHandler(string orderDetailId);

    /// <summary>
    /// 搜商品引用信息时，依赖于GoodsItem对象。
    /// </summary>
    public interface IGoodsOrderPerformUser
    {
        /// <summary>
        /// 订单详细表ID属性发生变化后，抛出此事件。
        /// </summary>
        event NewOrderDetailIdHandler NewOrderDetailIdEvent;
    }

    interface IGoodsOrderPerForm
    {
        /// <summary>
        /// Tells whether the panel shows PurOrder or SaleOrder execution for the order detail
        /// passed to LoadData and Reset.
        /// </summary>
        GoodsOrderPerformType Type { get; }
        void LoadData(string OrderDetailId);

        void Reset(string OrderDetailId);

    }


}
