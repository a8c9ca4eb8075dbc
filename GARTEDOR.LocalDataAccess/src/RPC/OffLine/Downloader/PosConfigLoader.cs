/*
 * Keeps the local sys_pos_config rows of one company in step with the server through
 * PosConfigProxy.SelectWith. It selects the company on w.company_id and sorts on p.version
 * ascending. RequestByMax asks only for rows whose version is later than the local maximum from
 * GetLocalMaxVersion, and Save stores what either query returns.
 */
using System;
using System.Collections.Generic;
using GARTEDOR.MOD;
using GARTEDOR.DO;
using GARTEDOR.RPC.PROXY;

namespace GARTEDOR.RPC.OffLine.Downloader
{
    public class PosConfigLoader : BaseLoader<PosConfig>
    {
        public PosConfigLoader(string companyId)
        {
            this.CompanyId = companyId;
        }

        public override string tableName
        {
            get { return "sys_pos_config"; }
        }

        public override string Title
        {
            get { return "店铺设置"; }
        }

        public override int LocalRowcount()
        {
            // Counts only this company's rows, with the same w.company_id filter the server
            // queries use.
            return GARTEDOR.DO.PosConfigDO.countWith(" w.company_id = '" + CompanyId + "'");
        }

        // 查询，全部
        public override IList<PosConfig> RequestAll()
        {
            PosConfigList list = PosConfigProxy.SelectWith(" w.company_id = '" + CompanyId + "'", "p.version asc");

            // A null or empty reply becomes an empty list, so callers can iterate without a null
            // check.
            if (list == null || list.Count == 0) return new List<PosConfig>();
            return new List<PosConfig>(list.ToArray());
        }

        // 查询，增量
        public override IList<PosConfig> RequestByMax(DateTime maxTime)
        {
            // Written to the millisecond with a strict greater-than, so a row whose version equals
            // the local maximum is not fetched again.
            string strWhere = " w.company_id = '" + CompanyId + "' and p.version > '" + maxTime.ToString("yyyy-MM-dd HH:mm:ss.fff") + "'";
            PosConfigList list = PosConfigProxy.SelectWith(strWhere, " p.version asc");

            if (list == null || list.Count == 0) return new List<PosConfig>();
            return new List<PosConfig>(list.ToArray());
        }

        // 查询本地，增量作业需要
        public override DateTime GetLocalMaxVersion()
        {
            return GARTEDOR.DO.PosConfigDO.maxWithVersionByCompanyId(CompanyId);
        }

        // 保存本地
        public override void Save(IList<PosConfig> list, bool isFirst)
        {
            // The first load inserts without a lookup. Later loads fetch each row by PkId and
            // update it, or insert it when absent.
            if (isFirst)
            {
                foreach (PosConfig vo in list)
                {
                    GARTEDOR.DO.PosConfigDO.insertNoVersion(vo);
                }
            }
            else
            {
                foreach (PosConfig vo in list)
                {
                    PosConfig entity = GARTEDOR.DO.PosConfigDO.get(vo.PkId);
                    if (entity == null)
                        GARTEDOR.DO.PosConfigDO.insertNoVersion(vo);
                    else
                        GARTEDOR.DO.PosConfigDO.updateNoVersion(vo);
                }
            }
        }
    }
}
