/*
 * Keeps the local pub_warehouse rows for one company in step with the server through
 * WarehouseProxy.Select. It filters on company_id and sorts on version ascending. The incremental
 * query takes only rows whose version is later than the local maximum, which GetLocalMaxVersion
 * reads with the same company filter. Save writes either result back.
 */
using System;
using System.Collections.Generic;
using GARTEDOR.MOD;
using GARTEDOR.DO;
using GARTEDOR.RPC.PROXY;

namespace GARTEDOR.RPC.OffLine.Downloader
{
    public class WarehouseLoader: BaseLoader<Warehouse>
    {
        public WarehouseLoader(string companyId)
        {
            this.CompanyId = companyId;
        }

        public override string tableName
        {
            get { return "pub_warehouse"; }
        }

        public override string Title
        {
            get { return "店铺资料"; }
        }

        public override int LocalRowcount()
        {
            // Counts only this company's local rows, with the same company_id filter as the server
            // queries.
            return GARTEDOR.DO.WarehouseDO.count("company_id = '" + CompanyId + "'");
        }

        // 查询，全部
        public override IList<Warehouse> RequestAll()
        {
            WarehouseList warehouselist = WarehouseProxy.Select("company_id = '" + this.CompanyId + "'", "version asc");

            // A null or empty reply becomes an empty list, so callers can iterate without a null
            // check.
            if (warehouselist == null || warehouselist.Count == 0) return new List<Warehouse>();
            return new List<Warehouse>(warehouselist.ToArray());
        }

        // 查询，增量
        public override IList<Warehouse> RequestByMax(DateTime maxTime)
        {
            // The time is written to the millisecond and compared with a strict greater-than, so a
            // row whose version equals the local maximum is not fetched again.
            string strWhere = "company_id = '" + this.CompanyId + "' and version > '" + maxTime.ToString("yyyy-MM-dd HH:mm:ss.fff") + "'";
            WarehouseList warehouselist = WarehouseProxy.Select(strWhere, "version asc");

            if (warehouselist == null || warehouselist.Count == 0) return new List<Warehouse>();
            return new List<Warehouse>(warehouselist.ToArray());
        }

        // 查询本地，增量作业需要
        public override DateTime GetLocalMaxVersion()
        {
            // Takes the maximum over this company's rows only, so another company's newer rows
            // cannot hide its own pending changes.
            return GARTEDOR.DO.WarehouseDO.maxVersion("company_id = '" + CompanyId + "'");
        }

        // 保存本地
        public override void Save(IList<Warehouse> list, bool isFirst)
        {
            // The first load inserts every row without a lookup. Later loads look each row up by
            // WarehouseId and update it, or insert it when absent.
            if (isFirst)
            {
                foreach (Warehouse vo in list)
                {
                    GARTEDOR.DO.WarehouseDO.insertNoVersion(vo);
                }
            }
            else
            {
                foreach (Warehouse vo in list)
                {
                    Warehouse entity = GARTEDOR.DO.WarehouseDO.get(vo.WarehouseId);
                    if (entity == null)
                        GARTEDOR.DO.WarehouseDO.insertNoVersion(vo);
                    else
                        GARTEDOR.DO.WarehouseDO.updateNoVersion(vo);
                }
            }
        }
    }
}
