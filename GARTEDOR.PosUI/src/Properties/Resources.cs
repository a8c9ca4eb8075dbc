/*
 * Image properties for the front end. Each one returns null, so callers show no image.
 */
using System.Drawing;

namespace GARTEDOR.PosUI.Properties
{
    /// <summary>
    /// 前台的图片资源。原资源文件缺失，各图片为空，使用处按无图显示。
    /// </summary>
    internal static class Resources
    {
        internal static Bitmap 退出 { get { return null; } }
        internal static Bitmap 设置 { get { return null; } }
    }
}
