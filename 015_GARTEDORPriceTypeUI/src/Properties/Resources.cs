namespace GARTEDOR.PriceTypeUI.Properties
{
    /// <summary>
    /// 价格体系界面的资源。原资源文件缺失，Excel 模板为空文件。
    /// </summary>
    internal static class Resources
    {
        internal static byte[] 商品调价单模板 { get { return new byte[0]; } }
    }
}
