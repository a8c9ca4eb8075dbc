namespace GARTEDOR.MOD
{
    /// <summary>
    /// 为还原出的明细取库存数量 (由调用方写入明细)
    /// </summary>
    public delegate void GetStockQtyHandle<T>(T detail);
}
