using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using GARTEDOR.BaseUI;
using GARTEDOR.BaseUI.CommonRemark;
using GARTEDOR.BLL;
using GARTEDOR.CommonData;
using GARTEDOR.MOD;
using GARTEDOR.RPC;
using GARTEDOR.SelectData;
using GARTEDOR.SelectData.GoodsRefInfo;
using GARTEDOR.UtilityControls;

namespace GARTEDOR.PurchUI
{
    [ModuleInfo(ModuleName = "采购管理.入库验收单编辑", IsShowInMenu = false, IsPop = true)]
    public partial class PurchInEditForm : BillBaseForm, IUIFormat, IGoodsRefInfoUser, IGoodsOrderPerformUser
    {
    }
}
