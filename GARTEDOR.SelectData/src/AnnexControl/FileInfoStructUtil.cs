/*
 * Fetches a file's shell icon through the Windows SHGetFileInfo call, in large or small size, as
 * an Icon or as bytes. Each Icon getter fills a FileInfoStruct, clones the returned native handle
 * into a managed Icon, then frees the handle with DestroyIcon in finally, so only the clone
 * outlives the call. The byte-array variants call those getters and convert through
 * ImageUtil.Icon2ByteArray, passing null through when the getter failed. Failures are shown
 * through CommonTools.ShowError rather than thrown.
 */
using System;
using System.Drawing;
using System.Runtime.InteropServices;
using GARTEDOR.UtilityTools;
namespace GARTEDOR.SelectData.AnnexControl
{

    #region  获取图标所用到的Struct类型
    /// <summary>
    /// Sequential layout with CharSet.Auto follows the Windows SHFILEINFO layout; 260 and 80 are
    /// the fixed character buffer sizes of its display-name and type-name fields, so changing them
    /// breaks marshaling.
    /// </summary>
    [StructLayoutAttribute(LayoutKind.Sequential, CharSet = CharSet.Auto)]
    public struct FileInfoStruct
    {
        /// <summary>
        /// Filled only when SHGFI_ICON is requested; the receiver owns the handle and must destroy
        /// it.
        /// </summary>
        public IntPtr hIcon;
        public int iIcon;
        public int dwAttributes;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 260)]
        public string szDisplayName;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 80)]
        public string szTypeName;
    }
    #endregion
    public class FileInfoStructUtil
    {
        /// <summary>
        /// cbFileInfo must be Marshal.SizeOf of the struct passed by ref; the callers here ignore
        /// the return value and inspect hIcon instead.
        /// </summary>
        [DllImport("shell32.dll ", EntryPoint = "SHGetFileInfo")]
        public static extern int GetFileInfo(string pszPath, int dwFileAttributes, ref FileInfoStruct psfi, int cbFileInfo, int uFlags);

        [DllImport("user32.dll", EntryPoint = "DestroyIcon")]
        private static extern bool DestroyIcon(IntPtr hIcon);

        /// <summary>
        /// 获取文件的大图标。（返回值为null时表示异常）
        /// </summary>
        /// <param name="pFilePath">文件路径</param>
        /// <returns>System.Drawing.Icon</returns>
        public static Icon GetLargeIcon(string pFilePath)
        {
            FileInfoStruct info = new FileInfoStruct();
            // SHGFI_LARGEICON is 0, so the flags come to 0x100, the same as SHGFI_ICON alone;
            // large is the default size.
            GetFileInfo(pFilePath, 0, ref info, Marshal.SizeOf(info), (int)(FileInfoFlags.SHGFI_ICON | FileInfoFlags.SHGFI_LARGEICON));

            try
            {
                // Clone is needed because the native handle is destroyed in finally; an exception
                // from FromHandle or Clone is shown and yields null.
                Icon largeicon = (Icon)Icon.FromHandle(info.hIcon).Clone();
                return largeicon;
            }
            catch (Exception ex)
            {
                CommonTools.ShowError(ex);
                return null;
            }
            finally
            {
                // finally runs after the clone is made and before the caller gets it, so the
                // returned Icon does not depend on this handle.
                if (info.hIcon != IntPtr.Zero) DestroyIcon(info.hIcon);
            }
        }

        /// <summary>
        /// 获取文件的小图标。（返回值为null时表示异常）
        /// </summary>
        /// <param name="pFilePath">文件路径</param>
        /// <returns>System.Drawing.Icon</returns>
        public static Icon GetSmallIcon(string pFilePath)
        {
            FileInfoStruct info = new FileInfoStruct();
            // 0x100 | 0x1 gives 0x101, asking for the icon in small size.
            GetFileInfo(pFilePath, 0, ref info, Marshal.SizeOf(info), (int)(FileInfoFlags.SHGFI_ICON | FileInfoFlags.SHGFI_SMALLICON));

            try
            {
                Icon smallicon = (Icon)Icon.FromHandle(info.hIcon).Clone();
                return smallicon;
            }
            catch (Exception ex)
            {
                CommonTools.ShowError(ex);
                return null;
            }
            finally
            {
                if (info.hIcon != IntPtr.Zero) DestroyIcon(info.hIcon);
            }
        }

        /// <summary>
        /// 获取文件的大图标。（返回值为null时表示异常）
        /// </summary>
        /// <param name="pFilePath">文件路径</param>
        /// <returns>byte[]</returns>
        public static byte[] GetLargeIconByteArray(string pFilePath)
        {
            // A null icon means the error was already shown, so null is passed on without
            // converting.
            Icon icon = GetLargeIcon(pFilePath);
            if (icon != null)
            {
                return ImageUtil.Icon2ByteArray(icon);
            }
            return null;
        }

        /// <summary>
        /// 获取文件的小图标。（返回值为null时表示异常）
        /// </summary>
        /// <param name="pFilePath">文件路径</param>
        /// <returns>byte[]</returns>
        public static byte[] GetSmallIconByteArray(string pFilePath)
        {
            Icon icon = GetSmallIcon(pFilePath);
            if (icon != null)
            {
                return ImageUtil.Icon2ByteArray(icon);
            }
            return null;
        }
    }
}
