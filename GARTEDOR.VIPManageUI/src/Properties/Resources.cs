/*
 * Supplies the VIP card template bytes; each read returns a new empty array.
 */
namespace GARTEDOR.VIPManageUI.Properties
{
    /// <summary>
    /// VIP管理界面的资源。原资源文件缺失，Excel 模板为空文件。
    /// </summary>
    internal static class Resources
    {
        internal static byte[] VIP制卡模板 { get { return new byte[0]; } }
    }
}
