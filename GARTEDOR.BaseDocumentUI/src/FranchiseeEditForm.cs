/*
 * Edits a franchisee company together with its linked customer, that customer's contacts and an
 * optional administrator employee. Each static Show method builds the form, sets Action, creates
 * or loads the data and opens it as a dialog. BindUI pushes _Franchisee, _CustomerContactList and
 * _EmpVO into the binding sources, so it must run again whenever one of those fields is replaced.
 * Save fills derived values, runs ValidateInput (entity rules, remote checks for a duplicate
 * number and bill prefix, then contact checks) and sends everything in one Save request. The
 * customer picker can link an existing customer and, for a new franchisee, copy that customer's
 * details and contacts into the form.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using GARTEDOR.BaseUI;
using GARTEDOR.CommonData;
using GARTEDOR.DO;
using GARTEDOR.MOD;
using GARTEDOR.RPC;
using GARTEDOR.RPC.PROXY;
using GARTEDOR.SelectData;
using GARTEDOR.UtilityTools;
using GARTEDOR.UtilityControls;

namespace GARTEDOR.BaseDocumentUI
{
    public partial class FranchiseeEditForm : BillBaseForm
    {
        /// <summary>
        /// Company being edited. It is null until ShowAdd creates it or DownLoadData loads it, and
        /// Save replaces it with the server's returned copy.
        /// </summary>
        private Company _Franchisee = null;
        /// <summary>
        /// Customer linked through RefCustomerId. Save, NewCustomer callers and grdView_InitNewRow
        /// read its CustomerId, so it must be set before any of them runs.
        /// </summary>
        private Customer _Customer = null;
        /// <summary>
        /// Contact rows shown through DetailSource. DownLoadData can set this to null, and
        /// ValidateInput copes with that by looping over an empty list.
        /// </summary>
        private CustomerContactList _CustomerContactList = new CustomerContactList();
        /// <summary>
        /// Confirmation shown after a successful save. ShowModify replaces it with a plain "saved"
        /// message.
        /// </summary>
        private String _SaveSuccessMsg = "保存成功。" + Environment.NewLine + " 系统已自动为该加盟商生成了相应的客户资料，" + Environment.NewLine + "如需修改详细资料，请到客户资料模块进行处理。";
        /// <summary>
        /// Administrator bundle. Employee stays null until btAdmin_Click fills it, and BindUI binds
        /// the admin grid only once it is set.
        /// </summary>
        private EmpVO _EmpVO = new EmpVO();

        public FranchiseeEditForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Chooses how BindUI configures the customer picker. Any value outside these three makes
        /// BindUI throw.
        /// </summary>
        public enum ActionType
        {
            Add,
            Modify,
            View
        }

        /// <summary>
        /// Defaults to View. Each Show method sets it before BindUI runs, either directly or
        /// through DownLoadData.
        /// </summary>
        public ActionType Action = ActionType.View;

        #region Show
        /// <summary>
        /// Order matters here: NewCustomer reads _Franchisee.ComId, so the franchisee is created
        /// first, and BindUI needs both objects. The handler receives the saved company only when
        /// the dialog ends with OK.
        /// </summary>
        public static void ShowAdd(IWin32Window owner, RefreshUIHandler handler)
        {
            using (FranchiseeEditForm frm = new FranchiseeEditForm())
            {
                frm.Action = ActionType.Add;

                frm._Franchisee = frm.NewFranchisee();
                frm._Customer = frm.NewCustomer();
                frm.BindUI();
                frm.SetEditState();
                frm.lblTitle.Caption = "加盟商资料新增";
                if (frm.ShowDialog(owner) == DialogResult.OK)
                {
                    if (handler != null) handler(RefreshUIType.New, frm._Franchisee);
                }
            }
        }

        /// <summary>
        /// If loading fails, this returns without showing the form; DownLoadData has already warned
        /// the user.
        /// </summary>
        public static void ShowModify(IWin32Window owner, RefreshUIHandler handler, Company company)
        {
            using (FranchiseeEditForm frm = new FranchiseeEditForm())
            {
                frm.Action = ActionType.Modify;
                if (!frm.DownLoadData(company.ComId)) return;
                frm.SetEditState();
                frm.lblTitle.Caption = "加盟商资料修改";
                frm._SaveSuccessMsg = "保存成功。";
                if (frm.ShowDialog(owner) == DialogResult.OK)
                {
                    if (handler != null) handler(RefreshUIType.Update, frm._Franchisee);
                }
            }
        }

        /// <summary>
        /// The load result is not checked here. The toolbar is hidden and the view state is set, so
        /// the dialog opens with no save action available.
        /// </summary>
        public static void ShowView(IWin32Window owner, Company company)
        {
            using (FranchiseeEditForm frm = new FranchiseeEditForm())
            {
                frm.Action = ActionType.View;
                frm.DownLoadData(company.ComId);
                frm.Toolbar.HideAll();
                frm.lblTitle.Caption = "加盟商资料浏览";
                frm.SetViewState();
                frm.lblTip.Visible = frm.llCheckIsDup.Visible = false;
                frm.btAdmin.Enabled = false;
                frm.ShowDialog(owner);
            }
        }

        #endregion

        #region 界面单据传输类方法

        /// <summary>
        /// Rebinds all three sources from the current fields. In Modify and View the customer
        /// picker is locked, so a customer link can only be chosen while adding.
        /// </summary>
        private void BindUI()
        {
            MasterSource.DataSource = _Franchisee;
            DetailSource.DataSource = _CustomerContactList;

            // When no administrator exists yet, the admin grid keeps whatever binding it already
            // had.
            if (_EmpVO != null && _EmpVO.Employee != null)
            {
                bindingSource.DataSource = _EmpVO.Employee;
            }

            switch (Action)
            {
                case ActionType.Add:
                    break;
                case ActionType.Modify:
                case ActionType.View:
                    buttonEditEx1.ReadOnly = true;
                    buttonEditEx1.Enabled = false;
                    lblTip.Visible = false;
                    break;
                default:
                    throw new ApplicationException("没有传入正确的Action参数");
            }
        }

        /// <summary>
        /// New company placed under the logged-in company and marked valid and IsNew. IsNew later
        /// decides whether picking a customer overwrites the company's fields.
        /// </summary>
        private Company NewFranchisee()
        {
            return new Company() { ComId = Guid.NewGuid().ToString(), ParentId = Global.LoginInfo.CompInfo.ComId, IsValid = 1
                        , CreatedBy = Global.User.EmpName, CreatedTime = Global.Now, UpdatedBy = Global.User.EmpName, UpdatedTime = Global.Now, IsNew = true };
        }

        /// <summary>
        /// FranchiseeId ties the customer to the franchisee, so _Franchisee must exist before this
        /// is called.
        /// </summary>
        private Customer NewCustomer()
        {
            return new Customer() { CompanyId = Global.LoginInfo.CompInfo.ComId, CustomerId = Guid.NewGuid().ToString()
                    , FranchiseeId = _Franchisee.ComId, CustomerTypeId = FranchiseeCommonString.CustomerTypeId, CustomerTypeNameOfT = "加盟商"
                        , CreatedBy = Global.User.EmpName, CreatedTime = Global.Now, UpdatedBy = Global.User.EmpName, UpdatedTime = Global.Now };
        }
        #endregion

        #region 数据传输类方法

        //下载数据
        private bool DownLoadData(String comId)
        {
            // The server returns a keyed pack. A missing franchisee or customer fails the load
            // with a warning, while EmpVO and the contact list may be absent and then stay null.
            DataPack data = GetData(comId);
            if (data == null)
            {
                CommonTools.ShowWarning("获取加盟商数据失败，请与系统管理员联系。");
                return false;
            }

            _Franchisee = data.ContainsKey("Franchisee") ? data["Franchisee"] as Company : null;
            if (_Franchisee == null)
            {
                CommonTools.ShowWarning("获取加盟商数据失败，请与系统管理员联系。");
                return false;
            }

            _EmpVO = data.ContainsKey("EmpVO") ? data["EmpVO"] as EmpVO : null;

            _Customer = data.ContainsKey("Customer") ? data["Customer"] as Customer : null;
            if (_Customer == null)
            {
                CommonTools.ShowWarning("获取加盟商数据失败，请与系统管理员联系。");
                return false;
            }

            _CustomerContactList = data.ContainsKey("CustomerContactList") ? data["CustomerContactList"] as CustomerContactList : null;

            // Binding runs only after every field has been assigned from the pack.
            BindUI();
            return true;
        }

        /// <summary>
        /// On a failed call this shows the server's error and returns null, so DownLoadData's own
        /// warning follows that error.
        /// </summary>
        private DataPack GetData(String comId)
        {
            Response<DataPack> response = Rpc.Call<DataPack>(new FranchiseeRequest { ActionMode = FranchiseeRequest.ActionType.Get, ComId = comId });
            if (response.IsDone)
            {
                return response.Value;
            }
            else
            {
                CommonTools.ShowError(response.Exception);
                return null;
            }

        }

        #endregion Action

        #region Save

        /// <summary>
        /// Moving focus to the title commits any pending edit in a bound editor before values are
        /// read. The derived values below are set before validation, so they stay on the objects
        /// even if validation then fails.
        /// </summary>
        [MethodProperty(MethodName = "保存", Sequence = 1)]
        private void Save()
        {
            lblTitle.Focus();
            bindingSource.EndEdit();

            // The inside code is generated only when empty, so a franchisee that has already been
            // saved keeps its code.
            if (String.IsNullOrEmpty(_Franchisee.InsideId))
            {
                _Franchisee.InsideId = NewCode(Global.LoginInfo.CompInfo, _Franchisee);
            }

            _Franchisee.RefCustomerId = _Customer.CustomerId;

            if (_EmpVO != null && _EmpVO.Employee != null) _EmpVO.Employee.ParentId = _Franchisee.ComId;

            // ValidateInput makes remote calls, and any failing check stops the save before the
            // request is sent.
            if (!ValidateInput()) return;

            try
            {
                CommonTools.ShowWait("正在保存加盟商数据，请稍候...");
                // A single request carries the company, the admin bundle, the customer, the parent
                // company and the contacts.
                Response<Company> response = Rpc.Call<Company>(new FranchiseeRequest { ActionMode = FranchiseeRequest.ActionType.Save,Company = _Franchisee, EmpVO = _EmpVO, Customer = _Customer, P_Company = Global.LoginInfo.CompInfo, CustomerContactList = _CustomerContactList});
                // The wait dialog is closed on both the success and the error response paths.
                CommonTools.CloseWait();

                if (response.IsDone)
                {
                    // The server copy replaces the local object, and rebinding shows any values
                    // the server assigned.
                    _Franchisee = response.Value;
                    BindUI();
                    CommonTools.ShowMsg(_SaveSuccessMsg);
                    FormState = FormStateType.Edit;
                    // In a modal dialog, setting DialogResult to OK closes it and makes the
                    // calling Show method fire the refresh handler. Otherwise the form closes
                    // directly.
                    if (Modal)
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
            catch (Exception ex)
            {
                // Closed again here because an exception can skip the CloseWait call inside the
                // try block.
                CommonTools.CloseWait();
                CommonTools.ShowError(ex);
            }
        }

        /// <summary>
        /// Checks run in a fixed order: entity rules, unique number, bill prefix present, bill
        /// prefix unique, then each contact. The first failure shows a warning, usually focuses the
        /// field, and returns false. An empty full name is filled from the short name before Verify
        /// runs.
        /// </summary>
        private Boolean ValidateInput()
        {
            lblTitle.Focus();
            if (String.IsNullOrEmpty(_Franchisee.ComDesc)) _Franchisee.ComDesc = _Franchisee.ComName;

            String item;
            String msg;

            if (!_Franchisee.Verify(out item, out msg))
            {
                switch (item)
                {
                    case "ComNo":
                        CommonTools.ShowWarning("请输入 加盟商编号"); Focus(item);
                        return false;
                    case "ComName":
                        CommonTools.ShowWarning("请输入 加盟商简称"); Focus(item);
                        return false;
                    case "ComDesc":
                        CommonTools.ShowWarning("请输入 加盟商全称"); Focus(item);
                        return false;
                    default:
                        CommonTools.ShowWarning(msg);
                        Focus(item);
                        return false;
                }
            }

            // ValidateComNo also returns false when its call fails, so a network error shows the
            // error followed by this duplicate warning.
            if (!this.ValidateComNo(_Franchisee, _Franchisee.ComNo))
            {
                CommonTools.ShowWarning("已存在相同编号的加盟商，加盟商编号必须唯一，请修改加盟商编号！");
                return false;
            }	


            if (String.IsNullOrEmpty(_Franchisee.BillPrefix))
            {
                CommonTools.ShowWarning("请输入 单据前缀。" + Environment.NewLine + "为了区分每个加盟商之间的单据，系统将会在每个单据编号的最前面加上公司前缀，以作为区别。");
                Focus("BillPrefix"); return false;
            }

            try
            {
                // Counts other companies using the same prefix. The com_id condition excludes this
                // company, so re-saving it does not count against itself. Values are quoted
                // through EscapeSqlValue; for example, O'K becomes 'O''K'.
                int iCount = CompanyProxy.Count("bill_prefix = '" + EscapeSqlValue(_Franchisee.BillPrefix) + "' and com_id <> '" + EscapeSqlValue(_Franchisee.ComId) + "'");
                if (iCount > 0)
                {
                    CommonTools.ShowWarning("公司单据前缀必须唯一，请修改公司单据前缀！");
                    return false;
                }
            }
            catch (Exception exception)
            {
                CommonTools.ShowError(exception);
                return false;
            }

            //验证客户联系人数据
            foreach (CustomerContact contact in _CustomerContactList ?? new CustomerContactList())
            {
                if (!contact.Verify(out item, out msg))
                {
                    CommonTools.ShowWarning(msg);
                    Focus(grdView, item);
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Doubles each single quote so the value stays inside its quoted literal. A null value is
        /// returned unchanged.
        /// </summary>
        private static String EscapeSqlValue(String value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        #endregion

        #region 回车处理

        /// <summary>
        /// Each new contact row gets the current customer's id, a fresh ContactId and a default Sex
        /// of "M". _Customer must be non-null when a row is added.
        /// </summary>
        private void grdView_InitNewRow(object sender, DevExpress.XtraGrid.Views.Grid.InitNewRowEventArgs e)
        {
            CustomerContact row = grdView.GetRow(e.RowHandle) as CustomerContact;
            if (row != null)
            {
                row.CustomerId = _Customer.CustomerId;
                row.ContactId = System.Guid.NewGuid().ToString();
                row.Sex = "M";
            }
        }

        #endregion

        #region 验证

        /// <summary>
        /// 检查商户编号是否已用，ComNo是否重复
        /// </summary>
        /// <param name="company">商户对象</param>
        /// <param name="newCompNo">商户编号</param>
        /// <returns>是否可用</returns>
        private bool ValidateComNo(Company company, string newCompNo)
        {
            // The server reports whether the number is taken, excluding this ComId. The result is
            // inverted, so true means the number can be used.
            Response<bool> response = Rpc.Call<bool>(new FranchiseeRequest { ActionMode = FranchiseeRequest.ActionType.IsComNoDuplicate, ComId = _Franchisee.ComId, ComNo = newCompNo });
            if (response.IsDone)
            {
                return !response.Value;
            }
            else
            {
                CommonTools.ShowError(response.Exception);
                return false;
            }
        }
        #endregion

        private void btnDelete_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            //序号列的删除按钮
            int handle = grdView.FocusedRowHandle;
            // The new-item row is not in DetailSource, so there is nothing to remove.
            if (grdView.IsNewItemRow(handle)) return;

            //跟详细数据集绑定UI
            object row = DetailSource.Current;
            if (row == null) return;
            // Removes DetailSource.Current rather than the row at handle. This relies on the
            // grid's focused row being the source's current item.
            DetailSource.RemoveCurrent();
        }

        private void llCheckIsDup_Click(object sender, EventArgs e)
        {
            if (!this.ValidateComNo(_Franchisee, _Franchisee.ComNo))
            {
                llCheckIsDup.Text = "加盟商编号已存在,请重新输入";
            }
            else
            {
                llCheckIsDup.Text = "该加盟商编号可以使用";
            }

        }

        /// <summary>
        /// With no administrator yet, this opens the employee form without saving, then marks the
        /// result as a valid admin under this franchisee and stores it with its projects, pictures
        /// and annexes. If that dialog is cancelled, _EmpVO is left as an empty EmpVO. With an
        /// admin already present, it edits that bundle in place. Nothing is persisted until Save.
        /// </summary>
        private void btAdmin_Click(object sender, EventArgs e)
        {
            if (_EmpVO == null || _EmpVO.Employee == null)
            {
                _EmpVO = new EmpVO();
                Employee employee;
                EmployeeProjectList projectList;
                byte[] icon, img;
                AnnexList annexList;
                if (EmployeeEditForm.ShowAddNotSave(this, null, out employee, out projectList, out icon, out img, out annexList))
                {
                    employee.IsAdmin = 1;
                    employee.ComId = _Franchisee.ComId;
                    employee.ParentId = _Franchisee.ComId;
                    employee.IsValid = (int)VERIFY_STATE.VALID;
                    _EmpVO.Employee = employee;
                    _EmpVO.ProjectList = projectList;
                    _EmpVO.Icon = icon;
                    _EmpVO.Img = img;
                    _EmpVO.AnnexList = annexList;
                    this.BindUI();
                }
            }
            else
            {
                if (EmployeeEditForm.ShowModifyNotSave(this, _EmpVO))
                {
                    this.BindUI();
                }
            }
        }

        #region 自动生成内部编码

        /// <summary>
        /// 自动生成内部编码
        /// </summary>
        /// <param name="pCom">上级商户</param>
        /// <param name="cCom">本商户</param>
        /// <returns></returns>
        private String NewCode(Company pCom, Company cCom)
        {
            // Codes are the parent's InsideId followed by a four-digit sequence, and the first one
            // unused by any descendant wins. Example: parent "0001" with "00010001" taken gives
            // "00010002". The method returns null once 1 through 999 are all taken.
            if (pCom == null) return "0001";
            Dictionary<String, Boolean> codes = new Dictionary<String, Boolean>();
            foreach (Company com in GetChildren(pCom))
            {
                // Using the indexer means repeated codes among descendants cause no error.
                codes[com.InsideId] = true;
            }

            for (Int32 i = 1; i <= 999; i++)
            {
                String s = i.ToString();
                // "0000".Substring(s.Length) pads on the left: i=12 gives "00" plus "12", which is
                // "0012".
                s = pCom.InsideId + "0000".Substring(s.Length) + s;
                if (!codes.ContainsKey(s)) return s;
            }

            return null;
        }

        /// <summary>
        /// Collects every descendant depth-first, making one query per company. If a query fails,
        /// the error is shown and only the companies gathered so far at that level are returned.
        /// </summary>
        private CompanyList GetChildren(Company pCom)
        {
            CompanyList result = new CompanyList();
            try
            {
                foreach (Company com in CompanyProxy.SelectByParentId(pCom.ComId))
                {
                    result.Add(com);
                    result.AddRange(GetChildren(com));
                }
            }
            catch (Exception ex)
            {
                CommonTools.ShowError(ex);
            }
            return result;
        }
        #endregion

        /// <summary>
        /// Ellipsis picks an existing customer that is not linked to another franchisee, copies it
        /// into _Customer and loads its contacts. Delete unlinks the customer by starting a fresh
        /// one.
        /// </summary>
        private void buttonEditEx1_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)
            {
                Customer customer;
                if (!SelectCustomerForm.Get(out customer))
                {
                    return;
                }

                if (customer == null) return;

                if (!String.IsNullOrEmpty(customer.FranchiseeId))
                {
                    CommonTools.ShowWarning("客户：[{0}]已与其他加盟商关联，请核实。", customer.CustomerName);
                    return;
                }
                
                if(_Customer == null) _Customer = NewCustomer();
                // RefCustomerId on the next line takes whatever CustomerId _Customer holds after
                // this Copy.
                _Customer.Copy(customer);
                _Franchisee.RefCustomerId = _Customer.CustomerId;
                _Franchisee.CustomerNameOfCu = _Customer.CustomerName;

                // Only a new franchisee has its fields overwritten with the customer's details.
                if (_Franchisee.IsNew)
                {
                    _Franchisee.ComName = _Customer.CustomerName;
                    _Franchisee.ComDesc = _Customer.CustomerDesc;
                    _Franchisee.Address = _Customer.Address;
                    _Franchisee.Coperater = _Customer.ArtificialPerson;
                    _Franchisee.Website = _Customer.WebSite;
                    _Franchisee.Zipcode = _Customer.Zip;
                    _Franchisee.Remark = _Customer.Remark;
                }

                //联系人
                try
                {
                    _CustomerContactList = CustomerContactProxy.SelectByCustomerId(_Customer.CustomerId);
                    // The contact source is replaced directly rather than through BindUI, and
                    // these contacts are sent along with the next Save.
                    DetailSource.DataSource = _CustomerContactList;
                }
                catch (Exception exc)
                {
                    CommonTools.ShowError(exc);
                    return;
                }
            }
            else if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)
            {
                // A fresh customer with a new id replaces the link. The current contact list is
                // left unchanged.
                _Customer = NewCustomer();
                _Franchisee.RefCustomerId = null;
                _Franchisee.CustomerNameOfCu = null;
            }
        }
    }
}
