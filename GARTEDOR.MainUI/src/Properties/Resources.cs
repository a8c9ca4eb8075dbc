/*
 * Bitmap and template lookups for the main UI. Each blue_ and silver_ property returns a newly
 * created 1×1 bitmap on every access, and the other bitmap properties return null. The two
 * templates are read as byte arrays from the embedded resource set named in resourceMan.
 */
using System.Drawing;
using System.Resources;

namespace GARTEDOR.MainUI.Properties
{
    /// <summary>
    /// 后台主程序的图片资源。原资源文件缺失：导航区拼接背景用的各块为空白占位图，其余为空（按无图显示）；Excel 模板在 Resources.resx。
    /// </summary>
    internal static class Resources
    {
        /// <summary>
        /// Reads from the resource set with this base name in the assembly that defines this class;
        /// only the two template properties use it.
        /// </summary>
        private static readonly ResourceManager resourceMan = new ResourceManager("GARTEDOR.MainUI.src.Properties.Resources", typeof(Resources).Assembly);

        private static Bitmap Blank()
        {
            // A new object is made on each call, so two reads of the same property never return
            // the same instance.
            return new Bitmap(1, 1);
        }

        internal static Bitmap blue_02 { get { return Blank(); } }
        internal static Bitmap blue_03 { get { return Blank(); } }
        internal static Bitmap blue_04 { get { return Blank(); } }
        internal static Bitmap blue_05 { get { return Blank(); } }
        internal static Bitmap silver_02 { get { return Blank(); } }
        internal static Bitmap silver_03 { get { return Blank(); } }
        internal static Bitmap silver_04 { get { return Blank(); } }
        internal static Bitmap silver_05 { get { return Blank(); } }
        /// <summary>
        /// This property and the bitmap properties after it return null, so callers get no image
        /// from them.
        /// </summary>
        internal static Bitmap bluebigbutton1 { get { return null; } }
        internal static Bitmap bluebigbutton2 { get { return null; } }
        internal static Bitmap bluesmallbutton1 { get { return null; } }
        internal static Bitmap bluesmallbutton2 { get { return null; } }
        internal static Bitmap silverbigbutton1 { get { return null; } }
        internal static Bitmap silverbigbutton2 { get { return null; } }
        internal static Bitmap silversmallbutton1 { get { return null; } }
        internal static Bitmap silversmallbutton2 { get { return null; } }
        internal static Bitmap arrowhead_down { get { return null; } }
        internal static Bitmap arrowhead_left { get { return null; } }
        internal static Bitmap bracket_right1 { get { return null; } }
        internal static Bitmap 仓库 { get { return null; } }
        internal static Bitmap 单据编号规则 { get { return null; } }
        internal static Bitmap _48 { get { return null; } }
        /// <summary>
        /// The cast throws InvalidCastException if the stored object is not a byte array; a missing
        /// resource gives null.
        /// </summary>
        internal static byte[] 应收账款模板 { get { return (byte[])resourceMan.GetObject("应收账款模板"); } }
        internal static byte[] 库存导入模板 { get { return (byte[])resourceMan.GetObject("库存导入模板"); } }
    }
}
