namespace GARTEDOR.MOD
{
    /// <summary>
    /// 取某货号的尺码列表
    /// </summary>
    public delegate string[] GetSizeHandle(string goodsNo);
}
