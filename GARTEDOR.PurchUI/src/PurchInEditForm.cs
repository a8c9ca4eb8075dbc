/*
 * Declares the component and state fields of a purchase-receipt edit form that derives from
 * BillBaseForm and implements IGoodsRefInfoUser, IGoodsOrderPerformUser and IUIFormat. Its module
 * attribute sets IsShowInMenu to false and IsPop to true, so the module is not listed in the menu
 * and opens as a pop-up. The controls cover header editors, a detail grid, a second grid for size
 * data bound through a BindingSource, and a region of extra grid columns and editors. The
 * component fields have no initializers, so they hold null until assigned, while the state fields
 * at the end are explicitly set to null or false.
 */
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using GARTEDOR.UtilityControls;
using GARTEDOR.MOD;
using GARTEDOR.UtilityTools;
using GARTEDOR.CommonData;
using GARTEDOR.SelectData;
using GARTEDOR.RPC;
using DevExpress.XtraReports.UI;
using GARTEDOR.Report;
using GARTEDOR.SelectData.GoodsRefInfo;
using GARTEDOR.BaseUI.CommonRemark;
using GARTEDOR.BaseUI;
using GARTEDOR.BaseDocumentUI;
using DevExpress.XtraGrid;

namespace GARTEDOR.PurchUI
{
    /// <summary>
    /// 采购入库Form
    /// </summary>
    [ModuleInfoAttribute(ModuleName = "采购管理.入库验收单编辑", IsShowInMenu = false, IsPop = true)]
    public partial class PurchInEditForm : GARTEDOR.BaseUI.BillBaseForm, IGoodsRefInfoUser, IGoodsOrderPerformUser, IUIFormat
    {
        #region 组件开始
        /// <summary>
        /// Header controls from here to dateEditEx1 are UtilityControls wrappers: a button editor,
        /// text editors, a date editor and labels.
        /// </summary>
        private GARTEDOR.UtilityControls.ButtonEditEx beEmpName;
        private GARTEDOR.UtilityControls.LabelEx labelEx14;
        private GARTEDOR.UtilityControls.TextEditEx txtBillNo;
        private GARTEDOR.UtilityControls.LabelEx labelEx8;
        private GARTEDOR.UtilityControls.LabelEx labelEx3;
        private GARTEDOR.UtilityControls.LabelEx labelEx2;
        private GARTEDOR.UtilityControls.LabelEx labelEx1;
        private GARTEDOR.UtilityControls.DateEditEx dateEditEx1;
        /// <summary>
        /// gridControl1 and gridViewDetail make up the first grid, and the GridColumn fields that
        /// follow are its column objects. These declarations do not say which data field each
        /// column is bound to.
        /// </summary>
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewDetail;
        private DevExpress.XtraGrid.Columns.GridColumn colGoodsNameOfGoods;
        private DevExpress.XtraGrid.Columns.GridColumn colQty;
        private DevExpress.XtraGrid.Columns.GridColumn colGoodsNoOfGoods;

