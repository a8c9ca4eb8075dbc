/*
 * Modal dialog for adding, modifying and viewing an employee: personal fields bound to an
 * Employee, a small icon and a large image, login permissions in a checked list, and attachments.
 * The static Show methods create the form with a FormNodeParam whose Action (Add, Modify or View)
 * drives saving and toolbar buttons. They preload the employee, icon, permissions and annexes,
 * call BindUI, clear the modified flags and show the dialog, then hand the result back on OK. Save
 * runs ValidateInput, a server duplicate check on EmpNo, annex linking and ParentId, then an
 * insert or update request. The NotSave variants leave only Confirm, which validates and fills ids
 * but sends nothing.
 */
namespace GARTEDOR.SelectData
{
    #region using

    using System;
    using DevExpress.XtraEditors.Controls;

    using GARTEDOR.CommonData;
    using GARTEDOR.MOD;
    using GARTEDOR.RPC;
    using GARTEDOR.UtilityTools;
    using GARTEDOR.UtilityControls;
    using GARTEDOR.BaseUI;
    #endregion

    /// <summary>
    /// 员工资料
    /// </summary>
    [ModuleInfo(ModuleName = "基础资料.编辑员工资料", IsShowInMenu = false, IsPop = true)]
    public class EmployeeEditForm : SingleBaseForm
    {
        /// <summary>
        /// Set from the constructor argument with an as-cast, so any other argument type leaves it
        /// null. Its Action is read by Confirm, DoSave and SetActionButton.
        /// </summary>
        private FormParam formParam;
        /// <summary>
        /// 编辑表单
        /// </summary>
        /// <param name="formParam">表单参数</param>
        public EmployeeEditForm(object formParam)
            : this()
        {
            this.formParam = formParam as FormParam;
        }

        /// <summary>
        /// Fills clbProject with the three ProjectItem entries in the order All returns them;
        /// SetProjectChecked counts positions against this order.
        /// </summary>
        public EmployeeEditForm()
        {
            InitializeComponent();
            clbProject.Items.Clear();
            clbProject.Items.AddRange(ProjectItem.All());
        }
        /// <summary>
        /// Appended to success messages after three line breaks.
        /// </summary>
        private string SimpleGuide
        {
            get
            {
                return "\r\n\r\n\r\n提示：\r\n可通过[系统管理]->[用户权限管理]对其分配权限。";
            }
        }

        /// <summary>
        /// The record under edit. BindUI makes it bindingSource's data source, and the Show methods
        /// replace it before binding.
        /// </summary>
        private Employee employee = new Employee();
        /// <summary>
        /// empIcon feeds bsIcon and so picIcon. empImage holds the large picture, and its
        /// IsModified flag is checked together with employee's.
        /// </summary>
        private EmpIcon empIcon = new EmpIcon();
        private EmpImg empImage = new EmpImg();
        /// <summary>
        /// Shown in annexEx1 after BindUI. Confirm and the save paths set each annex's RefId to the
        /// EmpId and its TypeId to "E".
        /// </summary>
        private AnnexList annexList = new AnnexList();
        private RefreshUIHandler _RefreshUIHandler = null;

        #region 静态窗口方法（Show系列）

        /// <summary>
        /// 显示新增
        /// </summary>
        /// <param name="owner">父窗口</param>
        /// <param name="dept">所属部门</param>
        /// <param name="emp">返回新资料</param>
        /// <returns>true 成功</returns>
        public static bool ShowAdd(System.Windows.Forms.IWin32Window owner, Dept dept, out Employee emp)
        {
            // Presets a new employee. Company and department come from dept when it is given, and
            // EmpNo is null so txtEmpNo shows its NullText. The dismissal controls are disabled
            // and the icon is empty.
            FormNodeParam param = new FormNodeParam();
            param.Action = "Add";
            param.SourceForm = owner as System.Windows.Forms.Form;

            // emp starts null so a cancelled dialog returns false with no employee.
            emp = null;
            using (EmployeeEditForm frmEmployeeEdit = new EmployeeEditForm(param))
            {
                frmEmployeeEdit.employee = new GARTEDOR.MOD.Employee();
                frmEmployeeEdit.employee.ComId = dept == null ? null : dept.CompanyId;
                frmEmployeeEdit.employee.IsValid = 1;
                frmEmployeeEdit.employee.EmpNo = null;
                frmEmployeeEdit.employee.IsInService = 1;
                frmEmployeeEdit.employee.DeptId = dept == null ? null : dept.DeptId;
                frmEmployeeEdit.employee.DeptNameOfD = dept == null ? null : dept.DeptName;
                frmEmployeeEdit.ceIsDimission.Enabled = false;
                frmEmployeeEdit.deDismissDate.Enabled = false;
                frmEmployeeEdit.deDismissDate.Text = "";
                frmEmployeeEdit.txtPassWord.Text = "";
                frmEmployeeEdit.txtCPW.Text = "";
                frmEmployeeEdit.picIcon.IconBytes = new byte[0];
                frmEmployeeEdit.BindUI();
                // Flags are cleared after BindUI so that only the user's own edits make
                // QueryFormClosing ask before closing.
                frmEmployeeEdit.employee.IsModified = false;
                frmEmployeeEdit.empImage.IsModified = false;
                // OK is set by SaveAdd after a successful insert. emp then receives
                // employee.Copy(), taken after SaveAdd tried to reload the record from the server.
                if (frmEmployeeEdit.ShowDialog(owner) == System.Windows.Forms.DialogResult.OK)
                {
                    emp = frmEmployeeEdit.employee.Copy();
                    return true;
                }
                return false;
            }
        }

        /// <summary>
        /// 显示新增
        /// </summary>
        /// <param name="owner">父窗口</param>
        /// <param name="dept">所属部门</param>
        /// <param name="emp">返回新资料</param>
        /// <param name="projectList">员工的登录后台/POS系统权限</param>
        /// <param name="icon">员工小头像</param>
        /// <param name="img">员工大头像</param>
        /// <param name="annexList">返回新附件</param>
        /// <returns>true 成功</returns>
        public static bool ShowAddNotSave(System.Windows.Forms.IWin32Window owner, Dept dept, out Employee emp, out EmployeeProjectList projectList, out byte[] icon, out byte[] img, out AnnexList annexList)
        {
            // Uses ShowAdd's presets without company, validity or EmpNo, which Confirm fills for
            // the Add action. Nothing is sent to the server; the caller receives the employee,
            // permissions, icon, image and annexes and stores them itself.
            FormNodeParam param = new FormNodeParam();
            param.Action = "Add";
            param.SourceForm = owner as System.Windows.Forms.Form;

            emp = null;
            projectList = null;
            icon = null;
            img = null;
            annexList = null;

            using (EmployeeEditForm frmEmployeeEdit = new EmployeeEditForm(param))
            {
                frmEmployeeEdit.employee = new GARTEDOR.MOD.Employee();
                frmEmployeeEdit.employee.IsInService = 1;
                frmEmployeeEdit.employee.DeptId = dept == null ? null : dept.DeptId;
                frmEmployeeEdit.employee.DeptNameOfD = dept == null ? null : dept.DeptName;
                frmEmployeeEdit.txtCPW.Text = string.Empty;
                frmEmployeeEdit.ceIsDimission.Enabled = false;
                frmEmployeeEdit.deDismissDate.Enabled = false;
                frmEmployeeEdit.deDismissDate.Text = "";
                frmEmployeeEdit.txtPassWord.Text = "";
                frmEmployeeEdit.txtCPW.Text = "";
                frmEmployeeEdit.picIcon.IconBytes = new byte[0];
                frmEmployeeEdit.BindUI();
                frmEmployeeEdit.employee.IsModified = false;
                frmEmployeeEdit.empImage.IsModified = false;

                // Only Confirm is left on the toolbar. It validates and closes with OK without a
                // server call.
                frmEmployeeEdit.Toolbar.ShowOnly(new string[] { "Confirm" });
                // Department and shop cannot be changed in this mode.
                frmEmployeeEdit.txtDeptName.ReadOnly = true;

                frmEmployeeEdit.txtShopId.ReadOnly = true;

                if (frmEmployeeEdit.ShowDialog(owner) == System.Windows.Forms.DialogResult.OK)
                {
                    emp = frmEmployeeEdit.employee.Copy();
                    projectList = frmEmployeeEdit.GetProjectList();
                    icon = frmEmployeeEdit.empIcon.Icon;
                    img = frmEmployeeEdit.empImage.Image;
                    annexList = frmEmployeeEdit.annexList;
                    return true;
                }
                return false;
            }
        }

        /// <summary>
        /// 显示修改
        /// </summary>
        /// <param name="owner">父窗口</param>
        /// <param name="emp">需要修改的资料</param>
        /// <returns>true 成功</returns>
        public static bool ShowModify(System.Windows.Forms.IWin32Window owner, Employee emp)
        {
            // Loads icon and permissions through DownloadData, and annexes, before showing the
            // form. When DownloadData fails it returns null after showing an error; the dialog is
            // then never shown and the result is false.
            FormNodeParam param = new FormNodeParam();
            param.Action = "Modify";
            param.SourceForm = owner as System.Windows.Forms.Form;

            using (EmployeeEditForm frmEmployeeEdit = new EmployeeEditForm(param))
            {
                EmpImageData image = frmEmployeeEdit.DownloadData(emp.EmpId);
                AnnexList annexList = frmEmployeeEdit.DownloadAnnexList(emp.EmpId);
                if (image != null)
                {
                    frmEmployeeEdit.empIcon.EmpId = emp.EmpId;
                    frmEmployeeEdit.empIcon.Icon = image.IconBytes;
                    frmEmployeeEdit.employee = emp.Copy();
                    frmEmployeeEdit.annexList = annexList;
    
                    // Each permission from the server ticks its matching item in clbProject.
                    foreach (EmployeeProject item in image.EmpProjectList)
                    {
                        frmEmployeeEdit.SetProjectChecked(item.ProjectId, true);
                    }
                    // UpdatedTime and UpdatedBy are stamped before binding and before the flags
                    // are cleared, so they do not count as a user change.
                    frmEmployeeEdit.employee.UpdatedTime = Global.Now;
                    frmEmployeeEdit.employee.UpdatedBy = Global.User.EmpName;
                    frmEmployeeEdit.BindUI();
                    frmEmployeeEdit.employee.IsModified = false;
                    frmEmployeeEdit.empImage.IsModified = false;

                    if (frmEmployeeEdit.ShowDialog(owner) == System.Windows.Forms.DialogResult.OK)
                    {
                        // emp.Copy(employee) writes the edited values back into the caller's
                        // object, which is how the caller sees the change.
                        emp.Copy(frmEmployeeEdit.employee);
                        return true;
                    }
                }
                return false;
            }
        }

