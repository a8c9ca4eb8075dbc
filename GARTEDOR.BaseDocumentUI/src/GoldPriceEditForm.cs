/*
 * A modal dialog that creates or edits one daily metal price record, with a date and gold,
 * platinum and silver prices. Callers go through ShowAdd or ShowModify. Each sets ActionType and
 * goldPrice, calls BindUI and then ShowDialog. Save runs DoSave. DoSave first runs ValidateInput,
 * which commits pending edits and calls Verify. It then runs SaveAdd or SaveModify, which send a
 * JewelryGoldPriceRequest through Rpc.Call, reload the stored record by BizDate into goldPrice and
 * set DialogResult to OK. The static helper then hands the caller a copy of the result.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using GARTEDOR.BaseUI;
using GARTEDOR.UtilityControls;
using DevExpress.XtraEditors;
using GARTEDOR.MOD;
using GARTEDOR.CommonData;
using DevExpress.XtraRichEdit;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.Controls;
using GARTEDOR.RPC;
using GARTEDOR.RPC.PROXY;
using GARTEDOR.UtilityTools;

namespace GARTEDOR.BaseDocumentUI
{
    public class GoldPriceEditForm : SingleBaseForm
    {
        #region 类级变量区
        private IContainer components = null;
        /// <summary>
        /// Bound in InitializeComponent to SilverPrice and placed beside labelEx2.
        /// </summary>
        private TextEditEx txtBornOn;
        private LabelEx lBornOn;
        /// <summary>
        /// Bound to PlatinumPrice and placed beside lBornOn.
        /// </summary>
        private TextEditEx txtEmail;
        /// <summary>
        /// Bound to GoldPrice and placed beside lPhone.
        /// </summary>
        private TextEditEx txtPhone;
        private LabelEx lPhone;
        private LabelEx labelEx1;
        private LabelEx labelEx2;
        /// <summary>
        /// Bound to BizDate and placed beside labelEx1; it takes tab index 0, so focus starts on
        /// the date.
        /// </summary>
        private DateEdit textEditEx1;

        /// <summary>
        /// Chooses the save path in DoSave; the static helpers set it before the dialog is shown.
        /// </summary>
        public ActionTypes ActionType = ActionTypes.Insert;
        /// <summary>
        /// The single record that every bound control edits; after replacing it, BindUI must run
        /// again, or bindingSource keeps pointing at the old object.
        /// </summary>
        JewelryGoldPrice goldPrice = new JewelryGoldPrice();
        #endregion

        #region 构造与析构
        public GoldPriceEditForm()
        {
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
        #endregion

        #region 事件处理程序
        private void GoldPriceEditForm_Load(object sender, EventArgs e)
        {
            BindUI();
        }
        #endregion

        #region 用户自定义方法

        /// <summary>
        /// Starts a new record dated today and stamped with the current user and time; returns
        /// false with a null price on cancel.
        /// </summary>
        public static bool ShowAdd(IWin32Window owner, out JewelryGoldPrice price)
        {
            using (GoldPriceEditForm form = new GoldPriceEditForm())
            {
                form.ActionType = ActionTypes.Insert;
                form.goldPrice = new JewelryGoldPrice();
                // Only the date part of the current time is kept, so a record started at
                // mid-afternoon is dated at midnight of that day; the reload after saving looks
                // the record up by this value.
                form.goldPrice.BizDate = Global.Now.Date;
                form.goldPrice.ModifiedBy = Global.User.EmpName;
                form.goldPrice.ModifiedTime = Global.Now;

                // Bind here with the prepared record; the Load handler binds again, and BindUI
                // tolerates repeats because it unsubscribes before subscribing.
                form.BindUI();
                if (form.ShowDialog(owner) == DialogResult.OK)
                {
                    // Return a copy so the caller's record does not stay bound to this disposed
                    // form.
                    price = form.goldPrice.Copy();
                    return true;
                }
                price = null;
                return false;
            }
        }

        /// <summary>
        /// Opens the dialog in Update mode; price must be non-null because Copy is called on it,
        /// and it returns true only when the dialog closes with OK.
        /// </summary>
        public static bool ShowModify(IWin32Window owner, ref JewelryGoldPrice price)
        {
            using (GoldPriceEditForm form = new GoldPriceEditForm())
            {
                form.ActionType = ActionTypes.Update;
                // Edit a copy so that cancelling the dialog leaves the caller's record untouched.
                form.goldPrice = price.Copy();
                form.BindUI();
                if (form.ShowDialog(owner) == DialogResult.OK)
                {
                    // The caller's object is overwritten only on OK; on cancel it keeps its values
                    // because the form edited a copy.
                    price.Copy(form.goldPrice.Copy());
                    return true;
                }
                return false;
            }
        }

        [MethodProperty(MethodName = "保存", IsPrivilege = false)]
        void Save()
        {
            // The result of DoSave is not used here; the user learns the outcome from the
            // messages, and the caller learns it from DialogResult.
            DoSave();
        }

        /// <summary>
        /// Returns true only when input passes Verify and the server save succeeds.
        /// </summary>
        private bool DoSave()
        {
            if (!ValidateInput())
            {
                return false;
            }
            else if (ActionType == ActionTypes.Insert)
            {
                return SaveAdd();
            }
            else if (ActionType == ActionTypes.Update)
            {
                return SaveModify();
            }
            // Reached only for an ActionType other than Insert or Update.
            return false;
        }

        /// <summary>
        /// 添加操作
        /// </summary>
        /// <returns></returns>
        private bool SaveAdd()
        {
            JewelryGoldPriceRequest req = new JewelryGoldPriceRequest();
            req.GoldPrice = goldPrice;
            req.ActionType = JewelryGoldPriceRequest.ActionTypes.Insert;

            // The using block disposes the wait window even if Rpc.Call throws; it is closed right
            // after the call, so it is gone before any message box appears.
            using (DevExpress.Utils.WaitDialogForm wait = new DevExpress.Utils.WaitDialogForm("正在保存数据..."))
            {
                // A call that does not complete is reported through IsDone being false, with the
                // cause in rsp.Exception.
                Response<bool> rsp = Rpc.Call<bool>(req);
                wait.Close();

                if (rsp.IsDone)
                {
                    // IsDone means the call completed; Value false means the server refused the
                    // insert.
                    if (rsp.Value)
                    {
                        CommonTools.ShowMsg("黄金牌价资料新增成功。");
                        try
                        {
                            // Reload by business date so the form returns the record as the server
                            // stored it; a failed reload is reported but the save still counts as
                            // done.
                            JewelryGoldPrice msg = JewelryGoldPriceProxy.Get(goldPrice.BizDate);
                            // Server values are copied into the same bound object rather than
                            // replacing it, so the binding and ShowAdd's later Copy both see them.
                            goldPrice.Copy(msg);
                        }
                        catch (Exception ex)
                        {
                            CommonTools.ShowError(ex);
                        }
                        // A modal dialog closes by setting DialogResult, which ShowAdd and
                        // ShowModify read as success.
                        if (this.Modal)
                        {
                            this.DialogResult = DialogResult.OK;
                        }
                        else
                        {
                            this.Close();
                        }
                        return true;
                    }
                    else
                    {
                        CommonTools.ShowMsg("保存失败");
                    }
                }
                else
                {
                    CommonTools.ShowError(rsp.Exception);
                }
                return false;
            }
        }


        /// <summary>
        /// 修改操作
        /// </summary>
        /// <returns></returns>
        private bool SaveModify()
        {

            JewelryGoldPriceRequest req = new JewelryGoldPriceRequest();
            req.ActionType = JewelryGoldPriceRequest.ActionTypes.Update;
            req.GoldPrice = goldPrice;

            // The finally block closes the wait indicator even when Rpc.Call throws, because this
            // path has no using block as SaveAdd does.
            try
            {
               
                CommonTools.ShowWait("正在保存数据...");
                Response<bool> rsp = Rpc.Call<bool>(req);
                CommonTools.CloseWait();
                // As in SaveAdd, success needs both IsDone and a true returned value.
                if (rsp.IsDone && rsp.Value)
                {
                    CommonTools.ShowMsg("黄金牌价资料保存成功!");
                    try
                    {
                        JewelryGoldPrice msg = JewelryGoldPriceProxy.Get(goldPrice.BizDate);
                        goldPrice.Copy(msg);
                    }
                    catch (Exception ex)
                    {
                        CommonTools.ShowError(ex);
                    }
                    if (this.Modal)
                    {
                        this.DialogResult = DialogResult.OK;
                    }
                    else
                    {
                        this.Close();
                    }
                    return true;
                }
                else if (rsp.IsDone)
                {
                    CommonTools.ShowMsg("保存失败");
                    return false;
                }
                else
                {
                    CommonTools.ShowError(rsp.Exception);
                    return false;
                }
            }
            finally
            {
                CommonTools.CloseWait();
            }
         
        }

        
        /// <summary>
        /// 数据输入验证
        /// </summary>
        /// <returns></returns>
        private bool ValidateInput()
        {
            // Moving focus to the title makes the editor being typed in commit its value before
            // EndEdit.
            lblTitle.Focus();

            // Push pending edits into goldPrice so Verify checks what is on screen.
            bindingSource.EndEdit();

            #region 验证金价信息
            // Verify fills this with the message shown to the user when the record is rejected.
            string errordesc;
            if (!goldPrice.Verify(out errordesc))
            {
                CommonTools.ShowError(errordesc);
                return false;
            }
            #endregion

            return true;
        }

        /// <summary>
        /// 数据绑定
        /// </summary>
        private void BindUI()
        {
            // Pointing the source at the record rebinds all four controls declared in
            // InitializeComponent: BizDate, GoldPrice, PlatinumPrice and SilverPrice.
            bindingSource.DataSource = goldPrice;
            // Removing the handler first keeps repeated BindUI calls from attaching it twice.
            goldPrice.Changed -= employee_Changed;
            goldPrice.Changed += employee_Changed;
            SetEditState();
        }




        /// <summary>
        /// Placeholder for reacting to record changes; every flag is currently ignored.
        /// </summary>
        void employee_Changed(JewelryGoldPrice src, JewelryGoldPrice.EventFlag flag)
        {
            switch (flag)
            {
                default:
                    break;
            }
        }


        /// <summary>
        /// Returning false here lets the form close without a prompt.
        /// </summary>
        protected override bool QueryFormClosing()
        {
            return false;
        }
        #endregion

        /// <summary>
        /// The form's own mode. SaveAdd and SaveModify each map it separately onto
        /// JewelryGoldPriceRequest.ActionTypes.
        /// </summary>
        public enum ActionTypes
        {
            Insert,
            Update,
        }


        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GoldPriceEditForm));
            this.lBornOn = new GARTEDOR.UtilityControls.LabelEx();
            this.lPhone = new GARTEDOR.UtilityControls.LabelEx();
            this.txtBornOn = new GARTEDOR.UtilityControls.TextEditEx();
            this.txtEmail = new GARTEDOR.UtilityControls.TextEditEx();
            this.txtPhone = new GARTEDOR.UtilityControls.TextEditEx();
            this.labelEx1 = new GARTEDOR.UtilityControls.LabelEx();
            this.labelEx2 = new GARTEDOR.UtilityControls.LabelEx();
            this.textEditEx1 = new DevExpress.XtraEditors.DateEdit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).BeginInit();
            this.pnlBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lblTitle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBornOn.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEmail.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPhone.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditEx1.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditEx1.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // bindingSource
            // 
            this.bindingSource.DataSource = typeof(GARTEDOR.MOD.JewelryGoldPrice);
            // 
            // pnlBase
            // 
            this.pnlBase.Controls.Add(this.labelEx2);
            this.pnlBase.Controls.Add(this.lBornOn);
            this.pnlBase.Controls.Add(this.labelEx1);
            this.pnlBase.Controls.Add(this.lPhone);
            this.pnlBase.Controls.Add(this.txtBornOn);
            this.pnlBase.Controls.Add(this.txtPhone);
            this.pnlBase.Controls.Add(this.txtEmail);
            this.pnlBase.Controls.Add(this.textEditEx1);
            this.pnlBase.Location = new System.Drawing.Point(0, 90);
            this.pnlBase.Size = new System.Drawing.Size(438, 266);
            this.pnlBase.TabIndex = 0;
            // 
            // lblTitle
            // 
            this.lblTitle.Caption = "每日金价";
            this.lblTitle.Location = new System.Drawing.Point(0, 39);
            this.lblTitle.Size = new System.Drawing.Size(438, 51);
            // 
            // ImageList16
            // 
            this.ImageList16.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ImageList16.ImageStream")));
            this.ImageList16.Images.SetKeyName(0, "(07,42).png");
            this.ImageList16.Images.SetKeyName(1, "(08,33).png");
            this.ImageList16.Images.SetKeyName(2, "(10,35).png");
            this.ImageList16.Images.SetKeyName(3, "(11,18).png");
            this.ImageList16.Images.SetKeyName(4, "(13,03).png");
            this.ImageList16.Images.SetKeyName(5, "(14,37).png");
            this.ImageList16.Images.SetKeyName(6, "(14,45).png");
            this.ImageList16.Images.SetKeyName(7, "(16,43).png");
            this.ImageList16.Images.SetKeyName(8, "(21,47).png");
            this.ImageList16.Images.SetKeyName(9, "(25,28).png");
            this.ImageList16.Images.SetKeyName(10, "(32,02).png");
            this.ImageList16.Images.SetKeyName(11, "(32,13).png");
            this.ImageList16.Images.SetKeyName(12, "(38,05).png");
            this.ImageList16.Images.SetKeyName(13, "(42,46).png");
            this.ImageList16.Images.SetKeyName(14, "(47,06).png");
            this.ImageList16.Images.SetKeyName(15, "mail.png");
            this.ImageList16.Images.SetKeyName(16, "Name.png");
            this.ImageList16.Images.SetKeyName(17, "");
            this.ImageList16.Images.SetKeyName(18, "");
            this.ImageList16.Images.SetKeyName(19, "");
            this.ImageList16.Images.SetKeyName(20, "");
            this.ImageList16.Images.SetKeyName(21, "");
            this.ImageList16.Images.SetKeyName(22, "");
            this.ImageList16.Images.SetKeyName(23, "");
            this.ImageList16.Images.SetKeyName(24, "");
            this.ImageList16.Images.SetKeyName(25, "");
            this.ImageList16.Images.SetKeyName(26, "");
            this.ImageList16.Images.SetKeyName(27, "");
            this.ImageList16.Images.SetKeyName(28, "");
            this.ImageList16.Images.SetKeyName(29, "");
            this.ImageList16.Images.SetKeyName(30, "");
            // 
            // lBornOn
            // 
            this.lBornOn.Font = new System.Drawing.Font("Tahoma", 18F);
            this.lBornOn.Location = new System.Drawing.Point(61, 139);
            this.lBornOn.Name = "lBornOn";
            this.lBornOn.Size = new System.Drawing.Size(95, 32);
            this.lBornOn.TabIndex = 29;
            this.lBornOn.Text = "白金：";
            this.lBornOn.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lPhone
            // 
            this.lPhone.Font = new System.Drawing.Font("Tahoma", 18F);
            this.lPhone.Location = new System.Drawing.Point(61, 82);
            this.lPhone.Name = "lPhone";
            this.lPhone.Size = new System.Drawing.Size(95, 32);
            this.lPhone.TabIndex = 86;
            this.lPhone.Text = "黄金：";
            this.lPhone.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtBornOn
            // 
            this.txtBornOn.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "SilverPrice", true));
            this.txtBornOn.EnterMoveNextControl = true;
            this.txtBornOn.Location = new System.Drawing.Point(156, 194);
            this.txtBornOn.Name = "txtBornOn";
            this.txtBornOn.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtBornOn.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 18F);
            this.txtBornOn.Properties.Appearance.Options.UseBackColor = true;
            this.txtBornOn.Properties.Appearance.Options.UseFont = true;
            this.txtBornOn.ReadOnly = false;
            this.txtBornOn.Size = new System.Drawing.Size(215, 35);
            this.txtBornOn.TabIndex = 3;
            // 
            // txtEmail
            // 
            this.txtEmail.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "PlatinumPrice", true));
            this.txtEmail.EnterMoveNextControl = true;
            this.txtEmail.Location = new System.Drawing.Point(156, 138);
            this.txtEmail.Name = "txtEmail";
            this.txtEmail.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtEmail.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 18F);
            this.txtEmail.Properties.Appearance.Options.UseBackColor = true;
            this.txtEmail.Properties.Appearance.Options.UseFont = true;
            this.txtEmail.ReadOnly = false;
            this.txtEmail.Size = new System.Drawing.Size(215, 35);
            this.txtEmail.TabIndex = 2;
            // 
            // txtPhone
            // 
            this.txtPhone.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "GoldPrice", true));
            this.txtPhone.EnterMoveNextControl = true;
            this.txtPhone.Location = new System.Drawing.Point(156, 81);
            this.txtPhone.Name = "txtPhone";
            this.txtPhone.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtPhone.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 18F);
            this.txtPhone.Properties.Appearance.Options.UseBackColor = true;
            this.txtPhone.Properties.Appearance.Options.UseFont = true;
            this.txtPhone.ReadOnly = false;
            this.txtPhone.Size = new System.Drawing.Size(215, 35);
            this.txtPhone.TabIndex = 1;
            // 
            // labelEx1
            // 
            this.labelEx1.Font = new System.Drawing.Font("Tahoma", 18F);
            this.labelEx1.Location = new System.Drawing.Point(61, 27);
            this.labelEx1.Name = "labelEx1";
            this.labelEx1.Size = new System.Drawing.Size(95, 32);
            this.labelEx1.TabIndex = 86;
            this.labelEx1.Text = "日期：";
            this.labelEx1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelEx2
            // 
            this.labelEx2.Font = new System.Drawing.Font("Tahoma", 18F);
            this.labelEx2.Location = new System.Drawing.Point(61, 195);
            this.labelEx2.Name = "labelEx2";
            this.labelEx2.Size = new System.Drawing.Size(95, 32);
            this.labelEx2.TabIndex = 29;
            this.labelEx2.Text = "白银：";
            this.labelEx2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textEditEx1
            // 
            this.textEditEx1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "BizDate", true));
            this.textEditEx1.EditValue = null;
            this.textEditEx1.Location = new System.Drawing.Point(156, 26);
            this.textEditEx1.Name = "textEditEx1";
            this.textEditEx1.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.textEditEx1.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 18F);
            this.textEditEx1.Properties.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.textEditEx1.Properties.Appearance.Options.UseBackColor = true;
            this.textEditEx1.Properties.Appearance.Options.UseFont = true;
            this.textEditEx1.Properties.Appearance.Options.UseForeColor = true;
            this.textEditEx1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.textEditEx1.Properties.Mask.EditMask = "";
            this.textEditEx1.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            this.textEditEx1.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.textEditEx1.Size = new System.Drawing.Size(215, 35);
            this.textEditEx1.TabIndex = 0;
            // 
            // GoldPriceEditForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(438, 356);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "GoldPriceEditForm";
            this.Text = "每日金价";
            this.Load += new System.EventHandler(this.GoldPriceEditForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).EndInit();
            this.pnlBase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lblTitle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBornOn.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEmail.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPhone.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditEx1.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditEx1.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        

        #endregion


    }
}
