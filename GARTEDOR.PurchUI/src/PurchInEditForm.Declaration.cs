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
    public partial class PurchInEditForm : BillBaseForm, IUIFormat, IGoodsRefInfoUser, IGoodsOrderPerformUser
    {
    }
}
