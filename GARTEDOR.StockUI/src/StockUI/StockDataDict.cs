namespace GARTEDOR.StockUI
{
    /// <summary>
    /// Explicit values 0 and 1 keep stored or compared integer codes stable.
    /// </summary>
    public enum StockDataDict
    { 
        /// <summary>
        /// 系统自动创建
        /// </summary>
        System=0,
        /// <summary>
        /// 手动创建
        /// </summary>
        Manual=1,
    }
}
