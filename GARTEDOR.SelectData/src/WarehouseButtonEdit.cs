/*
 * Is a text box with a button that holds one Warehouse and shows its number or name in Text, with
 * its id or number in Tag. A value can come from pressing Enter on a typed warehouse number, from
 * a selection dialog opened by the button, or from the Warehouse property. WarehouseType decides
 * which dialog opens and which kinds of warehouse are accepted. Every path ends in SetWarehouse,
 * which raises WarehouseChanged only for a non-null warehouse. The key-handling path raises the
 * event itself when it clears the value.
 */
using System;
using GARTEDOR.UtilityControls;
using System.ComponentModel;
using GARTEDOR.RPC.PROXY;
using GARTEDOR.CommonData;
using GARTEDOR.MOD;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using GARTEDOR.RPC;

namespace GARTEDOR.SelectData
{
    public class WarehouseButtonEdit : ButtonEditEx
    {
        public delegate void WarehouseChangedHandler(WarehouseButtonEdit sender);
        public event WarehouseChangedHandler WarehouseChanged;

        private Warehouse warehouse;
        /// <summary>
        /// Compared against the looked-up warehouse's type string in the key handler and chooses
        /// the dialog in the button handler.
        /// </summary>
        WarehouseType _warehouseType;

        /// <summary>
        /// Stays null when the parameterless constructor is used, because only the container
        /// constructor calls InitializeComponent. Dispose checks for null before using it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 值
        /// </summary>
        [Browsable(false)]
        public Warehouse Warehouse
        {
            get { return warehouse; }
            set
            {
                // Setting null clears Text and Tag when there are no data bindings, but raises no
                // event, because RaiseEvent ignores null.
                warehouse = value;
                SetWarehouse(warehouse);
            }
        }

        ///<summary>
        /// 选择仓库类型 W:仓库 S:店
        ///</summary>
        [Browsable(true)]
        [DefaultValue(WarehouseType.Default)]
        [Description("设置控件的Warehouse类型。“W”：仓库，“S”：店铺,“POSShop”：POS系统选用这个选项，以过滤没有权限的店铺。默认是仓库类型。")]
        public WarehouseType WarehouseType
        {
            get { return _warehouseType; }
            set { _warehouseType = value; }
        }

        [Browsable(true)]
        [DefaultValue(false)]
        [Description("设置控件是否显示店铺名称，默认为显示店铺编号。")]
        public bool ShowWarehouseName
        {
            set { this.showWarehouseName = value; }
            get { return showWarehouseName; }
        }

        [Browsable(true)]
        [DefaultValue(true)]
        [Description("设置控件的Tag属性是否为WarehouseId，默认为WarehouseId。")]
        public bool TagIsId
        {
            set { this.tagIsId = value; }
            get { return tagIsId; }
        }

        /// <summary>
        /// 是否检查仓库在盘点中
        /// </summary>
        [Browsable(true)]
        [DefaultValue(false)]
        [Description("是否检查所选择仓库是否正在进行盘点。进出库单据的编辑请选择“是”。")]
        public bool IsCheckIsStoChecking
        {
            set { isCheckIsStoChecking = value; }
            get { return isCheckIsStoChecking; }
        }

        [Browsable(true)]
        [DefaultValue(true)]
        [Description("设置控件的是否是带数据权限的查询，默认为是。")]
        public bool IsDataPopedom
        {
            get { return isDataPopedom; }
            set { isDataPopedom = value; }
        }

        private bool showWarehouseName = false;
        private bool tagIsId = true;
        private bool isCheckIsStoChecking = false;
        private bool isDataPopedom = true;

        public WarehouseButtonEdit()
        {
            
        }

        public WarehouseButtonEdit(System.ComponentModel.IContainer container)
        {
            container.Add(this);

            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
        }

        /// <summary>
        /// The button, key and edit settings are applied here when the control loads, not in the
        /// constructors.
        /// </summary>
        protected override void OnLoaded()
        {
            base.OnLoaded();

            base.Properties.TextEditStyle = TextEditStyles.Standard;
            Properties.MaxLength = 20;
            // Removing each handler before adding it keeps one subscription even if OnLoaded runs
            // more than once.
            ButtonClick -= new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(WarehouseButtonEdit_ButtonClick);
            ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(WarehouseButtonEdit_ButtonClick);
            KeyDown -= new KeyEventHandler(WarehouseButtonEdit_KeyDown);
            KeyDown += new KeyEventHandler(WarehouseButtonEdit_KeyDown);
            
        }

