/*
 * Copies the member parameter settings of one company from the server proxy into the local
 * database. The company ID from the constructor scopes every query. A download is either every row
 * or only the rows whose version is later than a given time, sorted by version ascending, and the
 * row count is logged for both. Save inserts the rows blindly on a first load, and otherwise
 * inserts or updates each one by PkId.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using GARTEDOR.DO;
using GARTEDOR.MOD;
using GARTEDOR.RPC.PROXY;
using System.Windows.Forms;

namespace GARTEDOR.RPC.OffLine.Downloader
{
    /// <summary>
    /// 会员参数下载
    /// </summary>
    public class VipParamConfigLoader : BaseLoader<VipParamConfig>
    {
        public VipParamConfigLoader(string companyId)
        {
            this.CompanyId = companyId; 
        }

        public override string tableName
        {
            get
            {
                return "vip_param_config";
            }
        }

        public override string Title
        {
            get
            {
                return "会员参数";
            }
        }

        /// <summary>
        /// Doubles single quotes so that the company ID stays inside its quoted literal. A null
        /// value stays null.
        /// </summary>
        private static string EscapeLiteral(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        public override int LocalRowcount()
        {
            return VipParamConfigDO.count("v.company_id='" + EscapeLiteral(CompanyId) + "'");
        }

        public override IList<VipParamConfig> RequestAll()
        {
            Console.WriteLine("会员参数资料，全部查询。");
            VipParamConfigList list = VipParamConfigProxy.Select("v.company_id='" + EscapeLiteral(CompanyId) + "'", "version asc");
            // A null result is logged as zero records.
            Console.WriteLine("会员参数资料，全部查询，记录数：" + (list == null ? 0 : list.Count));
            if (list == null || list.Count == 0) return new List<VipParamConfig>(); return new List<VipParamConfig>(list.ToArray());
        }

        public override IList<VipParamConfig> RequestByMax(DateTime maxTime)
        {
            Console.WriteLine("会员参数资料，增量查询。");
            // The version must be strictly later than maxTime at millisecond precision, so rows
            // stamped exactly at maxTime are skipped.
            VipParamConfigList list = VipParamConfigProxy.Select("v.company_id='" + EscapeLiteral(CompanyId) + "' and v.version > '" + maxTime.ToString("yyyy-MM-dd HH:mm:ss.fff") + "'", "version asc");
            Console.WriteLine("会员参数资料，增量查询，记录数：" + (list == null ? 0 : list.Count));
            if (list == null || list.Count == 0) return new List<VipParamConfig>(); return new List<VipParamConfig>(list.ToArray());
        }

        public override DateTime GetLocalMaxVersion()
        {
            return VipParamConfigDO.maxVersionByCompanyId(CompanyId);
        }

        public override void Save(IList<VipParamConfig> list, bool isFirst)
        {
            // A first load inserts every setting without a lookup. Later loads call get with PkId,
            // update the setting when a row is found and insert it when none is.
            if (isFirst)
            {
                foreach (VipParamConfig item in list)
                {
                    VipParamConfigDO.insertNoVersion(item);
                }
            }
            else
            {
                VipParamConfig entity = null;

                foreach (VipParamConfig item in list)
                {
                    entity = VipParamConfigDO.get(item.PkId);

                    if (entity == null) VipParamConfigDO.insertNoVersion(item);
                    else VipParamConfigDO.updateNoVersion(item);
                }
            }
        }
    }
}
