using System;
using GARTEDOR.MOD;

namespace GARTEDOR.RPC.PROXY
{
    /// <summary>
    /// 代理StoIo服务
    /// <para>StoIo是一个轻量级的调拨单数据访问组件</para>
    /// </summary>
    public abstract class StoIoProxy : ProxyBase
    {
        /// <summary>
        /// 根据指定主键获取
        /// <para>.调拨单</para>
        /// </summary>
        /// <param name="billId">单据Id</param>
        /// <returns>维护调拨单录信息的数据实体</returns>
        public static StoIo Get(string billId)
        {
            // Server method keys follow the "StoIoDO.xxx" pattern; arguments are positional and
            // have to match the server overload.
            return Call<StoIo>("StoIoDO.get", billId);
        }
        /// <summary>
        /// 根据指定主键获取
        /// <para>.调拨单</para>
        /// </summary>
        /// <param name="billId">单据Id</param>
        /// <param name="version">业务发生日期</param>
        /// <returns>维护调拨单录信息的数据实体</returns>
        public static StoIo Get(string billId, DateTime version)
        {
            // version is not forwarded, so this behaves like Get(billId); only GetWith(billId,
            // version) sends the date.
            return Call<StoIo>("StoIoDO.get", billId);
        }
        /// <summary>
        /// 获取调拨单表指定条件数据条数
        /// </summary>
        /// <returns>.调拨单表数据条数</returns>
        public static int Count()
        {
            // Counts every transfer bill, without a condition.
            return Call<int>("StoIoDO.count");
        }
        /// <summary>
        /// 获取调拨单表指定条件数据条数
        /// </summary>
        /// <param name="where">条件</param>
        /// <returns>调拨单表数据条数</returns>
        public static int Count(string where)
        {
            // A null or empty condition is turned into the unconditioned count.
            if (string.IsNullOrEmpty(where)) return Count();
            return Call<int>("StoIoDO.count", where);
        }
        /// <summary>
        /// 在数据库中查询调拨单的全部列表
        /// </summary>
        /// <returns>维护调拨单的StoIoList</returns>
        public static StoIoList Select()
        {
            // Returns every transfer bill, with no limit.
            return Call<StoIoList>("StoIoDO.select");
        }
        /// <summary>
        /// 在数据库中查询调拨单的指定列表
        /// </summary>
        /// <param name="where">条件</param>
        /// <returns>维护调拨单的StoIoList</returns>
        public static StoIoList Select(string where)
        {
            // An empty condition falls back to Select() instead of sending "".
            if (string.IsNullOrEmpty(where)) return Select();
            return Call<StoIoList>("StoIoDO.select", where);
        }
        /// <summary>
        /// 在数据库中查询调拨单的指定列表
        /// </summary>
        /// <param name="where">条件</param>
        /// <param name="record1">列表结果数量上线</param>
        /// <returns>维护调拨单的StoIoList</returns>
        public static StoIoList Select(string where, int record1)
        {
            // No empty check; a null where goes out with the limit.
            return Call<StoIoList>("StoIoDO.select", where, record1);
        }
        /// <summary>
        /// 在数据库中查询调拨单的指定列表
        /// </summary>
        /// <param name="where">条件</param>
        /// <param name="record0">结果集起始行</param>
        /// <param name="record1">结果集终止行</param>
        /// <returns>维护调拨单的StoIoList</returns>
        public static StoIoList Select(string where, int record0, int record1)
        {
            // record0 is the start row and record1 the end row of the page.
            return Call<StoIoList>("StoIoDO.select", where, record0, record1);
        }
        /// <summary>
        /// 在数据库中查询调拨单的指定列表
        /// </summary>
        /// <param name="where">条件</param>
        /// <param name="orderBy">排序语句</param>
        /// <returns>维护调拨单的StoIoList</returns>
        public static StoIoList Select(string where, string orderBy)
        {
            // Picked over the int overload only when the second argument is statically a string.
            return Call<StoIoList>("StoIoDO.select", where, orderBy);
        }
        /// <summary>
        /// 在数据库中查询调拨单的指定列表
        /// </summary>
        /// <param name="where">条件</param>
        /// <param name="orderBy">排序语句</param>
        /// <param name="record1">列表结果数量上限</param>
        /// <returns>维护调拨单的StoIoList</returns>
        public static StoIoList Select(string where, string orderBy, int record1)
        {
            // Condition, ordering and row limit.
            return Call<StoIoList>("StoIoDO.select", where, orderBy, record1);
        }
        /// <summary>
        /// 在数据库中查询调拨单的指定列表
        /// </summary>
        /// <param name="where">条件</param>
        /// <param name="orderBy">排序语句</param>
        /// <param name="record0">结果集起始行</param>
        /// <param name="record1">结果集终止行</param>
        /// <returns>维护调拨单的StoIoList</returns>
        public static StoIoList Select(string where, string orderBy, int record0, int record1)
        {
            // Condition, ordering and start and end rows.
            return Call<StoIoList>("StoIoDO.select", where, orderBy, record0, record1);
        }
        /// <summary>
        /// 按用户账号在数据库中查询调拨单的指定数目
        /// </summary>
        /// <param name="userId">单据所有人内码</param>
        /// <param name="where">条件</param>
        /// <returns>匹配的记录数目</returns>
        public static int CountByUser(string userId, string where)
        {
            // Owner id comes first and the condition second; neither is checked for empty.
            return Call<int>("StoIoDO.countByUser", userId, where);
        }
        /// <summary>
        /// 按用户账号在数据库中查询调拨单的全部列表
        /// </summary>
        /// <param name="userId">单据所有人内码</param>
        /// <returns>维护调拨单的StoIoList</returns>
        public static StoIoList SelectByUser(string userId)
        {
            // All bills of one owner.
            return Call<StoIoList>("StoIoDO.selectByUser", userId);
        }
        /// <summary>
        /// 接用户账号在数据库中查询调拨单的指定列表
        /// </summary>
        /// <param name="userId">单据所有人内码</param>
        /// <param name="where">条件</param>
        /// <returns>维护调拨单的StoIoList</returns>
        public static StoIoList SelectByUser(string userId, string where)
        {
            // Owner plus condition.
            return Call<StoIoList>("StoIoDO.selectByUser", userId, where);
        }
        /// <summary>
        /// 接用户账号在数据库中查询调拨单的指定列表
        /// </summary>
        /// <param name="userId">单据所有人内码</param>
        /// <param name="where">条件</param>
        /// <param name="record1">列表结果数量上限</param>
        /// <returns>维护调拨单的StoIoList</returns>
        public static StoIoList selectByUser(string userId, string where, int record1)
        {
            // Lower-case name unlike its sibling overloads, so callers have to write selectByUser
            // to reach this signature.
            return Call<StoIoList>("StoIoDO.selectByUser", userId, where, record1);
        }
        /// <summary>
        /// 接用户账号在数据库中查询调拨单的指定列表
        /// </summary>
        /// <param name="userId">单据所有人内码</param>
        /// <param name="where">条件</param>
        /// <param name="record0">结果集起始行</param>
        /// <param name="record1">结果集终止行</param>
        /// <returns>维护调拨单的StoIoList</returns>
        public static StoIoList SelectByUser(string userId, string where, int record0, int record1)
        {
            // Owner, condition and start and end rows.
            return Call<StoIoList>("StoIoDO.selectByUser", userId, where, record0, record1);
        }
        /// <summary>
        /// 接用户账号在数据库中查询调拨单的指定列表
        /// </summary>
        /// <param name="userId">单据所有人内码</param>
        /// <param name="where">条件</param>
        /// <param name="orderBy">排序语句</param>
        /// <returns>维护调拨单的StoIoList</returns>
        public static StoIoList SelectByUser(string userId, string where, string orderBy)
        {
            // Owner, condition and ordering.
            return Call<StoIoList>("StoIoDO.selectByUser", userId, where, orderBy);
        }
        /// <summary>
        /// 接用户账号在数据库中查询调拨单的指定列表
        /// </summary>
        /// <param name="userId">单据所有人内码</param>
        /// <param name="where">条件</param>
        /// <param name="orderBy">排序语句</param>
        /// <param name="record1">列表结果数量上限</param>
        /// <returns>维护调拨单的StoIoList</returns>
        public static StoIoList SelectByUser(string userId, string where, string orderBy, int record1)
        {
            // Owner, condition, ordering and limit.
            return Call<StoIoList>("StoIoDO.selectByUser", userId, where, orderBy, record1);
        }
        /// <summary>
        /// 接用户账号在数据库中查询调拨单的指定列表
        /// </summary>
        /// <param name="userId">单据所有人内码</param>
        /// <param name="where">条件</param>
        /// <param name="orderBy">排序语句</param>
        /// <param name="record0">结果集起始行</param>
        /// <param name="record1">结果集终止行</param>
        /// <returns>维护调拨单的StoIoList</returns>
        public static StoIoList SelectByUser(string userId, string where, string orderBy, int record0, int record1)
        {
            // Owner, condition, ordering and start and end rows.
            return Call<StoIoList>("StoIoDO.selectByUser", userId, where, orderBy, record0, record1);
        }
        /// <summary>
        /// 根据指定主键在数据库中查询对应的调拨单
        /// </summary>
        /// <param name="billId">单据Id</param>
        /// <returns>维护调拨单的StoIo</returns>
        public static StoIo GetWith(string billId)
        {
            // getWith is a separate server method from get; the documentation of both only calls
            // it a lookup by primary key.
            return Call<StoIo>("StoIoDO.getWith", billId);
        }
        /// <summary>
        /// 根据指定主键在数据库中查询对应的调拨单
        /// </summary>
        /// <param name="billId">单据Id</param>
        /// <param name="version">业务发生日期</param>
        /// <returns>维护调拨单的StoIo</returns>
        public static StoIo GetWith(string billId, DateTime version)
        {
            // Forwards version, unlike Get(billId, version).
            return Call<StoIo>("StoIoDO.getWith", billId, version);
        }
        /// <summary>
        /// 按指定语句在数据库中查询调拨单的指定数目
        /// </summary>
        /// <param name="where">条件[where 之后的语名]</param>
        /// <returns>匹配的记录数目</returns>
        public static int CountWith(string where)
        {
            // No empty-condition fallback.
            return Call<int>("StoIoDO.countWith", where);
        }
        /// <summary>
        /// 按指定语句在数据库中查询调拨单的全部列表
        /// </summary>
        /// <returns>维护调拨单的StoIoList</returns>
        public static new StoIoList SelectWith()
        {
            // new hides any same-signature SelectWith in ProxyBase; which one runs depends on the
            // static type.
            return Call<StoIoList>("StoIoDO.selectWith");
        }
        /// <summary>
        /// 按指定语句在数据库中查询调拨单的指定列表
        /// </summary>
        /// <param name="where">条件[where 之后的语句]</param>
        /// <returns>维护调拨单的StoIoList</returns>
        public static new StoIoList SelectWith(string where)
        {
            // Condition forwarded as given.
            return Call<StoIoList>("StoIoDO.selectWith", where);
        }
        /// <summary>
        /// 按指定语句在数据库中查询调拨单的指定列表
        /// </summary>
        /// <param name="where">条件[where 之后的语句]</param>
        /// <param name="record1">列表结果数量上限</param>
        /// <returns>维护调拨单的StoIoList</returns>
        public static new StoIoList SelectWith(string where, int record1)
        {
            // Condition with a row limit.
            return Call<StoIoList>("StoIoDO.selectWith", where, record1);
        }
        /// <summary>
        /// 按指定语句在数据库中查询调拨单的指定列表
        /// </summary>
        /// <param name="where">条件[where 之后的语句]</param>
        /// <param name="record0">结果集起始行</param>
        /// <param name="record1">结果集终止行</param>
        /// <returns>维护调拨单的StoIoList</returns>
        public static new StoIoList SelectWith(string where, int record0, int record1)
        {
            // Condition with start and end rows.
            return Call<StoIoList>("StoIoDO.selectWith", where, record0, record1);
        }
        /// <summary>
        /// 按指定语句在数据库中查询调拨单的指定列表
        /// </summary>
        /// <param name="where">条件[where 之后的语句]</param>
        /// <param name="orderBy">排序语句</param>
        /// <returns>维护调拨单的StoIoList</returns>
        public static new StoIoList SelectWith(string where, string orderBy)
        {
            // Condition with ordering.
            return Call<StoIoList>("StoIoDO.selectWith", where, orderBy);
        }
        /// <summary>
        /// 按指定语句在数据库中查询调拨单的指定列表
        /// </summary>
        /// <param name="where">条件[where 之后的语句]</param>
        /// <param name="orderBy">排序语句</param>
        /// <param name="record1">列表结果数量上限</param>
        /// <returns>维护调拨单的StoIoList</returns>
        public static new StoIoList SelectWith(string where, string orderBy, int record1)
        {
            // Condition, ordering and limit.
            return Call<StoIoList>("StoIoDO.selectWith", where, orderBy, record1);
        }
        /// <summary>
        /// 按指定语句在数据库中查询调拨单的指定列表
        /// </summary>
        /// <param name="where">条件[where 之后的语句]</param>
        /// <param name="orderBy">排序语句</param>
        /// <param name="record0">结果集起始行</param>
        /// <param name="record1">结果集终止行</param>
        /// <returns>维护调拨单的StoIoList</returns>
        public static new StoIoList SelectWith(string where, string orderBy, int record0, int record1)
        {
            // Condition, ordering and start and end rows.
            return Call<StoIoList>("StoIoDO.selectWith", where, orderBy, record0, record1);
        }
        /// <summary>
        /// 按用户账号在数据库中查询调拨单的指定数目
        /// </summary>
        /// <param name="userId">单据所有人内码</param>
        /// <param name="where">条件 [where 之后的语句]</param>
        /// <returns>匹配的记录数目</returns>
        public static int CountWithByUser(string userId, string where)
        {
            // The server key is "countWithUser", not "countWithByUser" like the method name, so
            // the name cannot be turned into the key by rule.
            return Call<int>("StoIoDO.countWithUser", userId, where);
        }
        /// <summary>
        /// 按用户账号在数据库中查询调拨单的全部列表
        /// </summary>
        /// <param name="userId">单据所有人内码</param>
        /// <returns>维护调拨单的StoIoList</returns>
        public static StoIoList SelectWithByUser(string userId)
        {
            // All bills of one owner, through the selectWithByUser method.
            return Call<StoIoList>("StoIoDO.selectWithByUser", userId);
        }
        /// <summary>
        /// 接用户账号在数据库中查询调拨单的指定列表
        /// </summary>
        /// <param name="userId">单据所有人内码</param>
        /// <param name="where">条件[where 之后的语句]</param>
        /// <returns>维护调拨单的StoIoList</returns>
        public static StoIoList SelectWithByUser(string userId, string where)
        {
            // Owner plus condition.
            return Call<StoIoList>("StoIoDO.selectWithByUser", userId, where);
        }
        /// <summary>
        /// 接用户账号在数据库中查询调拨单的指定列表
        /// </summary>
        /// <param name="userId">单据所有人内码</param>
        /// <param name="where">条件[where 之后的语句]</param>
        /// <param name="record1">列表结果数量上限</param>
        /// <returns>维护调拨单的StoIoList</returns>
        public static StoIoList SelectWithByUser(string userId, string where, int record1)
        {
            // Owner, condition and limit.
            return Call<StoIoList>("StoIoDO.selectWithByUser", userId, where, record1);
        }
        /// <summary>
        /// 接用户账号在数据库中查询调拨单的指定列表
        /// </summary>
        /// <param name="userId">单据所有人内码</param>
        /// <param name="where">条件[where 之后的语句]</param>
        /// <param name="record0">结果集起始行</param>
        /// <param name="record1">结果集终止行</param>
        /// <returns>维护调拨单的StoIoList</returns>
        public static StoIoList SelectWithByUser(string userId, string where, int record0, int record1)
        {
            // Owner, condition and start and end rows.
            return Call<StoIoList>("StoIoDO.selectWithByUser", userId, where, record0, record1);
        }
        /// <summary>
        /// 接用户账号在数据库中查询调拨单的指定列表
        /// </summary>
        /// <param name="userId">单据所有人内码</param>
        /// <param name="where">条件[where 之后的语句]</param>
        /// <param name="orderBy">排序语句</param>
        /// <returns>维护调拨单的StoIoList</returns>
        public static StoIoList SelectWithByUser(string userId, string where, string orderBy)
        {
            // Owner, condition and ordering.
            return Call<StoIoList>("StoIoDO.selectWithByUser", userId, where, orderBy);
        }
        /// <summary>
        /// 接用户账号在数据库中查询调拨单的指定列表
        /// </summary>
        /// <param name="userId">单据所有人内码</param>
        /// <param name="where">条件[where 之后的语句]</param>
        /// <param name="orderBy">排序语句</param>
        /// <param name="record1">列表结果数量上限</param>
        /// <returns>维护调拨单的StoIoList</returns>
        public static StoIoList SelectWithByUser(string userId, string where, string orderBy, int record1)
        {
            // Owner, condition, ordering and limit.
            return Call<StoIoList>("StoIoDO.selectWithByUser", userId, where, orderBy, record1);
        }
        /// <summary>
        /// 接用户账号在数据库中查询调拨单的指定列表
        /// </summary>
        /// <param name="userId">单据所有人内码</param>
        /// <param name="where">条件[where 之后的语句]</param>
        /// <param name="orderBy">排序语句</param>
        /// <param name="record0">结果集起始行</param>
        /// <param name="record1">结果集终止行</param>
        /// <returns>维护调拨单的StoIoList</returns>
        public static StoIoList SelectWithByUser(string userId, string where, string orderBy, int record0, int record1)
        {
            // Owner, condition, ordering and start and end rows.
            return Call<StoIoList>("StoIoDO.selectWithByUser", userId, where, orderBy, record0, record1);
        }
        /// <summary>
        /// 按单据状态查询
        /// </summary>
        /// <param name="billStateFlag">单据状态</param>
        /// <returns>满足条件的调拨单列表</returns>
        public static StoIoList SelectByBillStateFlag(string billStateFlag)
        {
            // The state flag is passed as a string, exactly as given.
            return Call<StoIoList>("StoIoDO.selectByBillStateFlag", billStateFlag);
        }
        /// <summary>
        /// 按单据状态查询
        /// </summary>
        /// <param name="billStateFlag">单据状态</param>
        /// <param name="orderBy">排序语句</param>
        /// <returns>满足条件的调拨单列表</returns>
        public static StoIoList SelectByBillStateFlag(string billStateFlag, string orderBy)
        {
            // State flag with ordering.
            return Call<StoIoList>("StoIoDO.selectByBillStateFlag", billStateFlag, orderBy);
        }
        /// <summary>
        /// 按单据主键在数据库中查询
        /// <para>调拨单</para>
        /// </summary>
        /// <param name="billId">单据Id</param>
        /// <returns>维护调拨单录信息的数据实体</returns>
        public static StoIo GetWithByBillId(string billId)
        {
            // Lookup by bill id through a server method separate from get and getWith.
            return Call<StoIo>("StoIoDO.getWithByBillId", billId);
        }
        /// <summary>
        /// 按单据编号在数据库中查询
        /// <para>调拨单</para>
        /// </summary>
        /// <param name="billNo">单据编码</param>
        /// <returns>维护调拨单录信息的数据实体</returns>
        public static StoIo GetByBillNo(string billNo)
        {
            // Lookup by bill number, not by id.
            return Call<StoIo>("StoIoDO.getByBillNo", billNo);
        }
        /// <summary>
        /// 按单据编码在数据库中详细查询
        /// <para>调拨单</para>
        /// </summary>
        /// <param name="billNo">单据编码</param>
        /// <returns>维护调拨单录信息的数据实体</returns>
        public static StoIo GetWithByBillNo(string billNo)
        {
            // The getWith variant of the lookup by bill number.
            return Call<StoIo>("StoIoDO.getWithByBillNo", billNo);
        }
        /// <summary>
        /// 按单据编码、状态在数据库中详细查询
        /// <para>调拨单</para>
        /// </summary>
        /// <param name="billNo">单据编码</param>
        /// <param name="billStateFlag">单据状态标识</param>
        /// <returns>维护调拨单录信息的数据实体</returns>
        public static StoIo GetWithByBillNoAndBillStateFlag(string billNo, string billStateFlag)
        {
            // Matches on both number and state, in this argument order.
            return Call<StoIo>("StoIoDO.getWithByBillNoAndBillStateFlag", billNo, billStateFlag);
        }
        /// <summary>
        /// 按仓库内码在数据库中详细查询
        /// <para>调拨单</para>
        /// </summary>
        /// <param name="warehouseId">仓库Id</param>
        /// <returns>维护调拨单录信息的数据实体</returns>
        public static StoIo GetWithByWarehouseId(string warehouseId)
        {
            // Returns a single StoIo, even though several bills could share a warehouse.
            return Call<StoIo>("StoIoDO.getWithByWarehouseId", warehouseId);
        }
        /// <summary>
        /// 按关联单据内码在数据库中详细查询
        /// <para>调拨单</para>
        /// </summary>
        /// <param name="refBillId">关联单据Id</param>
        /// <returns>维护调拨单录信息的数据实体</returns>
        public static StoIo GetWithByRefBillId(string refBillId)
        {
            // Returns a single bill for the related bill id.
            return Call<StoIo>("StoIoDO.getWithByRefBillId", refBillId);
        }
        /// <summary>
        /// 按关联单据编号或关联退单号在数据库中查询调拨单的全部列表
        /// </summary>
        /// <param name="refBillId">关联单据Id</param>
        /// <returns>维护调拨单的StoIoList</returns>
        public static StoIoList SelectByRefBillId(string refBillId)
        {
            // List variant of the related-bill lookup.
            return Call<StoIoList>("StoIoDO.selectByRefBillId", refBillId);
        }
        /// <summary>
        /// 按关联单据编号或关联退单号在数据库中查询调拨单的全部列表
        /// </summary>
        /// <param name="refBillId">关联单据Id</param>
        /// <param name="orderBy">排序语句</param>
        /// <returns>维护调拨单的StoIoList</returns>
        public static StoIoList SelectByRefBillId(string refBillId, string orderBy)
        {
            // Related bill with ordering.
            return Call<StoIoList>("StoIoDO.selectByRefBillId", refBillId, orderBy);
        }
        /// <summary>
        /// 按相关订单Id在数据库中查询调拨单的全部列表
        /// </summary>
        /// <param name="relationId">相关订单Id</param>
        /// <returns>维护调拨单的StoIoList</returns>
        public static StoIoList SelectWithByRelationId(string relationId)
        {
            // Lookup by related order id through the selectWith family method.
            return Call<StoIoList>("StoIoDO.selectWithByRelationId", relationId);
        }
        /// <summary>
        /// 按相关订单Id在数据库中查询调拨单的全部列表
        /// </summary>
        /// <param name="relationId">相关订单Id</param>
        /// <param name="orderBy">排序语句</param>
        /// <returns>维护调拨单的StoIoList</returns>
        public static StoIoList SelectWithByRelationId(string relationId, string orderBy)
        {
            // Related order with ordering.
            return Call<StoIoList>("StoIoDO.selectWithByRelationId", relationId, orderBy);
        }
        /// <summary>
        /// 按门店ID在数据库中查询调拨单的数目
        /// </summary>
        ///<param name="companyId">门店ID</param>
        /// <returns>匹配的记录数目</returns>
        public static int CountByCompanyId(string companyId)
        {
            // Count for one company, with no other condition.
            return Call<int>("StoIoDO.countByCompanyId", companyId);
        }

        /// <summary>
        /// 按指定语句在数据库中查询调拨单中数量的合计值
        /// </summary>
        /// <param name="where">条件[where 之后的语句]</param>
        /// <returns>数量的合计值</returns>
        public static double SumWithQty(string where)
        {
            // Returned as a double, so quantities come back as floating-point values.
            return Call<double>("StoIoDO.sumWithQty", where);
        }
        /// <summary>
        /// 按指定语句在数据库中查询调拨单中金额的合计值
        /// </summary>
        /// <param name="where">条件[where 之后的语句]</param>
        /// <returns>金额的合计值</returns>
        public static double SumWithAmount(string where)
        {
            // The amount total is also a double.
            return Call<double>("StoIoDO.sumWithAmount", where);
        }
        /// <summary>
        /// Used only through its static methods.
        /// </summary>
        protected StoIoProxy() { }
    }
}
