/*
 * BillRequest subtype for receivables: ActionMode picks the operation, Receivable carries one
 * record and ReceivableList several.
 */
using GARTEDOR.MOD;

namespace GARTEDOR.RPC
{
    [JavaClass("GARTEDOR.RPC.ReceivableRequest")
    ]
    public class ReceivableRequest : BillRequest
    {
        public enum ActionType
        {
            /// <summary>
            /// 加载数据
            /// </summary>
            LoadData,
            /// <summary>
            /// 保存
            /// </summary>
            Save,
            /// <summary>
            /// 取消结算
            /// </summary>
            Cancel,

            /// <summary>
            /// Following Cancel, these take values 3 to 6, SaveImport being 3 and
            /// QueryReceivableBillType 6; an unset ActionMode is LoadData.
            /// </summary>
            SaveImport, Audit, CreateReceivable, QueryReceivableBillType
        }

        public ActionType ActionMode;

        public Receivable Receivable;

        public ReceivableList ReceivableList;
    }
}
