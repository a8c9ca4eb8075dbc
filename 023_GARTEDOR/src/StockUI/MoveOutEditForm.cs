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
	[ModuleInfo(ModuleName = "库存管理.调出单编辑", IsShowInMenu = false, IsPop = true, Image = "调出单")]
	public partial class MoveOutEditForm : BillBaseForm, IUIFormat, IStockRefInfoUser, IGoodsRefInfoUser {
        #region 控件

        private ButtonEditEx beEmpName;
		private LabelEx labelEx14;
		private TextEditEx txtBillNo;
		private LabelEx labelEx8;
		private LabelEx labelEx3;
		private LabelEx labelEx2;
		private LabelEx labelEx1;
		private DateEditEx dateEditEx1;
		private TextEditEx textEditEx6;
		private LabelEx labelEx6;
		private DevExpress.XtraGrid.GridControl gridControl1;
		private DevExpress.XtraGrid.Views.Grid.GridView gridViewDetail;
		private GridColumn colGoodsNameOfGoods;
		private GridColumn colQty;
		private GridColumn colGoodsNoOfGoods;
		private RepositoryItemButtonEdit rbtnGoodsNo;
		private LabelEx labelEx5;
		private TextEditEx textEditEx2;
		private GridColumn colPrice;
		private GridColumn colAmount;
		private LabelEx labelEx11;
		private GridColumn colRemark;
		private LabelEx labelEx15;
		private TextEditEx textEditEx1;
		private GridColumn colSizeValue;
		private GridColumn colColor;
		private GARTEDOR.BaseUI.CommonRemark.RemarkEdit remarkEdit1;
		private GridColumn colDel;
		private RepositoryItemButtonEdit btnDel;
		private GridColumn colStock;
		private RepositoryItemButtonEdit btnStock;
		private TextEditEx txtWarehouseName;
		private WarehouseButtonEdit txtOutWarehouseNo;
		private TextEditEx txtInWarehouseName;
		private WarehouseButtonEdit txtInWarehouseNo;
		private GridColumn colSelectBarcode;
		private RepositoryItemButtonEdit btSelectBarcode;
		private GridColumn colStockQty;
		private SealEx sealEx1;
		private GridColumn colLeftQty;
		private GridColumn colProperty1;
		private GridColumn colProperty2;
		private GridColumn colProperty3;
		private GridColumn colHangPriceOfGoods;
		private GridColumn colHangPriceAmt;
		private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
		private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
		private DevExpress.XtraTab.XtraTabPage xtbSizePage;
		private DevExpress.XtraGrid.GridControl gridControl2;
		private DevExpress.XtraGrid.Views.Grid.GridView gridViewSize;
		private GridColumn colGoodsNoOfGoods1;
		private GridColumn colGoodsNameOfGoods1;
		private GridColumn colColor1;
		private GridColumn colProperty11;
		/// <summary>
		/// Twenty fixed columns for the size-matrix view. A size is shown only if it fits one of
		/// these slots, so adding more sizes means adding more columns here.
		/// </summary>
		private GridColumn colProperty_1;
		private GridColumn colProperty_2;
		private GridColumn colProperty_3;
		private GridColumn colProperty_4;
		private GridColumn colProperty_5;
		private GridColumn colProperty_6;
		private GridColumn colProperty_7;
		private GridColumn colProperty_8;
		private GridColumn colProperty_9;
		private GridColumn colProperty_10;
		private GridColumn colProperty_11;
		private GridColumn colProperty_12;
		private GridColumn colProperty_13;
		private GridColumn colProperty_14;
		private GridColumn colProperty_15;
		private GridColumn colProperty_16;
		private GridColumn colProperty_17;
		private GridColumn colProperty_18;
		private GridColumn colProperty_19;
		private GridColumn colProperty_20;
		private GridColumn colSubTotal;
		private GridColumn colRemark1;
		private GridStyleController gridStyleController1;
        private GridColumn gridHangPrice;
        private GridColumn gridHangAmount;
		/// <summary>
		/// Binding source for the size grid (gridControl2), kept apart from the detail grid's data
		/// so each tab binds its own rows.
		/// </summary>
		private BindingSource DetailSizeSource;
		private TextEditEx txtCostAmount;
		private LabelEx labelEx4;
		private RepositoryItemTextEdit repositoryItemTextEdit1;
		private RepositoryItemTextEdit repositoryItemTextEdit21;
		private RepositoryItemTextEdit repositoryItemTextEdit22;
		private RepositoryItemTextEdit repositoryItemTextEdit2;
		private RepositoryItemTextEdit repositoryItemTextEdit3;
		private RepositoryItemTextEdit repositoryItemTextEdit4;
		private RepositoryItemTextEdit repositoryItemTextEdit5;
		private RepositoryItemTextEdit repositoryItemTextEdit6;
		private RepositoryItemTextEdit repositoryItemTextEdit7;
		private RepositoryItemTextEdit repositoryItemTextEdit8;
		private RepositoryItemTextEdit repositoryItemTextEdit9;
		private RepositoryItemTextEdit repositoryItemTextEdit10;
		private RepositoryItemTextEdit repositoryItemTextEdit11;
		private RepositoryItemTextEdit repositoryItemTextEdit12;
		private RepositoryItemTextEdit repositoryItemTextEdit13;
		private RepositoryItemTextEdit repositoryItemTextEdit14;
		private RepositoryItemTextEdit repositoryItemTextEdit15;
		private RepositoryItemTextEdit repositoryItemTextEdit16;
		private RepositoryItemTextEdit repositoryItemTextEdit17;
		private RepositoryItemTextEdit repositoryItemTextEdit18;
		private RepositoryItemTextEdit repositoryItemTextEdit19;
		/// <summary>
		/// Stock column for the size grid, separate from colStockQty on the detail grid.
		/// </summary>
		private GridColumn colStockQty2;
		/// <summary>
		/// Colour look-up editors for the colour columns.
		/// </summary>
		private ColorLookUpEdit repositoryItemLookUpEdit1;
		private ColorLookUpEdit repositoryItemLookUpEdit2;
		private SizeCrossGridToolbarPanel sizeCrossGridToolbarPanel1;
		/// <summary>
		/// Row sequence column for the detail rows.
		/// </summary>
		private GridColumn colSeqId;
		private GridColumn colRetailPriceOfG;
        private GridColumn colRetailAmt;
		private ExpandButton expandButton2;
		private GridColumn colAuxStoneQtyOfJ;
		private GridColumn colAuxStoneCtOfJ;
		private GridColumn colCertificate1NoOfJ;
		private GridColumn colColOfJ;
		private GridColumn colFinishedWeightOfJ;
		private GridColumn colGoldFinenessOfJ;
		private GridColumn colGoldWeightOfJ;
		private GridColumn colMainStoneCtOfJ;
		private GridColumn colMainStoneQtyOfJ;
		private GridColumn colPurityOfJ;
		private GridColumn colJewelrySizeOfJ;
        private SelectData.SqnOutCtl sqnOutCtl1;

		#endregion
		#region 方法
		/// <summary>
		/// Releases the designer-created components before the base form releases its own
		/// resources. Only the managed path (disposing true) touches them; the finalizer path does
		/// not.
		/// </summary>
		protected override void Dispose(bool disposing) {
			// components stays null when no designer component needs a container, so the null
			// check keeps Dispose from throwing.
			if (disposing && components != null) {
				components.Dispose();
			}
			// Called last and always, whatever the value of disposing, so the base form can still
			// release its own resources after the child components are gone.
			base.Dispose(disposing);
		}

		#region Designer generated code

        /// <summary>
        /// Container that owns the non-visual designer components; it is disposed above together
        /// with everything registered in it.
        /// </summary>
        private System.ComponentModel.IContainer components;
		#endregion

		#endregion

		#region 属性变量
		/// <summary>
		/// The transfer document being edited on this form.
		/// </summary>
		GARTEDOR.MOD.StoIoVO vo;
        /// <summary>
        /// Parameters passed in when the form is opened.
        /// </summary>
        FormParam formParam;
		#endregion

		#region 接口实现
        #region IStockRefInfoUser 成员
        /// <summary>
        /// Handler kept for the IStockRefInfoUser interface.
        /// </summary>
        NewStockHandler newStockHandler;
        #endregion

        #region IGoodsRefInfoUser 成员
        /// <summary>
        /// Handler kept for the IGoodsRefInfoUser interface.
        /// </summary>
        NewGoodsIdHandler newGoodsIdHandler;
        #endregion
        #endregion
    }
}
