/*
 * A WinForms control that edits one Company through a BindingSource, either a new franchisee set
 * up by New or an existing company passed to Edit. Save fills in the description, runs Verify, and
 * checks the company number with the server. After the user confirms, it takes one of two paths.
 * The logged-in company itself is saved through OrgManager. Any other company is sent with its
 * customer, contacts and operator employee in one FranchiseeRequest. The fields _company,
 * _Customer, _CustomerContactList, _EmpVO and Action carry state between these calls, so New or
 * Edit has to run before Save, the number check or the customer button, all of which read
 * _company.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using GARTEDOR.CommonData;
using GARTEDOR.MOD;
using GARTEDOR.RPC;
using GARTEDOR.RPC.PROXY;
using GARTEDOR.UtilityControls;
using GARTEDOR.UtilityTools;

namespace GARTEDOR.SelectData
{
    /// <summary>
    /// _company starts null and is set only through New, Edit or a successful franchisee save, so
    /// handlers that read it depend on one of those having run first.
    /// </summary>
    public class CompCtl : System.Windows.Forms.UserControl
    {
        #region 声明属性

        /// <summary>
        /// 保存Action 
        /// </summary>
        public ActionType Action;

        /// <summary>
        /// 公司
        /// </summary>
        private Company _company;

        /// <summary>
        /// 公司
        /// </summary>
        private Company Company
        {
            get
            {
                return _company;
            }
            set
            {
                _company = value;
                // Every assignment rebinds the editors to the new object.
                this.bindSourceCompEdit.DataSource =  _company;
            }
        }

        /// <summary>
        /// 客户资料
        /// </summary>
        private Customer _Customer = null;

        /// <summary>
        /// 客户联系人信息
        /// </summary>
        private CustomerContactList _CustomerContactList = new CustomerContactList();

        /// <summary>
        /// 经营人信息
        /// </summary>
        private EmpVO _EmpVO = new EmpVO();

        /// <summary>
        /// 操作类型
        /// </summary>
        public enum ActionType
        {
            /// <summary>
            /// Only the logged-in-company path in Save reads this value, to choose between an
            /// OrgManager insert and update.
            /// </summary>
            Insert = 0,
            Update = 1,
        }

        #endregion

        #region 构造函数

        /// <summary>
        /// 公司编辑构造函数
        /// </summary>
        public CompCtl()
        {
            // This has to come before RegEvent, because llCheckIsDup is created here and RegEvent
            // subscribes to its Click event.
            InitializeComponent();

            RegEvent();
        }

        #endregion 

        /// <summary>
        /// Only the number-check link is wired here. The editors' Validated, KeyPress and
        /// ButtonClick handlers are attached inside InitializeComponent.
        /// </summary>
        private void RegEvent()
        {
            // Removing the handler before adding it keeps the handler attached once, even if
            // RegEvent runs more than once.
            this.llCheckIsDup.Click -= new EventHandler(llCheckIsDup_Click);

            this.llCheckIsDup.Click += new EventHandler(llCheckIsDup_Click);
        }

        /// <summary>
        /// 检查编号
        /// </summary>
        private void llCheckIsDup_Click(object sender, EventArgs e)
        {
            // Pushes any pending editor text into _company before ComNo is read.
            this.bindSourceCompEdit.EndEdit();

            // An empty number stops before any server call and moves focus back to the number
            // editor.
            if (string.IsNullOrEmpty(this._company.ComNo))
            {
                CommonTools.ShowWarning("请先填写公司编号！");
                this.txtNo.Focus();
            }
            else if (ValidateComNo(this._company, this._company.ComNo) == false)
            {
                // ValidateComNo also returns false when the lookup itself fails, so this text can
                // appear right after the error dialog even if the number is not in use.
                this.llCheckIsDup.Text = "公司编号已存在,请重新输入";
            }
            else
            {
                this.llCheckIsDup.Text = "该公司编号可以使用";
            }
        }

        #region 界面事件

        /// <summary>
        /// 新增
        /// </summary>
        public void New()
        {
            // The company must be assigned before NewCustomer runs, because the new customer takes
            // its FranchiseeId from _company.ComId.
            this.Company = this.NewFranchisee();
            this._Customer = this.NewCustomer();

            // A franchisee save always sends FranchiseeRequest.ActionType.Save, whatever this
            // value is.
            this.Action = ActionType.Insert;
        }

        /// <summary>
        /// 新增加盟商
        /// </summary>
        private Company NewFranchisee()
        {
            // The ComId is a fresh Guid, so it differs from the logged-in company's id and Save
            // routes this record to SaveFranchisee. InsideId is left unset so SaveFranchisee can
            // generate it, and IsNew lets the customer picker fill in this company's details.
            return new Company()
            {
                ComId = Guid.NewGuid().ToString(),
                ParentId = Global.LoginInfo.CompInfo.ComId,

                IsValid = 1,

                CreatedBy = Global.User.EmpName,
                CreatedTime = Global.Now,
                UpdatedBy = Global.User.EmpName,
                UpdatedTime = Global.Now,

                IsNew = true,
            };
        }
        
        /// <summary>
        /// 编辑
        /// </summary>
        public void Edit(Company company)
        {
            // Assigning through the property rebinds every editor to the passed instance, so edits
            // change the caller's object directly.
            this.Company = company;
            this.Action = ActionType.Update;

            // Related customer, contact and employee data is loaded only for a franchisee. The
            // logged-in company has none.
            if (company.ComId != Global.LoginInfo.CompInfo.ComId)
            {
                // The result is not checked. If no data comes back, the customer, contacts and
                // employee keep whatever earlier calls left. If only the customer is missing,
                // _Customer becomes null and SaveFranchisee later stops on it.
                DownLoadData(company.ComId);
            }
        }

        /// <summary>
        /// 保存
        /// </summary>
        public Company Save()
        {
            // An empty description falls back to the short name. A description that still equals
            // OriName is also replaced by the current ComName.
            this.Company.ComDesc = string.IsNullOrEmpty(this.Company.ComDesc) ? this.Company.ComName : this.Company.ComDesc;
            // Example: with ComDesc "Old", OriName "Old" and ComName "New", the description
            // becomes "New". With an empty ComDesc, the first line copies ComName in before this
            // comparison runs.
            this.Company.ComDesc = string.Equals(this.Company.ComDesc, this.Company.OriName) ? this.Company.ComName : this.Company.ComDesc;


            // Validation runs before the duplicate-number check, so the number is only sent to the
            // server once the record passes Verify.
            if (!ValidateCom(this.Company)) return null;

            // A false result means either that another ComId owns this number or that the lookup
            // failed. In the failure case the user sees the error dialog and then this warning.
            if (!ValidateComNo(this.Company, this.Company.ComNo))
            {
                CommonTools.ShowWarning("公司编号已存在,请重新输入！");
                return null;
            }

            // Declining returns null with nothing saved. A franchisee save also ends in null, so
            // the caller cannot tell from the return value alone whether a franchisee was stored.
            if (CommonTools.Confirm("保存公司信息？"))
            {
                // Moves focus off the input editors, so the editor still being edited validates
                // and writes its value to the bound Company.
                this.lblComNo.Focus();

                // Verify runs again here after the focus change. Unlike ValidateCom, a failure
                // message here is shown with the company-data caption in front.
                if (this.IsComValid(this.Company))
                {
                    // The logged-in company itself is saved through OrgManager and returned. Any
                    // other company is treated as a franchisee; that path saves through the RPC
                    // and then returns null.
                    if (_company.ComId == Global.LoginInfo.CompInfo.ComId)
                    {
                        Company company;
                        // Action decides whether OrgManager is asked to insert or update the
                        // logged-in company.
                        if (this.Action == ActionType.Insert)
                        {
                            company = OrgManager.SaveCompany(this.Company, OrgManager.ActionType.Insert);
                            // After the first insert, later saves from this panel must send an
                            // update.
                            this.Action = ActionType.Update;
                            // Copies the saved values into the existing instance instead of
                            // replacing it, so bindSourceCompEdit stays bound to the same object.
                            // ResetCurrentItem then refreshes the editors.
                            _company.Copy(company);
                            this.bindSourceCompEdit.ResetCurrentItem();
                        }
                        else
                        {
                            // The update path copies and refreshes the same way but leaves Action
                            // as Update.
                            company = OrgManager.SaveCompany(this.Company, OrgManager.ActionType.Update);
                            _company.Copy(company);
                            this.bindSourceCompEdit.ResetCurrentItem();
                        }

                        // The caller gets the instance OrgManager returned. The bound _company
                        // only holds copies of its values.
                        return company;
                    }
                    else
                    {
                        // SaveFranchisee shows its own success or error message and returns
                        // nothing, so execution falls through to the null return below.
                        this.SaveFranchisee();
                    }
                }
            }

            return null;
        }

        /// <summary>
        /// 保存加盟商信息
        /// </summary>
        private void SaveFranchisee()
        {
            //生成编码
            if (string.IsNullOrEmpty(_company.InsideId))
            {
                // The logged-in company is the parent for the code. If all 999 codes under it are
                // taken, NewCode returns null, InsideId stays empty, and the next save tries
                // again.
                _company.InsideId = NewCode(Global.LoginInfo.CompInfo, _company);
            }
            // This requires _Customer to be set. New and DownLoadData set it, and the Delete
            // button replaces it with a new customer instead of clearing it. When the download
            // left it unset, the save stops here.
            if (_Customer == null)
            {
                CommonTools.ShowWarning("获取加盟商数据失败，请与系统管理员联系。");
                return;
            }
            // Here _Customer is either the picked customer or one created by NewCustomer, so the
            // company always carries a customer id when the request is sent.
            _company.RefCustomerId = _Customer.CustomerId;

            // Ties the operator employee, if there is one, to this company.
            if(_EmpVO !=null && _EmpVO.Employee != null)
                _EmpVO.Employee.ParentId = _company.ComId;

            try
            {
                // One request carries everything. After a download that had no contacts or no
                // employee, _CustomerContactList or _EmpVO may be null and is sent that way.
                Response<Company> res = Rpc.Call<Company>(new FranchiseeRequest()
                {
                    ActionMode = FranchiseeRequest.ActionType.Save,
                    Company = _company,

                    EmpVO = _EmpVO,

                    Customer = _Customer,
                    P_Company = Global.LoginInfo.CompInfo,

                    CustomerContactList = _CustomerContactList
                });

                // The wait indicator is closed on both the success and the failure path.
                CommonTools.CloseWait();

                if (res.IsDone)
                {
                    // The property setter replaces _company with the server's object and rebinds
                    // the editors to it, so later saves send the returned company. _Customer is
                    // not refreshed.
                    this.Company = res.Value;

                    CommonTools.ShowMsg("保存成功");
                }
                else
                {
                    // On failure _company keeps the InsideId generated above, so a retry reuses
                    // that code instead of generating a new one.
                    CommonTools.ShowError(res.Exception);
                }
            }
            catch (Exception ex)
            {
                CommonTools.CloseWait();

                CommonTools.ShowError(ex);
            }

        }

        #endregion

        #region 验证编码

        /// <summary>
        /// Builds the next free InsideId under the parent: the parent's InsideId plus a four-digit,
        /// zero-padded sequence. For a parent "01" and i = 7, "0000".Substring(1) gives "000", so
        /// the result is "010007". With no parent it returns "0001".
        /// </summary>
        private string NewCode(Company pCom, Company cCom)
        {
            // With no parent the code is fixed and no lookup is made.
            if (pCom == null)
                return "0001";

            // Holds every InsideId already used anywhere below the parent. The values are all
            // true; only the keys are looked up.
            Dictionary<string, bool> hash = new Dictionary<string, bool>();

            // Because GetChildren walks the whole subtree, codes held by grandchildren count as
            // taken too. A null InsideId on any child makes the Dictionary indexer throw
            // ArgumentNullException, and nothing here catches it.
            foreach (Company com in this.GetChildren(pCom))
                hash[com.InsideId] = true;

            // The sequence runs from 1 to 999, so the number has one to three digits and the
            // Substring index stays within "0000". The first unused number wins, so gaps left by
            // earlier records are reused. When all 999 are taken the method returns null.
            for (int i = 1; i <= 999; i++)
            {
                string str = i.ToString();
                str = pCom.InsideId + "0000".Substring(str.Length) + str;

                // The default string comparer is ordinal and case-sensitive, so only an exact code
                // match counts as taken.
                if (!hash.ContainsKey(str))
                    return str;
            }

            // This is reached only when every code from 0001 to 0999 under the parent is already
            // used.
            return null;
        }

        /// <summary>
        /// Collects the whole subtree under pCom, depth first, not just its direct children. A
        /// failed lookup is shown to the user, and the companies gathered so far are still
        /// returned.
        /// </summary>
        private CompanyList GetChildren(Company pCom)
        {
            CompanyList list = new CompanyList();

            try
            {
                // Each company in the subtree costs one server call. A failure in a nested call is
                // shown and caught there, and the loop above carries on with the remaining
                // siblings.
                foreach (Company com in CompanyProxy.SelectByParentId(pCom.ComId))
                {
                    list.Add(com);

                    list.AddRange(this.GetChildren(com));
                }
            }
            catch (Exception ex)
            {
                CommonTools.ShowError(ex);
            }

            return list;
        }

        /// <summary>
        /// 验证公司资料
        /// </summary>
        private bool IsComValid(Company company)
        {
            string extMsg;

            // Verify supplies the reason text, which is put into the {0} slot of the warning.
            if (!company.Verify(out extMsg))
            {
                CommonTools.ShowWarning("公司资料, {0}", extMsg);
                return false;
            }

            return true;
        }

        #endregion

        #region 数据验证

        private void txtNo_Validated(object sender, EventArgs e)
        {
            // The result is discarded, so when the number editor loses focus the only visible
            // effect is the error dialog if the lookup fails. The link text is not updated here.
            if (!string.IsNullOrEmpty(Company.ComNo))
            {
                this.ValidateComNo(this.Company, Company.ComNo);
            }
        }

        private void txtPhone_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            // Only the digits 0–9 and backspace (char 8) get through. Every other key is marked
            // handled and dropped.
            if ((e.KeyChar < '0' || e.KeyChar > '9') && e.KeyChar != 8)
                e.Handled = true;

            // The same event args go to this control's own OnKeyPress, so subscribers to
            // CompCtl.KeyPress see the key with Handled already set.
            base.OnKeyPress(e);
        }

        private void txtZipCode_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            // This is the same digits-and-backspace filter as the phone editor uses.
            if ((e.KeyChar < '0' || e.KeyChar > '9') && e.KeyChar != 8)
                e.Handled = true;

            base.OnKeyPress(e);
        }

        private bool ValidateCom(Company company)
        {
            // As in Save, moving focus to the label makes the active editor commit its text to the
            // bound company before Verify reads it.
            this.lblComNo.Focus();

            string extMsg;

            if (!company.Verify(out extMsg))
            {
                // Unlike IsComValid, the message is shown on its own, without a caption.
                CommonTools.ShowWarning(extMsg);
                return false;
            }

            return true;
        }

        /// <summary>
        /// 验证编号
        /// </summary>
        private bool ValidateComNo(Company isEditCom, string newCompNo)
        {
            // This asks the server for whatever company currently holds the number.
            CompanyRequest comRequest = new CompanyRequest();
            comRequest.CompNo = newCompNo;
            comRequest.Action = Actions.Get;

            Response<Company> resp = Rpc.Call<Company>(comRequest);

            if (resp.IsDone)
            {
                // Example: if number "A01" belongs to ComId X, editing X gives true and editing
                // any other company gives false. A number that no company holds gives true.
                if (resp.Value != null)
                {
                    if (resp.Value.ComId != isEditCom.ComId)
                        return false;
                    else
                        return true;
                }
                else
                    return true;
            }
            else
            {
                CommonTools.ShowError(resp.Exception);
                return false;
            }


        }

        #endregion

        /// <summary>
        /// The ellipsis button picks an existing customer to link. The Delete button unlinks it and
        /// goes back to a new customer.
        /// </summary>
        private void buttonEditEx1_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            //选择
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)
            {
                Customer customer;

                // A false result, such as a cancelled dialog, leaves everything unchanged. A true
                // result with a null customer also exits below.
                if (!SelectCustomerForm.Get(out customer))
                {
                    return;
                }

                if (customer == null)
                    return;

                #region 效验客户

                // A customer that is already linked to a franchisee cannot be linked again.
                if (!string.IsNullOrEmpty(customer.FranchiseeId))
                {
                    CommonTools.ShowWarning("客户：[{0}]已与其他加盟商关联，请核实。", customer.CustomerName);
                    return;
                }

                #endregion 效验客户

                // _Customer can be null after a download that had no customer, so a new one is
                // made first to give Copy a target. Making it requires _company to be set.
                if (this._Customer == null)
                    this._Customer = this.NewCustomer();

                // Copies into the current customer object rather than keeping the picked instance.
                this._Customer.Copy(customer);
                this._company.RefCustomerId = this._Customer.CustomerId;
                this._company.CustomerNameOfCu = this._Customer.CustomerName;

                // Customer details are copied into the company only for a new record. An existing
                // company keeps the values it already has.
                if (this._company.IsNew)
                {
                    this._company.ComName = this._Customer.CustomerName;
                    this._company.ComDesc = this._Customer.CustomerDesc;
                    this._company.Address = this._Customer.Address;
                    this._company.Coperater = this._Customer.ArtificialPerson;
                    this._company.Website = this._Customer.WebSite;
                    this._company.Zipcode = this._Customer.Zip;
                    this._company.Remark = this._Customer.Remark;
                }

                try
                {
                    // If loading the contacts fails, the error is shown and the previous contact
                    // list stays in place.
                    this._CustomerContactList = CustomerContactProxy.SelectByCustomerId(this._Customer.CustomerId);
                }
                catch (Exception ex)
                {
                    CommonTools.ShowError(ex);
                }
            }
            //清除
            else if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)
            {
                // The contact list loaded for a previously picked customer is not cleared here,
                // and it is still sent with the next franchisee save.
                this._Customer = this.NewCustomer();
                this._company.RefCustomerId = null;
                this._company.CustomerNameOfCu = null;
            }
        }

        /// <summary>
        /// The new customer gets a fresh Guid and belongs to the logged-in company. It uses the
        /// franchisee customer type and is linked to the current _company, so _company must be set
        /// first.
        /// </summary>
        private Customer NewCustomer()
        {
            return new Customer()
            {
                CompanyId = Global.LoginInfo.CompInfo.ComId,
                CustomerId = Guid.NewGuid().ToString(),

                FranchiseeId = _company.ComId,

                CustomerTypeId = FranchiseeCommonString.CustomerTypeId,
                CustomerTypeNameOfT = "加盟商",

                CreatedBy = Global.User.EmpName,
                CreatedTime = Global.Now,
                UpdatedBy = Global.User.EmpName,
                UpdatedTime = Global.Now,
            };
        }

        /// <summary>
        /// 编辑时下载相关数据
        /// </summary>
        private bool DownLoadData(string comId)
        {
            DataPack data = GetData(comId);

            // A null pack means GetData has already shown the server error, so the user sees a
            // second warning here.
            if (data == null)
            {
                CommonTools.ShowWarning("获取加盟商数据失败，请与系统管理员联系。");
                return false;
            }

            // The employee and contact list may be missing, in which case they are left as null.
            // Only the customer is required.
            this._EmpVO = data.ContainsKey("EmpVO") ? data["EmpVO"] as EmpVO : null;

            this._Customer = data.ContainsKey("Customer") ? data["Customer"] as Customer : null;
            if (this._Customer == null)
            {
                CommonTools.ShowWarning("获取加盟商数据失败，请与系统管理员联系。");
                return false;
            }

            // A missing key, or a value of another type, gives null through the as cast.
            this._CustomerContactList = data.ContainsKey("CustomerContactList") ? data["CustomerContactList"] as CustomerContactList : null;

            return true;
        }

        /// <summary>
        /// Returns null when the download fails, after the error has been shown.
        /// </summary>
        private DataPack GetData(string comId)
        {
            // The download request carries only the company id. The pack it returns is read by key
            // in DownLoadData.
            Response<DataPack> result = Rpc.Call<DataPack>(new FranchiseeRequest()
            {
                ActionMode = FranchiseeRequest.ActionType.Download,
                ComId = comId,
            });

            if (result.IsDone)
            {
                return result.Value;
            }
            else
            {
                CommonTools.ShowError(result.Exception);
                return null;
            }
        }

        #region 组件设计器生成的代码

        private System.ComponentModel.IContainer components = null;

        private GARTEDOR.UtilityControls.TextEditEx txtEmail;
        private GARTEDOR.UtilityControls.LabelEx labelEx20;
        private GARTEDOR.UtilityControls.TextEditEx txtZipCode;
        private GARTEDOR.UtilityControls.LabelEx labelEx22;
        private GARTEDOR.UtilityControls.TextEditEx txtAddress;
        private GARTEDOR.UtilityControls.LabelEx labelEx23;
        private GARTEDOR.UtilityControls.TextEditEx txtFax;
        private GARTEDOR.UtilityControls.LabelEx labelEx24;
        private GARTEDOR.UtilityControls.TextEditEx txtWebsite;
        private GARTEDOR.UtilityControls.LabelEx labelEx25;
        private GARTEDOR.UtilityControls.TextEditEx txtPhone;
        private GARTEDOR.UtilityControls.LabelEx labelEx26;
        private DevExpress.XtraEditors.MemoEdit txtRemark;
        private GARTEDOR.UtilityControls.TextEditEx txtOperater;
        private GARTEDOR.UtilityControls.LabelEx labelEx27;
        private GARTEDOR.UtilityControls.LabelEx labelEx28;
        private GARTEDOR.UtilityControls.TextEditEx txtDesc;
        private GARTEDOR.UtilityControls.LabelEx labelEx29;
        private GARTEDOR.UtilityControls.TextEditEx txtName;
        private GARTEDOR.UtilityControls.LabelEx labelEx30;
        private GARTEDOR.UtilityControls.TextEditEx txtNo;
        private GARTEDOR.UtilityControls.LabelEx lblComNo;
        /// <summary>
        /// Every field editor binds through this source. The Company setter swaps its DataSource,
        /// and Save calls ResetCurrentItem on it after copying saved values.
        /// </summary>
        private System.Windows.Forms.BindingSource bindSourceCompEdit;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private System.Windows.Forms.BindingSource bindingSourceWarkHouseLocation;
        private GARTEDOR.UtilityControls.GridStyleController gridStyleController1;
        private System.Windows.Forms.BindingSource bindingOrgTree;
        private System.Windows.Forms.ImageList imageList1;
        /// <summary>
        /// Its text is replaced with the result each time the number check runs.
        /// </summary>
        private System.Windows.Forms.LinkLabel llCheckIsDup;
        private GARTEDOR.UtilityControls.TextEditEx textEditEx1;
        private GARTEDOR.UtilityControls.LabelEx labelEx1;
        /// <summary>
        /// Its text editor is hidden, so the only way to use it is through the ellipsis button,
        /// which picks a customer, and the Delete button, which clears the link.
        /// </summary>
        private GARTEDOR.UtilityControls.ButtonEditEx buttonEditEx1;
        private GARTEDOR.UtilityControls.LabelEx lblTip;
        private GARTEDOR.UtilityControls.LabelEx labelEx2;
        private GARTEDOR.UtilityControls.TextEditEx textEditEx2;
        private GARTEDOR.UtilityControls.LabelEx labelEx3;
        private GARTEDOR.UtilityControls.LabelEx labelEx4;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The binding source starts typed to Company, so the editor bindings resolve before any
        /// instance is assigned. Most editors bind Text, while the receipt-title and bill-prefix
        /// editors bind EditValue.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CompCtl));
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.llCheckIsDup = new System.Windows.Forms.LinkLabel();
            this.txtEmail = new GARTEDOR.UtilityControls.TextEditEx();
            this.bindSourceCompEdit = new System.Windows.Forms.BindingSource();
            this.txtNo = new GARTEDOR.UtilityControls.TextEditEx();
            this.txtZipCode = new GARTEDOR.UtilityControls.TextEditEx();
            this.textEditEx1 = new GARTEDOR.UtilityControls.TextEditEx();
            this.txtName = new GARTEDOR.UtilityControls.TextEditEx();
            this.txtAddress = new GARTEDOR.UtilityControls.TextEditEx();
            this.txtDesc = new GARTEDOR.UtilityControls.TextEditEx();
            this.txtFax = new GARTEDOR.UtilityControls.TextEditEx();
            this.txtWebsite = new GARTEDOR.UtilityControls.TextEditEx();
            this.txtOperater = new GARTEDOR.UtilityControls.TextEditEx();
            this.txtRemark = new DevExpress.XtraEditors.MemoEdit();
            this.txtPhone = new GARTEDOR.UtilityControls.TextEditEx();
            this.lblComNo = new GARTEDOR.UtilityControls.LabelEx();
            this.labelEx20 = new GARTEDOR.UtilityControls.LabelEx();
            this.labelEx29 = new GARTEDOR.UtilityControls.LabelEx();
            this.labelEx23 = new GARTEDOR.UtilityControls.LabelEx();
            this.labelEx28 = new GARTEDOR.UtilityControls.LabelEx();
            this.labelEx27 = new GARTEDOR.UtilityControls.LabelEx();
            this.labelEx25 = new GARTEDOR.UtilityControls.LabelEx();
            this.labelEx1 = new GARTEDOR.UtilityControls.LabelEx();
            this.labelEx26 = new GARTEDOR.UtilityControls.LabelEx();
            this.labelEx30 = new GARTEDOR.UtilityControls.LabelEx();
            this.labelEx22 = new GARTEDOR.UtilityControls.LabelEx();
            this.labelEx24 = new GARTEDOR.UtilityControls.LabelEx();
            this.bindingOrgTree = new System.Windows.Forms.BindingSource();
            this.imageList1 = new System.Windows.Forms.ImageList();
            this.bindingSourceWarkHouseLocation = new System.Windows.Forms.BindingSource();
            this.gridStyleController1 = new GARTEDOR.UtilityControls.GridStyleController();
            this.buttonEditEx1 = new GARTEDOR.UtilityControls.ButtonEditEx();
            this.lblTip = new GARTEDOR.UtilityControls.LabelEx();
            this.labelEx2 = new GARTEDOR.UtilityControls.LabelEx();
            this.textEditEx2 = new GARTEDOR.UtilityControls.TextEditEx();
            this.labelEx3 = new GARTEDOR.UtilityControls.LabelEx();
            this.labelEx4 = new GARTEDOR.UtilityControls.LabelEx();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtEmail.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindSourceCompEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtZipCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditEx1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAddress.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDesc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFax.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWebsite.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOperater.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRemark.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPhone.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingOrgTree)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceWarkHouseLocation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEditEx1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditEx2.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // groupControl2
            // 
            this.groupControl2.Controls.Add(this.buttonEditEx1);
            this.groupControl2.Controls.Add(this.labelEx4);
            this.groupControl2.Controls.Add(this.lblTip);
            this.groupControl2.Controls.Add(this.labelEx2);
            this.groupControl2.Controls.Add(this.textEditEx2);
            this.groupControl2.Controls.Add(this.labelEx3);
            this.groupControl2.Controls.Add(this.llCheckIsDup);
            this.groupControl2.Controls.Add(this.txtEmail);
            this.groupControl2.Controls.Add(this.txtNo);
            this.groupControl2.Controls.Add(this.txtZipCode);
            this.groupControl2.Controls.Add(this.textEditEx1);
            this.groupControl2.Controls.Add(this.txtName);
            this.groupControl2.Controls.Add(this.txtAddress);
            this.groupControl2.Controls.Add(this.txtDesc);
            this.groupControl2.Controls.Add(this.txtFax);
            this.groupControl2.Controls.Add(this.txtWebsite);
            this.groupControl2.Controls.Add(this.txtOperater);
            this.groupControl2.Controls.Add(this.txtRemark);
            this.groupControl2.Controls.Add(this.txtPhone);
            this.groupControl2.Controls.Add(this.lblComNo);
            this.groupControl2.Controls.Add(this.labelEx20);
            this.groupControl2.Controls.Add(this.labelEx29);
            this.groupControl2.Controls.Add(this.labelEx23);
            this.groupControl2.Controls.Add(this.labelEx28);
            this.groupControl2.Controls.Add(this.labelEx27);
            this.groupControl2.Controls.Add(this.labelEx25);
            this.groupControl2.Controls.Add(this.labelEx1);
            this.groupControl2.Controls.Add(this.labelEx26);
            this.groupControl2.Controls.Add(this.labelEx30);
            this.groupControl2.Controls.Add(this.labelEx22);
            this.groupControl2.Controls.Add(this.labelEx24);
            this.groupControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl2.Location = new System.Drawing.Point(0, 0);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new System.Drawing.Size(533, 417);
            this.groupControl2.TabIndex = 37;
            this.groupControl2.Text = "单位信息";
            // 
            // llCheckIsDup
            // 
            this.llCheckIsDup.Location = new System.Drawing.Point(252, 32);
            this.llCheckIsDup.Name = "llCheckIsDup";
            this.llCheckIsDup.Size = new System.Drawing.Size(205, 18);
            this.llCheckIsDup.TabIndex = 54;
            this.llCheckIsDup.TabStop = true;
            this.llCheckIsDup.Text = "检查该编号是否已被使用";
            // 
            // txtEmail
            // 
            this.txtEmail.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindSourceCompEdit, "Email", true));
            this.txtEmail.EnterMoveNextControl = true;
            this.txtEmail.Location = new System.Drawing.Point(110, 243);
            this.txtEmail.Name = "txtEmail";
            this.txtEmail.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtEmail.Properties.Appearance.Options.UseBackColor = true;
            this.txtEmail.ReadOnly = false;
            this.txtEmail.Size = new System.Drawing.Size(136, 21);
            this.txtEmail.TabIndex = 6;
            // 
            // bindSourceCompEdit
            // 
            this.bindSourceCompEdit.DataSource = typeof(GARTEDOR.MOD.Company);
            // 
            // txtNo
            // 
            this.txtNo.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindSourceCompEdit, "ComNo", true));
            this.txtNo.EnterMoveNextControl = true;
            this.txtNo.Location = new System.Drawing.Point(110, 32);
            this.txtNo.Name = "txtNo";
            this.txtNo.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtNo.Properties.Appearance.Options.UseBackColor = true;
            this.txtNo.ReadOnly = false;
            this.txtNo.Size = new System.Drawing.Size(136, 21);
            this.txtNo.TabIndex = 0;
            this.txtNo.Validated += new System.EventHandler(this.txtNo_Validated);
            // 
            // txtZipCode
            // 
            this.txtZipCode.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindSourceCompEdit, "Zipcode", true));
            this.txtZipCode.EnterMoveNextControl = true;
            this.txtZipCode.Location = new System.Drawing.Point(361, 243);
            this.txtZipCode.Name = "txtZipCode";
            this.txtZipCode.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtZipCode.Properties.Appearance.Options.UseBackColor = true;
            this.txtZipCode.ReadOnly = false;
            this.txtZipCode.Size = new System.Drawing.Size(120, 21);
            this.txtZipCode.TabIndex = 4;
            this.txtZipCode.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtZipCode_KeyPress);
            // 
            // textEditEx1
            // 
            this.textEditEx1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindSourceCompEdit, "SmallBillTitle", true));
            this.textEditEx1.EnterMoveNextControl = true;
            this.textEditEx1.Location = new System.Drawing.Point(345, 64);
            this.textEditEx1.Name = "textEditEx1";
            this.textEditEx1.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.textEditEx1.Properties.Appearance.Options.UseBackColor = true;
            this.textEditEx1.ReadOnly = false;
            this.textEditEx1.Size = new System.Drawing.Size(136, 21);
            this.textEditEx1.TabIndex = 1;
            this.textEditEx1.ToolTip = "小票打印时使用的名称";
            // 
            // txtName
            // 
            this.txtName.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindSourceCompEdit, "ComName", true));
            this.txtName.EnterMoveNextControl = true;
            this.txtName.Location = new System.Drawing.Point(110, 64);
            this.txtName.Name = "txtName";
            this.txtName.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtName.Properties.Appearance.Options.UseBackColor = true;
            this.txtName.ReadOnly = false;
            this.txtName.Size = new System.Drawing.Size(136, 21);
            this.txtName.TabIndex = 1;
            // 
            // txtAddress
            // 
            this.txtAddress.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindSourceCompEdit, "Address", true));
            this.txtAddress.EnterMoveNextControl = true;
            this.txtAddress.Location = new System.Drawing.Point(110, 211);
            this.txtAddress.Name = "txtAddress";
            this.txtAddress.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtAddress.Properties.Appearance.Options.UseBackColor = true;
            this.txtAddress.ReadOnly = false;
            this.txtAddress.Size = new System.Drawing.Size(371, 21);
            this.txtAddress.TabIndex = 5;
            // 
            // txtDesc
            // 
            this.txtDesc.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindSourceCompEdit, "ComDesc", true));
            this.txtDesc.EnterMoveNextControl = true;
            this.txtDesc.Location = new System.Drawing.Point(110, 91);
            this.txtDesc.Name = "txtDesc";
            this.txtDesc.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtDesc.Properties.Appearance.Options.UseBackColor = true;
            this.txtDesc.ReadOnly = false;
            this.txtDesc.Size = new System.Drawing.Size(371, 21);
            this.txtDesc.TabIndex = 2;
            // 
            // txtFax
            // 
            this.txtFax.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindSourceCompEdit, "Fax", true));
            this.txtFax.EnterMoveNextControl = true;
            this.txtFax.Location = new System.Drawing.Point(361, 280);
            this.txtFax.Name = "txtFax";
            this.txtFax.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtFax.Properties.Appearance.Options.UseBackColor = true;
            this.txtFax.ReadOnly = false;
            this.txtFax.Size = new System.Drawing.Size(120, 21);
            this.txtFax.TabIndex = 7;
            // 
            // txtWebsite
            // 
            this.txtWebsite.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindSourceCompEdit, "Website", true));
            this.txtWebsite.EnterMoveNextControl = true;
            this.txtWebsite.Location = new System.Drawing.Point(110, 307);
            this.txtWebsite.Name = "txtWebsite";
            this.txtWebsite.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtWebsite.Properties.Appearance.Options.UseBackColor = true;
            this.txtWebsite.ReadOnly = false;
            this.txtWebsite.Size = new System.Drawing.Size(371, 21);
            this.txtWebsite.TabIndex = 9;
            // 
            // txtOperater
            // 
            this.txtOperater.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindSourceCompEdit, "Coperater", true));
            this.txtOperater.EnterMoveNextControl = true;
            this.txtOperater.Location = new System.Drawing.Point(110, 179);
            this.txtOperater.Name = "txtOperater";
            this.txtOperater.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtOperater.Properties.Appearance.Options.UseBackColor = true;
            this.txtOperater.ReadOnly = false;
            this.txtOperater.Size = new System.Drawing.Size(136, 21);
            this.txtOperater.TabIndex = 3;
            // 
            // txtRemark
            // 
            this.txtRemark.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindSourceCompEdit, "Remark", true));
            this.txtRemark.EnterMoveNextControl = true;
            this.txtRemark.Location = new System.Drawing.Point(110, 339);
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.Size = new System.Drawing.Size(371, 50);
            this.txtRemark.TabIndex = 10;
            // 
            // txtPhone
            // 
            this.txtPhone.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindSourceCompEdit, "Phone", true));
            this.txtPhone.EnterMoveNextControl = true;
            this.txtPhone.Location = new System.Drawing.Point(110, 275);
            this.txtPhone.Name = "txtPhone";
            this.txtPhone.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtPhone.Properties.Appearance.Options.UseBackColor = true;
            this.txtPhone.ReadOnly = false;
            this.txtPhone.Size = new System.Drawing.Size(136, 21);
            this.txtPhone.TabIndex = 8;
            this.txtPhone.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPhone_KeyPress);
            // 
            // lblComNo
            // 
            this.lblComNo.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblComNo.Location = new System.Drawing.Point(20, 32);
            this.lblComNo.Name = "lblComNo";
            this.lblComNo.Size = new System.Drawing.Size(89, 21);
            this.lblComNo.TabIndex = 33;
            this.lblComNo.Text = "公司编号：";
            this.lblComNo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelEx20
            // 
            this.labelEx20.Location = new System.Drawing.Point(40, 243);
            this.labelEx20.Name = "labelEx20";
            this.labelEx20.Size = new System.Drawing.Size(69, 21);
            this.labelEx20.TabIndex = 53;
            this.labelEx20.Text = "Email：";
            this.labelEx20.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelEx29
            // 
            this.labelEx29.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelEx29.Location = new System.Drawing.Point(20, 91);
            this.labelEx29.Name = "labelEx29";
            this.labelEx29.Size = new System.Drawing.Size(89, 21);
            this.labelEx29.TabIndex = 37;
            this.labelEx29.Text = "公司全称：";
            this.labelEx29.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelEx23
            // 
            this.labelEx23.Location = new System.Drawing.Point(20, 211);
            this.labelEx23.Name = "labelEx23";
            this.labelEx23.Size = new System.Drawing.Size(89, 21);
            this.labelEx23.TabIndex = 49;
            this.labelEx23.Text = "地址：";
            this.labelEx23.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelEx28
            // 
            this.labelEx28.Location = new System.Drawing.Point(20, 339);
            this.labelEx28.Name = "labelEx28";
            this.labelEx28.Size = new System.Drawing.Size(89, 21);
            this.labelEx28.TabIndex = 39;
            this.labelEx28.Text = "备注：";
            this.labelEx28.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelEx27
            // 
            this.labelEx27.Location = new System.Drawing.Point(20, 179);
            this.labelEx27.Name = "labelEx27";
            this.labelEx27.Size = new System.Drawing.Size(89, 21);
            this.labelEx27.TabIndex = 40;
            this.labelEx27.Text = "法人代表：";
            this.labelEx27.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelEx25
            // 
            this.labelEx25.Location = new System.Drawing.Point(20, 275);
            this.labelEx25.Name = "labelEx25";
            this.labelEx25.Size = new System.Drawing.Size(89, 21);
            this.labelEx25.TabIndex = 45;
            this.labelEx25.Text = "联系电话：";
            this.labelEx25.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelEx1
            // 
            this.labelEx1.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelEx1.Location = new System.Drawing.Point(263, 64);
            this.labelEx1.Name = "labelEx1";
            this.labelEx1.Size = new System.Drawing.Size(81, 21);
            this.labelEx1.TabIndex = 35;
            this.labelEx1.Text = "小票简称：";
            this.labelEx1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelEx26
            // 
            this.labelEx26.Location = new System.Drawing.Point(20, 307);
            this.labelEx26.Name = "labelEx26";
            this.labelEx26.Size = new System.Drawing.Size(89, 21);
            this.labelEx26.TabIndex = 43;
            this.labelEx26.Text = "网址：";
            this.labelEx26.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelEx30
            // 
            this.labelEx30.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelEx30.Location = new System.Drawing.Point(28, 64);
            this.labelEx30.Name = "labelEx30";
            this.labelEx30.Size = new System.Drawing.Size(81, 21);
            this.labelEx30.TabIndex = 35;
            this.labelEx30.Text = "公司简称：";
            this.labelEx30.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelEx22
            // 
            this.labelEx22.Location = new System.Drawing.Point(287, 243);
            this.labelEx22.Name = "labelEx22";
            this.labelEx22.Size = new System.Drawing.Size(73, 21);
            this.labelEx22.TabIndex = 51;
            this.labelEx22.Text = "邮编：";
            this.labelEx22.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelEx24
            // 
            this.labelEx24.Location = new System.Drawing.Point(279, 280);
            this.labelEx24.Name = "labelEx24";
            this.labelEx24.Size = new System.Drawing.Size(81, 21);
            this.labelEx24.TabIndex = 47;
            this.labelEx24.Text = "传真：";
            this.labelEx24.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // bindingOrgTree
            // 
            this.bindingOrgTree.DataMember = "Node";
            this.bindingOrgTree.DataSource = typeof(GARTEDOR.SelectData.OrgFramework.OrgNodeDS);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "comp1");
            this.imageList1.Images.SetKeyName(1, "comp2");
            this.imageList1.Images.SetKeyName(2, "dept1");
            this.imageList1.Images.SetKeyName(3, "dept2");
            this.imageList1.Images.SetKeyName(4, "warehouse1");
            this.imageList1.Images.SetKeyName(5, "warehouse2");
            this.imageList1.Images.SetKeyName(6, "shop1");
            this.imageList1.Images.SetKeyName(7, "shop2");
            this.imageList1.Images.SetKeyName(8, "employee1");
            this.imageList1.Images.SetKeyName(9, "employee2");
            // 
            // gridStyleController1
            // 
            this.gridStyleController1.Grid = null;
            this.gridStyleController1.IsAutoAddNew = true;
            this.gridStyleController1.IsControlCellStyle = true;
            this.gridStyleController1.IsEditable = true;
            this.gridStyleController1.IsReadOnly = false;
            this.gridStyleController1.IsShowFooter = true;
            this.gridStyleController1.ShowGroupPanel = true;
            // 
            // buttonEditEx1
            // 
            this.buttonEditEx1.AlwaysShowButton = false;
            this.buttonEditEx1.Location = new System.Drawing.Point(110, 119);
            this.buttonEditEx1.Name = "buttonEditEx1";
            this.buttonEditEx1.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.buttonEditEx1.Properties.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.buttonEditEx1.Properties.Appearance.Options.UseBackColor = true;
            this.buttonEditEx1.Properties.Appearance.Options.UseForeColor = true;
            this.buttonEditEx1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.buttonEditEx1.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.buttonEditEx1.ReadOnly = false;
            this.buttonEditEx1.Size = new System.Drawing.Size(136, 21);
            this.buttonEditEx1.TabIndex = 86;
            this.buttonEditEx1.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.buttonEditEx1_ButtonClick);
            // 
            // lblTip
            // 
            this.lblTip.AutoSize = true;
            this.lblTip.ForeColor = System.Drawing.Color.Blue;
            this.lblTip.Location = new System.Drawing.Point(252, 124);
            this.lblTip.Name = "lblTip";
            this.lblTip.Size = new System.Drawing.Size(209, 12);
            this.lblTip.TabIndex = 83;
            this.lblTip.Text = "关联现有客户，为空则系统自动创建。";
            // 
            // labelEx2
            // 
            this.labelEx2.Location = new System.Drawing.Point(-24, 118);
            this.labelEx2.Name = "labelEx2";
            this.labelEx2.Size = new System.Drawing.Size(131, 24);
            this.labelEx2.TabIndex = 85;
            this.labelEx2.Text = "关联客户：";
            this.labelEx2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textEditEx2
            // 
            this.textEditEx2.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindSourceCompEdit, "BillPrefix", true));
            this.textEditEx2.EnterMoveNextControl = true;
            this.textEditEx2.Location = new System.Drawing.Point(110, 149);
            this.textEditEx2.Name = "textEditEx2";
            this.textEditEx2.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.textEditEx2.Properties.Appearance.Options.UseBackColor = true;
            this.textEditEx2.ReadOnly = false;
            this.textEditEx2.Size = new System.Drawing.Size(136, 21);
            this.textEditEx2.TabIndex = 82;
            this.textEditEx2.ToolTip = "为了区分每个加盟商之间的单据，系统将会在每个单据编号的最前面加上公司前缀，以作为区别。";
            this.textEditEx2.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            this.textEditEx2.ToolTipTitle = "单据前缀";
            // 
            // labelEx3
            // 
            this.labelEx3.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.labelEx3.Location = new System.Drawing.Point(5, 146);
            this.labelEx3.Name = "labelEx3";
            this.labelEx3.Size = new System.Drawing.Size(104, 24);
            this.labelEx3.TabIndex = 84;
            this.labelEx3.Text = "单据前缀：";
            this.labelEx3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelEx4
            // 
            this.labelEx4.AutoSize = true;
            this.labelEx4.ForeColor = System.Drawing.Color.Blue;
            this.labelEx4.Location = new System.Drawing.Point(252, 154);
            this.labelEx4.Name = "labelEx4";
            this.labelEx4.Size = new System.Drawing.Size(197, 12);
            this.labelEx4.TabIndex = 83;
            this.labelEx4.Text = "避免不同公司之间的单据编号重复。";
            // 
            // CompCtl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupControl2);
            this.Name = "CompCtl";
            this.Size = new System.Drawing.Size(533, 417);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            this.groupControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtEmail.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindSourceCompEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtZipCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditEx1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAddress.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDesc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFax.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWebsite.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOperater.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRemark.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPhone.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingOrgTree)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceWarkHouseLocation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEditEx1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditEx2.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
