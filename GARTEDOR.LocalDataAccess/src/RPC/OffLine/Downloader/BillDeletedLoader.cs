/*
 * Downloads the server's deletion log and replays it locally. Each BillDeleted record names a
 * table and a row ID, and Save deletes that row from the matching local table before storing the
 * record itself. RequestAll fetches the whole log and RequestByMax fetches only entries newer than
 * a given time, both oldest first. GetLocalMaxVersion gives the newest deletion time already
 * stored locally.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using GARTEDOR.DO;
using GARTEDOR.MOD;
using GARTEDOR.RPC.PROXY;

namespace GARTEDOR.RPC.OffLine.Downloader
{
    /// <summary>
    /// 下载器之已删除的资料记录
    /// </summary>
    public class BillDeletedLoader : BaseLoader<BillDeleted>
    {
        /// <summary>
        /// 构造器
        /// </summary>
        /// <param name="companyId">公司ID</param>
        public BillDeletedLoader(string companyId)
        {
            this.CompanyId = companyId;
        }

        /// <summary>
        /// 对应的本机数据库表名
        /// </summary>
        public override string tableName
        {
            get { return "bill_deleted"; }
        }

        /// <summary>
        /// 需要向客户显示的标题
        /// </summary>
        public override string Title
        {
            get { return "单据删除记录"; }
        }

        /// <summary>
        /// 本地数据库记录总数
        /// </summary>
        /// <returns></returns>
        public override int LocalRowcount()
        {
            // Counts all local deletion records; unlike the VIP loaders, there is no company
            // filter.
            return BillDeletedDO.count("");
        }

        public override IList<BillDeleted> RequestAll()
        {
            BillDeletedList result = BillDeletedProxy.Select("", "deleted_time asc");
            // A null or empty reply becomes a new empty list, so callers never receive null.
            return result == null || result.Count == 0 ? new List<BillDeleted>() : new List<BillDeleted>(result.ToArray());
        }

        public override IList<BillDeleted> RequestByMax(DateTime maxTime)
        {
            // The comparison is strictly greater than, at millisecond precision, so entries
            // stamped exactly maxTime are not returned.
            string condition = " deleted_time > '" + maxTime.ToString("yyyy-MM-dd HH:mm:ss.fff") + "'";
            BillDeletedList result = BillDeletedProxy.Select(condition, "deleted_time asc");
            return result == null || result.Count == 0 ? new List<BillDeleted>() : new List<BillDeleted>(result.ToArray());
        }

        public override DateTime GetLocalMaxVersion()
        {
            // Uses the deletion time, not a version column, as the high-water mark.
            return BillDeletedDO.maxDeletedTime("");
        }

        /// <summary>
        /// 资料的本地化储存实现
        /// </summary>
        public override void Save(IList<BillDeleted> list, bool isFirst)
        {
            // On the first load every record is inserted without checking for an existing row with
            // the same BillId.
            if (isFirst)
            {
                foreach (BillDeleted item in list)
                {
                    // LocalDeleted records whether DeleteRow handles the named table: it is 1
                    // after the row was deleted, and 0 for any other table, whose row stays in
                    // place.
                    if (DeleteRow(item.TableName, item.BillId))
                        item.LocalDeleted = 1;
                    else
                        item.LocalDeleted = 0;
                    //把项目放入本地数据库
                    BillDeletedDO.insertNoVersion(item);
                }
            }
            else
            {
                foreach (BillDeleted item in list)
                {
                    if (DeleteRow(item.TableName, item.BillId))
                        item.LocalDeleted = 1;
                    else
                        item.LocalDeleted = 0;
                    // Later loads upsert by BillId: an existing record is updated and a new one is
                    // inserted.
                    BillDeleted dbItem = BillDeletedDO.get(item.BillId);
                    //把项目放入本地数据库
                    if (dbItem == null)
                    {
                        BillDeletedDO.insertNoVersion(item);
                    }
                    else
                    {
                        BillDeletedDO.updateNoVersion(item);
                    }
                }
            }
        }

        // 根据删除资料的表名和记录ID，删除掉本机数据库中的这条记录
        private bool DeleteRow(string tableName, string pkId)
        {
            // Table names match case-insensitively, so PUB_GOODS deletes through GoodsDO. A null
            // table name throws here.
            switch (tableName.ToLower())
            {
                case "pub_employee":
                    {
                        EmployeeDO.deleteOne(pkId);
                        return true;
                    }
                case "vip_type":
                    {
                        VipTypeDO.deleteOne(pkId);
                        return true;
                    }
                case "vip":
                    {
                        VipDO.deleteOne(pkId);
                        return true;
                    }
                case "pub_brand":
                    {
                        BrandDO.deleteOne(pkId);
                        return true;
                    }
                case "pub_goods_type":
                    {
                        GoodsTypeDO.deleteOne(pkId);
                        return true;
                    }
                case "pub_goods"://商品资料
                    {
                        GoodsDO.deleteOne(pkId);
                        return true;
                    }
                case "pub_barcode"://商品资料
                    {
                        BarcodeDO.deleteOne(pkId);
                        return true;
                    }
                case "stock":
                    {
                        StockDO.deleteOne(pkId);
                        return true;
                    }
                case "pub_supplier":
                    {
                        SupplierDO.deleteOne(pkId);
                        return true;
                    }
                case "pub_warehouse":
                    {
                        WarehouseDO.deleteOne(pkId);
                        return true;
                    }
            }
            // Tables not listed above return false without deleting anything.
            return false;
        }
    }
}
