/*
 * Edits one barcode goods record in a bound form and saves it to the server. Modify, View or Add
 * put a GoodsWarehouse into the shared goods field, and BindUI binds it to the designer's controls
 * through bindingSource. Save commits the editors, validates the record, then picks SaveAdd or
 * SaveModify from formParam.Action. After a successful save the record is copied back from the
 * server, dataChanged is raised and the form closes or returns OK. The category picker writes
 * three type levels straight into goods.
 */
using System;
using System.Windows.Forms;
using GARTEDOR.UtilityTools;
using GARTEDOR.CommonData;
using GARTEDOR.MOD;
using GARTEDOR.SelectData;
using GARTEDOR.BaseUI;
using GARTEDOR.RPC;
using GARTEDOR.RPC.SYS;
using GARTEDOR.RPC.PROXY;
using DevExpress.Utils;

namespace GARTEDOR.BaseDocumentUI
{
    [ModuleInfo(ModuleName = "基础资料.编辑条码库资料", IsShowInMenu = false, IsPop = true, Sequence = 8, IsHR = true)]
    public partial class GoodsWarehouseEditForm : SingleBaseForm
    {
        /// <summary>
        /// The record being edited or viewed, shared by every method here; it is null until Modify,
        /// View or Add runs, or after a lookup found nothing.
        /// </summary>
        private GoodsWarehouse goods;
        /// <summary>
        /// Save and the Load handler read formParam.Action, so both need the constructor that takes
        /// a FormParam.
        /// </summary>
        private FormParam formParam;

        public GoodsWarehouseEditForm()
        {
            InitializeComponent();
        }

        public GoodsWarehouseEditForm(FormParam formParam)
        {
            InitializeComponent();
            this.formParam = formParam;
        }

        protected override void SetViewState()
        {
            base.SetViewState();
        }

        /// <summary>
        /// Asks the base class only when goods has unsaved changes and returns false otherwise. If
        /// goods is null, the exception is shown and false is returned.
        /// </summary>
        protected override bool QueryFormClosing()
        {
            try
            {
                if (goods.IsModified)
                {
                    return base.QueryFormClosing();
                }
            }
            catch (Exception ex)
            {
                CommonTools.ShowError(ex);
            }
            return false;
        }

        void Add(GoodsWarehouse obj)
        {
            // 新增：空的条码资料，同修改一样绑定
            Modify(new GoodsWarehouse());
        }

        void Modify(GoodsWarehouse obj)
        {
            try
            {
                goods = obj;
                if (goods == null)
                {
                    "没有找到相关的数据！".Warning();
                    SetViewState();
                    return;
                }
                // The update stamp is set before binding so that the user sees it and it is saved
                // with the record.
                goods.UpdatedBy = Global.User.EmpName;
                goods.UpdatedTime = Global.Now;
                BindUI();
                // Cleared after the stamp and the binding, so those steps do not count as user
                // changes in QueryFormClosing.
                goods.IsModified = false;
            }
            catch (Exception ex)
            {
                ex.Show();
                SetViewState();
            }
        }

        void View(GoodsWarehouse obj)
        {
            try
            {
                goods = obj;
                if (goods == null)
                {
                    "没有找到相关的数据！".Warning();
                    SetViewState();
                    return;
                }
                BindUI();
                // BindUI always switches to edit state, so View must switch back afterwards.
                SetViewState();
            }
            catch (Exception ex)
            {
                ex.Show();
                SetViewState();
            }
        }

        /// <summary>
        /// Returns the current record as it is, including null.
        /// </summary>
        GoodsWarehouse RefreshRecord
        {
            get
            {
                return goods;
            }
        }

        void BindUI()
        {
            txtCustomerName.Focus();
            // The instance itself is bound, so later Copy calls into goods refresh the same object
            // the controls show.
            bindingSource.DataSource = goods;
            SetEditState();
        }

        private void CustomerEditForm_Load(object sender, EventArgs e)
        {
            if (formParam.Action == "View")
            {
            }
        }

