/*
 * Synchronizes one company's member types from the server into the local vip_type table. The same
 * company filter applies to the local count, the full fetch and the incremental fetch, and unlike
 * VipLoader there is no name condition. Save inserts everything on a first load and otherwise
 * upserts by VipTypeId.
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
    /// 下载器之会员分类加载器
    /// </summary>
    public class VipTypeLoader : BaseLoader<VipType>
    {
        /// <summary>
        /// 构造器
        /// </summary>
        /// <param name="companyId">公司ID</param>
        public VipTypeLoader(string companyId)
        {
            this.CompanyId = companyId;
        }

        /// <summary>
        /// 对应的本机数据库表名
        /// </summary>
        public override string tableName
        {
            get { return "vip_type"; }
        }

        /// <summary>
        /// 需要向客户显示的标题
        /// </summary>
        public override string Title
        {
            get { return "会员类型"; }
        }

        /// <summary>
        /// 本地数据库记录总数
        /// </summary>
        /// <returns></returns>
        public override int LocalRowcount()
        {
            // Null company IDs become empty and quotes are doubled so the ID stays a single SQL
            // string literal; for example, A'1 gives company_id='A''1'.
            return VipTypeDO.count("v.company_id='" + (this.CompanyId ?? "").Replace("'", "''") + "'");
        }

        /// <summary>
        /// 全部查询
        /// </summary>

        public override IList<VipType> RequestAll()
        {
            Console.WriteLine("会员分类资料，全部查询。");
            // The two console lines bracket the server call, and the second prints 0 for a null
            // reply.
            VipTypeList result = VipTypeProxy.Select("v.company_id='" + (this.CompanyId ?? "").Replace("'", "''") + "'", "version asc");
            Console.WriteLine("会员分类资料，全部查询，记录数：" + (result == null ? 0 : result.Count));
            return result == null || result.Count == 0 ? new List<VipType>() : new List<VipType>(result.ToArray());
        }

        /// <summary>
        /// 部分查询
        /// </summary>
        /// <param name="maxTime">应用服务器中指定公司的版本号</param>

        public override IList<VipType> RequestByMax(DateTime maxTime)
        {
            Console.WriteLine("会员分类资料，增量查询。");
            // Only types with a version strictly after maxTime, to the millisecond, come back.
            // They are ordered oldest first, so Save applies later versions last.
            VipTypeList result = VipTypeProxy.Select("v.company_id='" + (this.CompanyId ?? "").Replace("'", "''") + "' and v.version > '" + maxTime.ToString("yyyy-MM-dd HH:mm:ss.fff") + "'", "version asc");
            Console.WriteLine("会员分类资料，增量查询，记录数：" + (result == null ? 0 : result.Count));
            return result == null || result.Count == 0 ? new List<VipType>() : new List<VipType>(result.ToArray());
        }

        /// <summary>
        /// 获取每个公司在本地数据库的版本号
        /// </summary>

        public override DateTime GetLocalMaxVersion()
        {
            // Returns the company's newest local version, the counterpart of the bound that
            // RequestByMax takes.
            return VipTypeDO.maxVersionByCompanyId(this.CompanyId);
        }

        /// <summary>
        /// 资料的本地化储存实现
        /// </summary>
        public override void Save(IList<VipType> list, bool isFirst)
        {
            if (isFirst)
            {
                // On the first load every item is inserted with no existence check, so rows
                // already present are not looked up.
                foreach (VipType item in list)
                {
                    //把项目放入本地数据库
                    VipTypeDO.insertNoVersion(item);
                }
            }
            else
            {
                foreach (VipType item in list)
                {
                    // An existing row with this VipTypeId is updated in place; otherwise the item
                    // is inserted.
                    VipType dbItem = VipTypeDO.get(item.VipTypeId);
                    //把项目放入本地数据库
                    if (dbItem == null)
                    {
                        VipTypeDO.insertNoVersion(item);
                    }
                    else
                    {
                        VipTypeDO.updateNoVersion(item);
                    }
                }
            }
        }
    }
}
