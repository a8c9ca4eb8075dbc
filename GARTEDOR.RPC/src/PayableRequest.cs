/*
 * Request for a supplier adjustment bill. ActionMode picks load, save or query, and Payable
 * carries the bill; Rpc serializes both under the JavaClass alias.
 */
using MOD = GARTEDOR.MOD;

namespace GARTEDOR.RPC
{
    #region PayableRequest
    /// <summary>
    /// 供应商往来调整单请求
    /// </summary>
    [MOD.JavaClass("GARTEDOR.RPC.PayableRequest")]
    public class PayableRequest : BillRequest
    {
        /// <summary>
        /// 操作编码
        /// </summary>
        public ActionType ActionMode;

        /// <summary>
        /// 往来调整单
        /// </summary>
        public MOD.Payable Payable;

        public PayableRequest() { }

        public enum ActionType
        {
            LoadData,//加载数据
            Save,//保存
            Query//立账单据类型
        }
    }
    #endregion PayableRequest
}
