using System;
using GARTEDOR.MOD;

namespace GARTEDOR.RPC.PROXY
{
    /// <summary>
    /// 代理VipType服务
    /// <para>VipType是一个轻量级的会员类型数据访问组件</para>
    /// </summary>
    public abstract class VipTypeProxy : ProxyBase
    {
        /// <summary>
        /// 根据指定主键获取
        /// <para>对应的会员类型</para>
        /// </summary>
        /// <param name="vipTypeId">会员类型内码</param>
        /// <returns>维护会话类型的数据实体</returns>
        public static VipType Get(string vipTypeId)
        {
            // Method names like "VipTypeDO.get" are the server-side keys; each overload forwards
            // its arguments positionally, so argument order has to match the server.
            return Call<VipType>("VipTypeDO.get", vipTypeId);
        }
        /// <summary>
        /// 根据指定主键获取
        /// <para>.会员类型</para>
        /// </summary>
        /// <param name="vipTypeId">会员类型内码</param>
        /// <param name="version">业务发生日期</param>
        /// <returns>维护会员类型录信息的数据实体</returns>
        public static VipType Get(string vipTypeId, DateTime version)
        {
            // version is not forwarded, so this returns the same record as Get(vipTypeId);
            // GetWith(vipTypeId, version) does send the date.
            return Call<VipType>("VipTypeDO.get", vipTypeId);
        }
        /// <summary>
        /// 获取会员类型表指定条件数据条数
        /// </summary>
        /// <returns>.会员类型表数据条数</returns>
        public static int Count()
        {
            // Counts without any condition.
            return Call<int>("VipTypeDO.count");
        }
        /// <summary>
        /// 获取会员类型表指定条件数据条数
        /// </summary>
        /// <param name="where">条件</param>
        /// <returns>会员类型表数据条数</returns>
        public static int Count(string where)
        {
            // A null or empty condition falls back to the no-argument call, so the server never
            // gets an empty where argument.
            if (string.IsNullOrEmpty(where)) return Count();
            return Call<int>("VipTypeDO.count", where);
        }
        /// <summary>
        /// 在数据库中查询会员类型的全部列表
        /// </summary>
        /// <returns>维护会员类型的VipTypeList</returns>
        public static VipTypeList Select()
        {
            // Returns every member type, with no condition and no row limit.
            return Call<VipTypeList>("VipTypeDO.select");
        }
        /// <summary>
        /// 在数据库中查询会员类型的指定列表
        /// </summary>
        /// <param name="where">条件</param>
        /// <returns>维护会员类型的VipTypeList</returns>
        public static VipTypeList Select(string where)
        {
            // Same fallback as Count: null or "" becomes the unfiltered select.
            if (string.IsNullOrEmpty(where)) return Select();
            return Call<VipTypeList>("VipTypeDO.select", where);
        }
        /// <summary>
        /// 在数据库中查询会员类型的指定列表
        /// </summary>
        /// <param name="where">条件</param>
        /// <param name="record1">列表结果数量上线</param>
        /// <returns>维护会员类型的VipTypeList</returns>
        public static VipTypeList Select(string where, int record1)
        {
            // No empty check here; a null where is forwarded together with the limit.
            return Call<VipTypeList>("VipTypeDO.select", where, record1);
        }
        /// <summary>
        /// 在数据库中查询会员类型的指定列表
        /// </summary>
        /// <param name="where">条件</param>
        /// <param name="record0">结果集起始行</param>
        /// <param name="record1">结果集终止行</param>
        /// <returns>维护会员类型的VipTypeList</returns>
        public static VipTypeList Select(string where, int record0, int record1)
        {
            // record0 and record1 are the start and end rows of the result set, as the parameter
            // docs describe.
            return Call<VipTypeList>("VipTypeDO.select", where, record0, record1);
        }
        /// <summary>
        /// 在数据库中查询会员类型的指定列表
        /// </summary>
        /// <param name="where">条件</param>
        /// <param name="orderBy">排序语句</param>
        /// <returns>维护会员类型的VipTypeList</returns>
        public static VipTypeList Select(string where, string orderBy)
        {
            // The overload is picked by the static type of the arguments, so (where, 10) and
            // (where, "10") reach different server signatures.
            return Call<VipTypeList>("VipTypeDO.select", where, orderBy);
        }
        /// <summary>
        /// 在数据库中查询会员类型的指定列表
        /// </summary>
        /// <param name="where">条件</param>
        /// <param name="orderBy">排序语句</param>
        /// <param name="record1">列表结果数量上限</param>
        /// <returns>维护会员类型的VipTypeList</returns>
        public static VipTypeList Select(string where, string orderBy, int record1)
        {
            // Sends condition, ordering and an upper bound on the number of rows.
            return Call<VipTypeList>("VipTypeDO.select", where, orderBy, record1);
        }
        /// <summary>
        /// 在数据库中查询会员类型的指定列表
        /// </summary>
        /// <param name="where">条件</param>
        /// <param name="orderBy">排序语句</param>
        /// <param name="record0">结果集起始行</param>
        /// <param name="record1">结果集终止行</param>
        /// <returns>维护会员类型的VipTypeList</returns>
        public static VipTypeList Select(string where, string orderBy, int record0, int record1)
        {
            // Sends condition, ordering and a start and end row, for paging.
            return Call<VipTypeList>("VipTypeDO.select", where, orderBy, record0, record1);
        }
        /// <summary>
        /// 根据指定主键在数据库中查询对应的会员类型
        /// </summary>
        /// <param name="vipTypeId">会员类型内码</param>
        /// <returns>维护会员类型的VipType</returns>
        public static VipType GetWith(string vipTypeId)
        {
            // The getWith family calls server methods separate from get and select; its where
            // documentation refers to the text after the where keyword.
            return Call<VipType>("VipTypeDO.getWith", vipTypeId);
        }
        /// <summary>
        /// 根据指定主键在数据库中查询对应的会员类型
        /// </summary>
        /// <param name="vipTypeId">会员类型内码</param>
        /// <param name="version">业务发生日期</param>
        /// <returns>维护会员类型的VipType</returns>
        public static VipType GetWith(string vipTypeId, DateTime version)
        {
            // Unlike Get, this overload forwards version to the server.
            return Call<VipType>("VipTypeDO.getWith", vipTypeId, version);
        }
        /// <summary>
        /// 按指定语句在数据库中查询会员类型的指定数目
        /// </summary>
        /// <param name="where">条件[where 之后的语名]</param>
        /// <returns>匹配的记录数目</returns>
        public static int CountWith(string where)
        {
            // No empty-condition fallback here, unlike Count(string).
            return Call<int>("VipTypeDO.countWith", where);
        }
        /// <summary>
        /// 按指定语句在数据库中查询会员类型的全部列表
        /// </summary>
        /// <returns>维护会员类型的VipTypeList</returns>
        public static new VipTypeList SelectWith()
        {
            // new hides any SelectWith of the same signature in ProxyBase; the method a caller
            // gets depends on the static type used to make the call.
            return Call<VipTypeList>("VipTypeDO.selectWith");
        }
        /// <summary>
        /// 按指定语句在数据库中查询会员类型的指定列表
        /// </summary>
        /// <param name="where">条件[where 之后的语句]</param>
        /// <returns>维护会员类型的VipTypeList</returns>
        public static new VipTypeList SelectWith(string where)
        {
            // The where text is forwarded as given, with no empty check.
            return Call<VipTypeList>("VipTypeDO.selectWith", where);
        }
        /// <summary>
        /// 按指定语句在数据库中查询会员类型的指定列表
        /// </summary>
        /// <param name="where">条件[where 之后的语句]</param>
        /// <param name="record1">列表结果数量上限</param>
        /// <returns>维护会员类型的VipTypeList</returns>
        public static new VipTypeList SelectWith(string where, int record1)
        {
            // Sends condition and row limit to the selectWith method.
            return Call<VipTypeList>("VipTypeDO.selectWith", where, record1);
        }
        /// <summary>
        /// 按指定语句在数据库中查询会员类型的指定列表
        /// </summary>
        /// <param name="where">条件[where 之后的语句]</param>
        /// <param name="record0">结果集起始行</param>
        /// <param name="record1">结果集终止行</param>
        /// <returns>维护会员类型的VipTypeList</returns>
        public static new VipTypeList SelectWith(string where, int record0, int record1)
        {
            // Sends condition plus start and end rows.
            return Call<VipTypeList>("VipTypeDO.selectWith", where, record0, record1);
        }
        /// <summary>
        /// 按指定语句在数据库中查询会员类型的指定列表
        /// </summary>
        /// <param name="where">条件[where 之后的语句]</param>
        /// <param name="orderBy">排序语句</param>
        /// <returns>维护会员类型的VipTypeList</returns>
        public static new VipTypeList SelectWith(string where, string orderBy)
        {
            // Sends condition and ordering.
            return Call<VipTypeList>("VipTypeDO.selectWith", where, orderBy);
        }
        /// <summary>
        /// 按指定语句在数据库中查询会员类型的指定列表
        /// </summary>
        /// <param name="where">条件[where 之后的语句]</param>
        /// <param name="orderBy">排序语句</param>
        /// <param name="record1">列表结果数量上限</param>
        /// <returns>维护会员类型的VipTypeList</returns>
        public static new VipTypeList SelectWith(string where, string orderBy, int record1)
        {
            // Sends condition, ordering and row limit.
            return Call<VipTypeList>("VipTypeDO.selectWith", where, orderBy, record1);
        }
        /// <summary>
        /// 按指定语句在数据库中查询会员类型的指定列表
        /// </summary>
        /// <param name="where">条件[where 之后的语句]</param>
        /// <param name="orderBy">排序语句</param>
        /// <param name="record0">结果集起始行</param>
        /// <param name="record1">结果集终止行</param>
        /// <returns>维护会员类型的VipTypeList</returns>
        public static new VipTypeList SelectWith(string where, string orderBy, int record0, int record1)
        {
            // Sends condition, ordering and start and end rows.
            return Call<VipTypeList>("VipTypeDO.selectWith", where, orderBy, record0, record1);
        }
        /// <summary>
        /// 按指定会员类型名称在数据库中查询会员类型的指定数目
        /// </summary>
        /// <param name="vipTypeName">会员类型名称</param>
        /// <returns>匹配的记录数目</returns>
        public static int CountByVipTypeName(string vipTypeName)
        {
            // Counts by name only, across every company.
            return Call<int>("VipTypeDO.countByVipTypeName", vipTypeName);
        }
        /// <summary>
        /// 按指定会员类型名称和店ID在数据库中查询会员类型的指定数目
        /// </summary>
        /// <param name="vipTypeName">会员类型名称</param>
        /// <param name="companyId">门店Id</param>
        /// <returns>匹配的记录数目</returns>
        public static int CountByVipTypeNameAndCompanyId(string vipTypeName, string companyId)
        {
            // Name and company id together.
            return Call<int>("VipTypeDO.countByVipTypeNameAndCompanyId", vipTypeName, companyId);
        }
        /// <summary>
        /// 按门店Id在数据库中查询会员类型的全部列表
        /// </summary>
        /// <param name="companyId">门店Id</param>
        /// <returns>维护会员类型的VipTypeList</returns>
        public static VipTypeList SelectByCompanyId(string companyId)
        {
            // Selects by company id, with no other condition.
            return Call<VipTypeList>("VipTypeDO.selectByCompanyId", companyId);
        }
        /// <summary>
        /// 按门店Id在数据库中查询会员类型的指定列表
        /// </summary>
        /// <param name="companyId">门店Id</param>
        /// <param name="orderBy">排序语句</param>
        /// <returns>维护会员类型的VipTypeList</returns>
        public static VipTypeList SelectByCompanyId(string companyId, string orderBy)
        {
            // Same company filter, with an ordering clause added.
            return Call<VipTypeList>("VipTypeDO.selectByCompanyId", companyId, orderBy);
        }
        /// <summary>
        /// 按指定语句在数据库中查询会员类型的全部列表
        /// </summary>
        ///<param name="companyId">门店Id</param>
        /// <returns>维护会员类型的VipTypeList</returns>
        public static VipTypeList SelectWithByCompanyId(string companyId)
        {
            // Company filter sent to the selectWith family method on the server.
            return Call<VipTypeList>("VipTypeDO.selectWithByCompanyId", companyId);
        }
        /// <summary>
        /// 按指定语句在数据库中查询会员类型的指定列表
        /// </summary>
        /// <param name="companyId">门店Id</param>
        /// <param name="orderBy">排序语句</param>
        /// <returns>维护会员类型的VipTypeList</returns>
        public static VipTypeList SelectWithByCompanyId(string companyId, string orderBy)
        {
            // Company filter plus ordering, sent to the selectWith family method.
            return Call<VipTypeList>("VipTypeDO.selectWithByCompanyId", companyId, orderBy);
        }
        /// <summary>
        /// 按门店ID在数据库中查询会员类型的最大日期
        /// </summary>
        ///<param name="companyId">门店Id</param>
        /// <returns>会员类型的最大版本</returns>
        public static DateTime MaxVersionByCompanyId(string companyId)
        {
            // Returns a DateTime, so the server's answer for a company without records has to be a
            // value that can be converted to DateTime.
            return Call<DateTime>("VipTypeDO.maxVersionByCompanyId", companyId);
        }
        /// <summary>
        /// The proxy is used only statically, never instantiated.
        /// </summary>
        protected VipTypeProxy() { }
    }
}
