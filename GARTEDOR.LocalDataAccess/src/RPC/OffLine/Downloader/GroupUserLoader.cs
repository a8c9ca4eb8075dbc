/*
 * Keeps the local sys_group_user rows for one company in step with the server, through
 * GroupUserProxy.SelectWith filtered on u.company_id. A full fetch takes every row. An incremental
 * fetch takes only rows whose g.version is later than the local maximum from GetLocalMaxVersion.
 * Both sort by g.version ascending, and Save writes the rows back.
 */
using System;
using System.Collections.Generic;
using GARTEDOR.MOD;
using GARTEDOR.DO;
using GARTEDOR.RPC.PROXY;

namespace GARTEDOR.RPC.OffLine.Downloader
{
    public class GroupUserLoader : BaseLoader<GroupUser>
    {
        public GroupUserLoader(string companyId)
        {
            this.CompanyId = companyId;
        }

        public override string tableName
        {
            get { return "sys_group_user"; }
        }

        public override string Title
        {
            get { return "操作组成员"; }
        }

        public override int LocalRowcount()
        {
            // The empty filter counts every local row, not only this company's.
            return GARTEDOR.DO.GroupUserDO.count("");
        }

        // 查询，全部
        public override IList<GroupUser> RequestAll()
        {
            GroupUserList list = GroupUserProxy.SelectWith("u.company_id = '" + this.CompanyId + "'", "g.version asc");
            // A null or empty reply becomes an empty list, so callers can iterate without a null
            // check.
            if (list == null || list.Count == 0) return new List<GroupUser>();
            return new List<GroupUser>(list.ToArray());
        }

        // 查询，增量
        public override IList<GroupUser> RequestByMax(DateTime maxTime)
        {
            // Written to the millisecond and compared strictly, so a row whose version equals the
            // local maximum is not fetched again.
            string strWhere = "u.company_id = '" + this.CompanyId + "' and g.version > '" + maxTime.ToString("yyyy-MM-dd HH:mm:ss.fff") + "'";
            GroupUserList list = GroupUserProxy.SelectWith(strWhere, "g.version asc");
            if (list == null || list.Count == 0) return new List<GroupUser>();
            return new List<GroupUser>(list.ToArray());
        }

        // 查询本地，增量作业需要
        public override DateTime GetLocalMaxVersion()
        {
            return GARTEDOR.DO.GroupUserDO.maxWithVersionByCompanyId(CompanyId);
        }

        // 保存本地
        public override void Save(IList<GroupUser> list, bool isFirst)
        {
            // The first load inserts every row without a lookup. Later loads find each row by PkId
            // and update it, or insert it when absent.
            if (isFirst)
            {
                foreach (GroupUser vo in list)
                {
                    GARTEDOR.DO.GroupUserDO.insertNoVersion(vo);
                }
            }
            else
            {
                foreach (GroupUser vo in list)
                {
                    GroupUser entity = GARTEDOR.DO.GroupUserDO.get(vo.PkId);
                    if (entity == null)
                        GARTEDOR.DO.GroupUserDO.insertNoVersion(vo);
                    else
                        GARTEDOR.DO.GroupUserDO.updateNoVersion(vo);
                }
            }
        }
    }
}
