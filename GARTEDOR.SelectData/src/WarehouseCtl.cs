/*
 * Edits one warehouse record through a DevExpress user control: the editors are bound through
 * bindSourceWareEdit to warehouseVO.Warehouse, and annexEx1 shows warehouseVO.AnnexList. Callers
 * start with New or Edit, which set Action and assign WarehouseVO. Save then pushes the editors
 * into the object, validates, checks that the warehouse number is unique over RPC, stamps the
 * attachments, asks for confirmation and calls OrgManager.SaveWarehouse. The same uniqueness check
 * also runs from the link label and when the number editor is validated. The department and
 * principal pickers write straight into the bound Warehouse object.
 */
using System;
using GARTEDOR.MOD;
using System.Windows.Forms;
using GARTEDOR.RPC;
using GARTEDOR.RPC.PROXY;
using GARTEDOR.UtilityTools;
using GARTEDOR.DO;
using GARTEDOR.BLL;

namespace GARTEDOR.SelectData
{
    public partial class WarehouseCtl : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Tells Save which OrgManager action to request.
        /// </summary>
        public enum ActionType
        {
            Insert,
            Update
        }
        /// <summary>
        /// Starts as Insert, the first enum member, until New or Edit sets it.
        /// </summary>
        private ActionType Action;
        public ActionType WareHouseAction
        {
            get { return Action; }
        }

        private WarehouseVO warehouseVO;
        public WarehouseVO WarehouseVO
        {
            get { return warehouseVO; }
            set
            {
                // A null VO or a null Warehouse is replaced by fresh empty objects, so the
                // bindings and the annex control never receive null.
                if(value == null || value.Warehouse == null)
                {
                    warehouseVO = new WarehouseVO();
                    warehouseVO.Warehouse = new Warehouse();
                    warehouseVO.AnnexList = new AnnexList();
                    this.bindSourceWareEdit.DataSource = warehouseVO.Warehouse;
                    annexEx1.AnnexList = warehouseVO.AnnexList;
                }
                else
                {
                    warehouseVO = value;
                    // Any attachment list the caller passed is discarded and reloaded by the
                    // warehouse id.
                    warehouseVO.AnnexList = AnnexProxy.SelectByRefId(warehouseVO.Warehouse.WarehouseId);
                    this.bindSourceWareEdit.DataSource = warehouseVO.Warehouse;
                    annexEx1.AnnexList = warehouseVO.AnnexList;
                }
            }
        }
        public WarehouseCtl()
        {
            InitializeComponent();
            RegEvent();
        }
        private void RegEvent()
        {
            // Removing the handler before adding it keeps exactly one subscription, even if
            // RegEvent runs more than once.
            this.llCheckIsDup.Click -= new EventHandler(llCheckIsDup_Click);
            this.llCheckIsDup.Click += new EventHandler(llCheckIsDup_Click);
        }

