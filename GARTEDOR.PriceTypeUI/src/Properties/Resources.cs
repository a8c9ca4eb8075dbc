/*
 * Exposes the price-system UI's embedded Excel template as raw bytes, read through one shared
 * ResourceManager.
 */
using System.Resources;

namespace GARTEDOR.PriceTypeUI.Properties
{
    /// <summary>
    /// 价格体系界面的资源：Excel 模板（Resources.resx）。
    /// </summary>
    internal static class Resources
    {
        private static readonly ResourceManager resourceMan = new ResourceManager("GARTEDOR.PriceTypeUI.src.Properties.Resources", typeof(Resources).Assembly);

        /// <summary>
        /// Null when no resource of that name exists.
        /// </summary>
        internal static byte[] 商品调价单模板 { get { return (byte[])resourceMan.GetObject("商品调价单模板"); } }
    }
}
