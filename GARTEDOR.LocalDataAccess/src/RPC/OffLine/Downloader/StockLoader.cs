/*
 * Syncs the stock table for one company from the server through StockProxy into StockDO. Filters
 * use the s. alias and are scoped to the CompanyId given at construction. BaseLoader.Execute
 * chooses a full load when the company has no local rows, otherwise an incremental load above the
 * company's maximum version, and Save stores the result.
 */
using System;
using System.Collections.Generic;
using GARTEDOR.CommonData;
using GARTEDOR.DO;
using GARTEDOR.LocalDataAccess.OffLine.Downloader;
using GARTEDOR.MOD;
using GARTEDOR.RPC.PROXY;
using GARTEDOR.UtilityTools;
namespace GARTEDOR.RPC.OffLine.Downloader
{
    public class StockLoader : BaseLoader<Stock>
    {
        public StockLoader(string companyId)
        {
            CompanyId = companyId;
        }
        /// <summary>
        /// 指定的数据库对应的表名，请使用小写.
        /// </summary>
        public override string tableName
        {
            get { return "stock"; }
        }


        public override string Title
        {
            get { return "库存"; }
        }
        /// <summary>
        /// 取得本地表记录数.
        /// </summary>
        public override int LocalRowcount()
        {
            // Only this company's rows are counted, with the id escaped, so a first load happens
            // per company.
            return StockDO.count("s.company_id='" + EscapeSqlValue(CompanyId) + "'");
        }

        /// <summary>
        /// 全部请求.
        /// </summary>
        public override IList<Stock> RequestAll()
        {
            var list = StockProxy.Select("s.company_id='" + EscapeSqlValue(CompanyId) + "'", "s.version asc");
            if (list == null || list.Count == 0)
                return new List<Stock>();

            return new List<Stock>(list.ToArray());
        }


        /// <summary>
        /// 增量下载.
        /// </summary>
        public override IList<Stock> RequestByMax(DateTime maxTime)
        {
            Console.WriteLine("库存资料，增量查询。");
            // Requests this company's stock rows with a version later than the local maximum, to
            // the millisecond, oldest first.
            var list = StockProxy.Select("s.company_id='" + EscapeSqlValue(CompanyId) + "' and s.version > '" + maxTime.ToString("yyyy-MM-dd HH:mm:ss.fff") + "'", "s.version asc");
            // Logs 0 when the proxy returns null, so the log line itself cannot throw.
            Console.WriteLine("库存资料，增量查询，记录数：" + (list == null ? 0 : list.Count));
            if (list == null || list.Count == 0)
                return new List<Stock>();

            return new List<Stock>(list.ToArray());
        }
        /// <summary>
        /// 取得系统最大版本.
        /// </summary>
        public override DateTime GetLocalMaxVersion()
        {
            return StockDO.maxVersionByCompanyId(CompanyId);
        }

        /// <summary>
        /// 保存到本地服务器.
        /// </summary>
        public override void Save(IList<Stock> list, bool isFirst)
        {
            if (isFirst)
            {
                foreach (var item in list)
                {
                    StockDO.insertNoVersion(item);
                }
            }
            else
            {
                foreach (var item in list)
                {
                    // Each incoming row is looked up by StockId; an existing row is updated, and a
                    // missing one is inserted.
                    var old = StockDO.get(item.StockId);
                    if (old == null)
                        StockDO.insertNoVersion(item);
                    else
                        StockDO.updateNoVersion(item);
                }
            }
        }
    }
}
