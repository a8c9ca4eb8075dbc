/*
 * A pop-up form for entering a new supplier type: a name and a remark, edited through
 * bindingSource on a SupplierType record. Add builds a fresh record under a parent and binds it.
 * Save runs ValidateInput, which commits the edit and calls Verify, then SaveAdd, which sends an
 * Insert request. On success the server's copy is written back into the same record, dataChanged
 * is raised with ActionEnum.Add, and the form closes.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using GARTEDOR.BaseUI;
using GARTEDOR.MOD;
using GARTEDOR.RPC;
using GARTEDOR.UtilityTools;
using GARTEDOR.CommonData;
using GARTEDOR.UtilityControls;
using GARTEDOR.SelectData;


namespace GARTEDOR.BaseDocumentUI
{
    [ModuleInfo(ModuleName = "基础资料.增加供应商类型", IsShowInMenu = false, IsPop = true)]
    public class SupplierTypeAddForm : SingleBaseForm
    {
        private TextEditEx txtEmpName;
        private LabelEx lEmpName;
        private LabelEx labelEx1;
        private TextEditEx textEditEx1;
        /// <summary>
        /// Set by the parameterised constructor; the as cast leaves it null when the argument is
        /// not a FormParam.
        /// </summary>
        private FormParam formParam;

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
        /// Data source of the form; Add replaces it, and SaveAdd copies server results into it.
        /// </summary>
        private SupplierType supplierType = new SupplierType();

        #region Form

        public SupplierTypeAddForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        public SupplierTypeAddForm(object formParam)
            : this()
        {
            this.formParam = formParam as FormParam;
        }

        private void SupplierTypeAddForm_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// 处理窗口关闭前事件
        /// </summary>
        /// <returns></returns>
        protected override bool QueryFormClosing()
        {
            // Moving focus off the editors first lets a pending edit reach the record before
            // IsModified is read.
            lblTitle.Focus();
            // Only a modified record goes on to the base closing check; an unmodified one returns
            // false here.
            if (supplierType.IsModified)
                return base.QueryFormClosing();


            return false;
        }


        /// <summary>
        /// 增加
        /// </summary>
        private void Add(SupplierType parent, string code)
        {
            // parent must be non-null, since its SupplierTypeId becomes the new ParentId.
            supplierType = new SupplierType();
            supplierType.SupplierTypeId = Sequence.NewKey();
            supplierType.ParentId = parent.SupplierTypeId;
            supplierType.SupplierTypeName = "";
            supplierType.InsideId = code;
            // The flag is cleared after binding, so the new record starts out unmodified.
            BindUI();
            supplierType.IsModified = false;

            // 添加数据变更监视器
            supplierType.Changed += new SupplierType.ChangedHandler(supplierType_Changed);
        }

        private void supplierType_Changed(SupplierType src, SupplierType.EventFlag flag)
        {
        }

        #endregion

        #region 单据处理菜单

        /// <summary>
        /// 保存单据
        /// </summary>
        [MethodProperty(MethodName = "保存", IsPrivilege = false)]
        private void Save()
        {
            // The form stays open when validation or the insert fails, keeping the entered values.
            if (DoSave())
                this.Close();
        }

        /// <summary>
        /// 保存
        /// </summary>
        /// <returns></returns>
        private bool DoSave()
        {
            if (!ValidateInput())
            {
                return false;
            }

            return SaveAdd();
        }

        /// <summary>
        /// 保存增加
        /// </summary>
        /// <returns></returns>
        private bool SaveAdd()
        {
            // The whole bound record is sent as an Insert request.
            Response<SupplierType> response = Rpc.Call<SupplierType>(new SupplierTypeRequest
            {
                ActionMode = SupplierTypeRequest.ActionType.Insert,
                Type = supplierType
            });

            if (response.IsDone)
            {
                // The values are copied into the existing instance rather than replacing it, so
                // bindingSource keeps pointing at the saved record.
                supplierType.Copy(response.Value);

                // Listeners get the saved record tagged as an Add; with no subscriber nothing is
                // raised.
                if (this.dataChanged != null)
                {
                    this.dataChanged(supplierType, ActionEnum.Add);
                }

                supplierType.IsModified = false;
            }
            else
            {
                // On failure the error is shown, and the record keeps its modified state.
                CommonTools.ShowError(response.Exception);
                return false;
            }
            return true;
        }

        #endregion

        /// <summary>
        /// 检查输入数据
        /// </summary>
        /// <returns></returns>
        private bool ValidateInput()
        {
            // The focus change and EndEdit push the editor text into supplierType before Verify
            // checks it.
            lblTitle.Focus();
            bindingSource.EndEdit();
            string message;
            // Verify supplies the message shown when the record is rejected.
            if (!supplierType.Verify(out message))
            {
                CommonTools.ShowError(message);
                return false;
            }

            return true;
        }

        #region 数据与界面数据转换


        /// <summary>
        /// 绑定界面数据
        /// </summary>
        private void BindUI()
        {
            // Rebinding points the editors at the current instance, which is needed after Add
            // swaps it.
            bindingSource.DataSource = supplierType;
            base.SetEditState();
        }

        /// <summary>
        /// 单据是否被修改过
        /// </summary>
        private bool IsModified
        {
            get
            {
                return supplierType.IsModified;
            }
        }

        /// <summary>
        /// 重置单据修改过的状态
        /// </summary>
        private void ResetModified()
        {
            supplierType.IsModified = false;
        }

        /// <summary>
        /// 查看状态
        /// </summary>
        protected override void SetViewState()
        {
            base.SetViewState();
        }

        /// <summary>
        /// 编辑状态
        /// </summary>
        protected override void SetEditState()
        {
            base.SetEditState();
        }

        #endregion

        /// <summary>
        /// The two text editors are bound to SupplierTypeName and Remark, and both have
        /// EnterMoveNextControl set.
        /// </summary>
        private void InitializeComponent()
        {
            this.lEmpName = new GARTEDOR.UtilityControls.LabelEx();
            this.txtEmpName = new GARTEDOR.UtilityControls.TextEditEx();
            this.textEditEx1 = new GARTEDOR.UtilityControls.TextEditEx();
            this.labelEx1 = new GARTEDOR.UtilityControls.LabelEx();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).BeginInit();
            this.pnlBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lblTitle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEmpName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditEx1.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // bindingSource
            // 
            this.bindingSource.DataSource = typeof(GARTEDOR.MOD.SupplierType);
            // 
            // pnlBase
            // 
            this.pnlBase.Controls.Add(this.labelEx1);
            this.pnlBase.Controls.Add(this.lEmpName);
            this.pnlBase.Controls.Add(this.textEditEx1);
            this.pnlBase.Controls.Add(this.txtEmpName);
            this.pnlBase.Location = new System.Drawing.Point(0, 78);
            this.pnlBase.Size = new System.Drawing.Size(373, 106);
            this.pnlBase.TabIndex = 0;
            // 
            // lblTitle
            // 
            this.lblTitle.Caption = "增加供应商类型";
            this.lblTitle.Location = new System.Drawing.Point(0, 34);
            this.lblTitle.Size = new System.Drawing.Size(373, 44);
            // 
            // tabIndexCtl1
            // 
            this.tabIndexCtl1.Panel0 = this.pnlBase;
            // 
            // lEmpName
            // 
            this.lEmpName.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.lEmpName.Location = new System.Drawing.Point(12, 24);
            this.lEmpName.Name = "lEmpName";
            this.lEmpName.Size = new System.Drawing.Size(117, 21);
            this.lEmpName.TabIndex = 28;
            this.lEmpName.Text = "供应商类型名称：";
            this.lEmpName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtEmpName
            // 
            this.txtEmpName.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "SupplierTypeName", true));
            this.txtEmpName.EnterMoveNextControl = true;
            this.txtEmpName.Location = new System.Drawing.Point(129, 24);
            this.txtEmpName.Name = "txtEmpName";
            this.txtEmpName.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtEmpName.Properties.Appearance.Options.UseBackColor = true;
            this.txtEmpName.ReadOnly = false;
            this.txtEmpName.Size = new System.Drawing.Size(160, 21);
            this.txtEmpName.TabIndex = 1;
            // 
            // textEditEx1
            // 
            this.textEditEx1.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "Remark", true));
            this.textEditEx1.EnterMoveNextControl = true;
            this.textEditEx1.Location = new System.Drawing.Point(129, 60);
            this.textEditEx1.Name = "textEditEx1";
            this.textEditEx1.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.textEditEx1.Properties.Appearance.Options.UseBackColor = true;
            this.textEditEx1.ReadOnly = false;
            this.textEditEx1.Size = new System.Drawing.Size(213, 21);
            this.textEditEx1.TabIndex = 1;
            // 
            // labelEx1
            // 
            this.labelEx1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.labelEx1.Location = new System.Drawing.Point(15, 60);
            this.labelEx1.Name = "labelEx1";
            this.labelEx1.Size = new System.Drawing.Size(114, 21);
            this.labelEx1.TabIndex = 28;
            this.labelEx1.Text = "备注：";
            this.labelEx1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // SupplierTypeAddForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(373, 184);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SupplierTypeAddForm";
            this.Text = "增加供应商类型";
            this.Load += new System.EventHandler(this.SupplierTypeAddForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).EndInit();
            this.pnlBase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lblTitle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEmpName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditEx1.Properties)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
