/*
 * Part of the bill edit form: it frees designer components on disposal and holds the form's
 * record, form parameters and one handler for each of the two reference-info interfaces it
 * implements.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using GARTEDOR.BaseUI;
using GARTEDOR.CommonData;
using GARTEDOR.MOD;
using GARTEDOR.SelectData;
using GARTEDOR.SelectData.GoodsRefInfo;
using GARTEDOR.UtilityControls;
using GARTEDOR.UtilityTools;

namespace GARTEDOR.StockUI {
	/// <summary>
	/// 调出单据编辑窗体。
	/// </summary>
	public partial class MoveOutEditForm : BillBaseForm, IUIFormat, IStockRefInfoUser, IGoodsRefInfoUser {
		#region 方法
		protected override void Dispose(bool disposing) {
			// Owned components are released only on an explicit Dispose call, not from a
			// finalizer, and only if any were created.
			if (disposing && components != null) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}


		#endregion

		#region 属性变量
		GARTEDOR.MOD.StoIoVO vo;
        FormParam formParam;
		#endregion

		#region 接口实现
        #region IStockRefInfoUser 成员
        NewStockHandler stockHandler;
        #endregion

        #region IGoodsRefInfoUser 成员
        NewGoodsIdHandler goodsIdHandler;
        #endregion
        #endregion
    }
}
