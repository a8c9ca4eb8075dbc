/*
 * Opens, modifies, upgrades, disables or views a VIP card. The static Init entry points build the
 * form, set which controls are editable for the ActionMode, load the Vip, and bind it. They also
 * show only the toolbar buttons for that mode, then copy the saved Vip back into the caller's
 * object on OK. In open mode the card number is the only editable field. Entering it fires
 * vipInfo_Changed, which looks the card up and fills the same bound instance. Every Save method
 * runs ValidaInput, stamps audit fields and calls DoSave, which posts the Vip through RPC and
 * closes the form on success. The typed password is kept in _password while both password boxes
 * show its MD5, so the boxes can be compared.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

using GARTEDOR.BaseUI;
using GARTEDOR.MOD;
using GARTEDOR.CommonData;
using GARTEDOR.UtilityTools;
using GARTEDOR.RPC;
using GARTEDOR.UtilityControls;
using GARTEDOR.RPC.PROXY;
using System.Reflection;
using DevExpress.XtraEditors.Controls;

namespace GARTEDOR.PosUI.VIP
{
    public partial class VipOpenForm : SingleBaseForm
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        public VipOpenForm()
        {
            InitializeComponent();
            this.txtApplyDate.DateSelectorType = DateSelectorType.CurrentWeek;

            // Must run after InitializeComponent, because it walks the controls that method
            // creates; SetFormState later toggles ReadOnly only on the controls collected here.
            LoadIControlExpand();
        }

        /// <summary>
        /// 加载IControl扩展类型控件
        /// </summary>
        private void LoadIControlExpand()
        {
            // Only direct children of groupVipInfo are scanned. Labels and controls tagged "0" are
            // left out, so SetFormState never changes their ReadOnly state.
            _CONTROLLIST.Clear();
            foreach (Control c in this.groupVipInfo.Controls)
            {
                if (c is IControlExpand)
                {
                    if (c is LabelEx || c is Label)
                        continue;
                    else if (c.Tag != null && string.Equals(c.Tag.ToString(), "0")) continue;
                    else
                        _CONTROLLIST.Add(c as IControlExpand);
                }
            }
        }

        /// <summary>
        /// 窗体加载
        /// </summary>
        /// <param name="e"></param>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            VipCardListRequest request = new VipCardListRequest();
            request.ActionMode = VipCardListRequest.ActionType.BasicCodeForType;
            // Builds a quoted, comma-separated list of five code types for one request; only the
            // WH and ZJ codes are bound below.
            request.Type = String.Format("'{0}','{1}','{2}','{3}','{4}'", "MZ", "ZW", "ZZ", "WH", "ZJ");

            var response = Rpc.Call<DataPack>(request);

            if (response.IsDone)
            {
                var pack = response.Value;
                // The degree combo gets the WH codes and the certificate-type combo gets the ZJ
                // codes, both from the same "系统代码" list in the pack.
                this.cmbDegree.Bind<PubCode>(GetPubCodeListByType((pack["系统代码"] as GARTEDOR.MOD.PubCodeList), "WH"), this.BindHandler);
                this.cmbCertType.Bind<PubCode>(GetPubCodeListByType((pack["系统代码"] as GARTEDOR.MOD.PubCodeList), "ZJ"), this.BindHandler);
            }
            else
            {
                CommonTools.ShowError(response.Exception);
                return;
            }
        }

        /// <summary>
        /// Value and display text are both the code itself, so the combo shows and stores the same
        /// string.
        /// </summary>
        private void BindHandler(PubCode obj, out object value, out string text)
        {
            value = obj.Code;
            text = obj.Code;
        }
        private PubCodeList GetPubCodeListByType(PubCodeList src,string type)
        {
            PubCodeList list = new PubCodeList();
            foreach (PubCode item in src)
            {
                if (item.Type == type) list.Add(item);
            }
            // A blank PubCode is put first after filtering. For example, three WH codes give a
            // list of four whose first entry is empty, letting the user leave the field unset.
            list.Insert(0, new PubCode());
            return list;
        }

        /// <summary>
        /// 绑定数据源
        /// </summary>
        private void BindUI()
        {
            //绑定数据源
            this.bindingSource.DataSource = vipInfo;
            // Removing the handler before adding it keeps a second BindUI call from subscribing
            // twice.
            vipInfo.Changed -= vipInfo_Changed;
            vipInfo.Changed += vipInfo_Changed;
        }

        /// <summary>
        /// 业务对象的数据改变事件
        /// </summary>
        /// <param name="src"></param>
        /// <param name="flag"></param>
        void vipInfo_Changed(Vip src, Vip.EventFlag flag)
        {
            try
            {
                // Only VipNo and IsPermanent changes are acted on; other flags just refresh the
                // binding in finally.
                switch (flag)
                {
                    case Vip.EventFlag.VipNo:
                        // Clearing the card number also clears VipInnerNo and skips the server
                        // lookup.
                        if (string.IsNullOrEmpty(src.VipNo))
                        {
                            src.VipInnerNo = "";
                            return;
                        }
                        // The lookup is limited to the logged-in company.
                        Vip foundVip = VipProxy.GetWithByVipNoAndCompanyId(src.VipNo, Global.LoginInfo.CompInfo.ComId);
                        // hasVal true means the number is rejected: no such card, or IsUsed is
                        // already 1.
                        bool hasVal = false;
                        if (foundVip == null)
                        {
                            CommonTools.ShowWarning("系统不存在卡号为：[{0}]的VIP卡，请核实。", src.VipNo);
                            hasVal = true;
                        }
                        
                        if (foundVip != null && foundVip.IsUsed == 1)
                        {
                            CommonTools.ShowWarning("卡号为：[{0}]的VIP卡已开通，可能已被使用，请核实。", src.VipNo);
                            hasVal = true;
                        }
                        if (hasVal)
                        {
                            base.Focus("VipNo");
                            this.txtVipNo.SelectAll();                            
                            // The bound instance is reset in place rather than replaced, so
                            // bindingSource keeps pointing at it. Open state then locks every
                            // field except the card number.
                            src.Copy(new Vip());
                            SetFormState(ActionMode.Open);
                        }
                        else
                        {

                            // The found card is copied into the same bound instance. Its store is
                            // then overwritten with the current shop's warehouse, or empty strings
                            // when Global.Shop is null.
                            src.Copy(foundVip);
                            //根据当前操作员的员工档案的所属门店，绑定
                            src.OcWarehoseId = Global.Shop == null ? string.Empty : Global.Shop.WarehouseId;
                            src.WarehouseNameOfW = Global.Shop == null ? string.Empty : Global.Shop.WarehouseName;
                            SetFormState(ActionMode.Modify);                  
                            // Modify state locks txtVipNo, so it is unlocked again here to let the
                            // user enter a different card.
                            this.txtVipNo.ReadOnly = false;
                            // Reapplies the date locking for the loaded card's IsPermanent value.
                            // That nested call also resets the current item in its own finally.
                            this.vipInfo_Changed(src, Vip.EventFlag.IsPermanent);
                        }
                        break;
                    case Vip.EventFlag.IsPermanent:
                        // A value of 1 locks both date boxes; any other value unlocks them.
                        if (src.IsPermanent == 1)
                        {
                            this.txtTodate.ReadOnly = this.txtFromDate.ReadOnly = true;
                        }
                        else
                        {
                            this.txtTodate.ReadOnly = this.txtFromDate.ReadOnly = false;
                        }
                        break;
                    default:
                        break;
                }
            }
            finally
            {
                // Runs even on the early return after clearing VipInnerNo, so controls always show
                // values changed in code.
                this.bindingSource.ResetCurrentItem();
            }
        }

        #region 商品工具栏操作方法

        /// <summary>
        /// 保存
        /// </summary>
        [MethodProperty(MethodName = "保存", Image = @"Save")]
        private void SaveModify()
        {
            if (!ValidaInput()) return;
            vipInfo.UpdatedBy = Global.User.EmpName;
            vipInfo.UpdatedTime = Global.Now;
            DoSave();
        }

        /// <summary>
        /// 升级
        /// </summary>
        [MethodProperty(MethodName = "升级", Image = @"Upload")]
        private void SaveUpdate()
        {
            if (!ValidaInput()) return;
            // VipTypeNameOfT is shown as the current type and VipTypeNameOfVt as the new one.
            string info = string.Format("是否确定由：[{0}]升级为：[{1}]？", vipInfo.VipTypeNameOfT, vipInfo.VipTypeNameOfVt);
            if (!CommonTools.Confirm(info)) return;

            VipUpgrade item = new VipUpgrade();
            // The upgrade record goes from the current VipTypeId to NextLevelIdOfT under a fresh
            // key.
            item.PkId = Sequence.NewKey();
            item.VipId = vipInfo.VipId;
            item.OrgVipTypeId = vipInfo.VipTypeId;
            item.NewVipTypeId = vipInfo.NextLevelIdOfT;
            item.UpgradeTime = Global.Now;

            item.CreatedBy = Global.User.EmpName ;
            item.CreatedTime = Global.Now;

            // The type is switched before saving; DoSave(VipUpgrade) puts OrgVipTypeId back if the
            // save fails.
            vipInfo.VipTypeId = vipInfo.NextLevelIdOfT;
            vipInfo.UpdatedBy = Global.User.EmpName;
            vipInfo.UpdatedTime = Global.Now;

            DoSave(item);
        }

        /// <summary>
        /// 开通
        /// </summary>
        [MethodProperty(MethodName = "开通", Image = @"Audit")]
        private void SaveOpen()
        {
            if (!ValidaInput()) return;
            if (!CommonTools.Confirm("是否开通卡号为：[{0}]的VIP卡？", vipInfo.VipNo)) return;
            // IsUsed 1 is the value vipInfo_Changed later rejects as already opened. ApplyDate is
            // set to now when opening.
            vipInfo.IsUsed = 1;
            vipInfo.UpdatedBy = Global.User.EmpName;
            vipInfo.UpdatedTime = Global.Now;
            vipInfo.ApplyDate = Global.Now;
            DoSave();
        }

        /// <summary>
        /// 停用
        /// </summary>
        [MethodProperty(MethodName = "停用", Image = @"AntiAudit")]
        private void SaveDisable()
        {
            if (!ValidaInput()) return;
            if (!CommonTools.Confirm("确定停用VIP卡：[{0}]？", vipInfo.VipNo)) return;
            // IsUsed 0 marks the card as stopped.
            vipInfo.IsUsed = 0;
            vipInfo.UpdatedBy = Global.User.EmpName;
            vipInfo.UpdatedTime = Global.Now;
            DoSave();
        }

        private void SaveChangeCard()
        {

        }

        #endregion

        /// <summary>
        /// 验证输入是否有效
        /// </summary>
        /// <returns></returns>
        private bool ValidaInput()
        {
            // Moving focus off the current editor makes its Validated handlers run first,
            // including the password hashing, before Verify reads the values.
            this.lblTitle.Focus();

            string erroControlId;
            string erroInfo;
            // Verify reports the control id of the first bad field, which base.Focus uses to move
            // the cursor there.
            if (!vipInfo.Verify(out erroControlId, out erroInfo))
            {
                CommonTools.ShowWarning(erroInfo);
                base.Focus(erroControlId);
                return false;
            }
            else if (string.IsNullOrEmpty(vipInfo.VipNo))
            {
                CommonTools.ShowWarning("请先输入开通的VIP卡号。");
                base.Focus("VipNo");
                return false;
            }
            else if (string.IsNullOrEmpty(vipInfo.VipName))
            {
                CommonTools.ShowWarning("VIP资料未填写 姓名 。", vipInfo.VipNo);
                base.Focus("VipName");
                return false;
            }else if(!string.Equals(this.txtPassWord.Text,this.txtPassWord1.Text))
            {
                CommonTools.ShowMsg("两次输入的密码不相符！");
                // A mismatch clears both boxes and the kept password, so no new password is saved
                // until both are typed again.
                _password = "";
                this.txtPassWord.Text = "";
                this.txtPassWord1.Text = "";
                return false;
            }
            return true;
        }

        /// <summary>
        /// 执行保存操作
        /// </summary>
        private void DoSave()
        {
            try
            {
                // The password is only written when one was entered; otherwise the Vip's existing
                // PassWord is sent unchanged.
                if (!string.IsNullOrEmpty(_password)) vipInfo.PassWord = _password;
                CommonTools.ShowWait("正在保存数据，请稍候...");
                var response = Rpc.Call<Vip>(new VipCardListRequest() { ActionMode = VipCardListRequest.ActionType.Save, Vip = vipInfo });
                // The wait box is closed before any message box is shown; the finally also closes
                // it if the RPC call throws.
                CommonTools.CloseWait();
                if (response.IsDone)
                {
                    CommonTools.ShowMsg("保存成功。");

                    // The server's returned Vip replaces the local one, so Init copies the saved
                    // state back to the caller.
                    this.vipInfo = response.Value;
                    // Init always uses ShowDialog, so the Modal branch is the one it relies on:
                    // setting DialogResult closes the dialog with OK.
                    if (this.Modal)
                    {
                        this.DialogResult = DialogResult.OK;
                    }
                    else
                    {
                        this.Close();
                    }
                }
                else
                {
                    CommonTools.ShowError(response.Exception);
                }
            }
            finally
            {
                CommonTools.CloseWait();
            }

        }

        /// <summary>
        /// 升级保存操作
        /// </summary>
        private void DoSave(VipUpgrade vipUpgrade)
        {
            try
            {
                //保存升卡
                CommonTools.ShowWait("正在保存数据，请稍候...");
                // The same Save action carries the upgrade record alongside the Vip, so both are
                // posted in one call.
                var response = Rpc.Call<Vip>(new VipCardListRequest() { 
                    ActionMode = VipCardListRequest.ActionType.Save,
                    Vip = vipInfo , VipUpgrade = vipUpgrade });
                CommonTools.CloseWait();
                if (response.IsDone)
                {
                    CommonTools.ShowMsg("保存成功。");

                    this.vipInfo = response.Value;
                    if (this.Modal)
                    {
                        this.DialogResult = DialogResult.OK;
                    }
                    else
                    {
                        this.Close();
                    }
                }
                else
                {
                    // Restores the pre-upgrade type so the form and the caller's object don't show
                    // an upgrade that wasn't saved.
                    vipInfo.VipTypeId = vipUpgrade.OrgVipTypeId;
                    CommonTools.ShowError(response.Exception);
                }

            }
            finally
            {
                CommonTools.CloseWait();
            }

        }
            
        #region 公共方法
        #region 界面显示

        #region 静态显示界面

        /// <summary>
        /// 开通界面调用
        /// </summary>
        /// <param name="owner"></param>
        /// <param name="vipInfo"></param>
        /// <returns></returns>
        public static bool InitOpen(IWin32Window owner, Vip obj,out Vip rVip)
        {
            // rVip is set only when the opened card has a recommender and loading it succeeds. If
            // loading throws, the result is false even though the card was already saved.
            rVip = null ;
            if (Init(owner, obj, ActionMode.Open, "开通", "SaveOpen"))
            {
                if (!string.IsNullOrEmpty(obj.Recommender))
                {
                    try
                    {
                        // Recommender holds a VipId, as set by txtRecommender_ButtonClick, so it
                        // is loaded by id.
                        rVip = VipProxy.GetWith(obj.Recommender);
                        return true;
                    }
                    catch
                    {
                        return false;
                    }
                }
                else
                    return true;
            }
            else
                return false;
        }

        /// <summary>
        /// 停用界面调用
        /// </summary>
        /// <param name="owner"></param>
        /// <param name="vipInfo"></param>
        /// <returns></returns>
        public static bool InitDisable(IWin32Window owner, GARTEDOR.MOD.Vip obj)
        {
            return Init(owner, obj, ActionMode.Disable, "停用", "SaveDisable");
            
        }

        /// <summary>
        /// 升级界面调用
        /// </summary>
        /// <param name="owner"></param>
        /// <param name="vipInfo"></param>
        /// <returns></returns>
        public static bool InitUpdate(IWin32Window owner, GARTEDOR.MOD.Vip obj)
        {
            return Init(owner, obj, ActionMode.Update, "升级", "SaveUpdate");

        }

        /// <summary>
        /// 修改资料界面调用
        /// </summary>
        /// <param name="owner"></param>
        /// <param name="vipInfo"></param>
        /// <returns></returns>
        public static bool InitModify(IWin32Window owner, GARTEDOR.MOD.Vip obj)
        {
            return Init(owner, obj, ActionMode.Modify, "修改资料", "SaveModify");

        }

        public static bool InitView(IWin32Window owner, GARTEDOR.MOD.Vip obj)
        {
            // With no text and no method names, the title is unchanged and every toolbar button is
            // hidden.
            return Init(owner, obj, ActionMode.View, "");
        }

        #endregion

        /// <summary>
        /// 初始化窗体显示
        /// </summary>
        /// <param name="owner"></param>
        /// <param name="obj"></param>
        /// <param name="actionMode"></param>
        /// <param name="text"></param>
        /// <param name="methodNames"></param>
        /// <returns></returns>
        private static bool Init(IWin32Window owner, GARTEDOR.MOD.Vip obj, ActionMode actionMode, string text, params string[] methodNames)
        {
            using (VipOpenForm frm = new VipOpenForm())
            {
                // Only touches controls, so it can run before vipInfo is loaded.
                frm.SetFormState(actionMode);
                if (!string.IsNullOrEmpty(text))
                {
                    // For example, a form titled "X" opened to open a card becomes "X-开通", and the
                    // caption label shows the same.
                    frm.Text = frm.Text + "-" + text;
                    frm.lblTitle.Caption = frm.Text;
                }
                switch (actionMode)
                {
                    // Both branches load the same way; open mode also trims Sex.
                    case ActionMode.Open:
                        frm.vipInfo = frm.GetVIP(obj.VipId);
                        // If no Vip is loaded, the form is never shown and the call returns false.
                        if (frm.vipInfo == null) return false;
                        if (!string.IsNullOrEmpty(frm.vipInfo.Sex)) frm.vipInfo.Sex = frm.vipInfo.Sex.Trim();//增加去空格
                        break;
                    default:
                        frm.vipInfo = frm.GetVIP(obj.VipId);
                        if (frm.vipInfo == null) return false;
                        break;
                }
                
                frm.BindUI();
                // Each UI method is enabled if it is named in methodNames and hidden otherwise, so
                // each mode shows only its own action.
                List<string> enableMethodNames = new List<string>(methodNames);
                string methodName;
                foreach (MethodInfo method in frm.GetAllUIMethods(true))
                {
                    methodName = method.Name;
                    if (enableMethodNames.Contains(methodName))
                    {
                        frm.Toolbar.EnableButton(methodName);
                    }
                    else
                    {
                        frm.Toolbar.HideButton(methodName);
                    }
                }
                // Without an owner the dialog is shown with no parent window.
                if (owner == null)
                {
                    if (frm.ShowDialog() == DialogResult.OK)
                    {
                        // Copying into obj rather than replacing it lets the caller's existing
                        // reference see the saved data.
                        obj.Copy(frm.vipInfo);
                        return true;
                    }
                    
                }
                else
                {
                    if (frm.ShowDialog(owner) == DialogResult.OK)
                    {
                        obj.Copy(frm.vipInfo);
                        return true;
                    }
                }
            }
            // Reached on cancel or any result other than OK.
            return false;
        }
        #endregion

        #region 获取VIP信息
        /// <summary>
        /// 根据VIPId获取VIP信息
        /// </summary>
        /// <returns></returns>
        private GARTEDOR.MOD.Vip GetVIP(string vipId)
        {
            // 收银开卡时还没有卡：空的会员资料，录入卡号后再取
            return string.IsNullOrEmpty(vipId) ? new GARTEDOR.MOD.Vip() : VipProxy.GetWith(vipId);
           
        }
        #endregion

        #region 设置窗体显示方式
        /// <summary>
        /// 编辑状态
        /// </summary>
        private void SetFormState(ActionMode mode)
        {
            // Disable and View show the form read-only. Open locks every collected field except
            // the card number. Update and Modify unlock every field, show the first button of each
            // ButtonEditEx, and lock the card number.
            switch (mode)
            {
                case ActionMode.Disable:
                case ActionMode.View:
                    SetViewState();
                    break;
                case ActionMode.Open:
                    foreach (IControlExpand item in this._CONTROLLIST)
                    {
                        item.ReadOnly = true;
                    }
                    this.txtVipNo.ReadOnly = false;
                    break;
                case ActionMode.Update:
                case ActionMode.Modify:
                    foreach (IControlExpand item in this._CONTROLLIST)
                    {
                        item.ReadOnly = false;
                        if (item is ButtonEditEx)
                        {
                            ((item as ButtonEditEx).Properties.Buttons[0] as EditorButton).Visible = true; 
                        }
                    }
                    this.txtVipNo.ReadOnly = true;
                    break;
                default:
                    break;
            }
        }

        #endregion

        #region 查询节点

        /// <summary>
        /// 统一接口查询
        /// </summary>
        public void StoIoQuery()
        {
            // Without a card number the query is not sent.
            if (string.IsNullOrEmpty(vipInfo.VipNo)) return;

            // The request is mapped from panelControl1's controls, then VipNo is set from the
            // bound card, so that value from vipInfo is what gets sent.
            Sale006Request request = this.GetQueryRequest<Sale006Request>();
            request.VipNo = vipInfo.VipNo;          
            try
            {
                CommonTools.ShowWait("正在检索数据..");
                // The list is cleared first, so a failed call leaves the grid empty rather than
                // showing old rows.
                this.bsSale006.Clear();
                var response = Rpc.Call<ROSale006List>(request);
                if (response.IsDone)
                {
                    this.bsSale006.DataSource = response.Value;
                }
                else
                {
                    CommonTools.ShowError(response.Exception);
                }
            }
            finally
            {
                CommonTools.CloseWait();
            }
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            this.StoIoQuery();
        }

        /// <summary>
        /// 转换成查询条件对象
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <returns></returns>
        protected T GetQueryRequest<T>() where T : QueryRequest, new()
        {
            return this.panelControl1.Map<T>();
        }

        #endregion

        #endregion
            private void txtPassWord_Validated(object sender, EventArgs e)
            {
                // If the box already shows the hash of the kept password, this is a repeat
                // validation with no new input, so it is not hashed again. For example, typing
                // "abc" stores "abc" and shows MD5("abc"); validating again finds a match and
                // stops.
                if (string.Equals(this.txtPassWord.Text, Security.MD5(_password ?? string.Empty))) return;
                _password = this.txtPassWord.Text;
                this.txtPassWord.Text = Security.MD5(this.txtPassWord.Text);
            }

            private void txtPassWord1_Validated(object sender, EventArgs e)
            {
                // The confirm box is hashed the same way, unless it already shows the kept
                // password's hash, so both boxes hold hashes when compared.
                if (!string.Equals(this.txtPassWord1.Text, Security.MD5(_password ?? string.Empty)))
                    this.txtPassWord1.Text = Security.MD5(this.txtPassWord1.Text);
                if (!string.Equals(this.txtPassWord.Text, this.txtPassWord1.Text))
                {
                    CommonTools.ShowMsg("两次输入的密码不相符！");
                    // On mismatch everything is cleared so both passwords must be retyped.
                    _password = "";
                    this.txtPassWord.Text = "";
                    this.txtPassWord1.Text = "";
                }
            }

            private void txtRecommender_ButtonClick(object sender, ButtonPressedEventArgs e)
            {
                Vip vip;
                // Fields change only when a Vip is actually picked. The recommender is stored by
                // VipId, with its number and name kept for display.
                if (SelectVipForm.Get(out vip)) {
                    vipInfo.Recommender = vip.VipId;
                    vipInfo.VipNoOfVi = vip.VipNo;
                    vipInfo.VipNameOfVi = vip.VipName;
                }
            }
        }
    }
