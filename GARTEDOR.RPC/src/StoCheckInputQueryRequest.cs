/*
 * Request object that passes itself to Rpc.Call. Each public method sets Action, and any key
 * field, on this instance before RpcCall hands over the whole object and unwraps the response.
 * Field values persist between calls, so a BillId set by GetByBillId is still present on a later
 * Query from the same instance.
 */
using System;
using GARTEDOR.MOD;

namespace GARTEDOR.RPC
{
    /// <summary>
    /// 库存盘点输入单请求对象
    /// </summary>
    [JavaClass("GARTEDOR.RPC.StoCheckInputQueryRequest")]
    public class StoCheckInputQueryRequest : QueryRequest
    {

        /// <summary>
        /// Query is 0, so a new request starts with Action set to Query.
        /// </summary>
        public enum ActionType
        {
            Query,
            GetByBillId,
        }

        public ActionType Action;
        // 查看的单据编码(复制单据用)
        public string StoCheckBillNo;
        // 单据
        public string BillId;
        // 单据
        public string BillNo;
        // 起始日期
        public DateTime BeginDate;
        // 结束日期
        public DateTime EndDate;
        // 审核人
        public string Auditer;
        // 制单人
        public string Inputer;
        // 单据状态
        public string BillState;
        public StoCheckInputList Query()
        {
            Action = ActionType.Query;
            return RpcCall<StoCheckInputList>();
        }

        public StoCheckInputVO GetByBillId(string billId)
        {
            Action = ActionType.GetByBillId;
            // BillId is written to the instance because Rpc.Call receives this object rather than
            // the billId parameter.
            this.BillId = billId;
            return RpcCall<StoCheckInputVO>();
        }

        // 本方法用以返回RPC调用的值
        private T RpcCall<T>()
        {
            Response<T> response = Rpc.Call<T>(this);
            // When the response is not done, the method throws its Exception instead of returning
            // a default value.
            if (response.IsDone)
            {
                return response.Value;
            }
            else
            {
                throw response.Exception;
            }
        }

    }
}
