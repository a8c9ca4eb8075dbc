/*
 * Returns the icon associated with a file, falling back to SystemIcons.WinLogo when the path does
 * not name an existing file.
 */
using System.Drawing;
using System.IO;

namespace GARTEDOR.UtilityTools
{
    /// <summary>
    /// 文件图标
    /// </summary>
    public static class FileIcon
    {
        /// <summary>
        /// 文件关联的图标；文件不在本机时用默认图标
        /// </summary>
        public static Icon getIconFromFilename(string fileName)
        {
            if (!File.Exists(fileName))
                return SystemIcons.WinLogo;
            return Icon.ExtractAssociatedIcon(fileName);
        }
    }
}
