namespace GARTEDOR.CommonData.Helper
{
    /// <summary>
    /// 商品类型
    /// </summary>
    public class GoodsTypeHelper
    {
    }
}
