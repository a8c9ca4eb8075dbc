/*
 * Keeps the local pub_code table in step with the server's basic codes. RequestAll fetches every
 * code and RequestByMax fetches only those with a version after a given time, both in ascending
 * version order, and Save writes them locally. No query or count filters by company.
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
    /// 下载器之基础编码加载器
    /// </summary>
    public class PubCodeLoader : BaseLoader<PubCode>
    {
        /// <summary>
        /// 构造器
        /// </summary>
        /// <param name="companyId">公司ID</param>
        public PubCodeLoader(string companyId)
        {
            this.CompanyId = companyId;
        }

        /// <summary>
        /// 对应的本机数据库表名
        /// </summary>
        public override string tableName
        {
            get { return "pub_code"; }
        }

        /// <summary>
        /// 需要向客户显示的标题
        /// </summary>
        public override string Title
        {
            get { return "基础编码"; }
        }

        /// <summary>
        /// 本地数据库记录总数
        /// </summary>
        /// <returns></returns>
        public override int LocalRowcount()
        {
            return PubCodeDO.count("");
        }

        public override IList<PubCode> RequestAll()
        {
            PubCodeList result = PubCodeProxy.Select("", "version asc");
            return result == null || result.Count == 0 ? new List<PubCode>() : new List<PubCode>(result.ToArray());
        }

        public override IList<PubCode> RequestByMax(DateTime maxTime)
        {
            // The bound is formatted to milliseconds and compared strictly, so codes whose version
            // equals maxTime are not returned.
            string condition = " version > '" + maxTime.ToString("yyyy-MM-dd HH:mm:ss.fff") + "'";
            PubCodeList result = PubCodeProxy.Select(condition, "version asc");
            return result == null || result.Count == 0 ? new List<PubCode>() : new List<PubCode>(result.ToArray());
        }

        public override DateTime GetLocalMaxVersion()
        {
            // Returns the newest version stored locally, using the same version column that
            // RequestByMax filters on.
            return PubCodeDO.maxVersion("");
        }

        /// <summary>
        /// 资料的本地化储存实现
        /// </summary>
        public override void Save(IList<PubCode> list, bool isFirst)
        {
            // The first load inserts every item without looking for an existing CodeId. Later
            // loads look each item up by CodeId, updating it when found and inserting it
            // otherwise.
            if (isFirst)
            {
                foreach (PubCode item in list)
                {
                    //把项目放入本地数据库
                    PubCodeDO.insertNoVersion(item);
                }
            }
            else
            {
                foreach (PubCode item in list)
                {
                    PubCode dbItem = PubCodeDO.get(item.CodeId);
                    //把项目放入本地数据库
                    if (dbItem == null)
                    {
                        PubCodeDO.insertNoVersion(item);
                    }
                    else
                    {
                        PubCodeDO.updateNoVersion(item);
                    }
                }
            }
        }
    }
}
