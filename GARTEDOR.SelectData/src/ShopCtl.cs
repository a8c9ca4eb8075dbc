/*
 * A WinForms user control that edits one shop record, a Warehouse of type "S", together with its
 * attachments. New or Edit builds or receives a WarehouseVO and assigns it to Shop. The Shop
 * setter binds the editors to its Warehouse through bindSourceShopEdit and hands the attachment
 * list to annexEx1. Save checks the fields, then checks through a remote Get request that the code
 * is unused, asks for confirmation, and calls OrgManager.SaveShop as an insert or an update
 * according to Action. _shop and Action are the shared state, and New or Edit must run before Save
 * or the check link, because _shop stays null until the Shop setter runs.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using GARTEDOR.MOD;
using GARTEDOR.RPC;
using GARTEDOR.UtilityTools;
using GARTEDOR.RPC.PROXY;
using GARTEDOR.BLL;
namespace GARTEDOR.SelectData
{
    /// <summary>
    /// Holds the record being edited in _shop and the save mode in Action. Every editor writes into
    /// _shop.Warehouse, so reading Shop after an edit is committed returns the edited values.
    /// </summary>
    public class ShopCtl : UserControl
    {
        #region 枚举
        /// <summary>
        /// Save maps these values onto OrgManager.ActionType, a separate enum: Insert maps to
        /// OrgManager.ActionType.Insert and Update to OrgManager.ActionType.Update.
        /// </summary>
        public enum ActionType
        {
            Insert,
            Update
        };
        #endregion

        #region 状态
        /// <summary>
        /// Starts as Insert. New sets it to Insert, Edit sets it to Update, and a successful insert
        /// in Save switches it to Update.
        /// </summary>
        private ActionType Action = ActionType.Insert;
        #endregion

        #region 对象模型
        /// <summary>
        /// Null until Shop is assigned. Save passes it by ref to OrgManager.SaveShop, which may
        /// replace the object, so always read the current record through this field or Shop.
        /// </summary>
        private WarehouseVO _shop;

        /// <summary>
        /// Lets the host tell whether the next Save will insert or update.
        /// </summary>
        public ActionType WareHouseAction
        {
            get { return Action; }
        }
        #endregion

        #region 绑定对象
        public MOD.WarehouseVO Shop
        {
            set
            {
                // A null value, or one without a Warehouse, resets the editor to a blank Warehouse
                // and an empty attachment list.
                if (value == null || value.Warehouse == null)
                {
                    _shop = new MOD.WarehouseVO();
                    _shop.Warehouse = new MOD.Warehouse();
                    _shop.AnnexList = new AnnexList();
                    bindSourceShopEdit.DataSource = _shop.Warehouse;
                    this.annexEx1.AnnexList = _shop.AnnexList;
                }
                else
                {
                    _shop = value;
                    // Attachments are always fetched again by WarehouseId whenever a shop is
                    // assigned, replacing any list the caller passed in.
                    _shop.AnnexList = AnnexProxy.SelectByRefId(_shop.Warehouse.WarehouseId);
                    bindSourceShopEdit.DataSource = _shop.Warehouse;
                    this.annexEx1.AnnexList = _shop.AnnexList;

                }

            }

            get { return _shop; }
        }

        #endregion

        #region InitializeComponent Data

        /// <summary>
        /// Owns the two binding sources and the check editor created with it, so Dispose releases
        /// them.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #endregion
        #region 界面定义
        private DevExpress.XtraEditors.MemoEdit txtShopRemark;
        private GARTEDOR.UtilityControls.LabelEx labelEx2;
        private GARTEDOR.UtilityControls.TextEditEx txtShopFax;
        private GARTEDOR.UtilityControls.LabelEx labelEx8;
        private GARTEDOR.UtilityControls.TextEditEx txtShopTel;
        private GARTEDOR.UtilityControls.LabelEx labelEx9;
        private GARTEDOR.UtilityControls.TextEditEx txtShopArea;
        private GARTEDOR.UtilityControls.LabelEx labelEx16;
        private GARTEDOR.UtilityControls.TextEditEx txtShopAddress;
        private GARTEDOR.UtilityControls.LabelEx labelEx18;
        private GARTEDOR.UtilityControls.LabelEx labelEx19;
        private GARTEDOR.UtilityControls.TextEditEx txtShopName;
        private GARTEDOR.UtilityControls.LabelEx labelEx33;
        private GARTEDOR.UtilityControls.TextEditEx txtShopNo;
        private GARTEDOR.UtilityControls.LabelEx lblShopNo;
        private GARTEDOR.UtilityControls.CheckEditEx ceShopIsStop;
        private DevExpress.XtraEditors.GroupControl groupControl4;
        private LinkLabel llCheckIsDup;
        /// <summary>
        /// At design time its DataSource is the Warehouse type, which gives the editors their
        /// bindings. The Shop setter swaps in the real Warehouse instance at run time.
        /// </summary>
        private BindingSource bindSourceShopEdit;
        private EmployeeLookUpEdit employeeLookUpEdit1;
        private GARTEDOR.SelectData.AnnexControl.AnnexEx annexEx1;
        private BindingSource bsAnnexList;
        #endregion

        #region 自身事件
        /// <summary>
        /// RegEvent must follow InitializeComponent, because llCheckIsDup does not exist until
        /// InitializeComponent creates it.
        /// </summary>
        public ShopCtl()
        {
            InitializeComponent();
            RegEvent();
        }
        #endregion

        #region 界面事件
        private void RegEvent()
        {
            // Removing the handler before adding it keeps the handler attached only once if
            // RegEvent runs again.
            this.llCheckIsDup.Click -= new System.EventHandler(this.llCheckIsDup_Click);
            this.llCheckIsDup.Click += new System.EventHandler(this.llCheckIsDup_Click);
        }
        /// <summary>
        /// 检查店铺代码是否重复
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void llCheckIsDup_Click(object sender, EventArgs e)
        {
            // Commits pending editor text into _shop.Warehouse before WarehouseNo is read. Without
            // it the check would see the value from before the last edit.
            bindSourceShopEdit.EndEdit();
            // With no code entered, only the focus moves and the link text keeps its last message.
            if (string.IsNullOrEmpty(_shop.Warehouse.WarehouseNo))
            {
                this.txtShopNo.Focus();
            }
            else
            {
                // A failed remote call also lands here, after its error dialog, so the link then
                // says the code already exists.
                if (!ValidateShopNo(_shop, _shop.Warehouse.WarehouseNo))
                {
                    llCheckIsDup.Text = "店铺编号已存在,请重新输入";
                }
                else
                {
                    llCheckIsDup.Text = "该店铺编号可以使用";
                }
            }
        }
        #endregion

        #region 外部接口
        /// <summary>
        /// parentDept must not be null, because its DeptId becomes the new shop's ParentId. The
        /// three Can… flags and IsStop all start at 0.
        /// </summary>
        public void New(MOD.Dept parentDept)
        {
            WarehouseVO vo = new WarehouseVO();
            vo.Warehouse = new MOD.Warehouse();
            // The key is generated before the first save, so the duplicate check and the
            // attachment RefId can refer to it.
            vo.Warehouse.WarehouseId = Sequence.NewKey();
            vo.Warehouse.ParentId = parentDept.DeptId;
            // "S" marks the warehouse as a shop. Attachments use the same type id.
            vo.Warehouse.WarehouseType = "S";
            vo.Warehouse.IsStop = 0;
            vo.Warehouse.CanRation = 0;
            vo.Warehouse.CanRetail = 0;
            vo.Warehouse.CanReturn = 0;
            Shop = vo;
            // Set after the Shop assignment. Edit sets Update first; the setter does not read
            // Action, so either order works.
            Action = ActionType.Insert;
        }

        /// <summary>
        /// If vo is null or has no Warehouse, the setter binds a blank record, yet Action stays
        /// Update.
        /// </summary>
        public void Edit(WarehouseVO vo)
        {
            Action = ActionType.Update;
            Shop = vo;
        }

        /// <summary>
        /// Validates the fields, checks the code is unused, confirms with the user, and then
        /// inserts or updates according to Action. Returns the saved shop, or null.
        /// </summary>
        public WarehouseVO Save()
        {
            // ValidateShop and IsShopValid both call Verify. This first call shows the bare
            // message; the second runs only after the user confirms and adds a heading.
            if (!ValidateShop(this.Shop))
                return null;
            else if (!ValidateShopNo(this.Shop, this.Shop.Warehouse.WarehouseNo))
            {
                GARTEDOR.UtilityTools.CommonTools.ShowWarning("店铺编号已存在,请重新输入！");
                this.txtShopNo.Focus();
                return null;
            }
            // Every attachment is stamped with type "S" and this shop's id so it links to the shop
            // when saved. This runs before the confirmation, so it happens even if the user
            // answers No.
            foreach (Annex item in _shop.AnnexList)
            {
                item.TypeId = "S";
                item.RefId = _shop.Warehouse.WarehouseId;
            }
            //保存店铺
            if (MessageBox.Show("保存店铺信息？", "提示", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                // Moving focus to a label takes it off the editor being typed in, so that editor's
                // value is written back to the bound Warehouse before it is verified again.
                this.lblShopNo.Focus();
                if (IsShopValid(this.Shop))
                {
                    if (Action == ActionType.Insert)
                    {
                        // If SaveShop returns false, control falls through to return null and
                        // Action stays Insert, so a retry inserts again.
                        if (OrgManager.SaveShop(ref _shop, OrgManager.ActionType.Insert))
                        {
                            GARTEDOR.UtilityTools.CommonTools.ShowMsg("保存成功");
                            // After the first successful insert the control switches to Update, so
                            // saving again updates the same record instead of inserting a
                            // duplicate.
                            this.Action = ActionType.Update;
                            // Refreshes the bound editors from the item, which SaveShop may have
                            // changed through ref.
                            bindSourceShopEdit.ResetCurrentItem();
                            return this.Shop;
                        }
                    }
                    else
                    {
                        if (OrgManager.SaveShop(ref _shop, OrgManager.ActionType.Update))
                        {
                            GARTEDOR.UtilityTools.CommonTools.ShowMsg("保存成功");
                            bindSourceShopEdit.ResetCurrentItem();
                            return this.Shop;
                        }
                    }
                }
            }
            // A null result means nothing was saved: validation failed, the code was taken, the
            // user declined, or the save failed.
            return null;
        }

        /// <summary>
        /// 验证店铺是否合法
        /// </summary>
        /// <returns></returns>
        private bool IsShopValid(WarehouseVO vo)
        {
            // Unlike ValidateShop, this passes msg as a format argument behind the "店铺资料" heading.
            string msg;
            // Verify reports the first problem through msg, which is shown with a heading for the
            // shop record.
            bool result = vo.Warehouse.Verify(out msg);
            if (!result)
            {
                GARTEDOR.UtilityTools.CommonTools.ShowWarning("店铺资料, {0}", msg);
                return false;
            }
            return true;
        }

        #endregion

        /// <summary>
        /// Runs when txtShopNo loses focus after validation. The only visible effect is the error
        /// dialog that ValidateShopNo shows when the remote call fails.
        /// </summary>
        private void txtShopNo_Validated(object sender, System.EventArgs e)
        {
            // The remote check runs only when a code is entered. Its result is not shown here.
            if (!string.IsNullOrEmpty(this.Shop.Warehouse.WarehouseNo))
                this.ValidateShopNo(this.Shop, this.Shop.Warehouse.WarehouseNo);
        }

        /// <summary>
        /// base.OnKeyPress raises this control's own KeyPress event with the same arguments,
        /// including the Handled flag set here.
        /// </summary>
        private void txtShopTel_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only the digits 0–9 and backspace (char 8) are accepted. Any other key is marked
            // handled and dropped.
            if (e.KeyChar < '0' || e.KeyChar > '9')
                if (e.KeyChar != 8)
                    e.Handled = true;

            base.OnKeyPress(e);
        }

        /// <summary>
        /// Uses the same filter as txtShopTel_KeyPress, so a change to the allowed keys should be
        /// made in both handlers.
        /// </summary>
        private void txtShopArea_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only the digits 0–9 and backspace (char 8) are accepted, so the area can only be
            // typed as whole digits.
            if (e.KeyChar < '0' || e.KeyChar > '9')
                if (e.KeyChar != 8)
                    e.Handled = true;

            base.OnKeyPress(e);
        }
        /// <summary>
        /// 验证店铺资料是否输入
        /// </summary>
        /// <param name="shop"></param>
        /// <returns></returns>
        private bool ValidateShop(WarehouseVO shop)
        {
            // Focus moves off the editors first so the value being typed is bound before Verify
            // reads it.
            this.lblShopNo.Focus();
            string msg = "";
            if (!shop.Warehouse.Verify(out msg))
            {
                GARTEDOR.UtilityTools.CommonTools.ShowWarning(msg);
                return false;
            }
            return true;
        }

        /// <summary>
        /// 验证编号输入是否重复
        /// </summary>
        /// <param name="vo"></param>
        /// <param name="newShopNo"></param>
        /// <returns></returns>
        private bool ValidateShopNo(WarehouseVO vo, string newShopNo)
        {
            // An empty code counts as available and makes no remote call.
            if (string.IsNullOrEmpty(newShopNo))
                return true;

            // Looks up a single warehouse by its code. The outcome depends on IsDone and Value,
            // read below.
            Response<Warehouse> r = Rpc.Call<Warehouse>(new WarehouseRequest()
            {
                ActionMode = WarehouseRequest.ActionType.Get,
                WarehouseNo = newShopNo
            });

            // Only a completed call is trusted. A null Value means no shop uses the code.
            if (r.IsDone)
            {
                if (r.Value != null)
                {
                    // A match whose WarehouseId equals the shop being edited is this same record,
                    // so its own code counts as free. The comparison uses this.Shop, not vo.
                    if (r.Value.WarehouseId != this.Shop.Warehouse.WarehouseId)
                    {
                        return false;
                    }
                    else
                    {
                        return true;
                    }
                }
                else
                {
                    return true;
                }
            }
            else
            {
                // A failed remote call shows the error and returns false, so Save stops as if the
                // code were taken.
                GARTEDOR.UtilityTools.CommonTools.ShowError(r.Exception);
                return false;
            }
        }

        /// <summary>
        /// components holds the binding sources and check editor, and base.Dispose releases the
        /// child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region InitializeComponent
        /// <summary>
        /// Creates the editors and binds each to a Warehouse property through bindSourceShopEdit:
        /// WarehouseNo, WarehouseName, PrincipalId, IsStop, Remark, Address, Fax, Area and Tel. It
        /// wires the Validated and KeyPress handlers here, while the link's Click handler is added
        /// later in RegEvent. BeginInit/EndInit and SuspendLayout/ResumeLayout bracket the setup so
        /// layout and initialization run once at the end.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.groupControl4 = new DevExpress.XtraEditors.GroupControl();
            this.employeeLookUpEdit1 = new GARTEDOR.SelectData.EmployeeLookUpEdit();
            this.bindSourceShopEdit = new System.Windows.Forms.BindingSource(this.components);
            this.llCheckIsDup = new System.Windows.Forms.LinkLabel();
            this.txtShopNo = new GARTEDOR.UtilityControls.TextEditEx();
            this.labelEx33 = new GARTEDOR.UtilityControls.LabelEx();
            this.ceShopIsStop = new GARTEDOR.UtilityControls.CheckEditEx(this.components);
            this.txtShopName = new GARTEDOR.UtilityControls.TextEditEx();
            this.labelEx19 = new GARTEDOR.UtilityControls.LabelEx();
            this.txtShopRemark = new DevExpress.XtraEditors.MemoEdit();
            this.txtShopAddress = new GARTEDOR.UtilityControls.TextEditEx();
            this.txtShopFax = new GARTEDOR.UtilityControls.TextEditEx();
            this.labelEx8 = new GARTEDOR.UtilityControls.LabelEx();
            this.txtShopArea = new GARTEDOR.UtilityControls.TextEditEx();
            this.txtShopTel = new GARTEDOR.UtilityControls.TextEditEx();
            this.lblShopNo = new GARTEDOR.UtilityControls.LabelEx();
            this.labelEx18 = new GARTEDOR.UtilityControls.LabelEx();
            this.labelEx2 = new GARTEDOR.UtilityControls.LabelEx();
            this.labelEx16 = new GARTEDOR.UtilityControls.LabelEx();
            this.labelEx9 = new GARTEDOR.UtilityControls.LabelEx();
            this.annexEx1 = new GARTEDOR.SelectData.AnnexControl.AnnexEx();
            this.bsAnnexList = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl4)).BeginInit();
            this.groupControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindSourceShopEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtShopNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceShopIsStop.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtShopName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtShopRemark.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtShopAddress.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtShopFax.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtShopArea.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtShopTel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsAnnexList)).BeginInit();
            this.SuspendLayout();
            // 
            // groupControl4
            // 
            this.groupControl4.Controls.Add(this.annexEx1);
            this.groupControl4.Controls.Add(this.employeeLookUpEdit1);
            this.groupControl4.Controls.Add(this.llCheckIsDup);
            this.groupControl4.Controls.Add(this.txtShopNo);
            this.groupControl4.Controls.Add(this.labelEx33);
            this.groupControl4.Controls.Add(this.ceShopIsStop);
            this.groupControl4.Controls.Add(this.txtShopName);
            this.groupControl4.Controls.Add(this.labelEx19);
            this.groupControl4.Controls.Add(this.txtShopRemark);
            this.groupControl4.Controls.Add(this.txtShopAddress);
            this.groupControl4.Controls.Add(this.txtShopFax);
            this.groupControl4.Controls.Add(this.labelEx8);
            this.groupControl4.Controls.Add(this.txtShopArea);
            this.groupControl4.Controls.Add(this.txtShopTel);
            this.groupControl4.Controls.Add(this.lblShopNo);
            this.groupControl4.Controls.Add(this.labelEx18);
            this.groupControl4.Controls.Add(this.labelEx2);
            this.groupControl4.Controls.Add(this.labelEx16);
            this.groupControl4.Controls.Add(this.labelEx9);
            this.groupControl4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl4.Location = new System.Drawing.Point(0, 0);
            this.groupControl4.Name = "groupControl4";
            this.groupControl4.Size = new System.Drawing.Size(617, 393);
            this.groupControl4.TabIndex = 2;
            this.groupControl4.Text = "店铺信息";
            // 
            // employeeLookUpEdit1
            // 
            this.employeeLookUpEdit1.DataBindings.Add(new System.Windows.Forms.Binding("EmployeeId", this.bindSourceShopEdit, "PrincipalId", true));
            this.employeeLookUpEdit1.EmployeeId = null;
            this.employeeLookUpEdit1.Location = new System.Drawing.Point(127, 89);
            this.employeeLookUpEdit1.Name = "employeeLookUpEdit1";
            this.employeeLookUpEdit1.ReadOnly = false;
            this.employeeLookUpEdit1.Size = new System.Drawing.Size(127, 21);
            this.employeeLookUpEdit1.TabIndex = 53;
            // 
            // bindSourceShopEdit
            // 
            this.bindSourceShopEdit.DataSource = typeof(GARTEDOR.MOD.Warehouse);
            // 
            // llCheckIsDup
            // 
            this.llCheckIsDup.Location = new System.Drawing.Point(260, 35);
            this.llCheckIsDup.Name = "llCheckIsDup";
            this.llCheckIsDup.Size = new System.Drawing.Size(205, 18);
            this.llCheckIsDup.TabIndex = 52;
            this.llCheckIsDup.TabStop = true;
            this.llCheckIsDup.Text = "检查该编号是否已被使用";
            this.llCheckIsDup.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtShopNo
            // 
            this.txtShopNo.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindSourceShopEdit, "WarehouseNo", true));
            this.txtShopNo.EnterMoveNextControl = true;
            this.txtShopNo.Location = new System.Drawing.Point(127, 35);
            this.txtShopNo.Name = "txtShopNo";
            this.txtShopNo.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtShopNo.Properties.Appearance.Options.UseBackColor = true;
            this.txtShopNo.Properties.NullText = "<系统自动编码>";
            this.txtShopNo.ReadOnly = false;
            this.txtShopNo.Size = new System.Drawing.Size(127, 21);
            this.txtShopNo.TabIndex = 0;
            this.txtShopNo.ToolTip = "可手工输入，也可由系统自动编码";
            this.txtShopNo.Validated += new System.EventHandler(this.txtShopNo_Validated);
            // 
            // labelEx33
            // 
            this.labelEx33.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelEx33.Location = new System.Drawing.Point(21, 62);
            this.labelEx33.Name = "labelEx33";
            this.labelEx33.Size = new System.Drawing.Size(106, 21);
            this.labelEx33.TabIndex = 35;
            this.labelEx33.Text = "店铺名称：";
            this.labelEx33.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ceShopIsStop
            // 
            this.ceShopIsStop.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bindSourceShopEdit, "IsStop", true));
            this.ceShopIsStop.Location = new System.Drawing.Point(125, 170);
            this.ceShopIsStop.Name = "ceShopIsStop";
            this.ceShopIsStop.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.ceShopIsStop.Properties.Appearance.Options.UseBackColor = true;
            this.ceShopIsStop.Properties.Caption = "停用";
            this.ceShopIsStop.ReadOnly = false;
            this.ceShopIsStop.Size = new System.Drawing.Size(75, 19);
            this.ceShopIsStop.TabIndex = 7;
            // 
            // txtShopName
            // 
            this.txtShopName.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindSourceShopEdit, "WarehouseName", true));
            this.txtShopName.EnterMoveNextControl = true;
            this.txtShopName.Location = new System.Drawing.Point(127, 62);
            this.txtShopName.Name = "txtShopName";
            this.txtShopName.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtShopName.Properties.Appearance.Options.UseBackColor = true;
            this.txtShopName.ReadOnly = false;
            this.txtShopName.Size = new System.Drawing.Size(127, 21);
            this.txtShopName.TabIndex = 1;
            // 
            // labelEx19
            // 
            this.labelEx19.Location = new System.Drawing.Point(44, 89);
            this.labelEx19.Name = "labelEx19";
            this.labelEx19.Size = new System.Drawing.Size(83, 21);
            this.labelEx19.TabIndex = 41;
            this.labelEx19.Text = "负责人：";
            this.labelEx19.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtShopRemark
            // 
            this.txtShopRemark.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindSourceShopEdit, "Remark", true));
            this.txtShopRemark.EnterMoveNextControl = true;
            this.txtShopRemark.Location = new System.Drawing.Point(127, 195);
            this.txtShopRemark.Name = "txtShopRemark";
            this.txtShopRemark.Size = new System.Drawing.Size(372, 72);
            this.txtShopRemark.TabIndex = 8;
            // 
            // txtShopAddress
            // 
            this.txtShopAddress.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindSourceShopEdit, "Address", true));
            this.txtShopAddress.EnterMoveNextControl = true;
            this.txtShopAddress.Location = new System.Drawing.Point(127, 116);
            this.txtShopAddress.Name = "txtShopAddress";
            this.txtShopAddress.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtShopAddress.Properties.Appearance.Options.UseBackColor = true;
            this.txtShopAddress.ReadOnly = false;
            this.txtShopAddress.Size = new System.Drawing.Size(372, 21);
            this.txtShopAddress.TabIndex = 4;
            // 
            // txtShopFax
            // 
            this.txtShopFax.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindSourceShopEdit, "Fax", true));
            this.txtShopFax.EnterMoveNextControl = true;
            this.txtShopFax.Location = new System.Drawing.Point(373, 143);
            this.txtShopFax.Name = "txtShopFax";
            this.txtShopFax.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtShopFax.Properties.Appearance.Options.UseBackColor = true;
            this.txtShopFax.ReadOnly = false;
            this.txtShopFax.Size = new System.Drawing.Size(126, 21);
            this.txtShopFax.TabIndex = 6;
            // 
            // labelEx8
            // 
            this.labelEx8.Location = new System.Drawing.Point(301, 143);
            this.labelEx8.Name = "labelEx8";
            this.labelEx8.Size = new System.Drawing.Size(71, 21);
            this.labelEx8.TabIndex = 49;
            this.labelEx8.Text = "传真：";
            this.labelEx8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtShopArea
            // 
            this.txtShopArea.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindSourceShopEdit, "Area", true));
            this.txtShopArea.EnterMoveNextControl = true;
            this.txtShopArea.Location = new System.Drawing.Point(373, 89);
            this.txtShopArea.Name = "txtShopArea";
            this.txtShopArea.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtShopArea.Properties.Appearance.Options.UseBackColor = true;
            this.txtShopArea.ReadOnly = false;
            this.txtShopArea.Size = new System.Drawing.Size(126, 21);
            this.txtShopArea.TabIndex = 3;
            this.txtShopArea.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtShopArea_KeyPress);
            // 
            // txtShopTel
            // 
            this.txtShopTel.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindSourceShopEdit, "Tel", true));
            this.txtShopTel.EnterMoveNextControl = true;
            this.txtShopTel.Location = new System.Drawing.Point(127, 143);
            this.txtShopTel.Name = "txtShopTel";
            this.txtShopTel.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtShopTel.Properties.Appearance.Options.UseBackColor = true;
            this.txtShopTel.ReadOnly = false;
            this.txtShopTel.Size = new System.Drawing.Size(127, 21);
            this.txtShopTel.TabIndex = 5;
            // 
            // lblShopNo
            // 
            this.lblShopNo.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblShopNo.Location = new System.Drawing.Point(42, 35);
            this.lblShopNo.Name = "lblShopNo";
            this.lblShopNo.Size = new System.Drawing.Size(85, 21);
            this.lblShopNo.TabIndex = 33;
            this.lblShopNo.Text = "编号：";
            this.lblShopNo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelEx18
            // 
            this.labelEx18.Location = new System.Drawing.Point(42, 116);
            this.labelEx18.Name = "labelEx18";
            this.labelEx18.Size = new System.Drawing.Size(85, 21);
            this.labelEx18.TabIndex = 43;
            this.labelEx18.Text = "地址：";
            this.labelEx18.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelEx2
            // 
            this.labelEx2.Location = new System.Drawing.Point(42, 195);
            this.labelEx2.Name = "labelEx2";
            this.labelEx2.Size = new System.Drawing.Size(85, 22);
            this.labelEx2.TabIndex = 51;
            this.labelEx2.Text = "备注：";
            this.labelEx2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelEx16
            // 
            this.labelEx16.Location = new System.Drawing.Point(288, 89);
            this.labelEx16.Name = "labelEx16";
            this.labelEx16.Size = new System.Drawing.Size(84, 21);
            this.labelEx16.TabIndex = 45;
            this.labelEx16.Text = "面积：";
            this.labelEx16.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelEx9
            // 
            this.labelEx9.Location = new System.Drawing.Point(42, 143);
            this.labelEx9.Name = "labelEx9";
            this.labelEx9.Size = new System.Drawing.Size(85, 21);
            this.labelEx9.TabIndex = 47;
            this.labelEx9.Text = "电话：";
            this.labelEx9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // annexEx1
            // 
            this.annexEx1.Location = new System.Drawing.Point(74, 273);
            this.annexEx1.MinimumSize = new System.Drawing.Size(471, 105);
            this.annexEx1.Name = "annexEx1";
            this.annexEx1.ReadOnly = false;
            this.annexEx1.Size = new System.Drawing.Size(471, 105);
            this.annexEx1.TabIndex = 54;
            // 
            // bsAnnexList
            // 
            this.bsAnnexList.DataSource = typeof(GARTEDOR.MOD.AnnexList);
            // 
            // ShopCtl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupControl4);
            this.Name = "ShopCtl";
            this.Size = new System.Drawing.Size(617, 393);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl4)).EndInit();
            this.groupControl4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bindSourceShopEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtShopNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceShopIsStop.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtShopName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtShopRemark.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtShopAddress.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtShopFax.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtShopArea.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtShopTel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsAnnexList)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
