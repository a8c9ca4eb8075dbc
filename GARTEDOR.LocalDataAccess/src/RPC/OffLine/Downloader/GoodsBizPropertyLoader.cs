/*
 * Copies the goods business property rows for one company from the server proxy into the local
 * database. The company ID given to the constructor scopes every count, download and max-version
 * lookup. A download is either every row or only the rows whose version is later than a given
 * time, sorted by version ascending in both cases. Save then writes the rows with plain inserts on
 * a first load, or with insert-or-update keyed by PropertyId afterwards.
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
    /// 商品公司属性下载
    /// </summary>
    public class GoodsBizPropertyLoader : BaseLoader<GoodsBizProperty>
    {
        public GoodsBizPropertyLoader(string companyId)
        {
            this.CompanyId = companyId; 
        }

        public override string tableName
        {
            get
            {
                return "pub_goods_biz_property";
            }
        }

        public override string Title
        {
            get
            {
                return "商品公司属性";
            }
        }

        /// <summary>
        /// Doubles single quotes so that the company ID stays within its quoted literal, for
        /// example A'B becomes A''B. A null value stays null.
        /// </summary>
        private static string EscapeLiteral(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        public override int LocalRowcount()
        {
            return GoodsBizPropertyDO.count("g.company_id = '" + EscapeLiteral(CompanyId) + "'");
        }

        public override IList<GoodsBizProperty> RequestAll()
        {
            Console.WriteLine("开始下载产品数据...");
            GoodsBizPropertyList list = GoodsBizPropertyProxy.Select("g.company_id='" + EscapeLiteral(CompanyId) + "'", "version asc");
            List<GoodsBizProperty> result = new List<GoodsBizProperty>();
            // The proxy result is handed to QUERY.Clone together with a new List, and that List is
            // returned.
            QUERY.Clone(list, result);
            return result;
        }

        public override IList<GoodsBizProperty> RequestByMax(DateTime maxTime)
        {
            Console.WriteLine("开始下载产品数据，时间戳...");
            // The log shows maxTime plus one second at whole-second precision, but the query uses
            // maxTime itself to the millisecond. For 10:00:00.500 the log shows 10:00:01, while
            // the filter keeps only rows later than 10:00:00.500.
            Console.WriteLine("时间戳：" + maxTime.AddSeconds(1).ToString("yyyy-MM-dd HH:mm:ss"));
            GoodsBizPropertyList list = GoodsBizPropertyProxy.Select("g.company_id='" + EscapeLiteral(CompanyId) + "' and g.version > '" + maxTime.ToString("yyyy-MM-dd HH:mm:ss.fff") + "'", "version asc");
            Console.WriteLine("产品数：" + (list == null ? 0 : list.Count));
            if (list == null || list.Count == 0) return new List<GoodsBizProperty>(); return new List<GoodsBizProperty>(list.ToArray());
        }

        public override DateTime GetLocalMaxVersion()
        {
            return GoodsBizPropertyDO.maxVersionByCompanyId(CompanyId);
        }

        public override void Save(IList<GoodsBizProperty> list, bool isFirst)
        {
            // A first load inserts every row without checking for an existing one. Later loads
            // look up each row by PropertyId, update it if it is found and insert it otherwise.
            if (isFirst)
            {
                foreach (GoodsBizProperty item in list)
                {
                    GoodsBizPropertyDO.insertNoVersion(item);
                }
            }
            else
            {
                GoodsBizProperty entity = null;

                foreach (GoodsBizProperty item in list)
                {
                    entity = GoodsBizPropertyDO.get(item.PropertyId);

                    if (entity == null) GoodsBizPropertyDO.insertNoVersion(item);
                    else GoodsBizPropertyDO.updateNoVersion(item);
                }
            }
        }
    }
}
