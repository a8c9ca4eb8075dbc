namespace GARTEDOR.LocalDataAccess
{
    /// <summary>
    /// SQLite本机资料库资料结构升级辅助类
    /// </summary>
    public class SQLiteUpgradeContent
    {
        /// <summary>
        /// 版本号
        /// </summary>
        public int version;
        /// <summary>
        /// 升级脚本
        /// </summary>
        public string sql;
    }
}
