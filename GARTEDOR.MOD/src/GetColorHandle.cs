namespace GARTEDOR.MOD
{
    /// <summary>
    /// 取某货号的颜色列表
    /// </summary>
    public delegate string[] GetColorHandle(string goodsNo);
}