        /// <summary>
        /// 显示修改
        /// </summary>
        /// <param name="owner">父窗口</param>
        /// <param name="vo">需要修改的资料</param>
        /// <returns>true 成功</returns>
        public static bool ShowModifyNotSave(System.Windows.Forms.IWin32Window owner, EmpVO vo)
        {
            // Fills the form from vo instead of the server and, like ShowAddNotSave, leaves only
            // Confirm. On OK every part of vo is replaced with the edited values.
            FormNodeParam param = new FormNodeParam();
            param.Action = "Modify";
            param.SourceForm = owner as System.Windows.Forms.Form;

            using (EmployeeEditForm frmEmployeeEdit = new EmployeeEditForm(param))
            {
                frmEmployeeEdit.empIcon.EmpId = vo.Employee.EmpId;
                frmEmployeeEdit.empIcon.Icon = vo.Icon;
                frmEmployeeEdit.empImage.EmpId = vo.Employee.EmpId;
                frmEmployeeEdit.empImage.Image = vo.Img;
                frmEmployeeEdit.employee = vo.Employee.Copy();
                frmEmployeeEdit.annexList = vo.AnnexList;

                foreach (EmployeeProject item in vo.ProjectList)
                {
                    frmEmployeeEdit.SetProjectChecked(item.ProjectId, true);
                }

                frmEmployeeEdit.employee.UpdatedTime = Global.Now;
                frmEmployeeEdit.employee.UpdatedBy = Global.User.EmpName;
                frmEmployeeEdit.BindUI();
                frmEmployeeEdit.empImage.IsModified = false;
                frmEmployeeEdit.Toolbar.ShowOnly(new string[] { "Confirm" });
                frmEmployeeEdit.txtDeptName.ReadOnly = true;
                frmEmployeeEdit.txtShopId.ReadOnly = true;

                if (frmEmployeeEdit.ShowDialog(owner) == System.Windows.Forms.DialogResult.OK)
                {
                    // The returned employee always has IsValid set to 1.
                    frmEmployeeEdit.employee.IsValid = 1;

                    vo.Employee.Copy(frmEmployeeEdit.employee);
                    vo.ProjectList = frmEmployeeEdit.GetProjectList();
                    vo.Icon = frmEmployeeEdit.empIcon.Icon;
                    vo.Img = frmEmployeeEdit.empImage.Image;
                    vo.AnnexList = frmEmployeeEdit.annexList;
                    return true;
                }
                return false;
            }
        }

        /// <summary>
        /// 显示查看
        /// </summary>
        /// <param name="owner">父窗口</param>
        /// <param name="emp">需要查看的资料</param>
        /// <returns>true 成功</returns>
        public static bool ShowView(System.Windows.Forms.IWin32Window owner, Employee emp)
        {
            // Loads like ShowModify, then SetViewState makes the form read-only. SetActionButton,
            // run inside BindUI, has already hidden Save and PubCard because Action is View.
            FormNodeParam param = new FormNodeParam();
            param.Action = "View";
            param.SourceForm = owner as System.Windows.Forms.Form;

            using (EmployeeEditForm frmEmployeeEdit = new EmployeeEditForm(param))
            {
                EmpImageData image = frmEmployeeEdit.DownloadData(emp.EmpId);
                AnnexList annexList = frmEmployeeEdit.DownloadAnnexList(emp.EmpId);

                if (image != null)
                {
                    frmEmployeeEdit.empIcon.EmpId = emp.EmpId;
                    frmEmployeeEdit.empIcon.Icon = image.IconBytes;
                    frmEmployeeEdit.employee = emp.Copy();
                    frmEmployeeEdit.annexList = annexList;

                    foreach (EmployeeProject item in image.EmpProjectList)
                    {
                        frmEmployeeEdit.SetProjectChecked(item.ProjectId, true);
                    }
                    frmEmployeeEdit.employee.UpdatedTime = Global.Now;
                    frmEmployeeEdit.employee.UpdatedBy = Global.User.EmpName;
                    frmEmployeeEdit.BindUI();
                    frmEmployeeEdit.employee.IsModified = false;
                    frmEmployeeEdit.empImage.IsModified = false;
                    frmEmployeeEdit.SetViewState();

                    if (frmEmployeeEdit.ShowDialog(owner) == System.Windows.Forms.DialogResult.OK)
                    {
                        emp.Copy(frmEmployeeEdit.employee);
                        return true;
                    }
                }
                return false;
            }
        }

        #endregion

        /// <summary>
        /// Moving focus to a label first makes the focused editor validate and push its value, so a
        /// last pending edit counts. With neither employee nor empImage modified it returns false
        /// without asking the base form.
        /// </summary>
        protected override bool QueryFormClosing()
        {
            labelEx1.Focus();
            if ((employee.IsModified) || (empImage.IsModified))
                return base.QueryFormClosing();
            else
                return false;
        }

        #region 表单加载事件
        /// <summary>
        /// 表单加载事件，将系统代码绑定到各下拉列表。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void EmployeeEditForm_Load(object sender, EventArgs e)
        {
            // One request fetches the four code types, and each combo is bound to its own type's
            // entries. If the request fails the combos stay unbound and no error is shown.
            Response<PubCodeList> response = Rpc.Call<PubCodeList>(
            new PubCodeSelectRequest
            {
                Type = "'MZ','ZW','ZZ','WH'",
            });

            if (response.IsDone)
            {
                cmbRace.Bind(GetPubCodeListByType(response.Value, "MZ"), BindHandler);
                cmbPosition.Bind(GetPubCodeListByType(response.Value, "ZW"), BindHandler);
                cmbPS.Bind(GetPubCodeListByType(response.Value, "ZZ"), BindHandler);
                cmbDegree.Bind(GetPubCodeListByType(response.Value, "WH"), BindHandler);
            }

            // Removing before adding keeps picIcon_DeleteImage attached once even if Load runs
            // more than once.
            picIcon.DeleteImage -= new PictureBoxEx.ImageDeleteHandler(picIcon_DeleteImage);
            picIcon.DeleteImage += new PictureBoxEx.ImageDeleteHandler(picIcon_DeleteImage);
            txtPassWord.KeyPress += new System.Windows.Forms.KeyPressEventHandler(txtPassWord_KeyPress);
        }

        private void txtPassWord_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            // The strength meter is recalculated from the trimmed password on each key press.
            passWordStrong1.ShowLevel(txtPassWord.Text.Trim());
        }
        #endregion

        #region 绑定方法
        /// <summary>
        /// The stored value and the shown text are both the Code.
        /// </summary>
        private void BindHandler(GARTEDOR.MOD.PubCode obj, out object value, out string text)
        {
            value = obj.Code;
            text = obj.Code;
        }
        #endregion

        #region 辅助函数

        /// <summary>
        /// 从服务端获取到的枚举值构造出一个下拉选项列表。
        /// </summary>
        /// <param name="src">返回的枚举值列表对象。</param>
        /// <param name="type">枚举值的类型。</param>
        /// <returns>过滤出的枚举值列表对象。</returns>
        private PubCodeList GetPubCodeListByType(PubCodeList src, string type)
        {
            // Keeps the entries whose Type equals type and puts an empty PubCode first so the
            // combo can be cleared. Three matching entries give a four-item list with the blank at
            // index 0.
            PubCodeList tempList = new PubCodeList();
            foreach (PubCode obj in src)
            {
                if (obj.Type == type)
                    tempList.Add(obj);
            }

            ((System.Collections.IList)tempList).Insert(0, new PubCode());
            return tempList;
        }
        #endregion

        #region 增、删、改 operation

        /// <summary>
        /// 保存
        /// </summary>
        [MethodProperty(MethodName = "保存", IsPrivilege = false)]
        private void Save() 
        {
            // Toolbar action. DoSave shows its own messages and closes the dialog on success, so
            // its result is not used here.
            DoSave();
        }

        /// <summary>
        /// Hides the base Confirm with new and is the button the NotSave dialogs rely on. It
        /// validates and checks EmpNo. For Add it also gives a new Guid EmpId, the login company,
        /// and IsAutoRemind and IsValid of 1, all without a server request.
        /// </summary>
        [MethodProperty(MethodName = "确定", Image = "Save", IsPrivilege = false)]
        private new void Confirm()
        {
            if (!ValidateInput())
            {
                return;
            }
            if (IsEmpNoDulicate(employee.EmpNo, employee.EmpId))
            {
                CommonTools.ShowWarning("员工号已被其他用户使用，请重新输入！");
                return;
            }

            if (formParam.Action == "Add")
            {
                employee.ParentId = string.Empty;
                employee.ComId = Global.LoginInfo.CompInfo.ComId;
                employee.EmpId = Guid.NewGuid().ToString();
                employee.IsAutoRemind = 1;
                employee.IsValid = 1;
            }

            // Annexes are tied to the employee once its EmpId is known.
            foreach (Annex annex in annexList)
            {
                annex.RefId = employee.EmpId;
                annex.TypeId = "E";
            }
            // Flags are cleared before DialogResult closes the form, so QueryFormClosing does not
            // ask about unsaved changes.
            ResetModified();
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
        }

        /// <summary>
        /// 设置员工的父类编号
        /// </summary>
        private void SetEmpParentId()
        {
            // Parent priority is warehouse, then department, then the user's company. With an
            // empty WarehouseId and DeptId "D1", ParentId becomes "D1".
            if (!string.IsNullOrEmpty(employee.WarehouseId))
            {
                employee.ParentId = employee.WarehouseId;
            }
            else if (!string.IsNullOrEmpty(employee.DeptId))
            {
                employee.ParentId = employee.DeptId;
            }
            else
                employee.ParentId = Global.User.ComId;
        }
 