        private void llCheckIsDup_Click(object sender, EventArgs e)
        {
            // Commits pending editor text into the Warehouse object, so WarehouseNo reflects what
            // was typed.
            this.bindSourceWareEdit.EndEdit();
            if(string.IsNullOrEmpty(this.warehouseVO.Warehouse.WarehouseNo))
            {
                txtWareHouseNo.Focus();
                return;
            }
            // An RPC failure also returns false, so after its error dialog the label still reads
            // as a duplicate.
            if(!ValidateWarehouseNo(this.warehouseVO,this.warehouseVO.Warehouse.WarehouseNo))
            {
                this.llCheckIsDup.Text = "仓库编号已存在,请重新输入";
                return;
            }
            this.llCheckIsDup.Text = "该仓库编号可以使用";
        }
        public void New(Dept parentDept)
        {
            WarehouseVO vo = new WarehouseVO();
            vo.Warehouse = new Warehouse();
            // The key is created before saving, so ValidateWarehouseNo can tell the record's own
            // number apart from another warehouse's, and Save can stamp attachments with it.
            vo.Warehouse.WarehouseId = Sequence.NewKey();
            if(parentDept != null)
            {
                vo.Warehouse.ParentId = parentDept.DeptId;
            }
            // "W" matches the first combo item, so a new record shows the warehouse type.
            vo.Warehouse.WarehouseType = "W";
            vo.Warehouse.IsStop = 0;
            vo.Warehouse.CanRation = 0;
            vo.Warehouse.CanRetail = 0;
            vo.Warehouse.CanReturn = 0;
            this.Action = ActionType.Insert;
            // This goes through the non-null branch of the setter, which queries attachments for
            // the new key and gets an empty result.
            this.WarehouseVO = vo;
        }
        public void Edit(WarehouseVO vo)
        {
            this.Action = ActionType.Update;
            this.WarehouseVO = vo;
        }
        public bool Save(out WarehouseVO vo)
        {
            // Every false return leaves vo null; only a successful save hands back the stored VO.
            vo = null;
            bindSourceWareEdit.EndEdit();
            // Field checks run before the RPC uniqueness query, so an incomplete record never
            // reaches the server.
            if(!this.ValidateWarehouse(this.warehouseVO)) return false;
            if(!this.ValidateWarehouseNo(this.warehouseVO, this.warehouseVO.Warehouse.WarehouseNo))
            {
                CommonTools.ShowWarning("仓库编号已存在,请重新输入！");
                return false;
            }
            // Every attachment gets the type "W" and the warehouse id, including ones added in
            // annexEx1 before the key was saved.
            foreach(Annex annex in this.warehouseVO.AnnexList)
            {
                annex.TypeId = "W";
                annex.RefId = this.warehouseVO.Warehouse.WarehouseId;
            }
            if(DialogResult.Yes ==
                MessageBox.Show("保存仓库信息？", "提示", MessageBoxButtons.YesNo))
            {
                lblWarehouseNo.Focus();
                // Runs Verify a second time, this time with a "仓库资料" prefix on the message.
                if(IsWarehouseValid(warehouseVO))
                {
                    if(Action == ActionType.Insert)
                    {
                        // Passed by ref so OrgManager can replace warehouseVO. Switching Action to
                        // Update afterwards makes a second Save update the record instead of
                        // inserting it again.
                        if(OrgManager.SaveWarehouse(ref this.warehouseVO, OrgManager.ActionType.Insert))
                        {
                            CommonTools.ShowMsg("保存成功");
                            Action = ActionType.Update;
                            this.bindSourceWareEdit.ResetCurrentItem();
                            vo = this.warehouseVO;
                            return true;
                        }
                    }
                    else
                    {
                        if(OrgManager.SaveWarehouse(ref this.warehouseVO, OrgManager.ActionType.Update))
                        {
                            CommonTools.ShowMsg("保存成功");
                            bindSourceWareEdit.ResetCurrentItem();
                            vo = this.warehouseVO;
                            return true;
                        }
                    }
                }
            }
            // Reached when the user answers No, when Verify fails, or when SaveWarehouse returns
            // false.
            return false;
        }
        private bool IsWarehouseValid(WarehouseVO vo)
        {
            string msg;
            if(!vo.Warehouse.Verify(out msg))
            {
                CommonTools.ShowWarning("仓库资料, {0}", msg);
                return false;
            }
            return true;
        }

