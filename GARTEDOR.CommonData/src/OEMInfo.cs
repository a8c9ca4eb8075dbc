/*
 * Static source of branding data for the UI: product identity, contact details, text and images.
 * Every property is computed on read and does not depend on any state. Each image property builds
 * a new 1×1 Bitmap on every read, so each caller gets its own object.
 */
using System.Drawing;

namespace GARTEDOR.OEM
{
    /// <summary>
    /// 贴牌（OEM）资料：产品编号、名称、联系方式和图片。
    /// 这些资料原随发行包提供，此处没有：文字为空，图片为空白占位图。
    /// </summary>
    public static class OEMInfo
    {
        public static string ProductId { get { return ""; } }
        public static string ProductName { get { return ""; } }
        public static string Title { get { return ""; } }
        public static string Tel { get { return ""; } }
        public static string FAX { get { return ""; } }
        public static string Address { get { return ""; } }
        public static string CopyRight { get { return ""; } }
        public static string HelpUrl { get { return ""; } }
        public static string HomePage { get { return ""; } }
        public static string ProductHomePage { get { return ""; } }
        public static string QQ1 { get { return ""; } }
        public static string QQ2 { get { return ""; } }
        /// <summary>
        /// Reading an image twice gives two separate bitmaps, not a cached one.
        /// </summary>
        public static Image Logo { get { return new Bitmap(1, 1); } }
        public static Image TopPicBlue { get { return new Bitmap(1, 1); } }
        public static Image TopPicSilver { get { return new Bitmap(1, 1); } }
    }
}
