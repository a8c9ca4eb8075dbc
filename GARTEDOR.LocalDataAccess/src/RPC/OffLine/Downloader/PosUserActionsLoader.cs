/*
 * Keeps the local sys_pos_user_actions rows for one company in step with the server through
 * PosUserActionsProxy.SelectWith. It selects the company on e.com_id and sorts on p.version
 * ascending. The incremental query takes only rows whose p.version is later than the local maximum
 * from GetLocalMaxVersion. Save writes either result back.
 */
using System;
using System.Collections.Generic;
using GARTEDOR.MOD;
using GARTEDOR.DO;
using GARTEDOR.RPC.PROXY;

namespace GARTEDOR.RPC.OffLine.Downloader
{
    public class PosUserActionsLoader : BaseLoader<PosUserActions>
    {
        public PosUserActionsLoader(string companyId)
        {
            // Stored on the inherited CompanyId, which every filter below compares with e.com_id.
            this.CompanyId = companyId;
        }

        public override string tableName
        {
            get { return "sys_pos_user_actions"; }
        }

        public override string Title
        {
            get { return "操作员店铺权限"; }
        }

        public override int LocalRowcount()
        {
            // Counts only this company's local rows, with the same e.com_id filter as the server
            // queries.
            return GARTEDOR.DO.PosUserActionsDO.countWith("e.com_id='" + CompanyId + "'");
        }

        // 查询，全部
        public override IList<PosUserActions> RequestAll()
        {
            PosUserActionsList list = PosUserActionsProxy.SelectWith("e.com_id='" + CompanyId + "'", "p.version asc");

            // A null or empty reply becomes an empty list, so callers can iterate without a null
            // check.
            if (list == null || list.Count == 0) return new List<PosUserActions>();
            return new List<PosUserActions>(list.ToArray());
        }

        // 查询，增量
        public override IList<PosUserActions> RequestByMax(DateTime maxTime)
        {
            // The time is written to the millisecond and compared with a strict greater-than, so a
            // row whose version equals the local maximum is not fetched again.
            PosUserActionsList list = PosUserActionsProxy.SelectWith("e.com_id='" + CompanyId
                + "' and p.version > '" + maxTime.ToString("yyyy-MM-dd HH:mm:ss.fff") + "'", "p.version asc");

            if (list == null || list.Count == 0) return new List<PosUserActions>();
            return new List<PosUserActions>(list.ToArray());
        }

        // 查询本地，增量作业需要
        public override DateTime GetLocalMaxVersion()
        {
            return GARTEDOR.DO.PosUserActionsDO.maxWithVersionByComId(CompanyId);
        }

        // 保存本地
        public override void Save(IList<PosUserActions> list, bool isFirst)
        {
            // The first load inserts every row without a lookup. Later loads look each row up by
            // PkId and update it, or insert it when absent.
            if (isFirst)
            {
                foreach (PosUserActions vo in list)
                {
                    GARTEDOR.DO.PosUserActionsDO.insertNoVersion(vo);
                }
            }
            else
            {
                foreach (PosUserActions vo in list)
                {
                    PosUserActions entity = GARTEDOR.DO.PosUserActionsDO.get(vo.PkId);
                    if (entity == null)
                        GARTEDOR.DO.PosUserActionsDO.insertNoVersion(vo);
                    else
                        GARTEDOR.DO.PosUserActionsDO.updateNoVersion(vo);
                }
            }
        }
    }
}