        private void txtWareHouseNo_Validated(object sender, EventArgs e)
        {
            // The result is ignored, so leaving the editor only ever shows the RPC error dialog
            // and never a duplicate warning.
            if(!string.IsNullOrEmpty(this.warehouseVO.Warehouse.WarehouseNo))
                this.ValidateWarehouseNo(this.warehouseVO, this.warehouseVO.Warehouse.WarehouseNo);
        }
        /// <summary>
        /// Wired to Click rather than ButtonClick, so clicking anywhere in the editor opens the
        /// employee picker.
        /// </summary>
        private void txtPrincipal_Click(object sender, EventArgs e)
        {
            Employee employee;
            if(SelectEmployeeForm.Get(out employee))
            {
                this.warehouseVO.Warehouse.PrincipalId = employee.EmpId;
                this.warehouseVO.Warehouse.EmpNameOfE = employee.EmpName;
            }
        }
        private void txtWareHousePhone_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Lets through only '0'–'9' and backspace (char 8); for example, '-' or '.' is
            // swallowed, so the field takes whole digits only.
            if((e.KeyChar < '0' || e.KeyChar > '9') && (e.KeyChar != (char)8))
                e.Handled = true;
            base.OnKeyPress(e);
        }
        private void txtWareHouseArea_KeyPress(object sender, KeyPressEventArgs e)
        {
            if((e.KeyChar < '0' || e.KeyChar > '9') && (e.KeyChar != (char)8))
                e.Handled = true;
            base.OnKeyPress(e);
        }

        /// <summary>
        /// Requires a department as well as passing Verify. The department is set only through the
        /// department picker.
        /// </summary>
        private bool ValidateWarehouse(WarehouseVO vo)
        {
            lblWarehouseNo.Focus();
            string msg = "";
            if(!vo.Warehouse.Verify(out msg))
            {
                CommonTools.ShowWarning(msg);
                return false;
            }
            if(string.IsNullOrEmpty(vo.Warehouse.ParentId))
            {
                CommonTools.ShowWarning("请选择部门。");
                return false;
            }
            return true;
        }

        public WarehouseList OldWarehouseList { set { this.oldWarehouseList = value; } }

        private WarehouseList oldWarehouseList;
        /// <summary>
        /// 检查仓库编号是否可以用
        /// </summary>
        /// <param name="vo">原始仓库</param>
        /// <param name="newWarehouseNo">新编号</param>
        /// <returns>如可以用,返回true,否则返回false</returns>
        private bool ValidateWarehouseNo(WarehouseVO vo, string newWarehouseNo)
        {
            // A blank number counts as usable, which matches the editor's "<系统自动编码>" null text.
            if(string.IsNullOrEmpty(newWarehouseNo)) return true;

            //查询仓库编号是否已存在
            WarehouseRequest request = new WarehouseRequest();
            request.ActionMode = WarehouseRequest.ActionType.SelectByNo;
            request.WarehouseNo = newWarehouseNo;
            // Looks up a warehouse by number; the id comparison below uses the control's current
            // record, not the vo parameter.
            Response<Warehouse> res = Rpc.Call<Warehouse>(request);

            // Outcomes: found with another id gives false; found with the same id, as when the
            // number is unchanged, gives true; not found gives true; a failed call shows the error
            // and gives false.
            if(res.IsDone)
            {
                //当查询的仓库存在
                if(res.Value != null)
                {
                    //查询到的仓库ID与原仓库ID不相同, 说明不是原仓库
                    if(res.Value.WarehouseId != this.warehouseVO.Warehouse.WarehouseId) return false;
                    return true;
                }
                else //当查询的仓库不存在
                {
                    return true;
                }
            }
            else //查询失败
            {
                CommonTools.ShowError(res.Exception);
                return false;
            }
        }

        private void txtDeptName_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            Dept dept;
            // A cancelled picker leaves ParentId and DeptBy unchanged.
            bool res = SelectDeptForm.Get(out dept);
            if(res)
            {
                //部门名称只是用于显示的,实际不需要
                this.warehouseVO.Warehouse.ParentId = dept.DeptId;
                this.warehouseVO.Warehouse.DeptBy = dept.DeptName;
                // 编辑框重读选中的部门，否则失去焦点时把旧值写回（Mono 的绑定不随 PropertyChanged 刷新）
                this.bindSourceWareEdit.ResetBindings(false);
            }
        }
    }
}
