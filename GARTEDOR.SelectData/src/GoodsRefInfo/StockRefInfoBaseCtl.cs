namespace GARTEDOR.SelectData.GoodsRefInfo
{
    /// <summary>
    /// 库存参考信息面板的基类（外观与商品参考信息面板相同）
    /// </summary>
    public class StockRefInfoBaseCtl : GoodsRefInfoBaseCtl
    {
    }
}
