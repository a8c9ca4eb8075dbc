/*
 * Keeps one open db4o object container per database file name, each file stored in a Data folder
 * beside the executing assembly. Register opens a container once per name and adds an entry to a
 * list. Get looks a name up and returns its container. UnRegister closes the container, deletes
 * the file and drops the entry. All three take the same lock on the list, and Register must run
 * for a name before Get, or Get throws.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using GARTEDOR.LocalDataAcceess;
using Db4objects.Db4o.Config;
using Db4objects.Db4o;
using System.IO;

namespace GARTEDOR.LocalDataAccess
{
    /// <summary>
    /// DB4O类型实例管理器之连接池管理器
    /// </summary>
    sealed class DB40Pool : Single<DB40Pool>
    {
        #region Entity Item
        /// <summary>
        /// One pool entry holds three things: the file name callers use as its key, the directory
        /// it was opened under, and the open container. Both path properties throw when either the
        /// name or the directory is null or empty.
        /// </summary>
        [Serializable]
        struct EntityItem
        {
            /// <summary>
            /// 文件名
            /// </summary>
            internal string FileName;
            /// <summary>
            /// 储存文件的目录
            /// </summary>
            internal string FileDirectory;
            /// <summary>
            /// 数据库的实例
            /// </summary>
            internal IObjectContainer Container;

            /// <summary>
            /// 完整的，实际的资料存放目录
            /// </summary>
            internal string CompletedDir
            {
                get
                {
                    if (string.IsNullOrEmpty(this.FileName) || string.IsNullOrEmpty(this.FileDirectory))
                    {
                        throw new Exception("文件名或文件路径不能为空");
                    }
                    // "Data" is appended to the assembly's folder.
                    return Path.Combine(this.FileDirectory, MIDDLE_DIR);
                }
            }

            /// <summary>
            /// 完整的，实际的资料存放路径
            /// </summary>
            internal string CompletedPath
            {
                get
                {
                    if (string.IsNullOrEmpty(this.FileName) || string.IsNullOrEmpty(this.FileDirectory))
                    {
                        throw new Exception("文件名或文件路径不能为空");
                    }
                    // With directory D and name N this yields D/Data/N. For example, the customer
                    // file A01-Business.Yad under the assembly folder ends up at that folder's
                    // Data/A01-Business.Yad.
                    string dir = Path.Combine(this.FileDirectory, MIDDLE_DIR);
                    return Path.Combine(dir, this.FileName);
                }
            }
        }
        #endregion

        private const string MIDDLE_DIR = "Data";

        /// <summary>
        /// Entries are kept in registration order and names are compared with ordinal string
        /// equality. The list object itself is the lock for every method.
        /// </summary>
        private IList<EntityItem> _Pool = new List<EntityItem>();

        /// <summary>
        /// 注册指定名称的DB40离线资料库，尚未打开时打开新的资料库实例
        /// </summary>
        internal void Register(string fileName, ref bool isExistYadFile)
        {
            lock (this._Pool)
            {
                // The loop does not stop at a match. Register adds an entry only when no entry has
                // this name, so the list holds at most one entry per name.
                bool isExist = false;

                //确认是否已经存在，存在不再继续打开文件的资料库实例了
                foreach (EntityItem item in _Pool)
                {
                    if (item.FileName == fileName)
                    {
                        isExist = true;
                    }
                }

                //不存在当前这个要求打开的文件链接，则打开新的文件实例,并添加到实例集合里
                if (!isExist)
                {
                    EntityItem con = new EntityItem
                    {
                        FileDirectory = GetExecDir(),
                        FileName = fileName
                    };

                    // Reading these properties first makes an empty file name throw before any
                    // directory is created.
                    string dir = con.CompletedDir;
                    string fulPath = con.CompletedPath;

                    // 尝试创建
                    if (!Directory.Exists(dir))
                    {
                        Directory.CreateDirectory(dir);
                    }
                    // 判断指定的文件是否存在
                    if (File.Exists(fulPath))
                    {
                        // The flag is only ever set to true here. When the file is new, or the
                        // name was already registered, the caller's value is left as it was.
                        isExistYadFile = true;
                    }

                    // db4o opens or creates the file, and the entry is added only after the open
                    // succeeds, so a failed open leaves the pool unchanged.
                    IConfiguration config = Db4oFactory.Configure();
                    con.Container = Db4oFactory.OpenFile(config, fulPath);
                    _Pool.Add(con);
                }
            }
        }
        /// <summary>
        /// 反注册指定名称的DB40离线资料库
        /// </summary>
        /// <param name="fileName"></param>
        internal void UnRegister(string customer, string fileName)
        {
            lock (this._Pool)
            {
                // Walks backwards so that RemoveAt does not shift entries still to be visited.
                for (int i = _Pool.Count - 1; i >= 0; i--)
                {
                    EntityItem item = _Pool[i];
                    if (item.FileName == fileName)
                    {
                        string fulPath = item.CompletedPath;
                        if (item.Container != null)
                        {
                            // The container is closed before its file is deleted. The entry is
                            // removed whether or not the file existed.
                            item.Container.Close();
                        }
                        // 删除文件
                        if (File.Exists(fulPath))
                        {
                            File.Delete(fulPath);
                        }
                        _Pool.RemoveAt(i);
                    }
                }
            }
        }
        /// <summary>
        /// 根据指定的文件名获取相应的资料库实例
        /// </summary>
        /// <param name="fileName">资料库的文件名</param>
        /// <returns>指定文件名的资料库实例</returns>
        internal Db4objects.Db4o.IObjectContainer Get(string fileName)
        {
            lock (_Pool)
            {
                foreach (EntityItem item in _Pool)
                {
                    if (item.FileName == fileName)
                    {
                        return item.Container;
                    }
                }

                // Reached only when no entry has this name, either because Register was never
                // called for it or because it was unregistered.
                throw new DB4OException(string.Format("名为{0}的资料库还没有注册到缓存中", fileName));
            }
        }

        #region GetDir

        private string GetExecDir()
        {
            // The directory of the assembly containing this code; the Data folder is placed under
            // it.
            string location = Assembly.GetExecutingAssembly().Location;
            return Path.GetDirectoryName(location);
        }
        #endregion
    }
}
