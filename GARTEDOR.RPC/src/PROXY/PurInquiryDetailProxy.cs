using System;
using GARTEDOR.MOD;

namespace GARTEDOR.RPC.PROXY
{
    /// <summary>
    /// PurInquiryDetail代理类 
    /// </summary>
    public abstract class PurInquiryDetailProxy : ProxyBase
    {
        #region Load By 主键

        /// <summary>
        /// 依据主键加载数据(Fk检查：忽略)
        /// </summary>
        /// <param name="detailId">主键</param>
        /// <returns>参数指定数据</returns>
        public static PurInquiryDetail Get(string detailId)
        {
            return Call<PurInquiryDetail>("PurInquiryDetailDO.get", new object[] { detailId });
        }

        /// <summary>
        /// 依据主键及版本加载数据(Fk检查：忽略，版本检查：有)
        /// </summary>
        /// <param name="detailId">主键</param>
        /// <param name="version">版本</param>
        /// <returns>参数指定数据</returns>
        public static PurInquiryDetail Get(string detailId, DateTime version)
        {
            return Call<PurInquiryDetail>("PurInquiryDetailDO.get", new object[] { detailId });
        }
        #endregion

        #region Count
        /// <summary>
        /// 获取PurInquiryDetail的数据数目
        /// </summary>
        /// <returns>数据数目</returns>
        public static Int32 Count()
        {
            return Call<Int32>("PurInquiryDetailDO.count");
        }

        /// <summary>
        /// 依据Where条件返回PurInquiryDetail的数据数目
        /// </summary>
        /// <param name="where">条件语句</param>
        /// <returns>数据数目</returns>
        public static Int32 Count(string where)
        {
            if (String.IsNullOrEmpty(where))
                return Count();

            return Call<Int32>("PurInquiryDetailDO.count", where);
        }
        #endregion

        #region Select
        /// <summary>
        /// 获取全部PurInquiryDetail
        /// </summary>
        /// <returns>PurInquiryDetail列表实体</returns>
        public static PurInquiryDetailList Select()
        {
            return Call<PurInquiryDetailList>("PurInquiryDetailDO.select");
        }

        /// <summary>
        /// 依据Where条件返回PurInquiryDetail
        /// </summary>
        /// <param name="where">条件语句</param>
        /// <returns>PurInquiryDetail列表实体</returns>
        public static PurInquiryDetailList Select(string where)
        {
            if (String.IsNullOrEmpty(where))
                return Select();

            return Call<PurInquiryDetailList>("PurInquiryDetailDO.select", where);
        }

        /// <summary>
        /// 依据Where与记录数取得记录集
        /// </summary>
        /// <param name="where">条件语句</param>
        /// <param name="record1">取得的数据数目</param>
        /// <returns>PurInquiryDetail列表实体</returns>
        public static PurInquiryDetailList Select(string where, Int32 record1)
        {
            return Call<PurInquiryDetailList>("PurInquiryDetailDO.select", where, record1);
        }

        /// <summary>
        /// 依据Where与记录数的上下限取得记录集
        /// </summary>
        /// <param name="where">条件语句</param>
        /// <param name="record0">参照记录数据下限</param>
        /// <param name="record1">取得的记录数目</param>
        /// <returns>PurInquiryDetail列表实体</returns>
        public static PurInquiryDetailList Select(string where, Int32 record0, Int32 record1)
        {
            return Call<PurInquiryDetailList>("PurInquiryDetailDO.select", where, record0, record1);
        }

        /// <summary>
        /// 依据条件Where与排序条件OrderBy获取记录集
        /// </summary>
        /// <param name="where">条件语句</param>
        /// <param name="orderBy">排序语句</param>
        /// <returns>PurInquiryDetail列表实体</returns>
        public static PurInquiryDetailList Select(string where, string orderBy)
        {
            return Call<PurInquiryDetailList>("PurInquiryDetailDO.select", where, orderBy);
        }

        /// <summary>
        /// 依据条件Where与排序条件orderBy取得下限为record0，记录数目为record1的记录集
        /// </summary>
        /// <param name="where">条件语句</param>
        /// <param name="orderBy">排序语句</param>
        /// <param name="record1">取得的记录数目</param>
        /// <returns>PurInquiryDetail列表实体</returns>
        public static PurInquiryDetailList Select(string where, string orderBy, Int32 record1)
        {
            return Call<PurInquiryDetailList>("PurInquiryDetailDO.select", where, orderBy, record1);
        }

        /// <summary>
        /// 依据Where与OrderBy以及记录数的上下限取得记录集
        /// </summary>
        /// <param name="where">条件语句</param>
        /// <param name="orderBy">排序语句</param>
        /// <param name="record0">参照记录数据下限</param>
        /// <param name="record1">取得的记录数目</param>
        /// <returns>PurInquiryDetail列表实体</returns>
        public static PurInquiryDetailList Select(string where, string orderBy, Int32 record0, Int32 record1)
        {
            return Call<PurInquiryDetailList>("PurInquiryDetailDO.select", where, orderBy, record0, record1);
        }
        #endregion

