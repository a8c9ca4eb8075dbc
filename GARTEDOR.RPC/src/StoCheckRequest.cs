/*
 * Request object for StoCheck bills that also sends itself: GetBill, Audit and Save each pass this
 * instance to Rpc.Call. ActionMode, BillId, Version and Auditer set by one call therefore stay set
 * for the next. Query is the exception and sends the StoCheckQueryRequest it is given. Failures
 * surface three ways: Query returns an empty list, Save returns false with the exception in its
 * out parameter, and GetBill and Audit throw.
 */
using System;
using GARTEDOR.MOD;

namespace GARTEDOR.RPC
{
    /// <summary>
    /// 库存盘点设置请求类
    /// 功能为设置库存盘点计划信息
    /// </summary>
    [JavaClassAttribute("GARTEDOR.RPC.StoCheckRequest")]
    public class StoCheckRequest : BillRequest
    {
        public StoCheckVO VO;

        /// <summary>
        /// 动作类型
        /// </summary>
        public ActionType ActionMode;

        public Employee Auditer;

        public string BillId = "";

        public string AuditId = "";

        public StoCheckRequest()
        {
            // VO starts as an empty StoCheckVO, so it is not null unless a caller clears it.
            VO = new StoCheckVO();
        }

        public StoCheckList Query(StoCheckQueryRequest request)
        {
            // Starting with an empty list means a failed call returns it instead of null, so the
            // caller cannot tell a failure from no rows.
            StoCheckList list = new StoCheckList();
            Response<StoCheckList> rep = Rpc.Call<StoCheckList>(request);
            if (rep.IsDone)
            {
                list = rep.Value;
            }
            return list;
        }

        public bool Save(out Exception ex)
        {
            ex = null;
            // Save does not set ActionMode; it sends whatever mode is current. On a fresh instance
            // that is Get, the first enum member, so callers set Insert, Update or another mode
            // first.
            Response<bool> rep = Rpc.Call<bool>(this);
            if (rep.IsDone)
            {
                return rep.Value;
            }
            else
            {
                ex = rep.Exception;
                return false;
            }
        }

        public StoCheckVO GetBill(string billId, DateTime version)
        {
            // These assignments stay on the instance; a later Save that does not reset ActionMode
            // would send Get.
            ActionMode = ActionType.Get;

            BillId = billId;
            Version = version;

            Response<StoCheckVO> rep = Rpc.Call<StoCheckVO>(this);

            if (rep.IsDone)
            {
                return rep.Value;
            }
            else
            {
                throw rep.Exception;
            }
        }

        /// <summary>
        /// 库存盘点单审核操作
        /// </summary>
        /// <param name="billId"></param>
        /// <param name="version"></param>
        /// <param name="auditer"></param>
        /// <param name="msg"></param>
        /// <returns></returns>
        public bool Audit(string billId, DateTime version, Employee auditer, out string msg)
        {
            msg = "";
            ActionMode = ActionType.Audit;
            BillId = billId;
            Version = version;
            Auditer = auditer;

            // A done response can still carry IsSuccess false with a message in msg; only a call
            // that is not done throws.
            Response<ResultValue> rep = Rpc.Call<ResultValue>(this);
            if (rep.IsDone)
            {
                msg = rep.Value.Message;
                return rep.Value.IsSuccess;
            }
            else
            {
                throw rep.Exception;
            }
        }

        /// <summary>
        /// 动作类型
        /// </summary>
        public enum ActionType
        {
            /// <summary>
            /// 查询盘点单信息
            /// </summary>
            Get,
            /// <summary>
            /// 增加盘点单信息
            /// </summary>
            Insert,
            /// <summary>
            /// 更新盘点单信息
            /// </summary>
            Update,
            /// <summary>
            /// 审核
            /// </summary>
            Audit,
            /// <summary>
            /// 反审核
            /// </summary>
            UnAudit,
            /// <summary>
            /// 作废
            /// </summary>
            Cancel,
            /// <summary>
            /// 删除盘点单信息
            /// </summary>
            Delete,
            /// <summary>
            /// 根据临时表生成盘点单信息
            /// </summary>
            Create
        }
    }
}
