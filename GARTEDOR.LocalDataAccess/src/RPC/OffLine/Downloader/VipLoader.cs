/*
 * Synchronizes one company's members from the server into the local vip table. Every query and
 * count is limited to the loader's company ID, and server queries also skip members whose vip_name
 * is null. RequestByMax adds a version bound for incremental loads, and Save inserts or upserts
 * the rows keyed by VipId.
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
    /// 下载器之会员加载器
    /// </summary>
    public class VipLoader : BaseLoader<Vip>
    {
        /// <summary>
        /// 构造器
        /// </summary>
        /// <param name="companyId">公司ID</param>
        public VipLoader(string companyId)
        {
            this.CompanyId = companyId;
        }

        /// <summary>
        /// 对应的本机数据库表名
        /// </summary>
        public override string tableName
        {
            get { return "vip"; }
        }

        /// <summary>
        /// 需要向客户显示的标题
        /// </summary>
        public override string Title
        {
            get { return "会员"; }
        }

        /// <summary>
        /// 本地数据库记录总数
        /// </summary>
        /// <returns></returns>
        public override int LocalRowcount()
        {
            // The company ID is embedded as an SQL literal: null becomes an empty string and each
            // single quote is doubled, so A'1 becomes 'A''1'.
            return VipDO.count("v.company_id='" + (this.CompanyId ?? "").Replace("'", "''") + "'");
        }

        /// <summary>
        /// 全部查询
        /// </summary>

        public override IList<Vip> RequestAll()
        {
            // Progress and row counts are written to the console before and after each server
            // call.
            Console.WriteLine("会员资料，全部查询。");
            VipList result = VipProxy.Select("v.company_id='" + (this.CompanyId ?? "").Replace("'", "''") + "' and v.vip_name is not null", "version asc");
            Console.WriteLine("会员资料，全部查询，记录数：" + (result == null ? 0 : result.Count));
            return result == null || result.Count == 0 ? new List<Vip>() : new List<Vip>(result.ToArray());
        }

        /// <summary>
        /// 部分查询
        /// </summary>
        /// <param name="maxTime">应用服务器中指定公司的版本号</param>

        public override IList<Vip> RequestByMax(DateTime maxTime)
        {
            Console.WriteLine("会员资料，增量查询。");
            // Combines three conditions: the company, a non-null name and version > maxTime. The
            // bound has millisecond precision and is strict, so members at exactly maxTime are
            // skipped.
            VipList result = VipProxy.Select("v.company_id='" + (this.CompanyId ?? "").Replace("'", "''") + "' and v.vip_name is not null and v.version > '" + maxTime.ToString("yyyy-MM-dd HH:mm:ss.fff") + "'", "version asc");
            Console.WriteLine("会员资料，增量查询，记录数：" + (result == null ? 0 : result.Count));
            return result == null || result.Count == 0 ? new List<Vip>() : new List<Vip>(result.ToArray());
        }

        /// <summary>
        /// 获取每个公司在本地数据库的版本号
        /// </summary>

        public override DateTime GetLocalMaxVersion()
        {
            // Returns the per-company maximum version, matching the company filter on the server
            // queries.
            return VipDO.maxVersionByCompanyId(this.CompanyId);
        }

        /// <summary>
        /// 资料的本地化储存实现
        /// </summary>
        public override void Save(IList<Vip> list, bool isFirst)
        {
            // On the first load rows are inserted without checking for existing ones. Otherwise
            // each member is looked up by VipId and then updated or inserted.
            if (isFirst)
            {
                foreach (Vip item in list)
                {
                    //把项目放入本地数据库
                    VipDO.insertNoVersion(item);
                }
            }
            else
            {
                foreach (Vip item in list)
                {
                    Vip dbItem = VipDO.get(item.VipId);
                    //把项目放入本地数据库
                    if (dbItem == null)
                    {
                        VipDO.insertNoVersion(item);
                    }
                    else
                    {
                        VipDO.updateNoVersion(item);
                    }
                }
            }
        }
    }
}
