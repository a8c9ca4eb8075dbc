/*
 * Downloads goods rows from the remote server through GoodsProxy and stores them locally through
 * GoodsDO. Like the company loader, it keeps the constructor's company id but uses it in no query.
 * The full download writes a console message and fills its result by passing the proxy list and a
 * new list to QUERY.Clone, while the incremental download converts the proxy list directly. Save
 * inserts every row, or inserts or updates by GoodsId.
 */
using System;
using System.Collections.Generic;

using GARTEDOR.MOD;
using GARTEDOR.RPC.PROXY;
using GARTEDOR.DO;

namespace GARTEDOR.RPC.OffLine.Downloader
{
    public class GoodsLoader : BaseLoader<Goods>
    {
        public GoodsLoader(string companyId)
        {
            CompanyId = companyId;
        }

        /// <summary>
        /// 获取表名
        /// </summary>
        public override string tableName
        {
            get { return "pub_goods"; }
        }

        /// <summary>
        /// 获取本次数据下载的标识名
        /// </summary>
        public override string Title
        {
            get { return "商品资料"; }
        }

        /// <summary>
        /// 返回本地库表记录数
        /// </summary>
        /// <returns>记录数</returns>
        public override int LocalRowcount()
        {
            return GoodsDO.count("");
        }

        /// <summary>
        /// 重写实现不带时间限制的远程服务器资料下载
        /// </summary>
        /// <returns>返回多实体记录的IList接口实例</returns>
        public override IList<Goods> RequestAll()
        {
            Console.WriteLine("开始下载产品数据...");

            // The empty condition requests every goods row, ordered by version ascending.
            GoodsList list = GoodsProxy.Select("", "version asc");

            List<Goods> rslt = new List<Goods>();
            // No null or empty check is made on the proxy result here, unlike RequestByMax. The
            // new list is what the method returns.
            QUERY.Clone<Goods>(list, rslt);

            return rslt;
        }

        /// <summary>
        /// 重写实现带时间限制的远程服务器资料下载
        /// </summary>
        /// <param name="maxTime">系统最大时间,即下载用</param>
        /// <returns>返回远程下载资料</returns>
        public override IList<Goods> RequestByMax(DateTime maxTime)
        {
            // The version column carries the alias g in the condition, while the order clause
            // names plain version. The time is written to milliseconds, and > leaves out rows
            // stamped exactly at maxTime.
            String strWhere = "g.version>'" + maxTime.ToString("yyyy-MM-dd HH:mm:ss.fff") + "'";

            GoodsList list = GoodsProxy.Select(strWhere, "version asc");
            // A null or empty result becomes an empty list, so an incremental run with no changes
            // yields zero rows.
            if (list == null || list.Count == 0) return new List<Goods>();

            return new List<Goods>(list.ToArray());
        }

        /// <summary>
        /// 重写获取本地系统最大时间
        /// </summary>
        public override DateTime GetLocalMaxVersion()
        {
            return GoodsDO.maxVersion("");
        }

        /// <summary>
        /// 重写实现数据保存到本地数据库
        /// </summary>
        /// <param name="list">从服务器获取IList</param>
        /// <param name="isFirst">到本地是否第一次</param>
        public override void Save(IList<Goods> list, Boolean isFirst)
        {
            Goods local;
            // On the first load, every row is inserted with no lookup by GoodsId.
            if (isFirst)
            {
                foreach (Goods curObj in list)
                {
                    GoodsDO.insertNoVersion(curObj);
                }
            }
            else
            {
                foreach (Goods curObj in list)
                {
                    // Otherwise each row is matched by GoodsId: a missing row is inserted and an
                    // existing one is updated in place.
                    local = GoodsDO.get(curObj.GoodsId);
                    if (local == null)
                        GoodsDO.insertNoVersion(curObj);
                    else
                        GoodsDO.updateNoVersion(curObj);
                }
            }
        }
    }
}
