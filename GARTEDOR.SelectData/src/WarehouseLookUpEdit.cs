/*
 * Drop-down editor whose value is a WarehouseId string. Its data source is filled once, on load,
 * with the company's active warehouses and shops. Every value change is raised again as
 * WarehouseIdChanged.
 */
using System;
using System.ComponentModel;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using GARTEDOR.CommonData;
using GARTEDOR.MOD;
using GARTEDOR.RPC.PROXY;
using GARTEDOR.UtilityControls;

namespace GARTEDOR.SelectData
{
    /// <summary>
    /// 仓库、店铺下拉选择：值为 WarehouseId，列出本公司未停用的仓库和店铺；显示编号，ShowWarehouseName 时显示名称
    /// </summary>
    public class WarehouseLookUpEdit : LookUpEdit, IControlExpand
    {
        public event EventHandler WarehouseIdChanged;

        public WarehouseLookUpEdit()
        {
            Properties.ValueMember = "WarehouseId";
            Properties.DisplayMember = "WarehouseNo";
            Properties.Columns.Add(new LookUpColumnInfo("WarehouseNo", "编号", 60));
            Properties.Columns.Add(new LookUpColumnInfo("WarehouseName", "名称", 120));
            EditValueChanged += delegate
            {
                // Fires on every EditValue change, including changes made through WarehouseId,
                // ResetControl and data binding.
                if (WarehouseIdChanged != null) WarehouseIdChanged(this, EventArgs.Empty);
            };
        }

        protected override void OnLoaded()
        {
            base.OnLoaded();
            // Skipped in the designer, when the caller has already set a data source, or when no
            // user is logged in. Loading happens only once, because afterwards the data source is
            // non-null.
            if (!DesignMode && Properties.DataSource == null && Global.User != null)
            {
                WarehouseList list = new WarehouseList();
                foreach (Warehouse w in WarehouseProxy.SelectWithByCompanyId(Global.User.ComId, "w.warehouse_no"))
                {
                    if (w.IsStop == 0) list.Add(w);
                }
                Properties.DataSource = list;
            }
        }

        [Bindable(true)]
        [DefaultValue(null)]
        public string WarehouseId
        {
            // An EditValue that is not a string reads as null.
            get { return EditValue as string; }
            set { EditValue = value; }
        }

        [DefaultValue(false)]
        public bool ShowWarehouseName
        {
            get { return Properties.DisplayMember == "WarehouseName"; }
            // Changes only the displayed column; the value remains the WarehouseId.
            set { Properties.DisplayMember = value ? "WarehouseName" : "WarehouseNo"; }
        }

        public string NullText
        {
            get { return Properties.NullText; }
            set { Properties.NullText = value; }
        }

        [DefaultValue(false)]
        public bool ReadOnly
        {
            get { return Properties.ReadOnly; }
            set { Properties.ReadOnly = value; }
        }

        public void ResetControl()
        {
            // Clearing the value also raises WarehouseIdChanged.
            EditValue = null;
        }
    }
}
