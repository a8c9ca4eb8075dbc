/*
 * Reads the wholesale UI's embedded resources through one ResourceManager; 批发特价表模板 returns that
 * resource as a byte array.
 */
using System.Resources;

namespace GARTEDOR.WholesaleUI.Properties
{
    /// <summary>
    /// 批发管理界面的资源：Excel 模板（Resources.resx）。
    /// </summary>
    internal static class Resources
    {
        private static readonly ResourceManager resourceMan = new ResourceManager("GARTEDOR.WholesaleUI.src.Properties.Resources", typeof(Resources).Assembly);

        internal static byte[] 批发特价表模板 { get { return (byte[])resourceMan.GetObject("批发特价表模板"); } }
    }
}
