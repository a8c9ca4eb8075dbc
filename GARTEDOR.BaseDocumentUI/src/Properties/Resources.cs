/*
 * Each getter builds nothing and returns null on every call, so callers must cope with a null
 * Bitmap.
 */
using System.Drawing;

namespace GARTEDOR.BaseDocumentUI.Properties
{
    /// <summary>
    /// 基础资料的图片资源。原资源文件缺失，各图片为空，使用处按无图显示。
    /// </summary>
    internal static class Resources
    {
        internal static Bitmap Symbol___Delete { get { return null; } }
        internal static Bitmap Print1 { get { return null; } }
    }
}