        /// <summary>
        /// Order matters: ValidateInput commits bindings and sets the password before the duplicate
        /// check reads EmpNo. Annexes and ParentId come next, and the Action then picks insert or
        /// update. A View action returns false without saving.
        /// </summary>
        private bool DoSave()
        {
            if (!ValidateInput())
            {
                return false;
            }

            if (IsEmpNoDulicate(employee.EmpNo, employee.EmpId))
            {
                CommonTools.ShowWarning("员工号已被其他用户使用，请重新输入！");
                return false;
            }

            foreach (Annex annex in annexList)
            {
                annex.RefId = employee.EmpId;
                annex.TypeId = "E";
            }

            SetEmpParentId();
            if(formParam.Action == "Add")
                return SaveAdd();
            else if (formParam.Action == "Modify")
                return SaveModify();
            return false;
        }

        /// <summary>
        /// 获取选中的项目列表
        /// </summary>
        /// <returns></returns>
        private EmployeeProjectList GetProjectList()
        {
            // Builds one EmployeeProject per checked item, each carrying the current EmpId, so it
            // must run after EmpId is final.
            EmployeeProjectList projectList = new EmployeeProjectList();
            foreach (ProjectItem item in clbProject.CheckedItems)
            {
                EmployeeProject emptProject = new EmployeeProject();
                emptProject.ProjectId = item.ProjectId;
                emptProject.EmpId = employee.EmpId;
                projectList.Add(emptProject);
            }
            return projectList;
        }

        /// <summary>
        /// 保存新增
        /// </summary>
        /// <returns></returns>
        private bool SaveAdd()
        {
            // Assigns a fresh Guid as EmpId, points annexes and permissions at it, and sends
            // employee, images, permissions and annexes in one Insert request.
            GARTEDOR.RPC.EmployeeRequest request = new GARTEDOR.RPC.EmployeeRequest();
            request.Employee = employee;
            request.Employee.EmpId = Guid.NewGuid().ToString();
            foreach (Annex annex in annexList)
            {
                annex.RefId = employee.EmpId;
                annex.TypeId = "E";
            }
            request.Employee.ComId = Global.LoginInfo.CompInfo.ComId;
            request.Employee.IsAutoRemind = 1;
            request.Action = GARTEDOR.RPC.EmployeeRequest.ActionType.Insert;
            request.IconBytes = empIcon.Icon; ;
            request.ImageBytes = empImage.Image;
            request.ProjectList = GetProjectList();
            request.IsUpdateAnnexList = true;
            request.AnnexList = annexList;

            // The wait dialog closes right after the call, before any message box.
            using (DevExpress.Utils.WaitDialogForm f = new DevExpress.Utils.WaitDialogForm("正在保存数据..."))
            {
                Response<bool> response = Rpc.Call<bool>(request);
                f.Close();

                if (response.IsDone)
                {
                    // The server answers with a bool; false means the insert did not happen, and
                    // only 保存失败 is shown.
                    if (response.Value)
                    {
                        CommonTools.ShowMsg("员工资料新增成功。" + SimpleGuide);
                        try
                        {
                            // Reloads the record from the server into employee. A failure here is
                            // shown but does not undo the success.
                            Employee emp = GARTEDOR.RPC.PROXY.EmployeeProxy.GetWith(employee.EmpId);
                            employee.Copy(emp);
                        }
                        catch (Exception ex)
                        {
                            CommonTools.ShowError(ex);
                        }
                        // Passes the new employee to the 基础资料.员工资料 form with the "MergeAdd"
                        // action.
                        this.LoadForm("基础资料.员工资料", "MergeAdd", new object[] { employee });

                        ResetModified();
                        this.DialogResult = System.Windows.Forms.DialogResult.OK;
                        return true;
                    }
                    else
                        CommonTools.ShowMsg("保存失败");
                }
                else
                {
                    CommonTools.ShowError(response.Exception);
                }

                return false;
            }
        }

        /// <summary>
        /// 保存修改
        /// </summary>
        /// <returns></returns>
        private bool SaveModify()
        {
            // Sends an Update request. Icon and image bytes are included only when an upload or
            // delete has set isImageModified; otherwise they are left unset.
            GARTEDOR.RPC.EmployeeRequest request = new GARTEDOR.RPC.EmployeeRequest();
            request.Action = GARTEDOR.RPC.EmployeeRequest.ActionType.Update;
            request.Employee = employee;
            request.ProjectList = GetProjectList();
            request.AnnexList = annexList;
            request.IsUpdateAnnexList = true;

            if (isImageModified)
            {
                request.IconBytes = empIcon.Icon;
                request.ImageBytes = empImage.Image;
            }

            // finally calls CloseWait again, so the wait box also closes when the call throws.
            try
            {
                CommonTools.ShowWait("正在保存数据...");
                Response<Employee> response = Rpc.Call<Employee>(request);
                CommonTools.CloseWait();

                if (response.IsDone)
                {
                    CommonTools.ShowMsg("员工资料保存成功!" + SimpleGuide);
                    try
                    {
                        Employee emp = GARTEDOR.RPC.PROXY.EmployeeProxy.GetWith(employee.EmpId);
                        employee.Copy(emp);
                    }
                    catch (Exception ex)
                    {
                        CommonTools.ShowError(ex);
                    }
                    // The Employee returned by the server goes to 基础资料.员工资料 with "RefreshData".
                    this.LoadForm("基础资料.员工资料", "RefreshData", new object[] { response.Value });
                    ResetModified();
                    this.DialogResult = System.Windows.Forms.DialogResult.OK;
                    return true;
                }
                else
                    CommonTools.ShowError(response.Exception);
                return false;
            }
            finally
            {
                CommonTools.CloseWait();
            }
        }

        /// <summary>
        /// The server checks EmpNo, with empId passed alongside. If the check itself fails, the
        /// error is shown and true is returned, so saving stops as if the number were taken.
        /// </summary>
        private bool IsEmpNoDulicate(string empNo, string empId)
        {
            Response<bool> response = Rpc.Call<bool>(
                new EmployeeRequest
                {
                    Action = EmployeeRequest.ActionType.IsEmpNoDuplicate,
                    EmployeeNo = empNo,
                    EmpId = empId
                });

            if (response.IsDone)
            {
                return response.Value;
            }
            CommonTools.ShowError(response.Exception);
            return true;
        }

        #endregion

        #region 辅助方法

        private bool ValidateInput()
        {
            // Focus moves away and EndEdit runs so values still in an editor, such as the dates
            // that update on validation, reach employee before the checks.
            lblTitle.Focus();
            bindingSource.EndEdit();

            string error;
            string pw = txtPassWord.Text;

            // The two password boxes must match, which includes both being empty.
            if (pw != this.txtCPW.Text)
            {
                CommonTools.ShowMsg("确认密码与密码不相等！"); 
                this.txtPassWord.Focus();
                return false;
            }

            // An empty password leaves employee.Password unchanged, so a modify without typing
            // keeps the stored password.
            if (!string.IsNullOrEmpty(pw))
            {
                // For a trial user, a password typed for the listed administrator accounts is
                // ignored with a message, and validation goes on.
                if (Global.IsTryAppUser && (string.Equals("admin", employee.EmpId) || string.Equals("administrator", employee.EmpId) || string.Equals("alsaren", employee.EmpNo)))
                {
                    CommonTools.ShowMsg("试用用户不能修改超级管理员的密码，密码修改被忽略!");
                }
                else
                {
                    // The stored value is the result of Security.MD5, not the typed text.
                    employee.Password = GARTEDOR.UtilityTools.Security.MD5(pw);
                }
            }

            // Employee.Verify decides the remaining rules and supplies the message shown.
            if (!employee.Verify(out error))
            {
                CommonTools.ShowError(error);
                return false;
            }
            else
            {
                return true;
            }
        }

        /// <summary>
        /// 将数据绑定到控件中。
        /// </summary>
        private void BindUI()
        {
            // Points the binding sources and the annex control at the current objects. The Changed
            // handler is removed before it is added, so repeated BindUI calls on the same employee
            // subscribe once. SetEditState re-enables clbProject, so view callers call
            // SetViewState afterwards.
            bindingSource.DataSource = employee;
            bsIcon.DataSource = empIcon;
            annexEx1.AnnexList = annexList;
            employee.Changed -= new Employee.ChangedHandler(employee_Changed);
            employee.Changed += new Employee.ChangedHandler(employee_Changed);
            SetEditState();
            SetActionButton();
        }

