/*
 * Collects a new customer type's name and remark in a pop-up form and inserts it through an RPC
 * call. The text editors are bound through bindingSource to one CustomerType instance, and Add
 * replaces that instance with a fresh keyed one and rebinds it. Save runs DoSave, which validates
 * the bound object before SaveAdd sends an insert request. On success SaveAdd copies the server's
 * result back into the same instance, notifies dataChanged listeners and clears IsModified. That
 * IsModified flag also decides whether closing the form goes through the base class's close check.
 */
namespace GARTEDOR.BaseDocumentUI
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;
    using GARTEDOR.BaseUI;
    using GARTEDOR.MOD;
    using GARTEDOR.RPC;
    using GARTEDOR.UtilityControls;
    using GARTEDOR.UtilityTools;
    using GARTEDOR.CommonData;

    /// <summary>
    /// Both constructors end up in InitializeComponent; the second only adds the FormParam, which
    /// stays null when the argument is not a FormParam.
    /// </summary>
    [ModuleInfo(ModuleName="基础资料.增加客户类型",IsShowInMenu=false,IsPop=true)]
    public class CustomerTypeAddForm : SingleBaseForm
    {
        private FormParam formParam;
        /// <summary>
        /// Bound to CustomerTypeName through bindingSource; textEditEx1 is bound to Remark the same
        /// way.
        /// </summary>
        private TextEditEx txtEmpName;
        private LabelEx lEmpName;
        private LabelEx labelEx1;
        private TextEditEx textEditEx1;
        /// <summary>
        /// Created here so QueryFormClosing and Save have an object even if Add is never run.
        /// </summary>
        private CustomerType customerType = new CustomerType();
        /// <summary>
        /// Disposed in Dispose(true) only when it is not null.
        /// </summary>
        private IContainer components = null;

        public CustomerTypeAddForm()
        {
            this.InitializeComponent();
        }

        public CustomerTypeAddForm(object formParam) : this()
        {
            this.formParam = formParam as FormParam;
        }
        private void CustomerTypeAddForm_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Moving focus away from the editor commits its pending text first. With no changes, false
        /// is returned without consulting the base.
        /// </summary>
        protected override bool QueryFormClosing()
        {
            this.lblTitle.Focus();
			if (this.customerType.IsModified)
				return base.QueryFormClosing();
			else
				return false;
		}

        private void Add(CustomerType parent, string code)
        {
            // BindUI runs before IsModified is cleared so that binding the fresh object does not
            // count as a user edit. The Changed handler is attached last so this setup raises
            // nothing.
            this.customerType = new CustomerType();
            // The key is made on the client before any insert, and InsideId takes the code passed
            // by the caller.
            this.customerType.CustomerTypeId = Sequence.NewKey();
            this.customerType.CustomerTypeName = "";
            this.customerType.InsideId = code;
            this.BindUI();
            this.customerType.IsModified = false;
            this.customerType.Changed += new GARTEDOR.MOD.CustomerType.ChangedHandler(this.customerType_Changed);
        }

        /// <summary>
        /// Subscribed at the end of Add; the body does nothing for any flag.
        /// </summary>
        private void customerType_Changed(CustomerType src, CustomerType.EventFlag flag)
        {
        }

        [MethodProperty(MethodName="保存",IsPrivilege=false)]
        private void Save()
        {
            // The form closes only after a successful insert; on failure it stays open with the
            // input intact.
            if (this.DoSave())
            {
                base.Close();
            }
        }

        /// <summary>
        /// Returns false when either the check or the insert fails; no request is sent unless
        /// Verify passes.
        /// </summary>
        private bool DoSave()
        {
            if (!this.ValidateInput())
            {
                return false;
            }
			return this.SaveAdd();
        }
       

        private bool SaveAdd()
        {
            // The bound instance itself is sent as the payload, with the Insert action.
            CustomerTypeRequest request = new CustomerTypeRequest
            {
                Action = CustomerTypeRequest.ActionType.Insert,
                CustomerType = this.customerType
            };
            Response<CustomerType> response = Rpc.Call<CustomerType>(request);
            if (response.IsDone)
            {
                // Copying into the existing instance keeps the binding source pointed at the same
                // object.
                this.customerType.Copy(response.Value);
                // Listeners receive the instance after it already holds the server's values.
                if (this.dataChanged != null)
                {
                    this.dataChanged(this.customerType, ActionEnum.Insert);
                }
                // Cleared after listeners are told, so a later close sees no unsaved changes.
                this.customerType.IsModified = false;
            }
            else
            {
                // IsModified stays set here, so a later close still goes through the base close
                // check.
                CommonTools.ShowError(response.Exception);
                return false;
            }
            return true;
        }

        

        private bool ValidateInput()
        {
            // The focus change and EndEdit push the text editors' values into customerType before
            // Verify reads them.
            this.lblTitle.Focus();
            this.bindingSource.EndEdit();
            string info;
            if (!this.customerType.Verify(out info))
            {
                CommonTools.ShowError(info);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Replacing the type-level DataSource from InitializeComponent with the instance makes the
        /// editors show and write that object's values.
        /// </summary>
        private void BindUI()
        {
            this.bindingSource.DataSource = this.customerType;
            base.SetEditState();
        }

        /// <summary>
        /// Reflects the flag on whatever instance customerType currently holds; ResetModified
        /// clears that same flag.
        /// </summary>
        private bool IsModified
        {
            get
            {
                return (this.customerType.IsModified || false);
            }
        }

        private void ResetModified()
        {
            this.customerType.IsModified = false;
        }

        protected override void SetViewState()
        {
            base.SetViewState();
        }

        /// <summary>
        /// Forwards unchanged, so BindUI calling base.SetEditState directly gives the same result.
        /// </summary>
        protected override void SetEditState()
        {
            base.SetEditState();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The binding source is typed to CustomerType so the Text bindings can resolve property
        /// names before an instance is attached. BeginInit and SuspendLayout hold off
        /// initialization and layout until the matching EndInit and ResumeLayout calls at the end.
        /// </summary>
        private void InitializeComponent()
        {
            this.lEmpName = new LabelEx();
            this.txtEmpName = new TextEditEx();
            this.textEditEx1 = new TextEditEx();
            this.labelEx1 = new LabelEx();
            ((ISupportInitialize)this.bindingSource).BeginInit();
            ((ISupportInitialize)this.pnlBase).BeginInit();
            this.pnlBase.SuspendLayout();
            ((ISupportInitialize)this.lblTitle).BeginInit();
            this.txtEmpName.Properties.BeginInit();
            this.textEditEx1.Properties.BeginInit();
            base.SuspendLayout();
            this.bindingSource.DataSource = typeof(CustomerType);
            this.pnlBase.Controls.Add(this.labelEx1);
            this.pnlBase.Controls.Add(this.lEmpName);
            this.pnlBase.Controls.Add(this.textEditEx1);
            this.pnlBase.Controls.Add(this.txtEmpName);
            this.pnlBase.Location = new System.Drawing.Point(0, 0x4e);
            this.pnlBase.Size = new System.Drawing.Size(0x175, 0x6a);
            this.pnlBase.TabIndex = 0;
            this.lblTitle.Caption = "增加客户类型";
            this.lblTitle.Location = new System.Drawing.Point(0, 0x22);
            this.lblTitle.Size = new System.Drawing.Size(0x175, 0x2c);
            this.tabIndexCtl1.Panel0 = this.pnlBase;
            this.lEmpName.Font = new System.Drawing.Font("Tahoma", 9f, FontStyle.Bold);
            this.lEmpName.Location = new System.Drawing.Point(12, 0x18);
            this.lEmpName.Name = "lEmpName";
            this.lEmpName.Size = new System.Drawing.Size(0x75, 0x15);
            this.lEmpName.TabIndex = 0x1c;
            this.lEmpName.Text = "客户类型名称：";
            this.lEmpName.TextAlign = ContentAlignment.MiddleRight;
            this.txtEmpName.DataBindings.Add(new Binding("Text", this.bindingSource, "CustomerTypeName", true));
            this.txtEmpName.EnterMoveNextControl = true;
            this.txtEmpName.Location = new System.Drawing.Point(0x81, 0x18);
            this.txtEmpName.Name = "txtEmpName";
            this.txtEmpName.Properties.Appearance.BackColor = Color.White;
            this.txtEmpName.Properties.Appearance.Options.UseBackColor = true;
            this.txtEmpName.ReadOnly = false;
            this.txtEmpName.Size = new System.Drawing.Size(160, 0x15);
            this.txtEmpName.TabIndex = 1;
            this.textEditEx1.DataBindings.Add(new Binding("Text", this.bindingSource, "Remark", true));
            this.textEditEx1.EnterMoveNextControl = true;
            this.textEditEx1.Location = new System.Drawing.Point(0x81, 60);
            this.textEditEx1.Name = "textEditEx1";
            this.textEditEx1.Properties.Appearance.BackColor = Color.White;
            this.textEditEx1.Properties.Appearance.Options.UseBackColor = true;
            this.textEditEx1.ReadOnly = false;
            this.textEditEx1.Size = new System.Drawing.Size(0xd5, 0x15);
            this.textEditEx1.TabIndex = 1;
            this.labelEx1.Font = new System.Drawing.Font("Tahoma", 9f, FontStyle.Bold);
            this.labelEx1.Location = new System.Drawing.Point(15, 60);
            this.labelEx1.Name = "labelEx1";
            this.labelEx1.Size = new System.Drawing.Size(0x72, 0x15);
            this.labelEx1.TabIndex = 0x1c;
            this.labelEx1.Text = "备注：";
            this.labelEx1.TextAlign = ContentAlignment.MiddleRight;
            base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 12f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new System.Drawing.Size(0x175, 0xb8);
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "CustomerTypeAddForm";
            this.Text = "增加客户类型";
            base.Load += new EventHandler(this.CustomerTypeAddForm_Load);
            ((ISupportInitialize)this.bindingSource).EndInit();
            ((ISupportInitialize)this.pnlBase).EndInit();
            this.pnlBase.ResumeLayout(false);
            ((ISupportInitialize)this.lblTitle).EndInit();
            this.txtEmpName.Properties.EndInit();
            this.textEditEx1.Properties.EndInit();
            base.ResumeLayout(false);
        }
    }
}