        private Warehouse GetByNo(string warehouseNo)
        {
            // The lookup is limited to the company of the logged-in user.
            return WarehouseProxy.GetWithByWarehouseNoAndCompanyId(warehouseNo, Global.LoginInfo.CompInfo.ComId);
        }

        private void WarehouseButtonEdit_KeyDown(object sender, KeyEventArgs e)
        {
            string text = Text;
            // Only Enter with non-empty text triggers a lookup. Other keys and an empty box return
            // before any server call.
            if (string.IsNullOrEmpty(text)) return;

            Warehouse w;
            Keys kk = e.KeyData;
            if (kk != Keys.Return)
                return;

            w = GetByNo(text);

            // In every branch, a failed match clears Text, Tag and the stored warehouse and raises
            // WarehouseChanged directly. SetWarehouse(null) would not raise it, so listeners would
            // miss the clearing.
            switch (_warehouseType)
            {
                case WarehouseType.Default:
                    if (w != null)
                    {
                        SetWarehouse(w);
                    }
                    else
                    {
                        Text = "";
                        Tag = null;
                        warehouse = null;
                        if (WarehouseChanged != null) WarehouseChanged(this);
                    }
                    break;
                case WarehouseType.W:
                    // WarehouseType.W.ToString() yields the enum member name "W", so this compares
                    // against the string "W" the same way the S branch compares against "S".
                    if (w != null && string.Equals(w.WarehouseType, WarehouseType.W.ToString()))
                    {
                        SetWarehouse(w);
                    }
                    else
                    {
                        Text = "";
                        Tag = null;
                        warehouse = null;
                        if (WarehouseChanged != null) WarehouseChanged(this);
                    }
                    break;
                case WarehouseType.S:
                    if (w != null && string.Equals(w.WarehouseType, "S"))
                    {
                        SetWarehouse(w);
                    }
                    else
                    {
                        Text = "";
                        Tag = null;
                        warehouse = null;
                        if (WarehouseChanged != null) WarehouseChanged(this);
                    }
                    break;

                case WarehouseType.POSShop:
                    // For POSShop the typed number is not used for the choice. The
                    // privilege-filtered shop dialog is opened instead, and the lookup result in w
                    // is overwritten.
                    if (SelectWarehouseForm.GetShopByPrivilege(out w))
                    {
                        SetWarehouse(w);
                    }
                    else
                    {
                        Text = "";
                        Tag = null;
                        warehouse = null;
                        if (WarehouseChanged != null) WarehouseChanged(this);
                    }
                    break;
            }
        }

        /// <summary>
        /// Each warehouse type opens a different selection dialog. Only the Default dialog receives
        /// the IsDataPopedom flag. A cancelled dialog leaves the current value unchanged.
        /// </summary>
        private void WarehouseButtonEdit_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            Warehouse w;
            switch (_warehouseType)
            {
                case WarehouseType.Default:
                    if (SelectWarehouseForm.Get(out w, isDataPopedom))
                    {
                        SetWarehouse(w);
                    }
                    break;
                case WarehouseType.W:
                    if (SelectWarehouseForm.GetWarehouses(out w))
                    {
                        SetWarehouse(w);
                    }
                    break;
                case WarehouseType.S:
                    if (SelectWarehouseForm.GetShops(out w))
                    {
                        SetWarehouse(w);
                    }
                    break;
                case WarehouseType.POSShop:
                    if (SelectWarehouseForm.GetShopByPrivilege(out w))
                    {
                        SetWarehouse(w);
                    }
                    break;
            }
        }

        private void SetWarehouse(Warehouse obj)
        {
            warehouse = obj;
            // With any data binding present, Text and Tag are left to the binding. Only the field
            // is updated, and the event is still raised.
            if (this.DataBindings.Count == 0)
            {
                if (warehouse == null)
                {
                    Tag = "";
                    Text = "";
                }
                else
                {
                    // The TagIsId setting decides whether Tag holds WarehouseId or WarehouseNo.
                    // ShowWarehouseName independently chooses between WarehouseName and
                    // WarehouseNo for Text.
                    if (tagIsId)
                    {
                        Tag = warehouse.WarehouseId;
                    }
                    else
                    {
                        Tag = obj.WarehouseNo;
                    }
                    if (!showWarehouseName)
                    {

                        Text = warehouse.WarehouseNo;
                    }
                    else
                    {
                        Text = warehouse.WarehouseName;
                    }

                }
                
            }
            RaiseEvent();
        }

        private void RaiseEvent()
        {
            // A null warehouse never raises WarehouseChanged from here.
            if (warehouse == null) return;


            if (WarehouseChanged != null) WarehouseChanged(this);
        }
    }
}
