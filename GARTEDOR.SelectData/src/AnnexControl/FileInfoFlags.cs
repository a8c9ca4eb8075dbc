using System;

namespace GARTEDOR.SelectData.AnnexControl
{
    #region 获取图标所用到的Struct类型

    /// <summary>
    /// The values are SHGetFileInfo flags and are passed as uFlags. Any change must keep the Win32
    /// values.
    /// </summary>
    [Flags]
    public enum FileInfoFlags : int
    {
        SHGFI_ICON = 0x000000100,     // get icon
        SHGFI_DISPLAYNAME = 0x000000200,     // get display name
        SHGFI_TYPENAME = 0x000000400,     // get type name
        SHGFI_ATTRIBUTES = 0x000000800,     // get attributes
        SHGFI_ICONLOCATION = 0x000001000,     // get icon location
        SHGFI_EXETYPE = 0x000002000,     // return exe type
        SHGFI_SYSICONINDEX = 0x000004000,     // get system icon index
        SHGFI_LINKOVERLAY = 0x000008000,     // put a link overlay on icon
        SHGFI_ATTR_SPECIFIED = 0x000020000,     // get only specified attributes
        /// <summary>
        /// Zero, so OR-ing it changes nothing. Large is the default when SHGFI_SMALLICON is not
        /// set.
        /// </summary>
        SHGFI_LARGEICON = 0x000000000,     // get large icon
        SHGFI_SMALLICON = 0x000000001,     // get small icon
        SHGFI_OPENICON = 0x000000002,     // get open icon
        SHGFI_SHELLICONSIZE = 0x000000004,     // get shell size icon
        SHGFI_PIDL = 0x000000008,     // pszPath is a pidl
        SHGFI_USEFILEATTRIBUTES = 0x000000010,     // use passed dwFileAttribute
        SHGFI_ADDOVERLAYS = 0x000000020,     // apply the appropriate overlays
        SHGFI_OVERLAYINDEX = 0x000000040      // Get the index of the overlay
    }
    #endregion
}
