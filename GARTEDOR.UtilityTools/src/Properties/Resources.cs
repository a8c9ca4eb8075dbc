/*
 * Exposes the assembly's images as static properties; each getter returns null on every call, so
 * callers must cope with a null image.
 */
using System.Drawing;

namespace GARTEDOR.UtilityTools.Properties
{
    /// <summary>
    /// 本程序集的图片资源。图片文件没有随源代码保留，均为 null（AlertForm 此时不画图标）。
    /// </summary>
    internal static class Resources
    {
        internal static Image info { get { return null; } }
        internal static Image warn { get { return null; } }
        internal static Image error { get { return null; } }
    }
}