        /// <summary>
        /// Choosing a shop fills the department. The warehouse's ParentId is looked up as a
        /// department, and its id and name are copied into the employee. An empty id, a warehouse
        /// without ParentId or no department found leaves the department unchanged; other change
        /// flags are ignored.
        /// </summary>
        private void employee_Changed(Employee src, Employee.EventFlag flag)
        {
            switch (flag)
            {
                case Employee.EventFlag.WarehouseId:
                    if (!string.IsNullOrEmpty(src.WarehouseId))
                    {
                        try
                        {
                            Warehouse warehouse = GARTEDOR.RPC.PROXY.WarehouseProxy.GetWith(src.WarehouseId);
                            if (!string.IsNullOrEmpty(warehouse.ParentId))
                            {
                                Dept dept = GARTEDOR.RPC.PROXY.DeptProxy.Get(warehouse.ParentId);
                                if (dept != null)
                                {
                                    src.DeptId = dept.DeptId;
                                    src.DeptNameOfD = dept.DeptName;
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            CommonTools.ShowError(ex);
                        }
                    }
                    break;


                default:
                    break;
            }            
        }
        #endregion

        #region 图片事件区域

        #region picIcon事件区域
        /// <summary>
        /// Uses the cached large image if there is one. Otherwise, for an employee with an EmpId,
        /// it fetches the image once with GetImage and caches it in empImage. A failed fetch, or a
        /// new employee, shows no large picture and no error.
        /// </summary>
        void picIcon_ViewLargePicture(PictureBoxEx.ViewLargePictureArgs e)
        {
            if (empImage.Image != null)
            {
                e.Image = empImage.Image;
            }
            else if (!string.IsNullOrEmpty(employee.EmpId))
            {
                Response<EmpImageData> response = Rpc.Call<EmpImageData>(
                    new EmpImageRequest
                    {
                        Action = EmpImageRequest.ActionEnum.GetImage,
                        EmpId = employee.EmpId
                    });

                if (response.IsDone)
                {
                    empImage.Image = response.Value.ImageBytes;
                    if (empImage.Image != null)
                        e.Image = empImage.Image;
                }
            }
        }

        /// <summary>
        /// The control supplies replacement bytes for both sizes. They are stored and
        /// isImageModified is set so SaveModify sends them.
        /// </summary>
        void picIcon_DeleteImage(PictureBoxEx.ImageDelete e)
        {
            this.picIcon.IconBytes = e.IconBytes;
            this.empIcon.Icon = e.IconBytes;
            this.empImage.Image = e.ImageBytes;
            this.isImageModified = true;
        }

        /// <summary>
        /// A new upload keeps both sizes and sets the flag for SaveModify; SaveAdd sends the images
        /// regardless of the flag.
        /// </summary>
        void picIcon_ImageUpload(PictureBoxEx.ImageUploadArgs e)
        {
            empIcon.Icon = e.IconBytes;
            empImage.Image = e.ImageBytes;
            this.isImageModified = true;
        }
        
        #endregion
        /// <summary>
        /// Read by SaveModify. Upload and delete set it, and nothing here sets it back to false.
        /// </summary>
        bool isImageModified = false;
        #endregion

        #region txtDeptName事件区域
        private void txtDeptName_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            Dept dept;
            // On a confirmed choice the department id and name go into employee. The bindings show
            // the name and keep the id in txtDeptName's Tag.
            if (SelectDeptForm.Get(out dept))
            {
                employee.DeptId = dept.DeptId;
                employee.DeptNameOfD = dept.DeptName;
            }
        }
        #endregion

        private bool IsModified
        {
            get
            {
                // True when either the record or the large image changed.
                return empImage.IsModified || employee.IsModified;
            }
        }

        private void ResetModified()
        {
            empImage.IsModified = false;
            employee.IsModified = false;
        }

        private void SetActionButton()
        {
            // Add and Modify enable Save and PubCard, and View hides both. Any other action leaves
            // the toolbar as it is.
            if (formParam.Action == "Add" || formParam.Action == "Modify")
            {
                Toolbar.EnableButton(new string[] { "PubCard" });
                Toolbar.EnableButton(new string[] { "Save" });
            }
            else if (formParam.Action == "View")
            {
                Toolbar.HideButton(new string[] { "PubCard" });
                Toolbar.HideButton(new string[] { "Save" });
            }
        }

        private void Add()
        {
            // Resets the form in place for a new entry with ShowAdd's presets, apart from company
            // and department.
            employee = new Employee();
            employee.EmpNo = null;
            employee.IsInService = 1;
            employee.IsValid = 1;
            txtCPW.Text = "";
            ceIsDimission.Enabled = false;
            deDismissDate.Enabled = false;
            deDismissDate.Text = "";
            txtPassWord.Text = "";
            txtCPW.Text = "";
            picIcon.IconBytes = new byte[0];
            BindUI();
            employee.IsModified = false;
            empImage.IsModified = false;
        }

        private void Add(RefreshUIHandler handler)
        {
            // Like Add() but also stores handler, and leaves EmpNo as the new Employee has it.
            _RefreshUIHandler = handler;
            employee = new Employee();
            employee.IsInService = 1;
            employee.IsValid = 1;
            txtCPW.Text = "";
            ceIsDimission.Enabled = false;
            deDismissDate.Enabled = false;
            deDismissDate.Text = "";
            txtPassWord.Text = "";
            txtCPW.Text = "";
            picIcon.IconBytes = new byte[0];
            BindUI();
            employee.IsModified = false;
            empImage.IsModified = false;
        }
        protected override void SetViewState()
        {
            base.SetViewState();
            // clbProject follows the form's view and edit states through these two overrides.
            clbProject.Enabled = false;
        }
        protected override void SetEditState()
        {
            base.SetEditState();
            clbProject.Enabled = true;
        }
        #region 登录系统的权限
        /// <summary>
        /// 定义项次
        /// </summary>
        class ProjectItem
        {
            /// <summary>
            /// ProjectId is what EmployeeProject stores. ProjectName is the caption, which
            /// CheckedListBox shows through ToString.
            /// </summary>
            public string ProjectId;
            public string ProjectName;

            public ProjectItem(string id, string name)
            {
                this.ProjectId = id;
                this.ProjectName = name;
            }

            public static ProjectItem[] All()
            {
                return new ProjectItem[]{
                    new ProjectItem("GARTEDOR.MainUI","允许登录后台系统"),
                    new ProjectItem("GARTEDOR.PosUI","允许登录POS系统"),
                    new ProjectItem("GARTEDOR.WAP","允许登录手机WAP")
                };
            }

            public override string ToString()
            {
                return this.ProjectName;
            }
        }
        #endregion

        /// <summary>
        /// 设置指定ProjectId的项次是否已选择
        /// </summary>
        /// <param name="pid"></param>
        /// <param name="isCheck"></param>
        private void SetProjectChecked(string pid, bool isCheck)
        {
            // Counts positions by hand because foreach gives no index. Only the first matching
            // item changes, and an unknown id changes nothing. "GARTEDOR.PosUI" is at index 1 in
            // All's order.
            int index = -1;
            foreach (ProjectItem item in clbProject.Items)
            {
                index++;
                if (item.ProjectId == pid)
                {
                    clbProject.SetItemChecked(index, isCheck);
                    break;
                }
            }
        }

        /// <summary>
        /// 从服务器下载员工的相关数据（包括头像）
        /// </summary>
        /// <param name="empId"></param>
        /// <returns></returns>
        private GARTEDOR.RPC.EmpImageData DownloadData(string empId)
        {
            // A GetIcon request returns the icon bytes and the permission list together. On
            // failure the error is shown and null is returned, which makes ShowModify and ShowView
            // return false.
            Response<EmpImageData> response = Rpc.Call<EmpImageData>(
            new EmpImageRequest
            {
                Action = EmpImageRequest.ActionEnum.GetIcon,
                EmpId = empId
            });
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

        /// <summary>
        /// 从服务器下载员工的附件
        /// </summary>
        /// <param name="empId"></param>
        /// <returns></returns>
        private AnnexList DownloadAnnexList(string empId)
        {
            // Any exception is shown and null is returned.
            try
            {
                return GARTEDOR.RPC.PROXY.AnnexProxy.SelectByRefId(empId);
            }
            catch (Exception ex)
            {
                CommonTools.ShowError(ex);
                return null;
            }
        }
        /// <summary>
        /// In-place counterpart of ShowModify's loading. If the request fails, the form switches to
        /// view state.
        /// </summary>
        private void Modify(Employee obj)
        { 
            Response<EmpImageData> response = Rpc.Call<EmpImageData>(new EmpImageRequest
            {
                Action = EmpImageRequest.ActionEnum.GetIcon,
                EmpId = obj.EmpId
            });

            if (response.IsDone)
            {
                empIcon.EmpId = obj.EmpId;
                empIcon.Icon = response.Value.IconBytes;
                employee = obj.Copy();
                annexList = DownloadAnnexList(employee.EmpId);
                foreach (EmployeeProject item in response.Value.EmpProjectList)
                {
                    SetProjectChecked(item.ProjectId, true);
                }
                employee.UpdatedTime = Global.Now;
                employee.UpdatedBy = Global.User.EmpName;
                BindUI();
                employee.IsModified = false;
                empImage.IsModified = false;
            }
            else
            {
                CommonTools.ShowError(response.Exception);
                SetViewState();
            }
        }
        /// <summary>
        /// Like Modify, but binds obj itself rather than obj.Copy(), and always ends in view state.
        /// </summary>
        private void View(Employee obj)
        {
            Response<EmpImageData> response = Rpc.Call<EmpImageData>(new EmpImageRequest
            {
                Action = EmpImageRequest.ActionEnum.GetIcon,
                EmpId = obj.EmpId
            });

            if (response.IsDone)
            {
                empIcon.EmpId = obj.EmpId;
                empIcon.Icon = response.Value.IconBytes;
                employee = obj;
                annexList = DownloadAnnexList(employee.EmpId);
                foreach (EmployeeProject item in response.Value.EmpProjectList)
                {
                    SetProjectChecked(item.ProjectId, true);
                }
                employee.UpdatedTime = Global.Now;
                employee.UpdatedBy = Global.User.EmpName;
                BindUI();
                employee.IsModified = false;
                empImage.IsModified = false;
                SetViewState();
            }
            else
            {
                CommonTools.ShowError(response.Exception);
                SetViewState();
            }
        }

        #region 窗体设计器生成的代码

        /// <summary>
        /// Holds designer components such as bsIcon so that Dispose releases them.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. Each editor is bound to an Employee property through bindingSource:
        /// cbSex's EditValue to Sex with items M and F, and txtShopId's WarehouseId to WarehouseId.
        /// picIcon's IconBytes is bound to bsIcon's Icon. The three date editors update on
        /// validation, which is why ValidateInput moves focus before EndEdit. txtInCardNo and
        /// txtOutCardNo are read-only.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.labelEx1 = new GARTEDOR.UtilityControls.LabelEx();
            this.lBornOn = new GARTEDOR.UtilityControls.LabelEx();
            this.lPoliticalStatus = new GARTEDOR.UtilityControls.LabelEx();
            this.lMobile = new GARTEDOR.UtilityControls.LabelEx();
            this.lPhone = new GARTEDOR.UtilityControls.LabelEx();
            this.lIdCard = new GARTEDOR.UtilityControls.LabelEx();
            this.lPosition = new GARTEDOR.UtilityControls.LabelEx();
            this.lDismissDate = new GARTEDOR.UtilityControls.LabelEx();
            this.lInCardNo = new GARTEDOR.UtilityControls.LabelEx();
            this.lEmpName = new GARTEDOR.UtilityControls.LabelEx();
            this.txtCPW = new GARTEDOR.UtilityControls.TextEditEx();
            this.txtPassWord = new GARTEDOR.UtilityControls.TextEditEx();
            this.picIcon = new GARTEDOR.UtilityControls.PictureBoxEx();
            this.bsIcon = new System.Windows.Forms.BindingSource(this.components);
            this.cmbPS = new GARTEDOR.UtilityControls.ComBoxEx();
            this.cmbDegree = new GARTEDOR.UtilityControls.ComBoxEx();
            this.cmbPosition = new GARTEDOR.UtilityControls.ComBoxEx();
            this.cmbRace = new GARTEDOR.UtilityControls.ComBoxEx();
            this.txtDeptName = new GARTEDOR.UtilityControls.ButtonEditEx(this.components);
            this.memoRemark = new GARTEDOR.UtilityControls.MemoEditEx();
            this.deBirthDay = new GARTEDOR.UtilityControls.DateEditEx(this.components);
            this.cbSex = new GARTEDOR.UtilityControls.ComBoxEx();
            this.ceIsMarriage = new GARTEDOR.UtilityControls.CheckEditEx(this.components);
            this.txtBornOn = new GARTEDOR.UtilityControls.TextEditEx();
            this.txtPostCode = new GARTEDOR.UtilityControls.TextEditEx();
            this.lPostCode = new GARTEDOR.UtilityControls.LabelEx();
            this.txtEmail = new GARTEDOR.UtilityControls.TextEditEx();
            this.txtMobile = new GARTEDOR.UtilityControls.TextEditEx();
            this.txtPhone = new GARTEDOR.UtilityControls.TextEditEx();
            this.txtAddress = new GARTEDOR.UtilityControls.TextEditEx();
            this.txtIdCard = new GARTEDOR.UtilityControls.TextEditEx();
            this.deDismissDate = new GARTEDOR.UtilityControls.DateEditEx(this.components);
            this.deEnrollDate = new GARTEDOR.UtilityControls.DateEditEx(this.components);
            this.ceIsDimission = new GARTEDOR.UtilityControls.CheckEditEx(this.components);
            this.ceIsInService = new GARTEDOR.UtilityControls.CheckEditEx(this.components);
            this.txtInCardNo = new GARTEDOR.UtilityControls.TextEditEx();
            this.txtOutCardNo = new GARTEDOR.UtilityControls.TextEditEx();
            this.txtEmpName = new GARTEDOR.UtilityControls.TextEditEx();
            this.txtEmpNo = new GARTEDOR.UtilityControls.TextEditEx();
            this.labelEx2 = new GARTEDOR.UtilityControls.LabelEx();
            this.lDegree = new GARTEDOR.UtilityControls.LabelEx();
            this.lRemark = new GARTEDOR.UtilityControls.LabelEx();
            this.lBirthDay = new GARTEDOR.UtilityControls.LabelEx();
            this.lSex = new GARTEDOR.UtilityControls.LabelEx();
            this.lRace = new GARTEDOR.UtilityControls.LabelEx();
            this.lEmail = new GARTEDOR.UtilityControls.LabelEx();
            this.lAddress = new GARTEDOR.UtilityControls.LabelEx();
            this.lEnrollDate = new GARTEDOR.UtilityControls.LabelEx();
            this.lDepartMent = new GARTEDOR.UtilityControls.LabelEx();
            this.lOutCardNo = new GARTEDOR.UtilityControls.LabelEx();
            this.lEmpNo = new GARTEDOR.UtilityControls.LabelEx();
            this.clbProject = new System.Windows.Forms.CheckedListBox();
            this.labelEx3 = new GARTEDOR.UtilityControls.LabelEx();
            this.txtShopId = new WarehouseLookUpEdit();
            this.annexEx1 = new GARTEDOR.SelectData.AnnexControl.AnnexEx();
            this.labelEx4 = new GARTEDOR.UtilityControls.LabelEx();
            this.passWordStrong1 = new GARTEDOR.UtilityControls.PassWordStrong();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).BeginInit();
            this.pnlBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lblTitle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCPW.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPassWord.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsIcon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPS.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbDegree.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPosition.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbRace.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDeptName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoRemark.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deBirthDay.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deBirthDay.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbSex.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceIsMarriage.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBornOn.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPostCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEmail.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMobile.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPhone.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAddress.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIdCard.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deDismissDate.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deDismissDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deEnrollDate.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deEnrollDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceIsDimission.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceIsInService.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInCardNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOutCardNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEmpName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEmpNo.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // bindingSource
            // 
            this.bindingSource.DataSource = typeof(GARTEDOR.MOD.Employee);
            // 
            // pnlBase
            // 
            this.pnlBase.Controls.Add(this.annexEx1);
            this.pnlBase.Controls.Add(this.txtShopId);
            this.pnlBase.Controls.Add(this.labelEx3);
            this.pnlBase.Controls.Add(this.labelEx4);
            this.pnlBase.Controls.Add(this.passWordStrong1);
            this.pnlBase.Controls.Add(this.clbProject);
            this.pnlBase.Controls.Add(this.labelEx1);
            this.pnlBase.Controls.Add(this.lBornOn);
            this.pnlBase.Controls.Add(this.txtEmpNo);
            this.pnlBase.Controls.Add(this.lPoliticalStatus);
            this.pnlBase.Controls.Add(this.lEmpNo);
            this.pnlBase.Controls.Add(this.lMobile);
            this.pnlBase.Controls.Add(this.lOutCardNo);
            this.pnlBase.Controls.Add(this.lPhone);
            this.pnlBase.Controls.Add(this.lDepartMent);
            this.pnlBase.Controls.Add(this.lIdCard);
            this.pnlBase.Controls.Add(this.lEnrollDate);
            this.pnlBase.Controls.Add(this.lPosition);
            this.pnlBase.Controls.Add(this.lAddress);
            this.pnlBase.Controls.Add(this.lDismissDate);
            this.pnlBase.Controls.Add(this.lEmail);
            this.pnlBase.Controls.Add(this.lInCardNo);
            this.pnlBase.Controls.Add(this.lRace);
            this.pnlBase.Controls.Add(this.lEmpName);
            this.pnlBase.Controls.Add(this.lSex);
            this.pnlBase.Controls.Add(this.txtCPW);
            this.pnlBase.Controls.Add(this.lBirthDay);
            this.pnlBase.Controls.Add(this.txtPassWord);
            this.pnlBase.Controls.Add(this.lRemark);
            this.pnlBase.Controls.Add(this.picIcon);
            this.pnlBase.Controls.Add(this.lDegree);
            this.pnlBase.Controls.Add(this.cmbPS);
            this.pnlBase.Controls.Add(this.labelEx2);
            this.pnlBase.Controls.Add(this.cmbDegree);
            this.pnlBase.Controls.Add(this.txtEmpName);
            this.pnlBase.Controls.Add(this.cmbPosition);
            this.pnlBase.Controls.Add(this.txtOutCardNo);
            this.pnlBase.Controls.Add(this.cmbRace);
            this.pnlBase.Controls.Add(this.txtInCardNo);
            this.pnlBase.Controls.Add(this.txtDeptName);
            this.pnlBase.Controls.Add(this.memoRemark);
            this.pnlBase.Controls.Add(this.ceIsInService);
            this.pnlBase.Controls.Add(this.deBirthDay);
            this.pnlBase.Controls.Add(this.ceIsDimission);
            this.pnlBase.Controls.Add(this.cbSex);
            this.pnlBase.Controls.Add(this.deEnrollDate);
            this.pnlBase.Controls.Add(this.ceIsMarriage);
            this.pnlBase.Controls.Add(this.deDismissDate);
            this.pnlBase.Controls.Add(this.txtBornOn);
            this.pnlBase.Controls.Add(this.txtIdCard);
            this.pnlBase.Controls.Add(this.txtPostCode);
            this.pnlBase.Controls.Add(this.txtAddress);
            this.pnlBase.Controls.Add(this.lPostCode);
            this.pnlBase.Controls.Add(this.txtPhone);
            this.pnlBase.Controls.Add(this.txtEmail);
            this.pnlBase.Controls.Add(this.txtMobile);
            this.pnlBase.Location = new System.Drawing.Point(0, 78);
            this.pnlBase.Size = new System.Drawing.Size(822, 500);
            this.pnlBase.TabIndex = 0;
            // 
            // lblTitle
            // 
            this.lblTitle.Caption = "员工资料";
            this.lblTitle.Location = new System.Drawing.Point(0, 34);
            this.lblTitle.Size = new System.Drawing.Size(822, 44);
            // 
            // labelEx1
            // 
            this.labelEx1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelEx1.Location = new System.Drawing.Point(275, 31);
            this.labelEx1.Name = "labelEx1";
            this.labelEx1.Size = new System.Drawing.Size(85, 21);
            this.labelEx1.TabIndex = 111;
            this.labelEx1.Text = "确认密码：";
            this.labelEx1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lBornOn
            // 
            this.lBornOn.Location = new System.Drawing.Point(24, 156);
            this.lBornOn.Name = "lBornOn";
            this.lBornOn.Size = new System.Drawing.Size(85, 21);
            this.lBornOn.TabIndex = 29;
            this.lBornOn.Text = "籍贯：";
            this.lBornOn.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lPoliticalStatus
            // 
            this.lPoliticalStatus.Location = new System.Drawing.Point(24, 206);
            this.lPoliticalStatus.Name = "lPoliticalStatus";
            this.lPoliticalStatus.Size = new System.Drawing.Size(85, 21);
            this.lPoliticalStatus.TabIndex = 94;
            this.lPoliticalStatus.Text = "政治面貌：";
            this.lPoliticalStatus.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lMobile
            // 
            this.lMobile.Location = new System.Drawing.Point(275, 106);
            this.lMobile.Name = "lMobile";
            this.lMobile.Size = new System.Drawing.Size(85, 21);
            this.lMobile.TabIndex = 88;
            this.lMobile.Text = "手机：";
            this.lMobile.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lPhone
            // 
            this.lPhone.Location = new System.Drawing.Point(24, 131);
            this.lPhone.Name = "lPhone";
            this.lPhone.Size = new System.Drawing.Size(85, 21);
            this.lPhone.TabIndex = 86;
            this.lPhone.Text = "电话：";
            this.lPhone.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lIdCard
            // 
            this.lIdCard.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lIdCard.Location = new System.Drawing.Point(23, 181);
            this.lIdCard.Name = "lIdCard";
            this.lIdCard.Size = new System.Drawing.Size(85, 21);
            this.lIdCard.TabIndex = 82;
            this.lIdCard.Text = "身份证号：";
            this.lIdCard.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lPosition
            // 
            this.lPosition.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lPosition.Location = new System.Drawing.Point(23, 106);
            this.lPosition.Name = "lPosition";
            this.lPosition.Size = new System.Drawing.Size(85, 21);
            this.lPosition.TabIndex = 32;
            this.lPosition.Text = "职务：";
            this.lPosition.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lDismissDate
            // 
            this.lDismissDate.Location = new System.Drawing.Point(24, 231);
            this.lDismissDate.Name = "lDismissDate";
            this.lDismissDate.Size = new System.Drawing.Size(85, 21);
            this.lDismissDate.TabIndex = 77;
            this.lDismissDate.Text = "离职日期：";
            this.lDismissDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lInCardNo
            // 
            this.lInCardNo.Location = new System.Drawing.Point(275, 256);
            this.lInCardNo.Name = "lInCardNo";
            this.lInCardNo.Size = new System.Drawing.Size(85, 21);
            this.lInCardNo.TabIndex = 33;
            this.lInCardNo.Text = "内部卡号：";
            this.lInCardNo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lEmpName
            // 
            this.lEmpName.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.lEmpName.Location = new System.Drawing.Point(275, 6);
            this.lEmpName.Name = "lEmpName";
            this.lEmpName.Size = new System.Drawing.Size(85, 21);
            this.lEmpName.TabIndex = 28;
            this.lEmpName.Text = "员工姓名：";
            this.lEmpName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtCPW
            // 
            this.txtCPW.EditValue = "";
            this.txtCPW.EnterMoveNextControl = true;
            this.txtCPW.Location = new System.Drawing.Point(360, 31);
            this.txtCPW.Name = "txtCPW";
            this.txtCPW.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtCPW.Properties.Appearance.Options.UseBackColor = true;
            this.txtCPW.Properties.PasswordChar = '*';
            this.txtCPW.ReadOnly = false;
            this.txtCPW.Size = new System.Drawing.Size(160, 21);
            this.txtCPW.TabIndex = 3;
            // 
            // txtPassWord
            // 
            this.txtPassWord.EnterMoveNextControl = true;
            this.txtPassWord.Location = new System.Drawing.Point(109, 31);
            this.txtPassWord.Name = "txtPassWord";
            this.txtPassWord.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtPassWord.Properties.Appearance.Options.UseBackColor = true;
            this.txtPassWord.Properties.PasswordChar = '*';
            this.txtPassWord.ReadOnly = false;
            this.txtPassWord.Size = new System.Drawing.Size(160, 21);
            this.txtPassWord.TabIndex = 2;
            this.txtPassWord.ToolTip = "如果给该员工分配了登录系统的权限，则密码就是登录系统的密码";
            this.txtPassWord.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            this.txtPassWord.ToolTipTitle = "提醒";
            // 
            // picIcon
            // 
            this.picIcon.DataBindings.Add(new System.Windows.Forms.Binding("IconBytes", this.bsIcon, "Icon", true));
            this.picIcon.IconBytes = null;
            this.picIcon.IsAllowUpload = true;
            this.picIcon.IsAllowViewLarge = true;
            this.picIcon.Location = new System.Drawing.Point(536, 6);
            this.picIcon.Name = "picIcon";
            this.picIcon.ReadOnly = false;
            this.picIcon.Size = new System.Drawing.Size(223, 273);
            this.picIcon.TabIndex = 28;
            this.picIcon.ViewLargePicture += new GARTEDOR.UtilityControls.PictureBoxEx.ViewLargePictureHandler(this.picIcon_ViewLargePicture);
            this.picIcon.ImageUpload += new GARTEDOR.UtilityControls.PictureBoxEx.ImageUploadHandler(this.picIcon_ImageUpload);
            // 
            // bsIcon
            // 
            this.bsIcon.DataSource = typeof(GARTEDOR.MOD.EmpIcon);
            // 
            // cmbPS
            // 
            this.cmbPS.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "PoliticalStatus", true));
            this.cmbPS.EnterMoveNextControl = true;
            this.cmbPS.FoucusColor = System.Drawing.SystemColors.Info;
            this.cmbPS.Location = new System.Drawing.Point(109, 206);
            this.cmbPS.Name = "cmbPS";
            this.cmbPS.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.cmbPS.Properties.Appearance.Options.UseBackColor = true;
            this.cmbPS.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbPS.ReadOnly = false;
            this.cmbPS.Size = new System.Drawing.Size(160, 21);
            this.cmbPS.TabIndex = 15;
            // 
            // cmbDegree
            // 
            this.cmbDegree.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "Degree", true));
            this.cmbDegree.EnterMoveNextControl = true;
            this.cmbDegree.FoucusColor = System.Drawing.SystemColors.Info;
            this.cmbDegree.Location = new System.Drawing.Point(360, 181);
            this.cmbDegree.Name = "cmbDegree";
            this.cmbDegree.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.cmbDegree.Properties.Appearance.Options.UseBackColor = true;
            this.cmbDegree.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbDegree.ReadOnly = false;
            this.cmbDegree.Size = new System.Drawing.Size(160, 21);
            this.cmbDegree.TabIndex = 14;
            // 
            // cmbPosition
            // 
            this.cmbPosition.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "Position", true));
            this.cmbPosition.EnterMoveNextControl = true;
            this.cmbPosition.FoucusColor = System.Drawing.SystemColors.Info;
            this.cmbPosition.Location = new System.Drawing.Point(109, 106);
            this.cmbPosition.Name = "cmbPosition";
            this.cmbPosition.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.cmbPosition.Properties.Appearance.Options.UseBackColor = true;
            this.cmbPosition.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbPosition.ReadOnly = false;
            this.cmbPosition.Size = new System.Drawing.Size(160, 21);
            this.cmbPosition.TabIndex = 7;
            // 
            // cmbRace
            // 
            this.cmbRace.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "Race", true));
            this.cmbRace.EnterMoveNextControl = true;
            this.cmbRace.FoucusColor = System.Drawing.SystemColors.Info;
            this.cmbRace.Location = new System.Drawing.Point(360, 156);
            this.cmbRace.Name = "cmbRace";
            this.cmbRace.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.cmbRace.Properties.Appearance.Options.UseBackColor = true;
            this.cmbRace.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbRace.ReadOnly = false;
            this.cmbRace.Size = new System.Drawing.Size(160, 21);
            this.cmbRace.TabIndex = 12;
            // 
            // txtDeptName
            // 
            this.txtDeptName.AlwaysShowButton = false;
            this.txtDeptName.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "DeptNameOfD", true));
            this.txtDeptName.DataBindings.Add(new System.Windows.Forms.Binding("Tag", this.bindingSource, "DeptId", true));
            this.txtDeptName.EnterMoveNextControl = true;
            this.txtDeptName.Location = new System.Drawing.Point(109, 81);
            this.txtDeptName.Name = "txtDeptName";
            this.txtDeptName.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtDeptName.Properties.Appearance.Options.UseBackColor = true;
            this.txtDeptName.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtDeptName.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.txtDeptName.ReadOnly = false;
            this.txtDeptName.Size = new System.Drawing.Size(160, 21);
            this.txtDeptName.TabIndex = 5;
            this.txtDeptName.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtDeptName_ButtonClick);
            // 
            // memoRemark
            // 
            this.memoRemark.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "Remark", true));
            this.memoRemark.EnterMoveNextControl = true;
            this.memoRemark.Location = new System.Drawing.Point(109, 333);
            this.memoRemark.Name = "memoRemark";
            this.memoRemark.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.memoRemark.Properties.Appearance.Options.UseBackColor = true;
            this.memoRemark.ReadOnly = false;
            this.memoRemark.Size = new System.Drawing.Size(411, 49);
            this.memoRemark.TabIndex = 25;
            // 
            // deBirthDay
            // 
            this.deBirthDay.DataBindings.Add(new System.Windows.Forms.Binding("DateTime", this.bindingSource, "Birthday", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, null, "D"));
            this.deBirthDay.EditValue = null;
            this.deBirthDay.EnterMoveNextControl = true;
            this.deBirthDay.Location = new System.Drawing.Point(360, 231);
            this.deBirthDay.Name = "deBirthDay";
            this.deBirthDay.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deBirthDay.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.deBirthDay.ReadOnly = false;
            this.deBirthDay.Size = new System.Drawing.Size(160, 21);
            this.deBirthDay.TabIndex = 18;
            // 
            // cbSex
            // 
            this.cbSex.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "Sex", true));
            this.cbSex.EnterMoveNextControl = true;
            this.cbSex.FoucusColor = System.Drawing.SystemColors.Info;
            this.cbSex.Location = new System.Drawing.Point(109, 56);
            this.cbSex.Name = "cbSex";
            this.cbSex.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.cbSex.Properties.Appearance.Options.UseBackColor = true;
            this.cbSex.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbSex.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("男", "M", -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("女", "F", -1)});
            this.cbSex.ReadOnly = false;
            this.cbSex.Size = new System.Drawing.Size(160, 21);
            this.cbSex.TabIndex = 4;
            // 
            // ceIsMarriage
            // 
            this.ceIsMarriage.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bindingSource, "IsMarriageB", true));
            this.ceIsMarriage.Location = new System.Drawing.Point(358, 308);
            this.ceIsMarriage.Name = "ceIsMarriage";
            this.ceIsMarriage.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.ceIsMarriage.Properties.Appearance.Options.UseBackColor = true;
            this.ceIsMarriage.Properties.Caption = "已婚";
            this.ceIsMarriage.ReadOnly = false;
            this.ceIsMarriage.Size = new System.Drawing.Size(75, 19);
            this.ceIsMarriage.TabIndex = 24;
            // 
            // txtBornOn
            // 
            this.txtBornOn.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "BornOn", true));
            this.txtBornOn.EnterMoveNextControl = true;
            this.txtBornOn.Location = new System.Drawing.Point(109, 156);
            this.txtBornOn.Name = "txtBornOn";
            this.txtBornOn.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtBornOn.Properties.Appearance.Options.UseBackColor = true;
            this.txtBornOn.ReadOnly = false;
            this.txtBornOn.Size = new System.Drawing.Size(160, 21);
            this.txtBornOn.TabIndex = 11;
            // 
            // txtPostCode
            // 
            this.txtPostCode.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "PostCode", true));
            this.txtPostCode.EnterMoveNextControl = true;
            this.txtPostCode.Location = new System.Drawing.Point(605, 282);
            this.txtPostCode.Name = "txtPostCode";
            this.txtPostCode.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtPostCode.Properties.Appearance.Options.UseBackColor = true;
            this.txtPostCode.ReadOnly = false;
            this.txtPostCode.Size = new System.Drawing.Size(124, 21);
            this.txtPostCode.TabIndex = 26;
            // 
            // lPostCode
            // 
            this.lPostCode.Location = new System.Drawing.Point(551, 282);
            this.lPostCode.Name = "lPostCode";
            this.lPostCode.Size = new System.Drawing.Size(54, 21);
            this.lPostCode.TabIndex = 25;
            this.lPostCode.Text = "邮编：";
            this.lPostCode.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtEmail
            // 
            this.txtEmail.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "EMail", true));
            this.txtEmail.EnterMoveNextControl = true;
            this.txtEmail.Location = new System.Drawing.Point(360, 131);
            this.txtEmail.Name = "txtEmail";
            this.txtEmail.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtEmail.Properties.Appearance.Options.UseBackColor = true;
            this.txtEmail.ReadOnly = false;
            this.txtEmail.Size = new System.Drawing.Size(160, 21);
            this.txtEmail.TabIndex = 10;
            // 
            // txtMobile
            // 
            this.txtMobile.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "Mobile", true));
            this.txtMobile.EnterMoveNextControl = true;
            this.txtMobile.Location = new System.Drawing.Point(360, 106);
            this.txtMobile.Name = "txtMobile";
            this.txtMobile.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtMobile.Properties.Appearance.Options.UseBackColor = true;
            this.txtMobile.ReadOnly = false;
            this.txtMobile.Size = new System.Drawing.Size(160, 21);
            this.txtMobile.TabIndex = 8;
            // 
            // txtPhone
            // 
            this.txtPhone.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "Tel", true));
            this.txtPhone.EnterMoveNextControl = true;
            this.txtPhone.Location = new System.Drawing.Point(109, 131);
            this.txtPhone.Name = "txtPhone";
            this.txtPhone.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtPhone.Properties.Appearance.Options.UseBackColor = true;
            this.txtPhone.ReadOnly = false;
            this.txtPhone.Size = new System.Drawing.Size(160, 21);
            this.txtPhone.TabIndex = 9;
            // 
            // txtAddress
            // 
            this.txtAddress.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "Address", true));
            this.txtAddress.EnterMoveNextControl = true;
            this.txtAddress.Location = new System.Drawing.Point(109, 282);
            this.txtAddress.Name = "txtAddress";
            this.txtAddress.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtAddress.Properties.Appearance.Options.UseBackColor = true;
            this.txtAddress.ReadOnly = false;
            this.txtAddress.Size = new System.Drawing.Size(411, 21);
            this.txtAddress.TabIndex = 21;
            // 
            // txtIdCard
            // 
            this.txtIdCard.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "IdCard", true));
            this.txtIdCard.EnterMoveNextControl = true;
            this.txtIdCard.Location = new System.Drawing.Point(109, 181);
            this.txtIdCard.Name = "txtIdCard";
            this.txtIdCard.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtIdCard.Properties.Appearance.Options.UseBackColor = true;
            this.txtIdCard.ReadOnly = false;
            this.txtIdCard.Size = new System.Drawing.Size(160, 21);
            this.txtIdCard.TabIndex = 13;
            // 
            // deDismissDate
            // 
            this.deDismissDate.DataBindings.Add(new System.Windows.Forms.Binding("DateTime", this.bindingSource, "DismissDate", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, null, "D"));
            this.deDismissDate.EditValue = null;
            this.deDismissDate.EnterMoveNextControl = true;
            this.deDismissDate.Location = new System.Drawing.Point(109, 231);
            this.deDismissDate.Name = "deDismissDate";
            this.deDismissDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deDismissDate.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.deDismissDate.ReadOnly = false;
            this.deDismissDate.Size = new System.Drawing.Size(160, 21);
            this.deDismissDate.TabIndex = 17;
            // 
            // deEnrollDate
            // 
            this.deEnrollDate.DataBindings.Add(new System.Windows.Forms.Binding("DateTime", this.bindingSource, "EnrollDate", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, null, "D"));
            this.deEnrollDate.EditValue = null;
            this.deEnrollDate.EnterMoveNextControl = true;
            this.deEnrollDate.Location = new System.Drawing.Point(360, 206);
            this.deEnrollDate.Name = "deEnrollDate";
            this.deEnrollDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deEnrollDate.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.deEnrollDate.ReadOnly = false;
            this.deEnrollDate.Size = new System.Drawing.Size(160, 21);
            this.deEnrollDate.TabIndex = 16;
            // 
            // ceIsDimission
            // 
            this.ceIsDimission.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bindingSource, "IsDimissionB", true));
            this.ceIsDimission.Location = new System.Drawing.Point(107, 308);
            this.ceIsDimission.Name = "ceIsDimission";
            this.ceIsDimission.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.ceIsDimission.Properties.Appearance.Options.UseBackColor = true;
            this.ceIsDimission.Properties.Caption = "已离职";
            this.ceIsDimission.ReadOnly = false;
            this.ceIsDimission.Size = new System.Drawing.Size(75, 19);
            this.ceIsDimission.TabIndex = 22;
            // 
            // ceIsInService
            // 
            this.ceIsInService.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bindingSource, "IsInServiceB", true));
            this.ceIsInService.EditValue = true;
            this.ceIsInService.Location = new System.Drawing.Point(244, 308);
            this.ceIsInService.Name = "ceIsInService";
            this.ceIsInService.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.ceIsInService.Properties.Appearance.Options.UseBackColor = true;
            this.ceIsInService.Properties.Caption = "在岗";
            this.ceIsInService.ReadOnly = false;
            this.ceIsInService.Size = new System.Drawing.Size(75, 19);
            this.ceIsInService.TabIndex = 23;
            // 
            // txtInCardNo
            // 
            this.txtInCardNo.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "InsideCardNo", true));
            this.txtInCardNo.EnterMoveNextControl = true;
            this.txtInCardNo.Location = new System.Drawing.Point(360, 256);
            this.txtInCardNo.Name = "txtInCardNo";
            this.txtInCardNo.Properties.Appearance.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.txtInCardNo.Properties.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.txtInCardNo.Properties.Appearance.Options.UseBackColor = true;
            this.txtInCardNo.Properties.Appearance.Options.UseForeColor = true;
            this.txtInCardNo.Properties.ReadOnly = true;
            this.txtInCardNo.ReadOnly = true;
            this.txtInCardNo.Size = new System.Drawing.Size(160, 21);
            this.txtInCardNo.TabIndex = 20;
            this.txtInCardNo.ToolTip = "如需发卡，请将员工卡放到读卡器";
            // 
            // txtOutCardNo
            // 
            this.txtOutCardNo.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "OutsideCardNo", true));
            this.txtOutCardNo.EnterMoveNextControl = true;
            this.txtOutCardNo.Location = new System.Drawing.Point(109, 256);
            this.txtOutCardNo.Name = "txtOutCardNo";
            this.txtOutCardNo.Properties.Appearance.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.txtOutCardNo.Properties.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.txtOutCardNo.Properties.Appearance.Options.UseBackColor = true;
            this.txtOutCardNo.Properties.Appearance.Options.UseForeColor = true;
            this.txtOutCardNo.Properties.ReadOnly = true;
            this.txtOutCardNo.ReadOnly = true;
            this.txtOutCardNo.Size = new System.Drawing.Size(160, 21);
            this.txtOutCardNo.TabIndex = 19;
            // 
            // txtEmpName
            // 
            this.txtEmpName.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "EmpName", true));
            this.txtEmpName.EnterMoveNextControl = true;
            this.txtEmpName.Location = new System.Drawing.Point(360, 6);
            this.txtEmpName.Name = "txtEmpName";
            this.txtEmpName.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtEmpName.Properties.Appearance.Options.UseBackColor = true;
            this.txtEmpName.ReadOnly = false;
            this.txtEmpName.Size = new System.Drawing.Size(160, 21);
            this.txtEmpName.TabIndex = 1;
            // 
            // txtEmpNo
            // 
            this.txtEmpNo.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "EmpNo", true));
            this.txtEmpNo.EditValue = "<系统自动编码>";
            this.txtEmpNo.EnterMoveNextControl = true;
            this.txtEmpNo.Location = new System.Drawing.Point(109, 6);
            this.txtEmpNo.Name = "txtEmpNo";
            this.txtEmpNo.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.txtEmpNo.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtEmpNo.Properties.Appearance.Options.UseBackColor = true;
            this.txtEmpNo.Properties.NullText = "<系统自动编码>";
            this.txtEmpNo.ReadOnly = false;
            this.txtEmpNo.Size = new System.Drawing.Size(160, 21);
            this.txtEmpNo.TabIndex = 0;
            this.txtEmpNo.ToolTip = "如果给该员工分配了登录系统的权限，则员工号就是登录系统的账号。可手工录入，也可由系统自动编码。";
            this.txtEmpNo.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            this.txtEmpNo.ToolTipTitle = "提醒";
            // 
            // labelEx2
            // 
            this.labelEx2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelEx2.Location = new System.Drawing.Point(24, 31);
            this.labelEx2.Name = "labelEx2";
            this.labelEx2.Size = new System.Drawing.Size(85, 21);
            this.labelEx2.TabIndex = 110;
            this.labelEx2.Text = "密码：";
            this.labelEx2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lDegree
            // 
            this.lDegree.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lDegree.Location = new System.Drawing.Point(275, 181);
            this.lDegree.Name = "lDegree";
            this.lDegree.Size = new System.Drawing.Size(85, 21);
            this.lDegree.TabIndex = 106;
            this.lDegree.Text = "文化程度：";
            this.lDegree.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lRemark
            // 
            this.lRemark.Location = new System.Drawing.Point(24, 333);
            this.lRemark.Name = "lRemark";
            this.lRemark.Size = new System.Drawing.Size(85, 21);
            this.lRemark.TabIndex = 105;
            this.lRemark.Text = "备注：";
            this.lRemark.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lBirthDay
            // 
            this.lBirthDay.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lBirthDay.Location = new System.Drawing.Point(275, 231);
            this.lBirthDay.Name = "lBirthDay";
            this.lBirthDay.Size = new System.Drawing.Size(85, 21);
            this.lBirthDay.TabIndex = 31;
            this.lBirthDay.Text = "生日：";
            this.lBirthDay.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lSex
            // 
            this.lSex.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.lSex.Location = new System.Drawing.Point(24, 56);
            this.lSex.Name = "lSex";
            this.lSex.Size = new System.Drawing.Size(85, 21);
            this.lSex.TabIndex = 101;
            this.lSex.Text = "性别：";
            this.lSex.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lRace
            // 
            this.lRace.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lRace.Location = new System.Drawing.Point(275, 156);
            this.lRace.Name = "lRace";
            this.lRace.Size = new System.Drawing.Size(85, 21);
            this.lRace.TabIndex = 100;
            this.lRace.Text = "民族：";
            this.lRace.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lEmail
            // 
            this.lEmail.Location = new System.Drawing.Point(275, 131);
            this.lEmail.Name = "lEmail";
            this.lEmail.Size = new System.Drawing.Size(85, 21);
            this.lEmail.TabIndex = 90;
            this.lEmail.Text = "Email：";
            this.lEmail.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lAddress
            // 
            this.lAddress.Location = new System.Drawing.Point(24, 282);
            this.lAddress.Name = "lAddress";
            this.lAddress.Size = new System.Drawing.Size(85, 21);
            this.lAddress.TabIndex = 84;
            this.lAddress.Text = "通讯地址：";
            this.lAddress.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lEnrollDate
            // 
            this.lEnrollDate.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lEnrollDate.Location = new System.Drawing.Point(275, 206);
            this.lEnrollDate.Name = "lEnrollDate";
            this.lEnrollDate.Size = new System.Drawing.Size(85, 21);
            this.lEnrollDate.TabIndex = 72;
            this.lEnrollDate.Text = "入职日期：";
            this.lEnrollDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lDepartMent
            // 
            this.lDepartMent.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lDepartMent.Location = new System.Drawing.Point(23, 81);
            this.lDepartMent.Name = "lDepartMent";
            this.lDepartMent.Size = new System.Drawing.Size(85, 21);
            this.lDepartMent.TabIndex = 71;
            this.lDepartMent.Text = "部门：";
            this.lDepartMent.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lOutCardNo
            // 
            this.lOutCardNo.Location = new System.Drawing.Point(24, 256);
            this.lOutCardNo.Name = "lOutCardNo";
            this.lOutCardNo.Size = new System.Drawing.Size(85, 21);
            this.lOutCardNo.TabIndex = 63;
            this.lOutCardNo.Text = "外部卡号：";
            this.lOutCardNo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lEmpNo
            // 
            this.lEmpNo.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.lEmpNo.Location = new System.Drawing.Point(24, 6);
            this.lEmpNo.Name = "lEmpNo";
            this.lEmpNo.Size = new System.Drawing.Size(85, 21);
            this.lEmpNo.TabIndex = 27;
            this.lEmpNo.Text = "员工号：";
            this.lEmpNo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // clbProject
            // 
            this.clbProject.FormattingEnabled = true;
            this.clbProject.Location = new System.Drawing.Point(534, 310);
            this.clbProject.Name = "clbProject";
            this.clbProject.Size = new System.Drawing.Size(223, 72);
            this.clbProject.TabIndex = 27;
            // 
            // labelEx3
            // 
            this.labelEx3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelEx3.Location = new System.Drawing.Point(274, 80);
            this.labelEx3.Name = "labelEx3";
            this.labelEx3.Size = new System.Drawing.Size(85, 21);
            this.labelEx3.TabIndex = 113;
            this.labelEx3.Text = "所属店铺：";
            this.labelEx3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtShopId
            // 
            this.txtShopId.DataBindings.Add(new System.Windows.Forms.Binding("WarehouseId", this.bindingSource, "WarehouseId", true));
            this.txtShopId.Location = new System.Drawing.Point(360, 80);
            this.txtShopId.Name = "txtShopId";
            this.txtShopId.NullText = "<请选择所属店铺>";
            this.txtShopId.ReadOnly = false;
            this.txtShopId.ShowWarehouseName = true;
            this.txtShopId.Size = new System.Drawing.Size(160, 21);
            this.txtShopId.TabIndex = 6;
            this.txtShopId.WarehouseId = null;
            // 
            // annexEx1
            // 
            this.annexEx1.Location = new System.Drawing.Point(109, 387);
            this.annexEx1.MinimumSize = new System.Drawing.Size(471, 105);
            this.annexEx1.Name = "annexEx1";
            this.annexEx1.ReadOnly = false;
            this.annexEx1.Size = new System.Drawing.Size(648, 105);
            this.annexEx1.TabIndex = 114;
            // 
            // labelEx4
            // 
            this.labelEx4.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelEx4.Location = new System.Drawing.Point(275, 56);
            this.labelEx4.Name = "labelEx4";
            this.labelEx4.Size = new System.Drawing.Size(85, 21);
            this.labelEx4.TabIndex = 115;
            this.labelEx4.Text = "密码强度：";
            this.labelEx4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // passWordStrong1
            // 
            this.passWordStrong1.BackColor = System.Drawing.Color.Transparent;
            this.passWordStrong1.Location = new System.Drawing.Point(360, 58);
            this.passWordStrong1.Name = "passWordStrong1";
            this.passWordStrong1.Size = new System.Drawing.Size(160, 21);
            this.passWordStrong1.TabIndex = 116;
            // 
            // EmployeeEditForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(822, 578);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(780, 530);
            this.Name = "EmployeeEditForm";
            this.Text = "编辑员工资料";
            this.Load += new System.EventHandler(this.EmployeeEditForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).EndInit();
            this.pnlBase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lblTitle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCPW.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPassWord.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsIcon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPS.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbDegree.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPosition.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbRace.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDeptName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoRemark.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deBirthDay.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deBirthDay.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbSex.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceIsMarriage.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBornOn.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPostCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEmail.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMobile.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPhone.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAddress.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIdCard.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deDismissDate.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deDismissDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deEnrollDate.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deEnrollDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceIsDimission.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceIsInService.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInCardNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOutCardNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEmpName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEmpNo.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        private GARTEDOR.UtilityControls.MemoEditEx memoRemark;
        private GARTEDOR.UtilityControls.LabelEx lDegree;
        private GARTEDOR.UtilityControls.LabelEx lRemark;
        private GARTEDOR.UtilityControls.DateEditEx deBirthDay;
        private GARTEDOR.UtilityControls.ComBoxEx cbSex;
        private GARTEDOR.UtilityControls.LabelEx lBirthDay;
        private GARTEDOR.UtilityControls.LabelEx lSex;
        private GARTEDOR.UtilityControls.CheckEditEx ceIsMarriage;
        private GARTEDOR.UtilityControls.LabelEx lRace;
        private GARTEDOR.UtilityControls.TextEditEx txtBornOn;
        private GARTEDOR.UtilityControls.LabelEx lBornOn;
        private GARTEDOR.UtilityControls.LabelEx lPoliticalStatus;
        private GARTEDOR.UtilityControls.TextEditEx txtPostCode;
        private GARTEDOR.UtilityControls.LabelEx lPostCode;
        private GARTEDOR.UtilityControls.TextEditEx txtEmail;
        private GARTEDOR.UtilityControls.LabelEx lEmail;
        private GARTEDOR.UtilityControls.TextEditEx txtMobile;
        private GARTEDOR.UtilityControls.LabelEx lMobile;
        private GARTEDOR.UtilityControls.TextEditEx txtPhone;
        private GARTEDOR.UtilityControls.LabelEx lPhone;
        private GARTEDOR.UtilityControls.TextEditEx txtAddress;
        private GARTEDOR.UtilityControls.LabelEx lAddress;
        private GARTEDOR.UtilityControls.TextEditEx txtIdCard;
        private GARTEDOR.UtilityControls.LabelEx lIdCard;
        private GARTEDOR.UtilityControls.LabelEx lPosition;
        private GARTEDOR.UtilityControls.DateEditEx deDismissDate;
        private GARTEDOR.UtilityControls.DateEditEx deEnrollDate;
        private GARTEDOR.UtilityControls.LabelEx lDismissDate;
        private GARTEDOR.UtilityControls.CheckEditEx ceIsDimission;
        private GARTEDOR.UtilityControls.CheckEditEx ceIsInService;
        private GARTEDOR.UtilityControls.LabelEx lEnrollDate;
        private GARTEDOR.UtilityControls.LabelEx lDepartMent;
        private GARTEDOR.UtilityControls.TextEditEx txtInCardNo;
        private GARTEDOR.UtilityControls.LabelEx lInCardNo;
        private GARTEDOR.UtilityControls.TextEditEx txtOutCardNo;
        private GARTEDOR.UtilityControls.LabelEx lOutCardNo;
        private GARTEDOR.UtilityControls.TextEditEx txtEmpName;
        private GARTEDOR.UtilityControls.LabelEx lEmpName;
        private GARTEDOR.UtilityControls.TextEditEx txtEmpNo;
        private GARTEDOR.UtilityControls.LabelEx lEmpNo;
        private GARTEDOR.UtilityControls.ButtonEditEx txtDeptName;
        private GARTEDOR.UtilityControls.ComBoxEx cmbPosition;
        private GARTEDOR.UtilityControls.ComBoxEx cmbRace;
        private GARTEDOR.UtilityControls.ComBoxEx cmbDegree;
        private GARTEDOR.UtilityControls.ComBoxEx cmbPS;
        private GARTEDOR.UtilityControls.PictureBoxEx picIcon;
        private System.Windows.Forms.BindingSource bsIcon;
        private GARTEDOR.UtilityControls.TextEditEx txtCPW;
        /// <summary>
        /// labelEx1 is also the focus target QueryFormClosing uses to commit the current edit.
        /// </summary>
        private GARTEDOR.UtilityControls.LabelEx labelEx1;
        private GARTEDOR.UtilityControls.TextEditEx txtPassWord;
        private GARTEDOR.UtilityControls.LabelEx labelEx2;
        /// <summary>
        /// Its item order comes from ProjectItem.All in the constructor, the order
        /// SetProjectChecked counts against.
        /// </summary>
        private System.Windows.Forms.CheckedListBox clbProject;
        /// <summary>
        /// Edits here reach employee.WarehouseId, the change employee_Changed handles to fill the
        /// department.
        /// </summary>
        private WarehouseLookUpEdit txtShopId;
        private GARTEDOR.UtilityControls.LabelEx labelEx3;
        /// <summary>
        /// Shows annexList, assigned to it in BindUI.
        /// </summary>
        private GARTEDOR.SelectData.AnnexControl.AnnexEx annexEx1;
        private GARTEDOR.UtilityControls.LabelEx labelEx4;
        private GARTEDOR.UtilityControls.PassWordStrong passWordStrong1;

        #endregion

    }
}
