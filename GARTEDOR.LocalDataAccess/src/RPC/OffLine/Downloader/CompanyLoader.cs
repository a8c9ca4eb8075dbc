/*
 * Downloads company rows from the remote server through CompanyProxy and writes them into the
 * local store through CompanyDO. A full download fetches every company, and an incremental
 * download fetches only rows whose version is later than a given time. Both are ordered by version
 * ascending. Save either inserts every row or, row by row, inserts or updates by ComId. The
 * companyId given to the constructor is not used by any query here, so every company is counted,
 * downloaded and compared.
 */
using System;
using System.Collections.Generic;

using GARTEDOR.MOD;
using GARTEDOR.RPC.PROXY;
using GARTEDOR.DO;

namespace GARTEDOR.RPC.OffLine.Downloader
{
    public class CompanyLoader : BaseLoader<Company>
    {
        public CompanyLoader(string companyId)
        {
            CompanyId = companyId;
        }

        /// <summary>
        /// 获取表名
        /// </summary>
        public override string tableName
        {
            get { return "pub_company"; }
        }

        /// <summary>
        /// 获取本次数据下载的标识名
        /// </summary>
        public override string Title
        {
            get { return "公司资料"; }
        }

        /// <summary>
        /// 返回本地库表记录数
        /// </summary>
        /// <returns>记录数</returns>
        public override int LocalRowcount()
        {
            return CompanyDO.count("");
        }

        /// <summary>
        /// 重写实现不带时间限制的远程服务器资料下载
        /// </summary>
        /// <returns>返回多实体记录的IList接口实例</returns>
        public override IList<Company> RequestAll()
        {
            // The empty condition selects all companies. A null or empty result is turned into an
            // empty list, so this method does not return null.
            CompanyList list = CompanyProxy.Select("", "version asc");
            if (list == null || list.Count == 0) return new List<Company>();

            return new List<Company>(list.ToArray());
        }

        /// <summary>
        /// 重写实现带时间限制的远程服务器资料下载
        /// </summary>
        /// <param name="maxTime">系统最大时间,即下载用</param>
        /// <returns>返回远程下载资料</returns>
        public override IList<Company> RequestByMax(DateTime maxTime)
        {
            // The cut-off is written to milliseconds in a year-first, 24-hour pattern and compared
            // as a quoted string. The strict > leaves out rows stamped exactly at maxTime.
            String strWhere = " version > '" + maxTime.ToString("yyyy-MM-dd HH:mm:ss.fff") + "'";

            CompanyList list = CompanyProxy.Select(strWhere, "version asc");
            if (list == null || list.Count == 0) return new List<Company>();

            return new List<Company>(list.ToArray());
        }

        /// <summary>
        /// 重写获取本地系统最大时间
        /// </summary>
        public override DateTime GetLocalMaxVersion()
        {
            return CompanyDO.maxVersion("");
        }

        /// <summary>
        /// 重写实现数据保存到本地数据库
        /// </summary>
        /// <param name="list">从服务器获取IList</param>
        /// <param name="isFirst">到本地是否第一次</param>
        public override void Save(IList<Company> list, Boolean isFirst)
        {
            Company local;
            // On the first load, each row is inserted with no existence check, so a ComId already
            // present locally is not looked up first.
            if (isFirst)
            {
                foreach (Company curObj in list)
                {
                    CompanyDO.insertNoVersion(curObj);
                }
            }
            else
            {
                foreach (Company curObj in list)
                {
                    // Each incoming row is looked up by ComId. A miss inserts it, and a hit
                    // overwrites the local row with the downloaded values.
                    local = CompanyDO.get(curObj.ComId);
                    if (local == null)
                        CompanyDO.insertNoVersion(curObj);
                    else
                        CompanyDO.updateNoVersion(curObj);
                }
            }
        }
    }
}