        #region LoadWith
        /// <summary>
        /// 依据主键加载数据(加载附属信息
        /// </summary>
        /// <param name="detailId">主键</param>
        /// <returns>参数指定数据</returns>
        public static PurInquiryDetail GetWith(string detailId)
        {
            return Call<PurInquiryDetail>("PurInquiryDetailDO.getWith", detailId);
        }

        /// <summary>
        /// 依据主键加载数据(核实版本，加载附属信息)
        /// </summary>
        /// <param name="detailId">主键</param>
        /// <param name="version">版本</param>
        /// <returns>参数指定数据</returns>
        public static PurInquiryDetail GetWith(string detailId, DateTime version)
        {
            return Call<PurInquiryDetail>("PurInquiryDetailDO.getWith", detailId, version);
        }
        #endregion

        #region CountWith

        /// <summary>
        /// 依据Where条件返回数据数目[带父类信息]
        /// </summary>
        /// <param name="where">条件语句</param>
        /// <returns>数据数目</returns>
        public static Int32 CountWith(string where)
        {
            return Call<Int32>("PurInquiryDetailDO.countWith", where);
        }
        #endregion

        #region SelectWith

        /// <summary>
        /// 获取带附属信息的全部数据列表
        /// </summary>
        /// <returns>参数指定数据</returns>
        public static PurInquiryDetailList SelectWith()
        {
            return Call<PurInquiryDetailList>("PurInquiryDetailDO.selectWith");
        }

        /// <summary>
        /// 依据Where条件返回带附属信息的数据列表
        /// </summary>
        /// <param name="where">条件语句</param>
        /// <returns>带附属信息的数据列表</returns>
        public static PurInquiryDetailList SelectWith(string where)
        {
            return Call<PurInquiryDetailList>("PurInquiryDetailDO.selectWith", where);
        }

        /// <summary>
        /// 依据Where条件返回下限为record0,数据数目为record1的记录集合
        /// </summary>
        /// <param name="where">条件语句</param>
        /// <param name="record1">数据数目</param>
        /// <returns>带附属信息的数据列表</returns>
        public static PurInquiryDetailList SelectWith(string where, Int32 record1)
        {
            return Call<PurInquiryDetailList>("PurInquiryDetailDO.selectWith", where, record1);
        }

        /// <summary>
        /// 依据Where条件返回下限为record0,数据数目为record1的记录集合
        /// </summary>
        /// <param name="where">条件语句</param>
        /// <param name="record0">下限</param>
        /// <param name="record1">数据数目</param>
        /// <returns>带附属信息的数据列表</returns>
        public static PurInquiryDetailList SelectWith(string where, Int32 record0, Int32 record1)
        {
            return Call<PurInquiryDetailList>("PurInquiryDetailDO.selectWith", where, record0, record1);
        }

        /// <summary>
        /// 依据条件Where与排序条件OrderBy获取带附属信息的数据列表
        /// </summary>
        /// <param name="where">条件语句</param>
        /// <param name="orderBy">排序语句</param>
        /// <returns>带附属信息的数据列表</returns>
        public static PurInquiryDetailList SelectWith(string where, string orderBy)
        {
            return Call<PurInquiryDetailList>("PurInquiryDetailDO.selectWith", where, orderBy);
        }

        /// <summary>
        /// 依据条件Where与排序条件orderBy取得下限为record0，记录数目为record1的带附属信息的数据列表
        /// </summary>
        /// <param name="where">条件语句</param>
        /// <param name="orderBy">排序语句</param>
        /// <param name="record1">数据数目</param>
        /// <returns>带附属信息的数据列表</returns>
        public static PurInquiryDetailList SelectWith(string where, string orderBy, Int32 record1)
        {
            return Call<PurInquiryDetailList>("PurInquiryDetailDO.selectWith", where, orderBy, record1);
        }

        /// <summary>
        /// 依据Where与OrderBy以及记录数的上下限取得数据列表[带父类信息]
        /// </summary>
        /// <param name="where">条件语句</param>
        /// <param name="orderBy">排序语句</param>
        /// <param name="record0">参照下限</param>
        /// <param name="record1">数据数目</param>
        /// <returns>带附属信息的数据列表</returns>
        public static PurInquiryDetailList SelectWith(string where, string orderBy, Int32 record0, Int32 record1)
        {
            return Call<PurInquiryDetailList>("PurInquiryDetailDO.selectWith", where, orderBy, record0, record1);
        }
        /// <summary>
        /// 依据单据Id加载询价单详细(加载附属信息)
        /// </summary>
        /// <param name="billId">单据Id</param>
        public static PurInquiryDetailList SelectWithByBillId(string billId)
        {
            return Call<PurInquiryDetailList>("PurInquiryDetailDO.selectWithByBillId", billId);
        }
        /// <summary>
        /// 依据单据Id加载询价单详细(加载附属信息 并排序)
        /// </summary>
        /// <param name="billId">单据Id</param>
        /// <param name="orderBy">排序</param>
        public static PurInquiryDetailList SelectWithByBillId(string billId, string orderBy)
        {
            return Call<PurInquiryDetailList>("PurInquiryDetailDO.selectWithByBillId", billId, orderBy);
        }
        #endregion

        #region 受保护的构造函数
        /// <summary>
        /// 构造函数
        /// </summary>
        protected PurInquiryDetailProxy()
        {
        }
        #endregion
    }
}