        [MethodProperty(MethodName = "保存")]
        void Save()
        {
            try
            {
                // Moving focus off the active editor lets it post its value to the binding before
                // EndEdit pushes pending edits into goods.
                this.lblTitle.Focus();
                this.bindingSource.EndEdit();
                {
                    if (ValidateInput())
                    {
                        // Each save helper returns false after it has shown its own message, so no
                        // success message follows a failed save.
                        if (formParam.Action == "Add")
                        {
                            if (!SaveAdd())
                            {
                                return;
                            }
                        }
                        else if (formParam.Action == "Modify")
                        {
                            if (!SaveModify())
                            {
                                return;
                            }
                        }
                        CommonTools.ShowMsg("条码资料保存成功！");
                        SetViewState();
                    }
                }
            }
            catch (Exception ex)
            {
                ex.Show();
            }
        }

        bool SaveAdd()
        {
            GoodsWarehouseRequest request = new GoodsWarehouseRequest();
            request.goods = goods;
            request.Action = GoodsWarehouseRequest.ActionType.Insert;
            using (WaitDialogForm wdf = new WaitDialogForm("正在保存数据，请稍候..."))
            {
                // An insert returns the stored record, for example with its assigned GoodsNo. A
                // null value counts as a failed save even when the call itself succeeded.
                var res = Rpc.Call<GoodsWarehouse>(request);
                wdf.Close();
                if (res.IsDone)
                {
                    if (res.Value != null)
                    {
                        // Copying into goods keeps the bound instance, and ResetBindings(false)
                        // refreshes the shown values without rebuilding the binding schema.
                        goods.Copy(res.Value);
                        BindUI();
                        bindingSource.ResetBindings(false);

                        if (dataChanged != null)
                        {
                            dataChanged(goods, ActionEnum.Add);
                        }

                        // A modal caller gets DialogResult.OK, which also closes the dialog.
                        // Otherwise the form closes itself.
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
                        CommonTools.ShowMsg("保存失败");
                        return false;
                    }
                }
                else
                {
                    CommonTools.ShowError(res.Exception);
                    return false;
                }
            }
            return true;
        }

        bool SaveModify()
        {
            GoodsWarehouseRequest request = new GoodsWarehouseRequest();
            request.goods = goods;
            request.Action = GoodsWarehouseRequest.ActionType.Update;
            using (WaitDialogForm wdf = new WaitDialogForm("正在保存数据，请稍候..."))
            {
                // An update returns only a success flag, so the saved record is read again by
                // GoodsId on the next steps to pick up values set by the server.
                var res = Rpc.Call<bool>(request);
                if (res.IsDone)
                {
                    wdf.Close();
                    if (res.Value)
                    {
                        goods.Copy(GoodsWarehouseProxy.Get(goods.GoodsId));
                        BindUI();
                        RefreshView(goods.GoodsId);
                        if (dataChanged != null)
                        {
                            dataChanged(goods, ActionEnum.Modify);
                        }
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
                        CommonTools.ShowMsg("保存失败");
                        return false;
                    }
                }
                else
                {
                    wdf.Close();
                    CommonTools.ShowError(res.Exception);
                    return false;
                }
            }
            return true;
        }

        void RefreshView(string CustomerId)
        {

        }

        bool ValidateInput()
        {
            string field;
            string fieldName;
            // Verify returns false on the first invalid field and puts that field's display name
            // into the warning text.
            if (!goods.Verify(out field, out fieldName))
            {
                CommonTools.ShowWarning("条码资料, {0}", fieldName);
                return false;
            }
            return true;
        }

        private void buttonEditEx2_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            AspGoodsType type;
            // The picker returns a full category path, so all three levels are replaced together
            // and stay consistent. Cancelling leaves goods unchanged.
            if (SelectAspGoodsTypeForm.Get(out type))
            {
                goods.Type1 = type.Type1;
                goods.Type2 = type.Type2;
                goods.Type3 = type.Type3;
            }
        }
    }
}
