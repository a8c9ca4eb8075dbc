/*
 * Keeps the local sys_user_datas rows for one company in step with the server through
 * UserDatasProxy.SelectWith. It selects the company on e.com_id and sorts on u.version ascending.
 * The incremental query takes only rows whose u.version is later than the local maximum from
 * GetLocalMaxVersion. Save writes either result back.
 */
using System;
using System.Collections.Generic;
using GARTEDOR.MOD;
using GARTEDOR.DO;
using GARTEDOR.RPC.PROXY;

namespace GARTEDOR.RPC.OffLine.Downloader
{
    public class UserDatasLoader : BaseLoader<UserDatas>
    {
        public UserDatasLoader(string companyId)
        {
            this.CompanyId = companyId;
        }

        public override string tableName
        {
            get { return "sys_user_datas"; }
        }

        public override string Title
        {
            get { return "用户数据权限"; }
        }

        public override int LocalRowcount()
        {
            // The empty filter counts every local row, not only this company's.
            return GARTEDOR.DO.UserDatasDO.count("");
        }

        // 查询，全部
        public override IList<UserDatas> RequestAll()
        {
            UserDatasList list = UserDatasProxy.SelectWith("e.com_id = '" + this.CompanyId + "'", "u.version asc");

            // A null or empty reply becomes an empty list, so callers can iterate without a null
            // check.
            if (list == null || list.Count == 0) return new List<UserDatas>();
            return new List<UserDatas>(list.ToArray());
        }

        // 查询，增量
        public override IList<UserDatas> RequestByMax(DateTime maxTime)
        {
            // Written to the millisecond and compared strictly, so a row whose version equals the
            // local maximum is not fetched again.
            string strWhere = "e.com_id = '" + this.CompanyId + "' and u.version > '" + maxTime.ToString("yyyy-MM-dd HH:mm:ss.fff") + "'";
            UserDatasList list = UserDatasProxy.SelectWith(strWhere, "u.version asc");

            if (list == null || list.Count == 0) return new List<UserDatas>();
            return new List<UserDatas>(list.ToArray());
        }

        // 查询本地，增量作业需要
        public override DateTime GetLocalMaxVersion()
        {
            return GARTEDOR.DO.UserDatasDO.maxWithVersionByComId(CompanyId);
        }

        // 保存本地
        public override void Save(IList<UserDatas> list, bool isFirst)
        {
            // The first load inserts every row without a lookup. Later loads find each row by PkId
            // and update it, or insert it when absent.
            if (isFirst)
            {
                foreach (UserDatas vo in list)
                {
                    GARTEDOR.DO.UserDatasDO.insertNoVersion(vo);
                }
            }
            else
            {
                foreach (UserDatas vo in list)
                {
                    UserDatas entity = GARTEDOR.DO.UserDatasDO.get(vo.PkId);
                    if (entity == null)
                        GARTEDOR.DO.UserDatasDO.insertNoVersion(vo);
                    else
                        GARTEDOR.DO.UserDatasDO.updateNoVersion(vo);
                }
            }
        }
    }
}
