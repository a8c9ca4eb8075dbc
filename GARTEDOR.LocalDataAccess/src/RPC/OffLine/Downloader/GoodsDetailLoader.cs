/*
 * Copies goods component rows from the server proxy into the local database, either every row or
 * only those with a version later than a given time, sorted by version ascending. Its count,
 * download and max-version calls pass an empty filter string instead of a company condition. Save
 * inserts every row on a first load and otherwise inserts or updates each row by DetailId.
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
    /// 商品成分下载
    /// </summary>
    public class GoodsDetailLoader : BaseLoader<GoodsDetail>
    {
        
        public GoodsDetailLoader(string companyId)
        {
            this.CompanyId = companyId; 
        }

        public override string tableName
        {
            get
            {
                return "pub_goods_detail";
            }
        }

        public override string Title
        {
            get
            {
                return "商品成分";
            }
        }

        public override int LocalRowcount()
        {
            return GoodsDetailDO.count("");
        }

        public override IList<GoodsDetail> RequestAll()
        {
            Console.WriteLine("开始下载商品成分数据...");
            GoodsDetailList list = GoodsDetailProxy.Select("", "version asc");
            List<GoodsDetail> result = new List<GoodsDetail>();        
            QUERY.Clone(list, result);
            return result;
        }

        public override IList<GoodsDetail> RequestByMax(DateTime maxTime)
        {
            Console.WriteLine("开始下载商品成分数据，时间戳...");
            Console.WriteLine("时间戳：" + maxTime.AddSeconds(1).ToString("yyyy-MM-dd HH:mm:ss"));
            // The only condition is a version strictly later than maxTime to the millisecond. The
            // logged stamp above is maxTime plus one second, so it can differ from the value
            // actually sent.
            GoodsDetailList list = GoodsDetailProxy.Select("g.version>'" + maxTime.ToString("yyyy-MM-dd HH:mm:ss.fff") + "'", "version asc");
            Console.WriteLine("商品成分数：" + (list == null ? 0 : list.Count));
            // A null or empty proxy result becomes a new empty list, so this path never returns
            // null to the caller.
            if (list == null || list.Count == 0) return new List<GoodsDetail>(); return new List<GoodsDetail>(list.ToArray());
        }

        public override DateTime GetLocalMaxVersion()
        {
            return GoodsDetailDO.maxVersion("");
        }

        public override void Save(IList<GoodsDetail> list, bool isFirst)
        {
            // A first load inserts every row blindly. Later loads call get with DetailId for each
            // row, insert the row when nothing is found and update it otherwise.
            if (isFirst)
            {
                foreach (GoodsDetail item in list)
                {
                    GoodsDetailDO.insertNoVersion(item);
                }
            }
            else
            {
                GoodsDetail entity = null;

                foreach (GoodsDetail item in list)
                {
                    entity = GoodsDetailDO.get(item.DetailId);

                    if (entity == null) GoodsDetailDO.insertNoVersion(item);
                    else GoodsDetailDO.updateNoVersion(item);
                }
            }
        }
    }
}
