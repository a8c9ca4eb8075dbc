/*
 * Edits one supplier record and its list of contacts. Add, Modify or View puts a SupplierVO into
 * vo, and BindUI points MasterSource and DetailSource at vo.Master and vo.LinkmanList, which the
 * designer-bound editors and the contact grid read and write directly. Save first commits pending
 * edits and fills SupplierDesc defaults. It then runs ValidateInput: master Verify, the duplicate
 * lookup, then each contact. Next it sends an Insert or Update SupplierRequest chosen by
 * formParam.Action, and on success copies the server's result back into vo, raises dataChanged,
 * and closes the form or ends the dialog. vo must be set before Save, grid row validation or the
 * picker buttons run, because each of them dereferences it.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using GARTEDOR.CommonData;
using GARTEDOR.CommonData.Helper;
using GARTEDOR.MOD;
using GARTEDOR.RPC;
using GARTEDOR.RPC.PROXY;
using GARTEDOR.SelectData;
using GARTEDOR.UtilityTools;
using GARTEDOR.BaseUI;

namespace GARTEDOR.BaseDocumentUI
{
    /// <summary>
    /// 编辑供应商资料
    /// </summary>
    [ModuleInfo(ModuleName = "基础资料.编辑供应商资料",
        IsShowInMenu = false, IsPop = true, Sequence = 8, IsHR = true)]
    public partial class SupplierEditForm : BillBaseForm
    {
        /// <summary>
        /// Working supplier and contacts; replaced as a whole by Add, Modify, View and RefreshView,
        /// and edited in place by every bound control.
        /// </summary>
        private SupplierVO vo;
        /// <summary>
        /// Set only by the FormParam constructor; Load and Save read its Action without a null
        /// check, so the form has to be built through that constructor.
        /// </summary>
        private FormParam formParam;

        /// <summary>
        /// 初始化控件
        /// </summary>
        public SupplierEditForm()
        {
            InitializeComponent();

            // Each map entry becomes one combo item whose Value is the int key and whose
            // Description is the text, so the EditValue bound to SaleType carries the key rather
            // than the text.
            Dictionary<int, string> dict = SaleType.GetSaleTypeMap();
            foreach (KeyValuePair<int, string> item in dict)
            {
                ImageComboBoxItem itemx = new ImageComboBoxItem();
                itemx.Description = item.Value.ToString();
                itemx.Value = item.Key;
                this.cbeSaleType.Properties.Items.Add(itemx);
            }
        }
        /// <summary>
        /// Appended to the success message in Save; the three leading line breaks set the hint
        /// apart from the main text.
        /// </summary>
        private string SimpleGuide
        {
            get
            {
                return "\r\n\r\n\r\n" + "提示：\r\n" + "可以在【采购管理】中使用此供应商资料";
            }
        }
        /// <summary>
        /// 初始化控件
        /// </summary>
        /// <param name="formParam"></param>
        public SupplierEditForm(FormParam formParam)
            : this()
        {
            // this() has already run InitializeComponent and filled the sale type items before the
            // parameter is stored.
            this.formParam = formParam;
        }

        /// <summary>
        /// Runs each time a contact row leaves edit mode. Before the row's own Verify runs, the row
        /// is tied to the current supplier and, if it is the new-item row, given a key from Sequence.NewKey(); a failing Verify
        /// keeps the row open with its message.
        /// </summary>
        private void gridView1_ValidateRow(object sender, DevExpress.XtraGrid.Views.Base.ValidateRowEventArgs e)
        {
            // With no current contact there is nothing to tie to the supplier or verify, so the
            // row passes.
            if (DetailSource.Current == null)
                return;

            SupplierLinkman detail = e.Row as SupplierLinkman;
            ((SupplierLinkman)DetailSource.Current).SupplierId = vo.Master.SupplierId;
            if (gridView1.IsNewItemRow(e.RowHandle))
                detail.SupplierLinkmanId = Sequence.NewKey();

            string errMsg;
            if (!detail.Verify(out errMsg))
            {
                // The failing row stays in edit mode and shows this text.
                e.ErrorText = errMsg + "\r\n";
                e.Valid = false;
            }
        }

        protected override bool QueryFormClosing()
        {
            // Only master changes are checked here, so edits confined to the contact list do not
            // reach the base closing check; with vo null or an unchanged master the method returns
            // false without consulting the base class.
            if (vo != null && vo.Master.IsModified)
                return base.QueryFormClosing();
            else
                return false;
        }

        protected void Add(SupplierType type)
        {
            // A null type leaves the new supplier's type fields as SupplierHelper set them.
            vo = SupplierHelper.NewSupplier();

            if (type != null)
            {
                vo.Master.SupplierTypeId = type.SupplierTypeId;
                vo.Master.SupplierTypeNameOfT = type.SupplierTypeName;
            }

            BindUI();
        }

        private void Modify(Supplier obj)
        {
            try
            {
                vo = SupplierVO.GetSupplier(obj.SupplierId);
                if (vo == null)
                {
                    CommonTools.ShowError("没有找到相关的数据！");
                    this.SetViewState();
                }
                else
                {
                    // Counts goods whose DEFAULT_SUPPLIER_ID is this supplier. For example, a
                    // count of 3 disables sale type editing, and so does a failed call (IsDone
                    // false); only a completed call returning 0 leaves it enabled.
                    SqlBuilder exp = SqlBuilder.Equal("DEFAULT_SUPPLIER_ID",obj.SupplierId);
                    int count = GoodsProxy.Count(exp.ToString());

                    if (!ProxyBase.IsDone || count > 0)
                    {
                        cbeSaleType.Enabled = false;
                    }
                    // Stamped before binding so the footer fields show the current user and time
                    // at once.
                    vo.Master.UpdatedBy = GARTEDOR.CommonData.Global.User.EmpName;
                    vo.Master.UpdatedTime = GARTEDOR.CommonData.Global.Now;
                    BindUI();

                    // Reset after BindUI, so the stamping and binding above do not count as user
                    // edits when QueryFormClosing checks IsModified.
                    vo.Master.IsModified = false;
                    vo.LinkmanList.IsModified = false;
                }
            }
            catch (Exception ex)
            {
                CommonTools.ShowError(ex);
                this.SetViewState();
            }
        }
        private void View(Supplier obj)
        {
            try
            {
                // Same load as Modify, without the goods count or stamping; SetViewState after
                // BindUI overrides the edit state BindUI sets.
                vo = SupplierVO.GetSupplier(obj.SupplierId);
                if (vo == null)
                {
                    CommonTools.ShowError("没有找到相关的数据！");
                    this.SetViewState();
                }
                else
                {
                    BindUI();
                    this.SetViewState();
                }
            }
            catch (Exception ex)
            {
                CommonTools.ShowError(ex);
                this.SetViewState();
            }
        }

        private Supplier RefreshRecord
        {
            get
            {
                // Throws NullReferenceException if read before vo is assigned.
                return vo.Master;
            }
        }

        /// <summary>
        /// 绑定当前单据VO到工作区，提供用户查看与编辑
        /// </summary>
        private void BindUI()
        {
            this.txtSupplierName.Focus();
            // Rebinding both sources makes every bound control and the grid follow the newly
            // assigned vo.
            MasterSource.DataSource = vo.Master;
            DetailSource.DataSource = vo.LinkmanList;
            this.SetEditState();
        }

        /// <summary>
        /// 根据打开窗体的方式设定供应商联系人gridview是否可以新增
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SupplierEditForm_Load(object sender, EventArgs e)
        {
            // In View mode the new-item row is hidden, so no contacts can be added.
            if (this.formParam.Action == "View")
            {
                this.gridView1.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.None;
            }
        }

        /// <summary>
        /// 保存
        /// </summary>
        [MethodProperty(MethodName = "保存")]
        private void Save()
        {
            try
            {
                // Pushes pending control and grid edits into vo before the defaults and validation
                // below read it.
                MasterSource.EndEdit();
                DetailSource.EndEdit();
                txtRemark.Focus();

                // An empty full name takes the short name, e.g. SupplierName "A" with empty
                // SupplierDesc gives "A"; a full name equal to OriName is also replaced by
                // SupplierName.
                vo.Master.SupplierDesc = string.IsNullOrEmpty(vo.Master.SupplierDesc) ? vo.Master.SupplierName : vo.Master.SupplierDesc;
                vo.Master.SupplierDesc = string.Equals(vo.Master.SupplierDesc, vo.Master.OriName) ? vo.Master.SupplierName : vo.Master.SupplierDesc;
                
                if (!this.ValidateInput())
                    return;

                if (formParam.Action == "Add")
                {
                    try
                    {
                        if (!SaveAdd())
                        {
                            return;
                        }
                    }
                    catch (Exception ex)
                    {
                        CommonTools.ShowError(ex);
                        return;

                    }
                }
                else if (formParam.Action == "Modify")
                {
                    try
                    {
                        if (!SaveModify())
                        {
                            return;
                        }
                    }
                    catch (Exception ex)
                    {
                        CommonTools.ShowError(ex);
                        return;

                    }
                }

                // Reached only when the selected save returned true; a false return or an
                // exception leaves the form in its current state.
                CommonTools.ShowMsg("供应商资料保存成功" + SimpleGuide);

                this.SetViewState();
            }
            catch (Exception ex)
            {
                CommonTools.ShowError(ex);
            }
        }

        private bool SaveAdd()
        {
            // On success the server's master is copied into the existing vo.Master, the server's
            // contact list replaces the local one, and the form rebinds.
            SupplierRequest req = new SupplierRequest();
            req.SupplierVO = vo;
            req.ActionMode = SupplierRequest.ActionType.Insert;

            try
            {
                CommonTools.ShowWait("正在保存数据，请稍候...");

                Response<SupplierVO> res = Rpc.Call<SupplierVO>(req);

                if (res.IsDone)
                {
                    CommonTools.CloseWait();
                    if (res.Value != null)
                    {
                        vo.Master.Copy(res.Value.Master);
                        vo.LinkmanList = res.Value.LinkmanList;

                        this.BindUI();

                        // Shows the number assigned by the server in the number field after
                        // binding.
                        this.txtSupplierNo.Text = vo.Master.SupplierNo;

                        // for データ間で連携のためのイベント。
                        if (dataChanged != null)
                        {
                            dataChanged(vo.Master, ActionEnum.Add);
                        }

                        // For a modal form, setting DialogResult ends the dialog; otherwise the
                        // form is closed.
                        if (Modal)
                        {
                            this.DialogResult = System.Windows.Forms.DialogResult.OK;
                        }
                        else
                        {
                            this.Close();
                        }
                    }
                    else
                    {
                        // A completed call with no value counts as a failed save.
                        CommonTools.ShowMsg("保存失败");
                        return false;
                    }
                }
                else
                {
                    CommonTools.CloseWait();
                    CommonTools.ShowError(res.Exception);
                    return false;
                }
                return true;
            }
            finally
            {
                // Runs on every exit, including exceptions passed up to Save's catch, so the wait
                // window never stays open.
                CommonTools.CloseWait();
            }
        }

        private bool SaveModify()
        {
            SupplierRequest req = new SupplierRequest();
            req.SupplierVO = vo;
            // Same flow as SaveAdd, except that res.Value is used without a null check and the
            // record is re-fetched through RefreshView.
            req.ActionMode = SupplierRequest.ActionType.Update;

            try
            {
                CommonTools.ShowWait("正在保存数据，请稍候...");

                Response<SupplierVO> res = Rpc.Call<SupplierVO>(req);

                if (res.IsDone)
                {
                    CommonTools.CloseWait();

                    vo.Master.Copy(res.Value.Master);
                    vo.LinkmanList = res.Value.LinkmanList;

                    this.BindUI();
                    // RefreshView replaces vo, so the dataChanged call below receives the
                    // re-fetched master rather than the copy made above.
                    this.RefreshView(vo.Master.SupplierId);

                    // for データ間で連携のためのイベント。
                    if (dataChanged != null)
                    {
                        dataChanged(vo.Master, ActionEnum.Modify);
                    }

                    if (Modal)
                    {
                        this.DialogResult = System.Windows.Forms.DialogResult.OK;
                    }
                    else
                    {
                        this.Close();
                    }
                }
                else
                {
                    CommonTools.CloseWait();
                    CommonTools.ShowError(res.Exception);
                    return false;
                }
                return true;
            }
            finally
            {
                CommonTools.CloseWait();
            }
        }

        private void RefreshView(string supplierId)
        {
            Response<SupplierVO> resModify = Rpc.Call<SupplierVO>(new SupplierRequest()
            {
                PkId = supplierId,
                ActionMode = SupplierRequest.ActionType.Get
            });
            if (resModify.IsDone)
            {
                // On success the fetched VO becomes the form's data; on failure the previous vo
                // stays bound and only view state is set.
                this.vo = resModify.Value;
                this.BindUI();

                this.SetViewState();
            }
            else
            {
                CommonTools.ShowError(resModify.Exception);
                this.SetViewState();
            }
        }

        private bool ValidateInput()
        {
            // Moving focus to the title takes it off any active editor before the checks read vo.
            this.lblTitle.Focus();

            string errMsg;
            string fieldName;
            
            // 单据验证
            if (!vo.Master.Verify(out fieldName, out errMsg))
            {
                CommonTools.ShowWarning("供应商资料, {0}", errMsg);
                this.Focus(groupControl1, fieldName);  
                return false;
            }
            if (this.IsDuplicate()) return false;
            // A supplier with no contacts is saved only if the user confirms.
            if (vo.LinkmanList.Count == 0)
            {
                if (!CommonTools.Confirm("该供应商资料未录入联系人资料，继续保存？")) return false;
            }
            foreach (SupplierLinkman detail in vo.LinkmanList)
            {
                if (!detail.Verify(out fieldName, out errMsg))
                {
                    CommonTools.ShowWarning("联系人资料, {0}", errMsg);
                    this.Focus(gridView1, fieldName);  
                    return false;
                }
                // Each contact needs a mobile or a phone number; for example, a contact with both
                // empty gets a warning and focus on the Mobile column.
                if (string.IsNullOrEmpty(detail.Mobile) && string.IsNullOrEmpty(detail.Tel))
                {
                    CommonTools.ShowWarning("联系人资料：请先填写 手机 或 电话。");
                    this.Focus(gridView1, "Mobile");
                    return false;
                }
            }

            return true;
        }

        private void btnDelete_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            int focusedRow = gridView1.FocusedRowHandle;
            // The new-item row is not yet a list item, so the delete button does nothing on it.
            if (gridView1.IsNewItemRow(focusedRow))
                return;

            object obj = DetailSource.Current;
            if (obj == null)
                return;

            // Removes the bound source's current item from vo.LinkmanList.
            DetailSource.RemoveCurrent();
        }

        private void beSupplierType_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            SupplierType SupplierType;
            // Only a confirmed pick writes the type id and name; the editor's Text and Tag are
            // bound to these fields.
            if (SelectSupplierTypeForm.Get(out SupplierType))
            {
                vo.Master.SupplierTypeId = SupplierType.SupplierTypeId;
                vo.Master.SupplierTypeNameOfT = SupplierType.SupplierTypeName;
            }

        }

        private void beWareHouseName_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            Warehouse warehouse;
            if (SelectWarehouseForm.Get(out warehouse))
            {
                // Only a confirmed pick changes the default warehouse id and the name shown in the
                // bound editor.
                vo.Master.DefaultWarehouseId = warehouse.WarehouseId;
                vo.Master.WarehouseNameOfW = warehouse.WarehouseName;
            }
        }

        private bool IsDuplicate()
        {
            // If any of the three fields is empty, the whole duplicate check is skipped.
            if (string.IsNullOrEmpty(vo.Master.SupplierName) || string.IsNullOrEmpty(vo.Master.SupplierDesc) || string.IsNullOrEmpty(vo.Master.SupplierCode))
            {
                return false;
            }
            // Selects suppliers matching any of the three values; each one other than this
            // supplier is compared by name, then full name, then code, and the first match found
            // warns, focuses that field and returns true.
            SqlBuilder exp = SqlBuilder.Equal("supplier_name", vo.Master.SupplierName)
                            .Add(SqlBuilder.OrEqual("supplier_desc", vo.Master.SupplierDesc)).Add(SqlBuilder.OrEqual("supplier_code", vo.Master.SupplierCode));
            SupplierList list = SupplierProxy.Select(exp.ToString());
            foreach (Supplier value in list)
            {
                if (!String.Equals(value.SupplierId, vo.Master.SupplierId))
                {
                    if (String.Equals(value.SupplierName, vo.Master.SupplierName))
                    {
                        CommonTools.ShowWarning("系统已存在简称为：[{0}]的供应商，请重新输入供应商简称。", value.SupplierName);
                        this.Focus("SupplierName");
                        return true;
                    }

                    if (String.Equals(value.SupplierDesc, vo.Master.SupplierDesc))
                    {
                        CommonTools.ShowWarning("系统已存在全称为：[{0}]的供应商，请重新输入供应商全称。", value.SupplierDesc);
                        this.Focus("SupplierDesc");
                        return true;
                    }

                    if (String.Equals(value.SupplierCode, vo.Master.SupplierCode))
                    {
                        CommonTools.ShowWarning("系统已存在编码为：[{0}]的供应商，请重新输入供应商编码。", value.SupplierCode);
                        this.Focus("SupplierCode");
                        return true;
                    }
                }
            }
            return false;
        }

    }
}