        /// <summary>
        /// Repository items are in-place editors that grid columns can share. rbtnGoodsNo is one of
        /// several RepositoryItemButtonEdit fields declared in this list.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit rbtnGoodsNo;
        private DevExpress.XtraGrid.Columns.GridColumn colPrice;
        private DevExpress.XtraGrid.Columns.GridColumn colAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colRemark;
                private GARTEDOR.UtilityControls.LabelEx labelEx16;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit rbtnLocation;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn colSizeValue;
        private DevExpress.XtraGrid.Columns.GridColumn colColor;
        /// <summary>
        /// RemarkEdit comes from GARTEDOR.BaseUI.CommonRemark, which is imported above.
        /// </summary>
        private RemarkEdit remarkEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit rbtnDelRow;
        private DevExpress.XtraGrid.Columns.GridColumn colDel;
        private GARTEDOR.UtilityControls.LabelEx labelEx15;
        private GARTEDOR.UtilityControls.LabelEx labelEx5;
        /// <summary>
        /// txtAmount and txtQty are plain text editors. Nothing in their declarations ties them to
        /// the grid's amount or quantity columns.
        /// </summary>
        private GARTEDOR.UtilityControls.TextEditEx txtAmount;
        private GARTEDOR.UtilityControls.TextEditEx txtQty;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit rbtnBarcode;
        private DevExpress.XtraGrid.Columns.GridColumn colSelectBarcode;
        private DevExpress.XtraGrid.Columns.GridColumn colStock;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit rptnStock;
        /// <summary>
        /// The supplier and the warehouse each get a TextEditEx and a selector control from
        /// GARTEDOR.SelectData, SupplierButtonEdit and WarehouseButtonEdit respectively.
        /// </summary>
        private GARTEDOR.UtilityControls.TextEditEx txtSupplierName;
        private GARTEDOR.SelectData.SupplierButtonEdit beSupplierName;
        private GARTEDOR.UtilityControls.TextEditEx txtWarehouseName;
        private GARTEDOR.SelectData.WarehouseButtonEdit beWarehouseId;
        private GARTEDOR.UtilityControls.LabelEx labelEx4;
        /// <summary>
        /// bePurOrder is a generic ButtonEditEx, not one of the SelectData selector types.
        /// </summary>
        private GARTEDOR.UtilityControls.ButtonEditEx bePurOrder;
        private GARTEDOR.UtilityControls.LabelEx labelEx7;
        private GARTEDOR.UtilityControls.TextEditEx textEditEx1;
        private GARTEDOR.UtilityControls.LabelEx labelEx11;
        private GARTEDOR.UtilityControls.TextEditEx textEditEx3;
        private GARTEDOR.UtilityControls.LabelEx labelEx10;
        private GARTEDOR.UtilityControls.LabelEx labelEx9;
        private GARTEDOR.UtilityControls.TextEditEx txtFavoredAmount;
        private GARTEDOR.UtilityControls.LabelEx labelEx13;
        private GARTEDOR.UtilityControls.TextEditEx textEditEx5;
        private GARTEDOR.UtilityControls.TextEditEx txtPaymentAmount;
        private GARTEDOR.UtilityControls.LabelEx labelEx12;
        private GARTEDOR.UtilityControls.DateEditEx dateEditEx2;
        /// <summary>
        /// SealEx is written without a namespace, so it must resolve through one of the using
        /// directives above.
        /// </summary>
        private SealEx sealEx1;
        private GARTEDOR.UtilityControls.LabelEx labelEx6;
        private GARTEDOR.UtilityControls.TextEditEx textEditEx6;
        private DevExpress.XtraGrid.Columns.GridColumn colProperty1;
        private DevExpress.XtraGrid.Columns.GridColumn colProperty2;
        private DevExpress.XtraGrid.Columns.GridColumn colProperty3;
        /// <summary>
        /// A tab control and two tab pages, xtraTabPage1 and xtbSizePage, are declared here. The
        /// grids are declared as separate fields, so page membership is not fixed by these lines.
        /// </summary>
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraTab.XtraTabPage xtbSizePage;
        /// <summary>
        /// gridControl2 and gridViewSize form a second grid, independent of gridControl1. bsSize is
        /// a WinForms BindingSource, the component that sits between a control and its data list.
        /// </summary>
        private DevExpress.XtraGrid.GridControl gridControl2;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewSize;
        private DevExpress.XtraGrid.Columns.GridColumn colGoodsNoOfGoods1;
        private DevExpress.XtraGrid.Columns.GridColumn colGoodsNameOfGoods1;
        private DevExpress.XtraGrid.Columns.GridColumn colColor1;
        private DevExpress.XtraGrid.Columns.GridColumn colProperty11;
        /// <summary>
        /// GridStyleController is an unqualified type resolved through the imported namespaces.
        /// </summary>
        private GridStyleController gridStyleController1;
        private BindingSource bsSize;
        /// <summary>
        /// colProperty_1 through colProperty_20 are twenty separate GridColumn fields, not an
        /// array, so any code that handles them has to name each one. Changing the count means
        /// adding or removing fields here.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colProperty_1;
        private DevExpress.XtraGrid.Columns.GridColumn colProperty_2;
        private DevExpress.XtraGrid.Columns.GridColumn colProperty_3;
        private DevExpress.XtraGrid.Columns.GridColumn colProperty_4;
        private DevExpress.XtraGrid.Columns.GridColumn colProperty_5;
        private DevExpress.XtraGrid.Columns.GridColumn colProperty_6;
        private DevExpress.XtraGrid.Columns.GridColumn colProperty_7;
        private DevExpress.XtraGrid.Columns.GridColumn colProperty_8;
        private DevExpress.XtraGrid.Columns.GridColumn colProperty_9;
        private DevExpress.XtraGrid.Columns.GridColumn colProperty_10;
        private DevExpress.XtraGrid.Columns.GridColumn colProperty_11;
        private DevExpress.XtraGrid.Columns.GridColumn colProperty_12;
        private DevExpress.XtraGrid.Columns.GridColumn colProperty_13;
        private DevExpress.XtraGrid.Columns.GridColumn colProperty_14;
        private DevExpress.XtraGrid.Columns.GridColumn colProperty_15;
        private DevExpress.XtraGrid.Columns.GridColumn colProperty_16;
        private DevExpress.XtraGrid.Columns.GridColumn colProperty_17;
        private DevExpress.XtraGrid.Columns.GridColumn colProperty_18;
        private DevExpress.XtraGrid.Columns.GridColumn colProperty_19;
        private DevExpress.XtraGrid.Columns.GridColumn colProperty_20;
        /// <summary>
        /// colSubTotal and the retail and hang price columns are GridColumn fields. Two of them,
        /// gridRetailPriceOfGoods and gridHangPriceOfGoods, use a grid prefix instead of col.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colSubTotal;
        private DevExpress.XtraGrid.Columns.GridColumn gridRetailPriceOfGoods;
        private DevExpress.XtraGrid.Columns.GridColumn gridRetailPriceAmt;
        private DevExpress.XtraGrid.Columns.GridColumn colRemark1;
        private DevExpress.XtraGrid.Columns.GridColumn colHangPriceAmt;
        private DevExpress.XtraGrid.Columns.GridColumn colHangPriceOfGoods;
        private DevExpress.XtraGrid.Columns.GridColumn gridHangPriceOfGoods;
        private DevExpress.XtraGrid.Columns.GridColumn gridHangPriceAmtForView;
        /// <summary>
        /// There are twenty-one RepositoryItemTextEdit fields: repositoryItemTextEdit1 through
        /// repositoryItemTextEdit20 plus repositoryItemTextEdit22. No field is named
        /// repositoryItemTextEdit21, so code written by pattern must not assume a continuous range.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit22;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit2;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit3;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit4;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit5;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit6;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit7;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit8;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit9;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit10;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit11;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit12;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit13;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit14;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit15;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit16;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit17;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit18;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit19;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit20;
        /// <summary>
        /// colRecAbleQty, colQtyOfO and colPriceRatio are further detail columns declared apart
        /// from colQty and colPrice.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colRecAbleQty;
        private DevExpress.XtraGrid.Columns.GridColumn colQtyOfO;
        private DevExpress.XtraGrid.Columns.GridColumn colPriceRatio;
        /// <summary>
        /// Both lookup editors are ColorLookUpEdit. The first names the type without a namespace,
        /// while the second qualifies it with GARTEDOR.SelectData.
        /// </summary>
        private ColorLookUpEdit repositoryItemLookUpEdit1;
        private GARTEDOR.SelectData.ColorLookUpEdit repositoryItemLookUpEdit2;
        /// <summary>
        /// SizeCrossGridToolbarPanel is a single toolbar control, declared next to the size-related
        /// grid fields.
        /// </summary>
        private SizeCrossGridToolbarPanel sizeCrossGridToolbarPanel1;
        private DevExpress.XtraGrid.Columns.GridColumn colSeqId;
        #region 金器

