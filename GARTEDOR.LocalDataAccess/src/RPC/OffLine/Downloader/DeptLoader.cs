/*
 * Downloads the departments of one company from the remote server through DeptProxy and keeps them
 * in the local store through DeptDO. The company id passed to the constructor scopes the local
 * count, both remote queries and the local max version to that company. Save either inserts every
 * row or, row by row, inserts or updates by DeptId.
 */
using System;
using System.Collections.Generic;

using GARTEDOR.MOD;
using GARTEDOR.RPC.PROXY;
using GARTEDOR.DO;

namespace GARTEDOR.RPC.OffLine.Downloader
{
    public class DeptLoader : BaseLoader<Dept>
    {
        public DeptLoader(string companyId)
        {
            CompanyId = companyId;
        }

        /// <summary>
        /// 获取表名
        /// </summary>
        public override string tableName
        {
            get { return "pub_dept"; }
        }

        /// <summary>
        /// 获取本次数据下载的标识名
        /// </summary>
        public override string Title
        {
            get { return "部门"; }
        }

        /// <summary>
        /// 返回本地库表记录数
        /// </summary>
        /// <returns>记录数</returns>
        public override int LocalRowcount()
        {
            // A null CompanyId becomes an empty string, and single quotes are doubled. For
            // example, a'b gives company_id = 'a''b'.
            return DeptDO.count("company_id = '" + (CompanyId ?? "").Replace("'", "''") + "'");
        }

        /// <summary>
        /// 重写实现不带时间限制的远程服务器资料下载
        /// </summary>
        /// <returns>返回多实体记录的IList接口实例</returns>
        public override IList<Dept> RequestAll()
        {
            // Only this company's departments are fetched, oldest version first. A null or empty
            // result comes back as an empty list.
            DeptList list = DeptProxy.Select("company_id = '" + (CompanyId ?? "").Replace("'", "''") + "'", "version asc");
            if (list == null || list.Count == 0) return new List<Dept>();

            return new List<Dept>(list.ToArray());
        }

        /// <summary>
        /// 重写实现带时间限制的远程服务器资料下载
        /// </summary>
        /// <param name="maxTime">系统最大时间,即下载用</param>
        /// <returns>返回远程下载资料</returns>
        public override IList<Dept> RequestByMax(DateTime maxTime)
        {
            // The company filter and the version cut-off are joined with and, so only this
            // company's rows changed after maxTime are returned. The time is written to
            // milliseconds, and > leaves out a row stamped exactly at maxTime.
            String strWhere = "company_id = '" + (CompanyId ?? "").Replace("'", "''") + "' and version > '" + maxTime.ToString("yyyy-MM-dd HH:mm:ss.fff") + "'";

            DeptList list = DeptProxy.Select(strWhere, "version asc");
            if (list == null || list.Count == 0) return new List<Dept>();

            return new List<Dept>(list.ToArray());
        }

        /// <summary>
        /// 重写获取本地系统最大时间
        /// </summary>
        public override DateTime GetLocalMaxVersion()
        {
            // The same CompanyId is passed here as the one that filters the remote queries.
            return DeptDO.maxVersionByCompanyId(CompanyId);
        }

        /// <summary>
        /// 重写实现数据保存到本地数据库
        /// </summary>
        /// <param name="list">从服务器获取IList</param>
        /// <param name="isFirst">到本地是否第一次</param>
        public override void Save(IList<Dept> list, Boolean isFirst)
        {
            Dept local;
            // On the first load, rows are inserted without looking up DeptId, so a department
            // already present locally gets no existence check.
            if (isFirst)
            {
                foreach (Dept curObj in list)
                {
                    DeptDO.insertNoVersion(curObj);
                }
            }
            else
            {
                foreach (Dept curObj in list)
                {
                    // A lookup by DeptId decides between insert, when no local row exists, and
                    // update.
                    local = DeptDO.get(curObj.DeptId);
                    if (local == null)
                        DeptDO.insertNoVersion(curObj);
                    else
                        DeptDO.updateNoVersion(curObj);
                }
            }
        }
    }
}
