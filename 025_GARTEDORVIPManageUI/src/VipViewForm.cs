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
using GARTEDOR.OEM;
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
        private GARTEDOR.UtilityControls.ButtonEditEx txtRecommender;
        private DevExpress.XtraTab.XtraTabControl tabControl;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private DevExpress.XtraGrid.GridControl grdScore;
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

        public VipViewForm()
        {
            InitializeComponent();

            cmbDegree.DataSource = StaticResMgr.GetResourceText("VIP_DEGREE_TYPE_ID").Split(',');
        }

        protected override ISingleMainBLL MainBLLInstance
        {
            get
            {
                return BLLFactory<VipViewBLL>.Instance;
            }
        }

        protected override object ActiveData
        {
            get
            {
                return bsSale006.Current;
            }
        }
        #endregion

        #region 重写方法

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        protected override void OnLoaded()
        {
            base.OnLoaded();
            // A missing VipTypeId or the value "N" marks a record that is not yet a member. It is
            // normalised to "N", and the history grids are left empty because there is nothing to
            // look up yet.
            if (string.IsNullOrEmpty((bsSale006.Current as VIP0010UDO).VipTypeId)||(bsSale006.Current as VIP0010UDO).VipTypeId=="N")
            {
                (bsSale006.Current as VIP0010UDO).VipTypeId = "N";
                // The type list is refreshed before SetControlText and SetcmbOEM so the bound
                // controls find their lookup values when the record is painted.
                BaseData.VipTypeIdSource = new BaseData().GetVipTypeData();
                SetControlText(this, bsSale006);
                SetcmbOEM(this, bsSale006);
                // The base form uses New here, so the toolbar offers creation rather than editing
                // for a record without a member type.
                base.ButtonStatus = ButtonStatus.New;
            }
            else
            {
                // This repeats the refresh-and-bind order of the other branch, so both paths show
                // the same controls before any history is loaded.
                BaseData.VipTypeIdSource = new BaseData().GetVipTypeData();
                SetControlText(this, bsSale006);
                SetcmbOEM(this, bsSale006);
                //查询顾客消费记录
                SearchObj searchObj = new SearchObj();
                // Purchase history is keyed by the record's Guid, while every later lookup is
                // keyed by VipNo. Both must be filled on an existing member.
                searchObj.Set(VIP0010UDO.SearchKey.guid, (bsSale006.Current as VIP0010UDO).Guid.ToString());
                BaseData.RetailSource = BLLFactory<VIP0010BLL>.Instance.FindRetailById(searchObj);

                // A fresh SearchObj is needed because Set adds to the object it is called on.
                // Reusing the earlier one would carry the guid condition into the points query.
                searchObj = new SearchObj();
                //查询顾客消分记录
                AcceptData acceptData = BLLFactory<VipViewBLL>.Instance.Search
                    (
                        new MessageHead
                        (
                            new Search
                            (
                                SearchMode.MultipleData,
                                VIP0020UDO.TableName,
                                searchObj.Set(VIP0020UDO.SearchKey.vipNo, (bsSale006.Current as VIP0010UDO).VipNo)
                                .SetOrder(VIP0020UDO.SearchKey.createdTime2, OrderByType.DESC)
                            )
                        )
                    );
                // Points entries are ordered newest first by createdTime2, so the top grid row is
                // the latest change.
                bsVipIntegralRecord.DataSource = ConvertData.ConvertDataTable2List(new List<VIP0020UDO>(), acceptData.SqlDataReader);

                //查询vip升级记录
                acceptData = BLLFactory<VipViewBLL>.Instance.Search
                    (
                        new MessageHead
                        (
                            new SearchGroup(SearchKey.Or,
                                new SearchCondition(Relation.Equal, VIP0060UDO.SearchKey2.vipNoOfV, (bsSale006.Current as VIP0010UDO).VipNo)
                                , new SearchCondition(Relation.Equal, VIP0060UDO.SearchKey.vipNo, (bsSale006.Current as VIP0010UDO).VipNo)))
                    );
                // The Or group matches the member on either side of an upgrade record. An entry
                // made for this member is listed whether the number sits in vipNo or vipNoOfV.
                bsUpgrade.DataSource = ConvertData.ConvertDataTable2List(new List<VIP0060UDO>(), acceptData.SqlDataReader);

                //查询VIP储值信息
                acceptData = BLLFactory<VipViewBLL>.Instance.Search
                    (
                        new MessageHead
                        (
                            new SearchGroup(SearchKey.Or,
                                new SearchCondition(Relation.Equal, VIP0040UDO.SearchKey2.vipNoOfV, (bsSale006.Current as VIP0010UDO).VipNo),
                                new SearchCondition(Relation.Equal, VIP0040UDO.SearchKey.vipNo, (bsSale006.Current as VIP0010UDO).VipNo))))
                    ;
                // Stored-value rows use the same two-column Or match as the upgrade history.
                bsMoneyAdd.DataSource = ConvertData.ConvertDataTable2List(new List<VipMoneyUDO>(), acceptData.SqlDataReader);
                //查询推荐人信息
                acceptData = BLLFactory<VIP0050BLL>.Instance.Search(
                    new MessageHead(
                        new SearchGroup(SearchKey.Or,
                                new SearchCondition(Relation.Equal, VIP0050UDO.SearchKey.recommender, (bsSale006.Current as VIP0010UDO).VipNo),
                                new SearchCondition(Relation.Equal, VIP0050UDO.SearchKey.vipNo, (bsSale006.Current as VIP0010UDO).VipNo))));
                // Referrals are matched both where this member is the recommender and where this
                // member was recommended, so one grid shows both directions.
                bsRecommend.DataSource = ConvertData.ConvertDataTable2List(new List<VIP0050UDO>(), acceptData.SqlDataReader);

                //查询是否是推荐人
                SearchObj search = new SearchObj();
                search.Set(VIP0010UDO.SearchKey.vipNo, (bsSale006.Current as VIP0010UDO).VipNo);
                // IsRecommender returns a count row only when the member has referred someone.
                // With no table or no rows, IfRecommender keeps its previous value.
                AcceptData sqlData = BLLFactory<VIP0010BLL>.Instance.IsRecommender(search);
                if (sqlData.SqlDataReader != null && sqlData.SqlDataReader.Rows.Count > 0)
                {
                    IList list = ConvertData.ConvertDataTable2List(new List<VIP0010UDO>(), sqlData.SqlDataReader);
                    // Only the first row is read; RecommenderCounts on it is taken as the member's
                    // referral count.
                    IfRecommender = (list[0] as VIP0010UDO).RecommenderCounts;
                }

                // Existing members open in Edit state, unlike the New state used for records
                // without a member type.
                ButtonStatus = ButtonStatus.Edit;
            }
        }
        protected override void OnCreateStatusStrip()
        {
             base.OnCreateStatusStrip();
        }
        protected override void OnLoadActionAuthority()
        {
            base.OnLoadActionAuthority();

            // Add rights are granted unconditionally on this pop-up, so ActionAuthority.IsAdd is
            // true in the save paths below.
            ActionAuthority.Add(GARTEDOR.MODResource.Resource.New, true);
        }

        /// <summary>
        /// Save branches on Action. Add checks for a duplicate name, then asks for confirmation
        /// before creating. Recommender only records who referred the current member. Every other
        /// mode checks for a duplicate phone number, then saves. Returning false keeps the form
        /// open.
        /// </summary>
        protected override bool OnSave()
        {
            AcceptData acceptData = null;
            // Every branch works on the record bound to bsSale006, the same object ActiveData
            // exposes.
            object data = bsSale006.Current;

            // CreationDate uses the local clock, not GVServerDateTime, so it follows the client
            // machine's time.
            if (this.Action == ActionMode.Add)
            {
                (data as VIP0010UDO).CreationDate = System.DateTime.Now;
                SearchObj searchObj = new SearchObj();
                searchObj.Set(VIP0010UDO.SearchKey.vipName, (data as VIP0010UDO).VipName);
                // A new member may not share a name with an existing one. Any row returned by
                // FindByName blocks the save.
                acceptData = BLLFactory<VIP0010BLL>.Instance.FindByName(searchObj);
                if (acceptData.SqlDataReader != null && acceptData.SqlDataReader.Rows.Count > 0)
                {
                    MODBox.ShowMessageBox(GARTEDOR.MOD.Common.VIPManage.VIPManageResource.VIP018);
                    return false;

                }
                else
                {
                    if (GVServerDateTime.GetUserDate.Year - (Convert.ToDouble((data as VIP0010UDO).VipName.Length) > 15.0 ? 0000 : Convert.ToDouble((data as VIP0010UDO).VipName)) > 30)
                    {
                        // If the user answers No, the save stops and the form stays open.
                        if (MessageBox.Show("您的VIP客户年龄已经大于30岁，真的需要发卡么？", MODResource.MODResource.MessageBox, MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                        {
                            // SaveVip returns a non-zero value when it succeeds. Only then is the
                            // Guid written back and the form closed.
                            if (BLLFactory<VipViewBLL>.Instance.SaveVip(data) != 0)
                            {
                                (bsSale006.Current as VIP0010UDO).Guid = (Guid)acceptData.ReturnValue;
                                return true;
                            }
                        }
                        else
                        {
                            return false;
                        }
                    }
                    else
                    {
                        if (BLLFactory<VipViewBLL>.Instance.SaveVip(data) != 0)
                        {
                            (bsSale006.Current as VIP0010UDO).Guid = (Guid)acceptData.ReturnValue;
                            return true;
                        }
                    }
                }

                // This generic save is reached only when SaveVip returned zero. Its result then
                // decides the final outcome through the success check at the end.
                acceptData = BLLFactory<VipViewBLL>.Instance.Save(new MessageHead(new OriginalData(ActionAuthority.IsAdd ? OriginalData.OriginalBehavior.Add : OriginalData.OriginalBehavior.Modify, data)));
            }
            else if (this.Action == ActionMode.Recommender)
            {
                // The Recommender mode only adds a referral link, stored as VIP0050UDO. The bound
                // VIP0010UDO itself is not saved.
                VIP0010UDO origiData = data as VIP0010UDO;
                VIP0050UDO udoFor50 = new VIP0050UDO();
                SearchObj search = new SearchObj();
                search.Set(VIP0010UDO.SearchKey.vipNo, txtRecommender.Text);
                // The recommender is looked up by member number before any checks. An empty text
                // box still runs the query, and the empty test below rejects it.
                AcceptData sqlData = BLLFactory<VIP0010BLL>.Instance.GetVip(search);              
                DataTable dtFor10 = sqlData.SqlDataReader;
                // Three cases are all rejected with one warning: an empty recommender number, no
                // result table, or no matching member.
                if (string.IsNullOrEmpty(txtRecommender.Text) || dtFor10 == null || dtFor10.Rows.Count <= 0)
                {
                    MODBox.ShowMessageBox(GARTEDOR.MOD.Common.VIPManage.VIPManageResource.VIP0012, MessageBoxIcon.Warning);
                    return false;
                }
                else if (dtFor10.Rows[0][VIP0010UDO.field.VipNo3].ToString() == origiData.VipNo)
                {
                    MODBox.ShowMessageBox(GARTEDOR.MOD.Common.VIPManage.VIPManageResource.VIP0013, MessageBoxIcon.Warning);
                    return false;
                }
                // VipNo is set as the record key, which ties the referral row to the member being
                // referred.
                udoFor50.SetKey(VIP0050UDO.FieldKey.VipNo);
                udoFor50.VipNo = origiData.VipNo;
                udoFor50.Recommender = txtRecommender.Text;
                // ApplyDate comes from the local clock, while CreatedTime comes from
                // GVServerDateTime, so the two can differ.
                udoFor50.ApplyDate = System.DateTime.Now;
                udoFor50.CreatedTime = GVServerDateTime.GetUserDate;
                udoFor50.CreatedBy =GlobalStaticData.LoginUser.LoginId;
                // The save result is kept in sqlData and not checked. This branch returns false
                // whatever the save does.
                sqlData = BLLFactory<VIP0050BLL>.Instance.Save(new MessageHead(new OriginalData(OriginalData.OriginalBehavior.Add, udoFor50)));
                return false;
            }
            else
            {
                // The phone-number duplicate check is skipped for the login whose id is the
                // all-zero Guid string. Every other login goes through CheckRePeatData on VipTel.
                if (!GlobalStaticData.LoginUser.LoginId.Equals("00000000-0000-0000-0000-000000000000"))
                {
                    CheckRePeatData r=new CheckRePeatData(data as VIP0010UDO);
                    if(r.Check(VIP0010UDO.FieldKey.VipTel))
                    {
                       // Result holds the other member that already uses this phone number. Their
                       // name is shown so the user can tell whose number it is.
                       VIP0010UDO vipTempp= r.Result as VIP0010UDO;
                       // Focus moves to the phone field before the message appears, so the user
                       // lands on the value to correct.
                       txtPhone.Select();
                       MODBox.ShowMessageBox("[" + vipTempp.VipName + "]已经使用过该电话号码,请重新输入电话");
                       return false;
                    }
                }
                // The default path adds or modifies depending on ActionAuthority.IsAdd. Because
                // Add rights are granted at load, this path always sends Add.
                acceptData = BLLFactory<VipViewBLL>.Instance.Save(new MessageHead(new OriginalData(ActionAuthority.IsAdd ? OriginalData.OriginalBehavior.Add : OriginalData.OriginalBehavior.Modify, data)));
            }

            // Only a save that reports IsSuccess lets the form close. Any failure leaves it open
            // with the entered data in place.
            if (acceptData.Message.IsSuccess == false)
            {
                return false;
            }

            return true;
        }

        protected override void OnCancel()
        {
            base.OnCancel();
        }
        #endregion
    }
}
