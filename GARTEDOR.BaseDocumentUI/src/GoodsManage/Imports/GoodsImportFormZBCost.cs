/*
 * Opens the cost-price goods import window as a modal dialog from a static entry point, passes it
 * the caller's refresh callback, and disposes the form once the dialog closes.
 */
using System.Windows.Forms;

namespace GARTEDOR.BaseDocumentUI.GoodsManage.Imports
{
    /// <summary>
    /// 导入商品资料（含成本价）
    /// </summary>
    public class GoodsImportFormZBCost : GoodsImportFormZB
    {
        /// <summary>
        /// 模式显示导入窗口，商品资料变化时通过handler刷新调用方的列表
        /// </summary>
        public static void ShowImportForm(IWin32Window owner, RefeshGoodsListHandler handler)
        {
            using (GoodsImportFormZBCost goodsImportFormZB = new GoodsImportFormZBCost())
            {
                // Assigned before ShowDialog, which blocks until the window closes.
                goodsImportFormZB.refreshHandler = handler;
                goodsImportFormZB.ShowDialog(owner);
            }
        }
    }
}
