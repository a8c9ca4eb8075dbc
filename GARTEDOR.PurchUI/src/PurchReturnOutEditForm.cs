/*
 * Declares the control and state fields of PurchReturnOutEditForm, a BillBaseForm that also
 * implements IGoodsRefInfoUser, IGoodsOrderPerformUser and IUIFormat, and overrides its disposal.
 * Header editors for the bill number, date, state, supplier, warehouse, employee and a purchase-in
 * button sit beside two grids, gridControl1 with gridViewDetail and gridControl2 with
 * gridViewSize, which are spread over a two-page tab control. The bill value object, the form
 * parameters and several delegate handlers are held in fields, so every member of the partial
 * class works on the same instances.
 */
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTab;
using GARTEDOR.BaseUI;
using GARTEDOR.BaseUI.CommonRemark;
using GARTEDOR.CommonData;
using GARTEDOR.MOD;
using GARTEDOR.SelectData;
using GARTEDOR.SelectData.GoodsRefInfo;
using GARTEDOR.UtilityControls;

namespace GARTEDOR.PurchUI
{
    public partial class PurchReturnOutEditForm : BillBaseForm
        , IGoodsRefInfoUser, IGoodsOrderPerformUser, IUIFormat
    {
        /// <summary>
        /// Header editors. The button editors and the plain text edits are separate fields, so a
        /// supplier or warehouse name in txtSupplierName or txtWarehouseName is held apart from the
        /// editor beside it.
        /// </summary>
        private ButtonEditEx beEmpName;
        private LabelEx labelEx14;
        private TextEditEx txtBillNo;
        private LabelEx labelEx8;
        private LabelEx labelEx3;
        private LabelEx labelEx2;
        private LabelEx labelEx1;
        private DateEditEx txtBillDate;
        /// <summary>
        /// gridViewDetail is the detail view. Its GridColumn fields below, such as return price,
        /// quantity, return amount, stock, stock quantity and the delete-row column, are kept as
        /// fields so code can refer to each column by name rather than by field string.
        /// </summary>
        private GridControl gridControl1;
        private GridView gridViewDetail;
        private RepositoryItemButtonEdit rbtnGoodsNo;
        private LabelEx labelEx5;
        private TextEditEx txtQty;
        private LabelEx labelEx15;
        private TextEditEx txtAmount;
        private LabelEx labelEx16;
        private GridColumn colGoodsNameOfGoods;
        private GridColumn colRemark;
        private GridColumn colReturnAmount;
        private GridColumn colGoodsNoOfGoods;
        private GridColumn colReturnPrice;
        private GridColumn colQty;
        private GridColumn colColor;
        private GridColumn colSizeValue;
        private GridColumn colDelRow;
        /// <summary>
        /// A button repository item declared next to colDelRow; the button repository items
        /// rbtnGoodsNo, rbtnBarcode and rptnStock are also declared in this list.
        /// </summary>
        private RepositoryItemButtonEdit rbtnDelRow;
        private RemarkEdit remarkEdit1;
        private TextEditEx txtBillStateFlag;
        private LabelEx labelEx6;
        private RepositoryItemButtonEdit rbtnBarcode;
        private GridColumn colStock;
        private RepositoryItemButtonEdit rptnStock;
        private TextEditEx txtWarehouseName;
        private WarehouseButtonEdit txtWarehouseId;
        private TextEditEx txtSupplierName;
        private SupplierButtonEdit beSupplierName;
        private GridColumn colStockQty;
        private ButtonEditEx bePurchIn;
        private LabelEx labelEx4;
        private GridColumn colSelectBarcode;
        private SealEx sealEx1;
        private LabelEx labelEx7;
        private TextEditEx textEditEx6;
        private GridColumn colProperty1;
        private GridColumn colProperty2;
        private GridColumn colProperty3;
        /// <summary>
        /// The tab control has two pages, xtraTabPage1 and xtbSizePage. gridControl2 with
        /// gridViewSize is the second grid, and the columns ending in 1 belong to that view.
        /// </summary>
        private XtraTabControl xtraTabControl1;
        private XtraTabPage xtraTabPage1;
        private XtraTabPage xtbSizePage;
        private GridControl gridControl2;
        private GridView gridViewSize;
        private GridStyleController gridStyleController1;
        private BindingSource bindingSource1;
        private GridColumn colGoodsNoOfGoods1;
        private GridColumn colGoodsNameOfGoods1;
        private GridColumn colProperty11;
        private GridColumn colColor1;
        /// <summary>
        /// A fixed set of twenty numbered columns, colProperty_1 to colProperty_20. Any cross-size
        /// layout can fill at most these twenty slots unless more columns are added.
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
        private GridColumn colPrice1;
        private GridColumn colAmount1;
        private GridColumn colRemark1;
        private GridColumn colHangPriceOfGoods;
        private GridColumn colHangPriceAmt;
        private GridColumn colHangPriceAmtForView;
        private GridColumn colHangPriceOfGoods1;
        private TextEditEx txtHangAmount;
        private LabelEx labelEx9;
        private GridColumn colPrice;
        private GridColumn colAmount;
        /// <summary>
        /// These are plain text repository items, twenty-one in all. The two ColorLookUpEdit items
        /// are declared after them.
        /// </summary>
        private RepositoryItemTextEdit repositoryItemTextEdit1;
        private RepositoryItemTextEdit repositoryItemTextEdit20;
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
        private GridColumn colSalePriceRatio;
        private ColorLookUpEdit repositoryItemLookUpEdit1;
        private ColorLookUpEdit repositoryItemLookUpEdit2;
        private SizeCrossGridToolbarPanel sizeCrossGridToolbarPanel1;
        private GridColumn colSeqId;
        private ExpandButton expandButton1;
        private SqnOutCtl sqnOutCtl1;
        /// <summary>
        /// The StoIoVO instance the form edits. There is one per form instance.
        /// </summary>
        private StoIoVO vo;
        private FormParam formParam;
        /// <summary>
        /// These instance handlers have no access modifier, so C# makes them private.
        /// </summary>
        NewGoodsIdHandler iGoodsIdHandler;
        NewOrderDetailIdHandler iOrderDetailIdHandler;
        /// <summary>
        /// These fields are static, so one value is shared by every PurchReturnOutEditForm instance
        /// and outlives any single form. Dispose does not reset them.
        /// </summary>
        private static GetColorHandle sColorIdHandler;
        private static GARTEDOR.MOD.Func<StoIoDetailView, string> sGetKeyHandler;
        private static RowCellCustomDrawEventHandler sSizeGridRowCellCustomDraw;
        private static GARTEDOR.MOD.Func<string[], int> sGetHangPriceAmount;

        protected override void Dispose(bool disposing)
        {
            // disposing is true only on an explicit Dispose call. On the finalizer path the
            // components container is left alone, because the objects it holds may already be
            // finalized. The null check covers a form for which no container was created.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            // base.Dispose runs on both paths, so the form's own handle and child controls are
            // still released when components is null or disposing is false.
            base.Dispose(disposing);
        }
    }
}
