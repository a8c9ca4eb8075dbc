/*
 * Payment-type bill request carrying one PaymentType and an ActionMode; an unset ActionMode means
 * loadData, the enum's zero value.
 */
namespace GARTEDOR.RPC
{
    [MOD.JavaClass("GARTEDOR.RPC.PaymentTypeRequest")]
    public class PaymentTypeRequest : BillRequest
    {
        public ActionType ActionMode;

       
        public MOD.PaymentType PaymentType;

        public enum ActionType
        {
            loadData,
            save,
            /// <summary>
            /// 修改
            /// </summary>
            update,
            /// <summary>
            /// 删除
            /// </summary>
            delete
        }

    }
}
