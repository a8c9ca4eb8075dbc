/*
 * A pop-up form for entering one new brand, whose text boxes are bound through bindingSource to a
 * Brand instance held by the form. Add creates a blank brand for the logged-in company, binds it
 * and then subscribes brand_Changed, so each later field change rebuilds the brand number through
 * BrandUtil. Save validates the committed input and then sends an insert request through Rpc. On
 * success it copies the server's copy back into the bound instance, notifies dataChanged listeners
 * and clears the modified flag. QueryFormClosing reads that flag to decide whether the base
 * closing check runs.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using GARTEDOR.CommonData;
using GARTEDOR.MOD;
using GARTEDOR.RPC;
using GARTEDOR.UtilityControls;
using GARTEDOR.UtilityTools;
using GARTEDOR.BaseUI;

namespace GARTEDOR.BaseDocumentUI
{
    /// <summary>
    /// 增加品牌资料
    /// </summary>
    [ModuleInfo(ModuleName = "基础资料.增加品牌资料", IsShowInMenu = false, IsPop = true)]
    public class BrandAddForm : SingleBaseForm
    {
        private FormParam formParam;        
        private TextEditEx txtEmpName;
        private LabelEx lEmpName;
        private TextEditEx txtEmpNo;
        private LabelEx lEmpNo;
        private LabelEx labelEx1;
        private TextEditEx textEditEx1;
        /// <summary>
        /// Starts as a fresh Brand so the field is never null before Add runs; Add then replaces it
        /// with a prepared instance.
        /// </summary>
        private Brand brand = new Brand();
        public BrandAddForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The `as` cast leaves formParam null instead of throwing when the argument is not a
        /// FormParam.
        /// </summary>
        public BrandAddForm(object formParam)
            : this()
        {
            this.formParam = formParam as FormParam;
        }

        private void BrandAddForm_Load(object sender, EventArgs e)
        {          
        }

        #region (接口)ISetEnumPicker
        /// <summary>
        /// Sets both the value and the display text to the code.
        /// </summary>
        private void BindHandler(PubCode obj, out object value, out string text)
        {
            value = obj.Code;
            text = obj.Code;
        }
        #endregion

        protected override bool QueryFormClosing()
        {
            // Focus leaves the editors first so the last typed value reaches the brand before
            // IsModified is read.
            this.lblTitle.Focus();

            // When nothing was edited, this returns false without asking the base form.
            if (brand.IsModified)
                return base.QueryFormClosing();
            else
                return false;
        }

        /// <summary>
        /// Starts a blank brand for the logged-in company, with a fresh key and enabled by default.
        /// </summary>
        private void Add()
        {
            brand = new Brand();

            brand.CompanyId = Global.LoginInfo.CompInfo.ComId;
            // The key is created on the client, so the brand already has its id before the insert
            // request is sent.
            brand.BrandId = Sequence.NewKey();
            brand.BrandNo = "";
            brand.BrandName = "";
            brand.BrandCode = "";
            brand.Code = "";
            brand.IsValid = 1;

            BindUI();

            // Cleared after binding so the defaults and any writes made during binding do not
            // count as user edits.
            brand.IsModified = false;
            // Subscribed last so the default assignments above do not trigger a brand-number
            // rebuild.
            brand.Changed += new Brand.ChangedHandler(brand_Changed);
        }
        /// <summary>
        /// Recomputes the brand number from the changed brand whenever one of its fields changes.
        /// </summary>
        private void brand_Changed(Brand src, Brand.EventFlag flag)
        {
            // The result goes to the form's brand field, not to src; the two are the same object
            // here because Add subscribes on the brand it has just created.
            brand.BrandNo = BrandUtil.GetBrandNo(src);
        }

        #region 保存
        [MethodProperty(MethodName = "保存", IsPrivilege = false)]
        private void Save()
        {
             // Closes only when validation and the server call both succeed; on failure the form
             // stays open with the input.
             if (DoSave()) this.Close();
        }

        /// <summary>
        /// A failed validation returns before any server call is made.
        /// </summary>
        private bool DoSave()
        {
            if (!ValidateInput())
            {
                return false;
            }

            return SaveAdd();
        }        

        private bool SaveAdd()
        {

            // Sends the whole bound brand as a new record in a single call.
            Response<Brand> response = Rpc.Call<Brand>(new BrandRequest()
            {
                ActionMode = BrandRequest.ActionType.Insert,
                Brand = brand
            });

            // On failure the error is shown, false is returned and IsModified stays set, so a
            // later close still sees the unsaved edits.
            if (response.IsDone)
            {
                // Copies the server's result into the same instance instead of replacing it, so
                // the binding source stays attached to it.
                brand.Copy(response.Value);

                // Listeners get the brand as the server returned it.
                if (dataChanged != null)
                {
                    dataChanged(brand, ActionEnum.New);
                }

                // Cleared after notifying so the following Close is not treated as leaving unsaved
                // changes.
                brand.IsModified = false;
            }
            else
            {
                CommonTools.ShowError(response.Exception);
                return false;
            }
            return true;
        }
        /// <summary>
        /// Focus change plus EndEdit commit pending edits into the brand; without them Verify could
        /// see old values.
        /// </summary>
        private bool ValidateInput()
        {
            this.lblTitle.Focus();
            bindingSource.EndEdit();

            string message;
            if (!brand.Verify(out message))
            {
                CommonTools.ShowError(message);
                return false;
            }
            return true;
        }
        #endregion

        #region 通用方法
        private void BindUI()
        {
            // Binding to this instance is what feeds Changed events from the text boxes.
            bindingSource.DataSource = brand;
            // SetEditState here only runs the base version.
            SetEditState();
        }

        /// <summary>
        /// Reads the flag from whichever brand instance Add created last.
        /// </summary>
        private bool IsModified
        {
            get
            {
                return brand.IsModified;
            }
        }

        private void ResetModified()
        {
            brand.IsModified = false;
        }

        protected override void SetViewState()
        {
            base.SetViewState();
        }

        protected override void SetEditState()
        {
            base.SetEditState();
        }
        #endregion

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Disposes designer components only on an explicit dispose, not from a finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Binds three fields: BrandNo through EditValue, with a NullText placeholder, and
        /// BrandName and BrandCode through Text. The design-time Brand type on bindingSource is
        /// replaced by the real instance in BindUI.
        /// </summary>
        private void InitializeComponent()
        {
            this.lEmpName = new GARTEDOR.UtilityControls.LabelEx();
            this.txtEmpName = new GARTEDOR.UtilityControls.TextEditEx();
            this.txtEmpNo = new GARTEDOR.UtilityControls.TextEditEx();
            this.lEmpNo = new GARTEDOR.UtilityControls.LabelEx();
            this.textEditEx1 = new GARTEDOR.UtilityControls.TextEditEx();
            this.labelEx1 = new GARTEDOR.UtilityControls.LabelEx();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).BeginInit();
            this.pnlBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lblTitle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEmpName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEmpNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditEx1.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // bindingSource
            // 
            this.bindingSource.DataSource = typeof(GARTEDOR.MOD.Brand);
            // 
            // pnlBase
            // 
            this.pnlBase.Controls.Add(this.txtEmpNo);
            this.pnlBase.Controls.Add(this.lEmpNo);
            this.pnlBase.Controls.Add(this.labelEx1);
            this.pnlBase.Controls.Add(this.lEmpName);
            this.pnlBase.Controls.Add(this.textEditEx1);
            this.pnlBase.Controls.Add(this.txtEmpName);
            this.pnlBase.Location = new System.Drawing.Point(0, 78);
            this.pnlBase.Size = new System.Drawing.Size(373, 142);
            this.pnlBase.TabIndex = 0;
            // 
            // lblTitle
            // 
            this.lblTitle.Caption = "增加品牌资料";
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
            this.lEmpName.Location = new System.Drawing.Point(50, 50);
            this.lEmpName.Name = "lEmpName";
            this.lEmpName.Size = new System.Drawing.Size(85, 21);
            this.lEmpName.TabIndex = 28;
            this.lEmpName.Text = "品牌名称：";
            this.lEmpName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtEmpName
            // 
            this.txtEmpName.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "BrandName", true));
            this.txtEmpName.EnterMoveNextControl = true;
            this.txtEmpName.Location = new System.Drawing.Point(135, 50);
            this.txtEmpName.Name = "txtEmpName";
            this.txtEmpName.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtEmpName.Properties.Appearance.Options.UseBackColor = true;
            this.txtEmpName.ReadOnly = false;
            this.txtEmpName.Size = new System.Drawing.Size(160, 21);
            this.txtEmpName.TabIndex = 1;
            // 
            // txtEmpNo
            // 
            this.txtEmpNo.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "BrandNo", true));
            this.txtEmpNo.EditValue = "";
            this.txtEmpNo.EnterMoveNextControl = true;
            this.txtEmpNo.Location = new System.Drawing.Point(135, 23);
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
            // lEmpNo
            // 
            this.lEmpNo.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lEmpNo.Location = new System.Drawing.Point(50, 23);
            this.lEmpNo.Name = "lEmpNo";
            this.lEmpNo.Size = new System.Drawing.Size(85, 21);
            this.lEmpNo.TabIndex = 27;
            this.lEmpNo.Text = "品牌编号：";
            this.lEmpNo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textEditEx1
            // 
            this.textEditEx1.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "BrandCode", true));
            this.textEditEx1.EnterMoveNextControl = true;
            this.textEditEx1.Location = new System.Drawing.Point(135, 77);
            this.textEditEx1.Name = "textEditEx1";
            this.textEditEx1.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.textEditEx1.Properties.Appearance.Options.UseBackColor = true;
            this.textEditEx1.ReadOnly = false;
            this.textEditEx1.Size = new System.Drawing.Size(160, 21);
            this.textEditEx1.TabIndex = 1;
            // 
            // labelEx1
            // 
            this.labelEx1.Font = new System.Drawing.Font("Tahoma", 9F);
            this.labelEx1.Location = new System.Drawing.Point(50, 77);
            this.labelEx1.Name = "labelEx1";
            this.labelEx1.Size = new System.Drawing.Size(85, 21);
            this.labelEx1.TabIndex = 28;
            this.labelEx1.Text = "商品助记码：";
            this.labelEx1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // BrandAddForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(373, 220);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "BrandAddForm";
            this.Text = "增加品牌资料";
            this.Load += new System.EventHandler(this.BrandAddForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).EndInit();
            this.pnlBase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lblTitle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEmpName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEmpNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditEx1.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
