/*
 * Syncs the barcode table pub_barcode from the server through BarcodeProxy into BarcodeDO. None of
 * its filters use CompanyId, so counts, requests and the maximum version cover the whole table. It
 * supplies the BaseLoader steps: count rows, request everything or only newer rows, and save.
 */
using System;
using System.Collections.Generic;
using GARTEDOR.CommonData;
using GARTEDOR.DO;
using GARTEDOR.LocalDataAccess.OffLine.Downloader;
using GARTEDOR.MOD;
using GARTEDOR.RPC.PROXY;

namespace GARTEDOR.RPC.OffLine.Downloader
{
    public class BarcodeLoader : BaseLoader<Barcode>
    {
        public BarcodeLoader(string companyId)
        {
            CompanyId = companyId;
        }
        /// <summary>
        /// 指定的数据库对应的表名，请使用小写.
        /// </summary>
        public override string tableName
        {
            get { return "pub_barcode"; }
        }


        public override string Title
        {
            get { return "条形码"; }
        }
        /// <summary>
        /// 取得本地表记录数.
        /// </summary>
        public override int LocalRowcount()
        {
            return BarcodeDO.count("");
        }

        /// <summary>
        /// 全部请求.
        /// </summary>
        public override IList<Barcode> RequestAll()
        {
            // The empty filter requests every row, oldest version first; a null or empty reply
            // becomes an empty list so Execute can read Count safely.
            var list = BarcodeProxy.Select("", " b.version asc ");
            if (list==null || list.Count == 0)
                return new List<Barcode>();

            return new List<Barcode>(list.ToArray());
        }


        /// <summary>
        /// 增量下载.
        /// </summary>
        public override IList<Barcode> RequestByMax(DateTime maxTime)
        {
            // Milliseconds are kept so rows stamped a few ms after the local maximum are not
            // missed; the strict > skips rows whose version equals it.
            string where = "b.version > '" + maxTime.ToString("yyyy-MM-dd HH:mm:ss.fff") + "'";
            var list = BarcodeProxy.Select(where, "  b.version asc  ");
            if (list == null || list.Count == 0)
                return new List<Barcode>();

            return new List<Barcode>(list.ToArray());
        }
        /// <summary>
        /// 取得系统最大版本.
        /// </summary>
        public override DateTime GetLocalMaxVersion()
        {
            return BarcodeDO.maxVersion("");
        }

        /// <summary>
        /// 保存到本地服务器.
        /// </summary>
        public override void Save(IList<Barcode> list, bool isFirst)
        {
            // A first load writes into an empty table, so each row is inserted without a lookup.
            if (isFirst)
            {
                foreach (var item in list)
                {
                    BarcodeDO.insertNoVersion(item);
                }
            }
            else
            {
                foreach (var item in list)
                {
                    // Incremental rows may already exist locally: look the row up by BarcodeId,
                    // insert it when absent and update it otherwise.
                    var old = BarcodeDO.get(item.BarcodeId);
                    if (old == null)
                        BarcodeDO.insertNoVersion(item);
                    else
                        BarcodeDO.updateNoVersion(item);
                }
            }
        }
    }
}