        /// <summary>
        /// This region holds a label and a text editor, two ExpandButton controls, eleven
        /// GridColumn fields whose names end in OfJ, and one SqnInCtl.
        /// </summary>
        private GARTEDOR.UtilityControls.LabelEx labelEx17;
        private GARTEDOR.UtilityControls.TextEditEx textEditEx2;
        private GARTEDOR.UtilityControls.ExpandButton expandButton1;
        private GARTEDOR.UtilityControls.ExpandButton expandButton2;
        /// <summary>
        /// The eleven OfJ columns run from colFinishedWeightOfJ to colJewelrySizeOfJ. Like the
        /// other columns, their declarations carry no binding or visibility settings.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colFinishedWeightOfJ;
        private DevExpress.XtraGrid.Columns.GridColumn colGoldFinenessOfJ;
        private DevExpress.XtraGrid.Columns.GridColumn colGoldWeightOfJ;
        private DevExpress.XtraGrid.Columns.GridColumn colCertificate1NoOfJ;
        private DevExpress.XtraGrid.Columns.GridColumn colAuxStoneQtyOfJ;
        private DevExpress.XtraGrid.Columns.GridColumn colAuxStoneCtOfJ;
        private DevExpress.XtraGrid.Columns.GridColumn colColOfJ;
        private DevExpress.XtraGrid.Columns.GridColumn colPurityOfJ;
        private DevExpress.XtraGrid.Columns.GridColumn colMainStoneQtyOfJ;
        private DevExpress.XtraGrid.Columns.GridColumn colMainStoneCtOfJ;
        private DevExpress.XtraGrid.Columns.GridColumn colJewelrySizeOfJ;
        /// <summary>
        /// stockSqnInputCtl1 is typed SqnInCtl, a control type taken from an imported namespace.
        /// </summary>
        private SqnInCtl stockSqnInputCtl1;
        #endregion
        #endregion 组件结束
        #region 变量开始
        /// <summary>
        /// vo holds the form's StoIoVO and is explicitly null at construction. Any member access on
        /// it before it is assigned throws NullReferenceException.
        /// </summary>
        private StoIoVO vo = null;
        /// <summary>
        /// formParam starts null in the same way, so it must be assigned before any code reads its
        /// members.
        /// </summary>
        private FormParam formParam = null;
        /// <summary>
        /// _editAble starts false. Nothing in these declarations changes it.
        /// </summary>
        private bool _editAble = false;
        /// <summary>
        /// goodsIdHandler and orderDetailIdHandler have no initializers, so both hold null by
        /// default until they are assigned.
        /// </summary>
        private NewGoodsIdHandler goodsIdHandler;
        private NewOrderDetailIdHandler orderDetailIdHandler;

        #endregion 变量结束

    }
}
