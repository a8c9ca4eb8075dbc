/*
 * Lists the library's image resources. Every getter returns null, so controls that assign these
 * images show no picture.
 */
using System.Drawing;

namespace GARTEDOR.UtilityControls.Properties
{
    /// <summary>
    /// 控件库的图片资源。原资源文件缺失，各图片为空，使用处按无图显示。
    /// </summary>
    internal static class Resources
    {
        internal static Bitmap OK { get { return null; } }
        internal static Bitmap Cancel { get { return null; } }
        internal static Bitmap Close { get { return null; } }
        internal static Bitmap Save { get { return null; } }
        internal static Bitmap Title { get { return null; } }
        internal static Bitmap First { get { return null; } }
        internal static Bitmap Pre { get { return null; } }
        internal static Bitmap Next { get { return null; } }
        internal static Bitmap Last { get { return null; } }
    }
}
