/*
 * Keeps the local sys_user_group rows for one company in step with the server through
 * UserGroupProxy.Select. It filters on company_id and sorts on version ascending. The incremental
 * query takes only rows whose version is later than the local maximum from GetLocalMaxVersion.
 * Save writes either result back.
 */
using System;
using System.Collections.Generic;
using GARTEDOR.MOD;
using GARTEDOR.DO;
using GARTEDOR.RPC.PROXY;

namespace GARTEDOR.RPC.OffLine.Downloader
{
    public class UserGroupLoader : BaseLoader<UserGroup>
    {
        public UserGroupLoader(string companyId)
        {
            this.CompanyId = companyId;
        }

        public override string tableName
        {
            get { return "sys_user_group"; }
        }

        public override string Title
        {
            get { return "操作组"; }
        }

        public override int LocalRowcount()
        {
            // Counts only this company's local rows, with the same company_id filter as the server
            // queries.
            return GARTEDOR.DO.UserGroupDO.count("company_id = '" + CompanyId + "'");
        }

        // 查询，全部
        public override IList<UserGroup> RequestAll()
        {
            UserGroupList list = UserGroupProxy.Select("company_id = '" + this.CompanyId + "'", "version asc");

            // A null or empty reply becomes an empty list, so callers can iterate without a null
            // check.
            if (list == null || list.Count == 0) return new List<UserGroup>();
            return new List<UserGroup>(list.ToArray());
        }

        // 查询，增量
        public override IList<UserGroup> RequestByMax(DateTime maxTime)
        {
            // The time is written to the millisecond and compared with a strict greater-than, so a
            // row whose version equals the local maximum is not fetched again.
            string strWhere = "company_id = '" + this.CompanyId + "' and version > '" + maxTime.ToString("yyyy-MM-dd HH:mm:ss.fff") + "'";
            UserGroupList list = UserGroupProxy.Select(strWhere, "version asc");

            if (list == null || list.Count == 0) return new List<UserGroup>();
            return new List<UserGroup>(list.ToArray());
        }

        // 查询本地，增量作业需要
        public override DateTime GetLocalMaxVersion()
        {
            return GARTEDOR.DO.UserGroupDO.maxVersionByCompanyId(CompanyId);
        }

        // 保存本地
        public override void Save(IList<UserGroup> list, bool isFirst)
        {
            // The first load inserts every row without a lookup. Later loads look each row up by
            // GroupId and update it, or insert it when absent.
            if (isFirst)
            {
                foreach (UserGroup vo in list)
                {
                    GARTEDOR.DO.UserGroupDO.insertNoVersion(vo);
                }
            }
            else
            {
                foreach (UserGroup vo in list)
                {
                    UserGroup entity = GARTEDOR.DO.UserGroupDO.get(vo.GroupId);
                    if (entity == null)
                        GARTEDOR.DO.UserGroupDO.insertNoVersion(vo);
                    else
                        GARTEDOR.DO.UserGroupDO.updateNoVersion(vo);
                }
            }
        }
    }
}
