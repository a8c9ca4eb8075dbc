/*
 * Defines the row types for file browsing lists: a directory entry with its position, a file whose
 * name and attribute text come from FileInfo, and a typed entry for a combined list.
 */
using System.IO;

namespace GARTEDOR.UtilityTools
{
    /// <summary>
    /// Directories 的一行：一个子目录或文件
    /// </summary>
    public class DirectoryUtil
    {
        public readonly int Index;
        public readonly string FullName;

        public DirectoryUtil(int index, string fullName)
        {
            Index = index;
            FullName = fullName;
        }

        /// <summary>
        /// 明细是否为空：relationIndex 为 0 看子目录，其余看文件；文件本身没有明细
        /// </summary>
        public bool MasterDetail(int relationIndex)
        {
            // A path that is not an existing directory, whether a file or a deleted folder, is
            // reported as having an empty detail list.
            if (!Directory.Exists(FullName))
                return true;
            // Both branches list the directory on every call, so each check touches the disk.
            return relationIndex == 0 ? Directory.GetDirectories(FullName).Length == 0 : Directory.GetFiles(FullName).Length == 0;
        }
    }

    /// <summary>
    /// Files 的一行
    /// </summary>
    public class FileInfoUtil
    {
        private readonly FileInfo info;

        public FileInfoUtil(string fullName)
        {
            // The FileInfo is built once here, and all three properties read from this one
            // instance.
            info = new FileInfo(fullName);
        }

        public string Name { get { return info.Name; } }
        public string FullName { get { return info.FullName; } }
        public string Attributes { get { return MyFileAttributes.StringFileAttributes(info.Attributes); } }
    }

    /// <summary>
    /// FileCollection 的一行：上级目录、子目录或文件
    /// </summary>
    public class FileCollectionItem
    {
        public readonly FileCollectionItemType ItemType;
        public readonly string FullName;

        public FileCollectionItem(FileCollectionItemType itemType, string fullName)
        {
            ItemType = itemType;
            FullName = fullName;
        }
    }
}
