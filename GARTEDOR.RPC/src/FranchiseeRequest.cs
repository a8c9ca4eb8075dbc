/*
 * Franchisee request in which ActionMode selects the operation and the company, customer, employee
 * and contact fields carry its data; P_Company and Company are two separate Company fields that
 * callers fill independently.
 */
namespace GARTEDOR.RPC {
    /// <summary>
    /// 单据请求类
    /// </summary>
    [MOD.JavaClass("GARTEDOR.RPC.FranchiseeRequest")]
    public class FranchiseeRequest : Request {
        /// <summary>
        /// Left unset, ActionMode is Save, the enum's zero value.
        /// </summary>
        public ActionType ActionMode;

        public MOD.Company P_Company;

        public MOD.Company Company;

        public MOD.Customer Customer;

        public string ComId;

        /// <summary>
        /// 公司编码
        /// </summary>
        public string ComNo;

        public MOD.EmpVO EmpVO;

        /// <summary>
        /// Starts as an empty list, so a new request already has a contact list to add to.
        /// </summary>
        public MOD.CustomerContactList CustomerContactList = new MOD.CustomerContactList();

        public enum ActionType {
            /// <summary>
            /// 保存
            /// </summary>
            Save,
            /// <summary>
            /// 获取
            /// </summary>
            Get,
            /// <summary>
            /// 是否唯一
            /// </summary>
            IsComNoDuplicate,

            /// <summary>
            /// 刷新加盟商商品库进价
            /// </summary>
            RefreshPurchPrice,

            BatchMoveVip,
            /// <summary>
            /// 停止
            /// </summary>
            Stop,
            /// <summary>
            /// 重启
            /// </summary>
            Restart, Download
        }
    }

}
