using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using GARTEDOR.BaseUI;
using GARTEDOR.BaseUI.BaseDocumentUI;
using GARTEDOR.BaseUI.CommonRemark;
using GARTEDOR.BaseUI.DefinedPrint;
using GARTEDOR.BLL;
using GARTEDOR.CommonData;
using GARTEDOR.CommonData.CommonMethod.TypeConverter;
using GARTEDOR.CommonData.CommonMethod.TypeJudge;
using GARTEDOR.CommonData.PublicClass;
using GARTEDOR.MOD;
using GARTEDOR.PurchUI.PuichSupplierPay;
using GARTEDOR.RPC;
using GARTEDOR.ReportBLL;
using GARTEDOR.SelectData;
using GARTEDOR.SelectData.GoodsRefInfo;
using GARTEDOR.UtilityControls;
using GARTEDOR.UtilityControls.AccessControl;
using GARTEDOR.UtilityTools.Other;

namespace GARTEDOR.PurchUI
{
    [ModuleInfo(ModuleName = "采购管理.入库验收单编辑", IsShowInMenu = false, IsPop = true)]
    public partial class PurchInEditForm : BillBaseForm, IUIFormat, IGoodsRefInfoUser, IGoodsOrderPerformUser
    {
    }
}
