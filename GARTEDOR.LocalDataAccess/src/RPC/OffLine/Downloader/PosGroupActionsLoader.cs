/*
 * Syncs the sys_pos_group_actions table for one company from the server through
 * PosGroupActionsProxy into PosGroupActionsDO. Every count, request and version lookup is limited
 * to the CompanyId given at construction, so several companies' rows can coexist locally.
 * BaseLoader.Execute decides between a full and an incremental load from the local count.
 */
using System;
using System.Collections.Generic;
using GARTEDOR.CommonData;
using GARTEDOR.DO;
using GARTEDOR.LocalDataAccess.OffLine.Downloader;
using GARTEDOR.MOD;
using GARTEDOR.RPC.PROXY;

namespace GARTEDOR.RPC.OffLine.Downloader
{
    public class PosGroupActionsLoader : BaseLoader<PosGroupActions>
    {
        public PosGroupActionsLoader(string companyId)
        {
            CompanyId = companyId;
        }
        /// <summary>
        /// 指定的数据库对应的表名，请使用小写.
        /// </summary>
        public override string tableName
        {
            get { return "sys_pos_group_actions"; }
        }


        public override string Title
        {
            get { return "权限组店铺权限"; }
        }
        /// <summary>
        /// 取得本地表记录数.
        /// </summary>
        public override int LocalRowcount()
        {
            // Counts only this company's rows, so another company's data does not stop a first
            // full load; the id is escaped before it is placed in the quoted filter.
            return PosGroupActionsDO.count("company_id='" + EscapeSqlValue(CompanyId) + "'");
        }

        /// <summary>
        /// 全部请求.
        /// </summary>
        public override IList<PosGroupActions> RequestAll()
        {
            var list = PosGroupActionsProxy.Select("company_id='"+EscapeSqlValue(CompanyId) + "'", "version asc");
            if (list == null || list.Count == 0)
                return new List<PosGroupActions>();

            return new List<PosGroupActions>(list.ToArray());
        }


        /// <summary>
        /// 增量下载.
        /// </summary>
        public override IList<PosGroupActions> RequestByMax(DateTime maxTime)
        {
            // Combines the company filter with the version filter, so only this company's rows
            // newer than its own local maximum are requested, in ascending version order.
            var list = PosGroupActionsProxy.Select("company_id='" + EscapeSqlValue(CompanyId) + "' and version > '" + maxTime.ToString("yyyy-MM-dd HH:mm:ss.fff") + "'", "version asc");
            if (list == null || list.Count == 0)
                return new List<PosGroupActions>();

            return new List<PosGroupActions>(list.ToArray());
        }
        /// <summary>
        /// 取得系统最大版本.
        /// </summary>
        public override DateTime GetLocalMaxVersion()
        {
            // The maximum version is taken per company, matching the company-scoped count and
            // requests.
            return PosGroupActionsDO.maxVersionByCompanyId(CompanyId);
        }

        /// <summary>
        /// 保存到本地服务器.
        /// </summary>
        public override void Save(IList<PosGroupActions> list, bool isFirst)
        {
            if (isFirst)
            {
                foreach (var item in list)
                {
                    PosGroupActionsDO.insertNoVersion(item);
                }
            }
            else
            {
                foreach (var item in list)
                {
                    // Rows are matched by PkId: an existing row is updated, and a missing one is
                    // inserted.
                    var old = PosGroupActionsDO.get(item.PkId);
                    if (old == null)
                        PosGroupActionsDO.insertNoVersion(item);
                    else
                        PosGroupActionsDO.updateNoVersion(item);
                }
            }
        }
    }
}
