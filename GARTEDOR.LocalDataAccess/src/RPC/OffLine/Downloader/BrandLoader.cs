/*
 * Syncs the brand table pub_brand from the server through BrandProxy into BrandDO. No filter uses
 * CompanyId, so the row count, the requests and the local maximum version all span the whole
 * table. BaseLoader.Execute picks a full or an incremental request from the row count and then
 * calls Save.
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
    /// <summary>
    /// 品牌。
    /// </summary>
    public class BrandLoader : BaseLoader<Brand>
    {
        public BrandLoader(string companyId)
        {
            CompanyId = companyId;
        }
        /// <summary>
        /// 指定的数据库对应的表名，请使用小写.
        /// </summary>
        public override string tableName
        {
            get { return "pub_brand"; }
        }

        public override string Title
        {
            get { return "品牌资料"; }
        }
        /// <summary>
        /// 取得本地表记录数.
        /// </summary>
        public override int LocalRowcount()
        {
            return BrandDO.count("");
        }

        /// <summary>
        /// 全部请求.
        /// </summary>
        public override IList<Brand> RequestAll()
        {
            // Requests all brands in ascending version order; a null or empty reply is turned into
            // an empty list so the caller never sees null.
            var list = BrandProxy.Select("", "version asc");
            if (list == null || list.Count == 0)
                return new List<Brand>();

            return new List<Brand>(list.ToArray());
        }


        /// <summary>
        /// 增量下载.
        /// </summary>
        public override IList<Brand> RequestByMax(DateTime maxTime)
        {
            // The version is formatted to milliseconds, and the strict comparison fetches only
            // brands changed after the newest local one.
            string where = " version > '" + maxTime.ToString("yyyy-MM-dd HH:mm:ss.fff") + "'";
            var list =  BrandProxy.Select(where, "version asc");
            if (list == null || list.Count == 0)
                return new List<Brand>();

            return new List<Brand>(list.ToArray());
        }
        /// <summary>
        /// 取得系统最大版本.
        /// </summary>
        public override DateTime GetLocalMaxVersion()
        {
            return BrandDO.maxVersion("");
        }

        /// <summary>
        /// 保存到本地服务器.
        /// </summary>
        public override void Save(IList<Brand> list, bool isFirst)
        {
            // A first load fills an empty table, so rows are inserted directly without checking
            // for existing keys.
            if (isFirst)
            {
                foreach (var item in list)
                {
                    BrandDO.insertNoVersion(item);
                }
            }
            else
            {
                foreach (var item in list)
                {
                    // Later loads upsert: a row found by BrandId is updated, and a missing one is
                    // inserted.
                    var old = BrandDO.get(item.BrandId);
                    if (old == null)
                        BrandDO.insertNoVersion(item);
                    else
                        BrandDO.updateNoVersion(item);
                }
            }
        }
    }
}
