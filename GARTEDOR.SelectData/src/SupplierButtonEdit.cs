/*
 * A button edit for choosing a supplier, either by typing a supplier number and then pressing
 * Enter or leaving the box, or by clicking the button to open a picker form. Typed numbers are
 * looked up over RPC. A missing or stopped supplier shows a message and clears the text, Tag and
 * held supplier. A successful lookup or pick goes through SetSupplier, which stores the supplier,
 * fills Tag and Text, and raises SupplierChanged. Typed lookups are skipped when ShowSupplierName
 * is true.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using GARTEDOR.RPC;
using GARTEDOR.UtilityTools;
using GARTEDOR.MOD;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;

namespace GARTEDOR.SelectData
{
    public class SupplierButtonEdit : GARTEDOR.UtilityControls.ButtonEditEx
    {
        //define inner controls
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit fProperties;

        /// <summary>
        /// Disposes the designer container when one is set, then the base control.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds one button and wires the focus handlers; ButtonClick and KeyDown are wired later,
        /// in OnLoaded.
        /// </summary>
        private void InitializeComponent()
        {
            this.fProperties = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            ((System.ComponentModel.ISupportInitialize)(this.fProperties)).BeginInit();
            this.SuspendLayout();
            // 
            // fProperties
            //
            this.fProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.fProperties.Name = "fProperties";
            //
            // SupplierButtonEdit
            // 
            this.Size = new System.Drawing.Size(100, 21);
            this.Leave += new System.EventHandler(this.SupplierButtonEdit_Leave);
            this.Enter += new System.EventHandler(this.SupplierButtonEdit_Enter);
            ((System.ComponentModel.ISupportInitialize)(this.fProperties)).EndInit();
            this.ResumeLayout(false);

        }

        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Holds the control's Text as it was on focus or after the last SetSupplier; Leave
        /// compares against it to decide whether to look up again.
        /// </summary>
        private string oldSupplierId = "";
        private bool showSupplierName = false;
        private bool tagIsId = true;
        /// <summary>
        /// Null until a lookup or pick succeeds, and reset to null when a typed lookup fails.
        /// </summary>
        private MOD.Supplier supplier;

        [System.ComponentModel.Browsable(false)]
        public MOD.Supplier Supplier
        {
            get { return supplier; }
        }

        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.Description("设置控件是否显示供应商名称，默认为显示供应商编号。")]
        [System.ComponentModel.DefaultValue(false)]
        public bool ShowSupplierName
        {
            get { return showSupplierName; }
            set { showSupplierName = value; }
        }

        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.Description("设置控件的Tag属性是否为SupplierId，默认为SupplierId。")]
        [System.ComponentModel.DefaultValue(true)]
        public bool TagIsId
        {
            get { return tagIsId; }
            set { tagIsId = value; }
        }

        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.Description("设置控件的是否允许输入字符。")]
        [System.ComponentModel.DefaultValue(DevExpress.XtraEditors.Controls.TextEditStyles.Standard)]
        public DevExpress.XtraEditors.Controls.TextEditStyles TextEditStyles
        {
            // OnLoaded sets TextEditStyle to Standard, so a value given here before OnLoaded runs
            // is replaced there.
            set { this.Properties.TextEditStyle = value; }
            get { return this.Properties.TextEditStyle; }
        }
        
        public delegate void SupplierChangedHandler(SupplierButtonEdit sender);
        /// <summary>
        /// Raised after a supplier is set and after a failed lookup clears the box; in the second
        /// case Supplier and Tag are null.
        /// </summary>
        public event SupplierChangedHandler SupplierChanged;

        public SupplierButtonEdit()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Registering with the container lets it dispose this control along with the form.
        /// </summary>
        public SupplierButtonEdit(System.ComponentModel.IContainer container)
        {
            ///
            /// Required for Windows.Forms Class Composition Designer support
            ///
            container.Add(this);

            InitializeComponent();
        }

        protected override void OnLoaded()
        {
            base.OnLoaded();

            this.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            // Caps typed input at 20 characters.
            this.Properties.MaxLength = 20;


            // Removing each handler before adding it keeps a single subscription if OnLoaded runs
            // more than once.
            this.ButtonClick -= new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(SupplierButtonEdit_ButtonClick);
            this.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(SupplierButtonEdit_ButtonClick);

            this.KeyDown -= new System.Windows.Forms.KeyEventHandler(this.SupplierButtonEdit_KeyDown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.SupplierButtonEdit_KeyDown);
        }

        /// <summary>
        /// Returns true with the master record only when the call succeeds, a value comes back and
        /// IsStop is not 1. For example, IsStop = 1 for "S001" shows a warning naming S001, leaves
        /// obj null and returns false. A failed call shows the exception instead.
        /// </summary>
        private static bool GetBySupplierNo(string supplierNo, out GARTEDOR.MOD.Supplier obj)
        {
            obj = null;
            SupplierRequest httpRequest = new SupplierRequest();
            httpRequest.ActionMode = SupplierRequest.ActionType.GetByNo;
            httpRequest.PkId = supplierNo;
            Response<SupplierVO> response = Rpc.Call<SupplierVO>(httpRequest);
            if (response.IsDone)
            {
                if (response.Value == null)
                {
                    CommonTools.ShowWarning("供应商编号不存在！");
                    return false;
                }
                else
                {
                    if (response.Value.Master.IsStop == 1)
                    {
                        CommonTools.ShowWarning("编号为：[{0}]的供应商已暂停往来，请核实。", supplierNo);
                        return false;
                    }
                    obj = response.Value.Master;
                    return true;
                }
            }
            else
            {
                CommonTools.ShowError(response.Exception);
                obj = null;
                return false;
            }
        }

        private void SupplierButtonEdit_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            Keys k = e.KeyData;
            // KeyData includes modifiers, so only plain Enter matches; Shift+Enter does nothing
            // here.
            if (k == Keys.Enter)
            {
                if (!this.ShowSupplierName)
                {
                    GARTEDOR.MOD.Supplier obj;
                    // The current text, even when empty, is sent as the supplier number.
                    if (GetBySupplierNo(this.Text, out obj))
                    {
                        SetSupplier(obj);
                    }
                    else
                    {
                        this.Text = "";
                        this.Tag = null;
                        this.supplier = null;
                        if (null != this.SupplierChanged)
                            SupplierChanged(this);
                    }
                }
            }
        }

        private void SupplierButtonEdit_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            GARTEDOR.MOD.Supplier obj;
            // A cancelled picker leaves the text, Tag and supplier unchanged and raises no event.
            if (SelectSupplierForm.Get(out obj))
            {
                SetSupplier(obj);
            }
        }

        /// <summary>
        /// obj must not be null. For example, with TagIsId false and ShowSupplierName true, Tag
        /// gets the supplier number and Text gets the name.
        /// </summary>
        private void SetSupplier(GARTEDOR.MOD.Supplier obj)
        {
            this.supplier = obj;
            if (this.tagIsId)
            {
                this.Tag = this.supplier.SupplierId;
            }
            else
            {
                this.Tag = obj.SupplierNo;
            }

            if (!this.showSupplierName)
            {
                this.Text = this.supplier.SupplierNo;
            }
            else
            {
                this.Text = this.supplier.SupplierName;
            }
            if (null != this.SupplierChanged)
                SupplierChanged(this);
            // The supplier is taken (Enter or the picker): leaving the box with this text does not look it up again.
            oldSupplierId = this.Text;
        }

        /// <summary>
        /// Records the text on focus so Leave can tell whether the user changed it.
        /// </summary>
        private void SupplierButtonEdit_Enter(object sender, EventArgs e)
        {
            oldSupplierId = this.Text;
        }

        private void SupplierButtonEdit_Leave(object sender, EventArgs e)
        {
            // Example: focus on "S001" and leave without editing, and no lookup runs; change it to
            // "S002" and the lookup below runs.
            if (string.Equals(this.Text, oldSupplierId))
            {
                return;
            }

            // In name mode the typed text is kept as is, and Tag and Supplier keep their earlier
            // values.
            if (this.ShowSupplierName)
            {
                return;
            }
            GARTEDOR.MOD.Supplier obj;
            if (GetBySupplierNo(this.Text, out obj))
            {
                SetSupplier(obj);
            }
            else
            {
                // oldSupplierId is not updated here, so it still holds the text from before the
                // edit.
                this.Text = "";
                this.Tag = null;
                this.supplier = null;
                if (null != this.SupplierChanged)
                    SupplierChanged(this);
            }
        }

    }
}
