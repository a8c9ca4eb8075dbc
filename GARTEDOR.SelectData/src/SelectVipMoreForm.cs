/*
 * Multi-select VIP picker dialog. On load it fills the VIP type combo, and Query replaces the grid
 * rows and the private list with the RPC result for the filter panel. Rows are ticked through
 * their CheckBox flag, either in the grid or with the select-all, clear and invert buttons, which
 * all act on that same list. OK can run from its command, from Enter or from a double-click; it
 * copies the ticked VIPs into SelectedVipList and closes with DialogResult.OK only when at least
 * one was copied.
 */
namespace GARTEDOR.SelectData
{
    using System;
    using System.Windows.Forms;

    using GARTEDOR.BaseUI;
    using GARTEDOR.CommonData;
    using GARTEDOR.MOD;
    using GARTEDOR.RPC;
    using GARTEDOR.UtilityControls;
    using GARTEDOR.UtilityTools;
    using GARTEDOR.DO;
    using GARTEDOR.RPC.PROXY;

    public partial class SelectVipMoreForm : SingleBaseForm
    {
        /// <summary>
        /// Callers read this after the dialog returns OK; it holds the Vip.Copy() results made by
        /// OK, not the grid's row objects.
        /// </summary>
        public VipList SelectedVipList = new VipList();

        /// <summary>
        /// Rows from the last successful Query; it starts empty, so OK and the tick buttons do
        /// nothing before the first query.
        /// </summary>
        private VipList list;

        public SelectVipMoreForm()
        {
            InitializeComponent();

            list = new VipList();

            this.gridView1.DoubleClick += new EventHandler(gridView1_DoubleClick);

            this.gridView1.KeyDown += new KeyEventHandler(gridView1_KeyDown);

            // In the shop subsystem the open-card shop editor is filled with the current shop and
            // locked.
            if (Global.SystemType == Global.SubSystemType.Shop)
            {
                txtOpenCardShopId.Enabled = false;
                txtOpenCardShopId.Text = Global.Shop.WarehouseName;
                txtOpenCardShopId.Tag = Global.Shop.WarehouseId;
            }
        }

        private void gridView1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                OK();
            }
        }

        private void gridView1_DoubleClick(object sender, EventArgs e)
        {
            OK();
        }

        [MethodProperty(MethodName = "查询", Sequence = 1)]
        void Query()
        {
            VipCardListRequest req = this.panelControl1.Map<VipCardListRequest>();
            req.ActionMode = VipCardListRequest.ActionType.SELECT_LIST;
            req.UseType = 1;
            req.VipIntegral = (double)txtVipIntegral.Value;
            req.CumulativeAmount = (double)txtCumulativeAmount.Value;
            req.CumulativeIntegral = (double)txtCumulativeIntegral.Value;
            req.IsNotSelectCC = ceIsNotSelectCC.Checked;
            req.IsFilterByRetailTime = chkFilterByRetailTime.Checked;
            req.GoodsNoArray = txtGoodsNo.Text;
            // In shop mode the shop id is set here from Global, whatever the editor holds.
            if(Global.SystemType == Global.SubSystemType.Shop)
                req.OpenCardShopId = Global.Shop.WarehouseId;
            try
            {
                CommonTools.ShowWait("正在检索数据...");

                // Clearing happens before the call, so the grid stays empty if the call fails.
                this.bindingSource.Clear();
                Response<VipList> result = Rpc.Call<VipList>(req);
                if (result.IsDone)
                {
                    bindingSource.DataSource = result.Value;
                    this.list = result.Value;
                }
                else
                {
                    CommonTools.ShowError(result.Exception);
                }
            }
            finally
            {
                // The finally block closes the wait indicator even if Rpc.Call throws.
                CommonTools.CloseWait();
            }
        }

        [MethodProperty(MethodName = "确认", Image = "Audit", Sequence = 2)]
        void OK()
        {
            // Moving focus off the grid and calling EndEdit commits a pending checkbox edit, so
            // the last tick is seen by the loop.
            this.lblTitle.Focus();

            this.bindingSource.EndEdit();

            foreach (Vip vip in this.list)
            {
                if (vip.CheckBox)
                {
                    Vip newVip = vip.Copy();
                    SelectedVipList.Add(newVip);
                }
            }

            // Example: three rows with two ticked give Count 2 and the dialog closes; with none
            // ticked the message shows and the dialog stays open.
            if (SelectedVipList.Count > 0)
            {
                DialogResult = DialogResult.OK;
                this.Close();
            }
            else
            {
                CommonTools.ShowMsg("请选择至少一个Vip客户。");
            }
        }

        private void btn_Click(object sender, EventArgs e)
        {
            foreach (Vip vip in this.list)
            {
                vip.CheckBox = true;
            }
        }

        private void buttonEx1_Click(object sender, EventArgs e)
        {
            foreach (Vip vip in this.list)
            {
                vip.CheckBox = false;
            }
        }

        private void buttonEx2_Click(object sender, EventArgs e)
        {
            foreach (Vip vip in this.list)
            {
                vip.CheckBox = !vip.CheckBox;
            }
        }

        private void chkFilterByRetailTime_CheckedChanged(object sender, EventArgs e)
        {
            // Ticking the filter resets the date range to this month; unticking leaves the range
            // unchanged.
            if (chkFilterByRetailTime.Checked)
            {
                txtRetailTime.DateSelectorType = DateSelectorType.ThisMonth;
            }
        }

        private void txtGoodsNo_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // This local shadows the field and receives the goods chosen in SelectGoodsForm.
            GoodsList list = null;
            if (SelectGoodsForm.Get(false,ref list))
            {
                String text = "";
                foreach (Goods goods in list)
                {
                    text += goods.GoodsNo + ",";
                }
                // Drops the trailing comma, so goods A1 and B2 become "A1,B2".
                txtGoodsNo.Text = text.Substring(0,text.Length - 1 );
            }
        }

        private void SelectVipMoreForm_Load(object sender, EventArgs e)
        {
            VipTypeList vipTypeList = null;

            // The local store is tried first when LocalQuery is set; a null or empty result falls
            // back to the proxy.
            if (Global.LocalQuery)
            {
                vipTypeList = VipTypeDO.selectWithByCompanyId(Global.User.ComId);
            }


            if (vipTypeList == null || vipTypeList.Count==0)
            {
                vipTypeList = VipTypeProxy.SelectByCompanyId(Global.User.ComId);
            }



            // Each combo item uses VipTypeId as its value and VipTypeName as its text.
            cmbVipTypeId.Bind(vipTypeList, delegate(VipType obj, out object value, out string text)
            {
                value = obj.VipTypeId;
                text = obj.VipTypeName;
            });
        }
    }
}
