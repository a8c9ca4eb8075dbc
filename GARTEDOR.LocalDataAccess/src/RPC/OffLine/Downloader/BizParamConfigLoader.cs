/*
 * Keeps the local pub_biz_param_config rows for one company in step with the server. RequestAll
 * asks BizParamConfigProxy for all of the company's rows. RequestByMax asks only for rows whose
 * version is later than a given time. Both sort by version ascending and log their record count to
 * the console. GetLocalMaxVersion supplies that time from the local store, and Save writes the
 * fetched rows back.
 */
using System;
using System.Collections.Generic;
using GARTEDOR.MOD;
using GARTEDOR.DO;
using GARTEDOR.RPC.PROXY;

namespace GARTEDOR.RPC.OffLine.Downloader
{
    public class BizParamConfigLoader : BaseLoader<BizParamConfig>
    {
        public BizParamConfigLoader(string companyId)
        {
            // Stored on the inherited CompanyId, which every filter below uses.
            this.CompanyId = companyId;
        }

        public override string tableName
        {
            get { return "pub_biz_param_config"; }
        }

        public override string Title
        {
            get { return "系统参数"; }
        }

        public override int LocalRowcount()
        {
            return GARTEDOR.DO.BizParamConfigDO.count("b.company_id='" + CompanyId + "'");
        }

        // 查询，全部
        public override IList<BizParamConfig> RequestAll()
        {
            Console.WriteLine("系统参数资料，全部查询。");
            BizParamConfigList list = BizParamConfigProxy.Select("b.company_id='" + CompanyId + "'", "b.version asc");
            Console.WriteLine("系统参数资料，全部查询，记录数：" + (list == null ? 0 : list.Count));
            
            // A null or empty reply becomes an empty list, so callers can iterate without a null
            // check.
            if (list == null || list.Count == 0) return new List<BizParamConfig>();
            return new List<BizParamConfig>(list.ToArray());
        }

        // 查询，增量
        public override IList<BizParamConfig> RequestByMax(DateTime maxTime)
        {
            Console.WriteLine("系统参数资料，增量查询。");
            BizParamConfigList list = BizParamConfigProxy.Select(
                "b.company_id='" + CompanyId + "' and b.version > '" + maxTime.ToString("yyyy-MM-dd HH:mm:ss.fff") + "'", "version asc");
            Console.WriteLine("系统参数资料，增量查询，记录数：" + (list == null ? 0 : list.Count));
            
            if (list == null || list.Count == 0) return new List<BizParamConfig>();
            return new List<BizParamConfig>(list.ToArray());
        }

        // 查询本地，增量作业需要
        public override DateTime GetLocalMaxVersion()
        {
            return GARTEDOR.DO.BizParamConfigDO.maxVersionByCompanyId(CompanyId);
        }

        // 保存本地
        public override void Save(IList<BizParamConfig> list, bool isFirst)
        {
            // The first load inserts every row without a lookup. Later loads look each row up by
            // ParamId and update it if present, else insert it.
            if (isFirst)
            {
                foreach (BizParamConfig vo in list)
                {
                    GARTEDOR.DO.BizParamConfigDO.insertNoVersion(vo);
                }
            }
            else
            {
                foreach (BizParamConfig vo in list)
                {
                    BizParamConfig entity = GARTEDOR.DO.BizParamConfigDO.get(vo.ParamId);
                    if (entity == null)
                        GARTEDOR.DO.BizParamConfigDO.insertNoVersion(vo);
                    else
                        GARTEDOR.DO.BizParamConfigDO.updateNoVersion(vo);
                }
            }
        }
    }
}
