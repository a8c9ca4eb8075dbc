/*
 * A modal dialog for creating, viewing, changing, disabling, upgrading or linking a referrer to
 * one VIP customer record. Callers go through the static Init methods. Each one picks an
 * ActionMode and binds the caller's own Vip object to bsSale006, so the form edits that object in
 * place. On load the form fills a code combo. For an existing member it also fills the history
 * grids, searching by member number or id. Save commits pending edits and OnSave branches on
 * Action before SaveVip sends one RPC and copies the reply back. The dialog reports true only
 * after such a save succeeds.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using GARTEDOR.BaseUI;
using GARTEDOR.BLL;
using GARTEDOR.CommonData;
using GARTEDOR.MOD;
using GARTEDOR.RPC.PROXY;
using GARTEDOR.UtilityTools;
using GARTEDOR.Report;
using GARTEDOR.RPC;
using GARTEDOR.UtilityControls;
using DevExpress.XtraGrid.Columns;

namespace GARTEDOR.VIPManageUI
{
    /// <summary>
    /// VIP客户资料页面
    /// </summary>
    [ModuleInfo(ModuleName = "VIP管理.VIP客户资料编辑",
        IsShowInMenu = false,
        IsPop = true, Sequence = 2, Image = "VIP客户", ModuleType = ModuleTypes.AddRule)]
    public partial class VipViewForm : SingleBaseForm
    {
        #region 定义

        /// <summary>
        /// Selects the save branch in OnSave. Init sets it once, and choosing a recommender
        /// switches it to Recommender later, whatever mode the form opened in.
        /// </summary>
        public ActionMode Action;

        #endregion

        #region 控件

        private DevExpress.XtraEditors.GroupControl groupVipInfo;
        private GARTEDOR.UtilityControls.LabelEx labelEx3;
        private GARTEDOR.UtilityControls.TextEditEx txtVipName;
        private GARTEDOR.UtilityControls.LabelEx labelEx8;
        private GARTEDOR.UtilityControls.LabelEx labelEx2;
        private GARTEDOR.UtilityControls.LabelEx labelEx5;
        private GARTEDOR.UtilityControls.TextEditEx txtMobile;
        private GARTEDOR.UtilityControls.LabelEx labelEx6;
        private GARTEDOR.UtilityControls.TextEditEx txtPhone;
        private GARTEDOR.UtilityControls.LabelEx labelEx7;
        private GARTEDOR.UtilityControls.LabelEx labelEx13;
        private GARTEDOR.UtilityControls.TextEditEx txtEmail;
        private GARTEDOR.UtilityControls.LabelEx labelEx16;
        private GARTEDOR.UtilityControls.TextEditEx txtIdCard;
        private GARTEDOR.UtilityControls.LabelEx labelEx12;
        private GARTEDOR.UtilityControls.LabelEx labelEx15;
        private GARTEDOR.UtilityControls.LabelEx labelEx20;
        private GARTEDOR.UtilityControls.LabelEx labelEx10;
        private GARTEDOR.UtilityControls.TextEditEx txePostCode;
        private GARTEDOR.UtilityControls.TextEditEx txtStature;
        private GARTEDOR.UtilityControls.LabelEx labelEx19;
        private GARTEDOR.UtilityControls.LabelEx labelEx11;
        private GARTEDOR.UtilityControls.TextEditEx txtAddress;
        private GARTEDOR.UtilityControls.TextEditEx txtWeight;
        private GARTEDOR.UtilityControls.LabelEx labelEx18;
        private GARTEDOR.UtilityControls.TextEditEx txtBornOn;
        private GARTEDOR.UtilityControls.LabelEx labelEx9;
        private GARTEDOR.UtilityControls.LabelEx labelEx4;
        private GARTEDOR.UtilityControls.TextEditEx textEditEx7;
        private GARTEDOR.UtilityControls.TextEditEx txtVipNo;
        private GARTEDOR.UtilityControls.LabelEx labelEx29;
        private GARTEDOR.UtilityControls.LabelEx labelEx25;
        private GARTEDOR.UtilityControls.TextEditEx textEditEx8;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraGrid.GridControl grdRetailDetail;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private GARTEDOR.UtilityControls.GridStyleController gridStyleController1;
        private DevExpress.XtraGrid.Columns.GridColumn GoodsName;
        private DevExpress.XtraGrid.Columns.GridColumn colGoodsNo;
        private DevExpress.XtraGrid.Columns.GridColumn Money;
        /// <summary>
        /// Holds the single Vip passed to Init, despite the name. OnLoad, OnSave and ActiveData all
        /// read the record through its Current item.
        /// </summary>
        private System.Windows.Forms.BindingSource bsSale006;
        private DevExpress.XtraGrid.Columns.GridColumn colIsPresent;
        private DevExpress.XtraGrid.Columns.GridColumn colBillDate1;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private GARTEDOR.UtilityControls.LabelEx labelEx14;
        private GARTEDOR.UtilityControls.LabelEx labelEx31;
        private GARTEDOR.UtilityControls.MemoEditEx memoEditEx1;
        private DevExpress.XtraGrid.Columns.GridColumn colColor;
        private DevExpress.XtraGrid.Columns.GridColumn colSizeValue;
        private DevExpress.XtraGrid.Columns.GridColumn colQty;
        private DevExpress.XtraEditors.SplitterControl splitterControl1;
        private GARTEDOR.UtilityControls.ComBoxEx cmbDegree;
        private GARTEDOR.UtilityControls.DateEditEx txtFromDate;
        private GARTEDOR.UtilityControls.DateEditEx txtTodate;
        private GARTEDOR.UtilityControls.CheckEditEx ceIsPermanent;
        private GARTEDOR.UtilityControls.LabelEx labelEx1;
        private GARTEDOR.UtilityControls.TextEditEx textEditEx1;
        private GARTEDOR.UtilityControls.CheckEditEx ceMarriage;
        private GARTEDOR.UtilityControls.TextEditEx txtVipTypeId;
        private GARTEDOR.UtilityControls.DateEditEx cmbBirthDay;
        private GARTEDOR.UtilityControls.ComBoxEx cmbCertType;
        private GARTEDOR.UtilityControls.ComBoxEx cbSex;
        private DevExpress.XtraGrid.Columns.GridColumn colProperty1;
        private DevExpress.XtraGrid.Columns.GridColumn colProperty2;
        private DevExpress.XtraGrid.Columns.GridColumn colProperty3;
        private GARTEDOR.UtilityControls.TextEditEx txtPassWord1;
        private GARTEDOR.UtilityControls.LabelEx labelEx21;
        private GARTEDOR.UtilityControls.TextEditEx txtPassWord;
        private GARTEDOR.UtilityControls.LabelEx labelEx17;
        private GARTEDOR.UtilityControls.LabelEx labelEx22;
        /// <summary>
        /// Its button opens the member picker. The number it receives is resolved to a member only
        /// when Save runs in Recommender mode.
        /// </summary>
        private GARTEDOR.UtilityControls.ButtonEditEx txtRecommender;
        private DevExpress.XtraTab.XtraTabControl tabControl;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private DevExpress.XtraGrid.GridControl grdScore;
        /// <summary>
        /// These binding sources feed the points, upgrade, top-up and referral tabs. OnLoad fills
        /// them only for records that already have a member type.
        /// </summary>
        private System.Windows.Forms.BindingSource bsVipIntegralRecord;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraGrid.Columns.GridColumn colRefBillNo;
        private DevExpress.XtraGrid.Columns.GridColumn colBillDate;
        private DevExpress.XtraGrid.Columns.GridColumn colBillTypeFlag;
        private DevExpress.XtraGrid.Columns.GridColumn colAddIntegral;
        private DevExpress.XtraGrid.Columns.GridColumn colMinusIntegral;
        private DevExpress.XtraGrid.Columns.GridColumn colRetailIntegral;
        private DevExpress.XtraGrid.Columns.GridColumn colCurIntegral;
        private DevExpress.XtraGrid.Columns.GridColumn colRetailAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colIntegralAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colIsRecommender;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit2;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private GARTEDOR.UtilityControls.DateSelector txtApplyDate;
        private GARTEDOR.UtilityControls.ButtonEx btnOk;
        private GARTEDOR.UtilityControls.LabelEx labelEx23;
        private GARTEDOR.UtilityControls.GridStyleController gridStyleController2;
        private GARTEDOR.UtilityControls.LabelEx labelEx24;
        private DevExpress.XtraGrid.Columns.GridColumn colBillNo;
        private DevExpress.XtraGrid.Columns.GridColumn colBillTypeFlag1;
        private DevExpress.XtraGrid.Columns.GridColumn colWarehouseName;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage3;
        private GARTEDOR.UtilityControls.GridStyleController gscRecentCallBack;
        private DevExpress.XtraGrid.GridControl gridControlRecentCallback;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn colCallTime;
        private DevExpress.XtraGrid.Columns.GridColumn colCallBy;
        private DevExpress.XtraGrid.Columns.GridColumn colRemark;
        private DevExpress.XtraGrid.Columns.GridColumn colVipNoOfV;
        private DevExpress.XtraGrid.Columns.GridColumn colVipNameOfV1;
        private System.Windows.Forms.BindingSource bsCallBackObject;
        private DevExpress.XtraGrid.Columns.GridColumn colActivityNameOfB;
        private GARTEDOR.SelectData.WarehouseLookUpEdit warehouseLookUpEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit btnViewDetail;
        private DevExpress.XtraGrid.Columns.GridColumn colStateFlag;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage4;
        private DevExpress.XtraGrid.GridControl grdUpgrade;
        private DevExpress.XtraGrid.Views.Grid.GridView grvUpgrade;
        private GARTEDOR.UtilityControls.GridStyleController gridStyleUpgrade;
        private System.Windows.Forms.BindingSource bsUpgrade;
        private DevExpress.XtraGrid.Columns.GridColumn colRemark1;
        private DevExpress.XtraGrid.Columns.GridColumn colUpgradeTime;
        private DevExpress.XtraGrid.Columns.GridColumn colVipTypeNameOfT1;
        private DevExpress.XtraGrid.Columns.GridColumn colVipTypeNameOfT2;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage5;
        private System.Windows.Forms.BindingSource bsMoneyAdd;
        private DevExpress.XtraGrid.GridControl gridMoneyAdd;
        private DevExpress.XtraGrid.Views.Grid.GridView gvList;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn colAddMoney;
        private DevExpress.XtraGrid.Columns.GridColumn colPresentMoney;
        private DevExpress.XtraGrid.Columns.GridColumn colAction;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn colCreatedBy;
        private DevExpress.XtraGrid.Columns.GridColumn colCreatedTime;
        private DevExpress.XtraGrid.Columns.GridColumn colVipNameOfVi;
        private DevExpress.XtraGrid.Columns.GridColumn colVipNoOfVi;
        private DevExpress.XtraGrid.Columns.GridColumn colVipOldMoney;
        private DevExpress.XtraGrid.Columns.GridColumn colVipNewMoney;
        private DevExpress.XtraGrid.Columns.GridColumn colWarehouseNameOfW;
        private DevExpress.XtraGrid.Columns.GridColumn colBillNoOfI;
        private GARTEDOR.UtilityControls.GridStyleController gridStyleMoneyAdd;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage6;
        private DevExpress.XtraGrid.GridControl grdRecommend;
        private System.Windows.Forms.BindingSource bsRecommend;
        private DevExpress.XtraGrid.Views.Grid.GridView grvRecommend;
        private DevExpress.XtraGrid.Columns.GridColumn colVipName;
        private DevExpress.XtraGrid.Columns.GridColumn colVipNo;
        private DevExpress.XtraGrid.Columns.GridColumn colCumulativeAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colCumulativeIntegral;
        private DevExpress.XtraGrid.Columns.GridColumn colApplyDateText;
        private DevExpress.XtraGrid.Columns.GridColumn colRemark2;
        private DevExpress.XtraGrid.Columns.GridColumn colUsedTimes;
        private DevExpress.XtraGrid.Columns.GridColumn colMoneyAddTotal;
        private DevExpress.XtraGrid.Columns.GridColumn colVipTypeNameOfT;
        private DevExpress.XtraGrid.Columns.GridColumn colWarehouseNameOfW1;
        private GARTEDOR.UtilityControls.GridStyleController gridStyleRecommend;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit btnViewVip;
        private GARTEDOR.UtilityControls.LabelEx labelEx30;
        private GARTEDOR.UtilityControls.LabelEx labelEx28;
        private GARTEDOR.UtilityControls.LabelEx labelEx27;
        private GARTEDOR.UtilityControls.TextEditEx textEditEx5;
        private GARTEDOR.UtilityControls.TextEditEx textEditEx4;
        private GARTEDOR.UtilityControls.TextEditEx textEditEx3;

        #endregion

        #region 构造

        /// <summary>
        /// The designer builds the controls here. Callers are expected to use the static Init
        /// methods, which set Action and the bound record before showing the form.
        /// </summary>
        public VipViewForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// This is the Vip bound by Init, the same object the save path changes.
        /// </summary>
        protected object ActiveData
        {
            get
            {
                return bsSale006.Current;
            }
        }

        /// <summary>
        /// 开通：新的VIP客户资料，保存后 target 为保存的资料
        /// </summary>
        public static bool InitOpen(IWin32Window owner, Vip target)
        {
            // Add mode. SaveVip copies the server's reply into the bound object, so after a true
            // result the caller's target holds the saved values.
            return Init(owner, target, ActionMode.Add, "开通");
        }

        /// <summary>
        /// IsUsed is set to 0 on the caller's object before the dialog opens. The general save
        /// branch then sends it with that value.
        /// </summary>
        public static bool InitDisable(IWin32Window owner, Vip target)
        {
            target.IsUsed = 0;
            return Init(owner, target, ActionMode.Disable, "停用");
        }

        public static bool InitModify(IWin32Window owner, Vip target)
        {
            // Modify mode saves through the general branch of OnSave: a phone duplicate check,
            // then a save with no upgrade record.
            return Init(owner, target, ActionMode.Modify, "修改");
        }

        public static bool InitView(IWin32Window owner, Vip target)
        {
            // View mode disables the Save button once the form loads, so this call returns true
            // only if something else sets an OK dialog result.
            return Init(owner, target, ActionMode.View, "浏览");
        }

        /// <summary>
        /// 升级到 VIP 级别的下一级，记下升级记录
        /// </summary>
        public static bool InitUpgrade(IWin32Window owner, Vip target)
        {
            // The new level comes from the record's NextLevelIdOfT when the user saves, not when
            // the form opens.
            return Init(owner, target, ActionMode.Upgrade, "升级");
        }

        /// <summary>
        /// This is the shared entry point. It creates the form, sets the mode, appends the mode
        /// word to the caption, binds the target and shows the form modally. For example, a base
        /// caption T becomes "T-修改" in Modify mode, on both the window and the title label.
        /// </summary>
        private static bool Init(IWin32Window owner, Vip target, ActionMode action, string text)
        {
            // The using block disposes the form once ShowDialog returns, whatever the dialog
            // result.
            using (VipViewForm form = new VipViewForm())
            {
                form.Action = action;
                form.Text = form.lblTitle.Caption = form.Text + "-" + text;
                form.bsSale006.DataSource = target;
                // Only View mode adds a Load handler. It switches the controls to read-only and
                // disables the Save toolbar button.
                if (action == ActionMode.View)
                {
                    form.Load += delegate { form.SetViewState(); form.Toolbar.DisableButton("Save"); };
                }
                // Only Save sets DialogResult.OK, after OnSave succeeds, so a close or cancel
                // returns false.
                return form.ShowDialog(owner) == DialogResult.OK;
            }
        }
        #endregion

        #region 重写方法

        /// <summary>
        /// Designer-created components are released only on an explicit dispose, before the base
        /// form cleans up.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lookup data and history are fetched on every load. The member type of the bound record
        /// decides whether history is loaded and which FormState is set.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // Asks the VIP card service for basic codes of one type. The type is passed with its
            // single quotes already in place.
            Response<DataPack> codes = Rpc.Call<DataPack>(new VipCardListRequest { ActionMode = VipCardListRequest.ActionType.BasicCodeForType, Type = "'WH'" });
            if (codes.IsDone)
            {
                // The binder sets both the stored value and the shown text to the raw code. If the
                // call does not finish, the combo stays unbound and no message is shown.
                cmbDegree.Bind(codes.Value["系统代码"] as PubCodeList, delegate(PubCode code, out object value, out string text) { value = text = code.Code; });
            }
            // bsSale006 was bound to the caller's Vip in Init, so this is that object.
            Vip vip = bsSale006.Current as Vip;
            // A missing VipTypeId or the value "N" marks a record that is not yet a member. It is
            // normalised to "N", and the history grids are left empty because there is nothing to
            // look up yet.
            if (string.IsNullOrEmpty(vip.VipTypeId) || vip.VipTypeId == "N")
            {
                vip.VipTypeId = "N";
                // VipTypeId was changed on the object directly rather than through an editor, so
                // the bound controls are told to re-read the current item to show "N".
                bsSale006.ResetCurrentItem();
                // The form opens in New state, so the toolbar offers creation rather than editing
                // for a record without a member type.
                FormState = FormStateType.New;
            }
            else
            {
                //查询顾客消费记录
                Sale006Request sale = new Sale006Request();
                // Sales history is looked up by member number.
                sale.VipNo = vip.VipNo;
                Response<ROSale006List> retail = Rpc.Call<ROSale006List>(sale);
                // The grid is filled only when the call finishes. Otherwise it stays empty and no
                // error is shown.
                if (retail.IsDone) bsRetail.DataSource = retail.Value;

                //查询顾客消分记录
                // Points entries are ordered newest first by version, so the top grid row is the
                // latest change.
                bsVipIntegralRecord.DataSource = RetailVipintegralDetailProxy.SelectWith(SqlBuilder.Equal("r.vip_id", vip.VipId).ToString(), "r.version desc");

                //查询vip升级记录
                // The Or group matches the member on either side of an upgrade record: by number
                // or by id.
                bsUpgrade.DataSource = VipUpgradeProxy.SelectWith(SqlBuilder.Equal("vi.vip_no", vip.VipNo).Add(SqlBuilder.OrEqual("v.vip_id", vip.VipId)).ToString());

                //查询VIP储值信息
                bsMoneyAdd.DataSource = VipMoneyAddProxy.SelectWith(SqlBuilder.Equal("vi.vip_no", vip.VipNo).Add(SqlBuilder.OrEqual("m.vip_id", vip.VipId)).ToString());

                //查询推荐人信息
                // Referrals are matched both where this member is the recommender and where this
                // member was recommended, so one grid shows both directions.
                bsRecommend.DataSource = VipSimpleProxy.SelectWith(SqlBuilder.Equal("v.recommender", vip.VipId).Add(SqlBuilder.OrEqual("v.vip_id", vip.Recommender)).ToString());

                // Existing members open in Edit state, unlike the New state used for records
                // without a member type.
                FormState = FormStateType.Edit;
            }
        }

        /// <summary>
        /// The attribute exposes this method as the toolbar's save command. The View-mode Load
        /// handler disables the same button by the name "Save".
        /// </summary>
        [MethodProperty(MethodName = "保存", Sequence = 1, Image = "Save")]
        private void Save()
        {
            // Moving focus to the title label takes it off the editor being typed in, so that
            // editor can post its value before the binding is ended.
            lblTitle.Focus();
            // Pushes any pending bound edits into the Vip object before OnSave reads it.
            bsSale006.EndEdit();
            // Returning false keeps the dialog open. OK closes it and makes Init return true.
            if (OnSave())
            {
                DialogResult = DialogResult.OK;
            }
        }

        /// <summary>
        /// Save branches on Action. Add checks for a duplicate name, then asks for confirmation
        /// before creating. Recommender only records who referred the current member. Every other
        /// mode checks for a duplicate phone number, then saves. Returning false keeps the form
        /// open.
        /// </summary>
        protected bool OnSave()
        {
            // Every branch works on the record bound to bsSale006, the same object ActiveData
            // exposes.
            Vip data = bsSale006.Current as Vip;

            // CreatedTime uses the local clock through Global.Now.
            if (this.Action == ActionMode.Add)
            {
                // CreatedTime is stamped before the checks below, so it stays on the object even
                // when a check stops the save.
                data.CreatedTime = Global.Now;
                // A new member may not share a name with an existing one. Any row found by the
                // name blocks the save.
                if (VipProxy.Count(SqlBuilder.Equal("v.vip_name", data.VipName).Add(SqlBuilder.Equal("v.company_id", Global.User.ComId)).ToString()) > 0)
                {
                    // The entered name fills the {0} slot in the warning.
                    CommonTools.ShowWarning("VIP客户[{0}]已经存在，请核实。", data.VipName);
                    return false;
                }
                else
                {
                    // Only calendar years are compared, not full birth dates. For example, a
                    // birthday in December 1990 checked in January 2021 gives 2021 - 1990 = 31,
                    // which is over 30, so the prompt appears although the customer is still 30.
                    if (Global.Now.Year - data.Birthday.Year > 30)
                    {
                        // If the user answers No, the save stops and the form stays open.
                        if (CommonTools.Confirm("您的VIP客户年龄已经大于30岁，真的需要发卡么？"))
                        {
                            // A new member is saved without an upgrade record.
                            return SaveVip(data, null);
                        }
                        else
                        {
                            return false;
                        }
                    }
                    // Members aged 30 or younger by this year count are saved without a prompt.
                    return SaveVip(data, null);
                }
            }
            else if (this.Action == ActionMode.Recommender)
            {
                // The Recommender mode only records who referred the current member. The recommender
                // is looked up by member number before any checks.
                Vip recommender = VipProxy.GetWithByVipNoAndCompanyId(txtRecommender.Text, Global.User.ComId);
                // Three cases are all rejected with one warning: an empty recommender number or no
                // matching member.
                if (string.IsNullOrEmpty(txtRecommender.Text) || recommender == null)
                {
                    // The lookup above has already run, even when the text box is empty.
                    CommonTools.ShowWarning("推荐人的VIP卡号不存在，请核实。");
                    return false;
                }
                else if (recommender.VipNo == data.VipNo)
                {
                    // Members are compared by member number, so picking the member being edited is
                    // refused.
                    CommonTools.ShowWarning("推荐人不能是VIP本人。");
                    return false;
                }
                // The recommender is stored by its VipId, not by the member number shown in the
                // text box.
                data.Recommender = recommender.VipId;
                // The save result is not checked. This branch returns false whatever the save does.
                SaveVip(data, null);
                // Action stays Recommender, so any later Save in this dialog takes this branch
                // again instead of the mode the form was opened with.
                return false;
            }
            else
            {
                // The phone-number duplicate check: another member that already uses this phone
                // number blocks the save.
                VipList same = string.IsNullOrEmpty(data.Phone) ? null : VipProxy.SelectWith(SqlBuilder.Equal("v.phone", data.Phone).Add(SqlBuilder.NotEqual("v.vip_id", data.VipId)).ToString());
                // An empty phone skips the query, and the record's own VipId is excluded, so
                // keeping one's own number passes.
                if (same != null && same.Count > 0)
                {
                    // Focus moves to the phone field before the message appears, so the user
                    // lands on the value to correct.
                    txtPhone.Select();
                    // Only the first matching member is named in the message.
                    CommonTools.ShowWarning("[" + same[0].VipName + "]已经使用过该电话号码,请重新输入电话");
                    return false;
                }
                // The upgrade record stays null for Modify and Disable, and SaveVip sends it with
                // the Vip either way.
                VipUpgrade upgrade = null;
                if (this.Action == ActionMode.Upgrade)
                {
                    // The record gets a new key from Sequence and stamps the current employee and
                    // time.
                    upgrade = new VipUpgrade();
                    upgrade.PkId = Sequence.NewKey();
                    upgrade.VipId = data.VipId;
                    // The old type must be read before the next line overwrites VipTypeId. In the
                    // reverse order, the old and new types would be recorded as the same level.
                    upgrade.OrgVipTypeId = data.VipTypeId;
                    upgrade.NewVipTypeId = data.NextLevelIdOfT;
                    upgrade.UpgradeTime = Global.Now;
                    upgrade.UpgradedFlagName = "升级";
                    upgrade.CreatedBy = Global.User.EmpName;
                    upgrade.CreatedTime = Global.Now;
                    // The member moves up to the next level stored on the record itself.
                    data.VipTypeId = data.NextLevelIdOfT;
                }
                // If this save fails, VipTypeId on the bound object already holds the new level.
                return SaveVip(data, upgrade);
            }
        }

        /// <summary>
        /// 保存VIP资料（升级时连同升级记录），成功时 bsSale006 为保存后的资料
        /// </summary>
        private bool SaveVip(Vip data, VipUpgrade upgrade)
        {
            // The audit fields are stamped before the call, so they stay on the object even when
            // the save fails.
            data.UpdatedBy = Global.User.EmpName;
            data.UpdatedTime = Global.Now;
            // The Vip and the optional upgrade record go to the server in one request, so an
            // upgrade is saved together with the member's new type.
            Response<Vip> response = Rpc.Call<Vip>(new VipCardListRequest { ActionMode = VipCardListRequest.ActionType.Save, Vip = data, VipUpgrade = upgrade });
            // Only a save that reports IsDone lets the form close. Any failure leaves it open
            // with the entered data in place.
            if (!response.IsDone)
            {
                // The exception carried by the reply is shown to the user. The bound data is left
                // as entered.
                CommonTools.ShowError(response.Exception);
                return false;
            }
            // The server's copy is written back into the same object, which is bsSale006's current
            // item and the caller's target.
            data.Copy(response.Value);
            return true;
        }

        /// <summary>
        /// Picking a member fills the recommender box and switches the form to Recommender mode, so
        /// the next Save only records the referrer. If the picker is cancelled, nothing changes.
        /// </summary>
        private void txtRecommender_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            Vip vip;
            if (SelectVipForm.Get(out vip))
            {
                txtRecommender.Text = vip.VipNo;
                Action = ActionMode.Recommender;
            }
        }
        #endregion
    }
}
