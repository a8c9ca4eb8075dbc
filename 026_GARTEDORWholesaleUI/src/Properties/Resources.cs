namespace GARTEDOR.WholesaleUI.Properties
{
    /// <summary>
    /// 批发管理界面的资源。原资源文件缺失，Excel 模板为空文件。
    /// </summary>
    internal static class Resources
    {
        internal static byte[] 批发特价表模板 { get { return new byte[0]; } }
    }
}
