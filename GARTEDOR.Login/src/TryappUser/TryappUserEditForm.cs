/*
 * Collects a trial user's registration details in a modal dialog and saves them to the server
 * through an RPC request. ShowAdd builds a fresh TryappUserInfo that already holds its key,
 * product id, trial date and machine identity. Show copies it into the form's obj, binds obj to
 * the editors through bindingSource, enables only the named toolbar methods, and runs the dialog.
 * Save runs ValidateInput, sends obj to the server, stores the returned record and closes with OK,
 * after which Show copies that record back onto the object it was given. For an existing record,
 * Show fetches it by UserId through Get instead.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Security.Cryptography;
using System.Windows.Forms;
using GARTEDOR.CommonData;
using GARTEDOR.MOD;
using GARTEDOR.RPC;
using GARTEDOR.RPC.SYS;
using GARTEDOR.UtilityTools;
using GARTEDOR.OEM;
using GARTEDOR.LocalDataAccess;

namespace GARTEDOR.Login.TryappUser
{
    public class TryappUserEditForm : GARTEDOR.BaseUI.SingleBaseForm
    {
        /// <summary>
        /// The record the editors read and write. Show sets it before BindUI, and Save replaces it
        /// with the server's copy.
        /// </summary>
        private TryappUserInfo obj = null;
        private System.ComponentModel.IContainer components = null;
        public TryappUserEditForm()
        {
            InitializeComponent();
        }
        /// <summary>
        /// 数据绑定UI
        /// </summary>
        private void BindUI()
        {
            // The designer bound every editor against the TryappUserInfo type, so pointing the
            // source at this instance is what makes the controls show and update obj; obj must be
            // set before this call.
            this.bindingSource.DataSource = this.obj;
        }

        public static bool ShowAdd(TryappUserInfo info)
        {
            // The incoming argument is discarded and replaced by a fresh record, so a caller never
            // sees the saved result through its own reference; only the return value reports
            // success.
            info = NewInfo();
            // "Save" must match the C# method name, not its MethodProperty caption "保存", because
            // Show compares against MethodInfo.Name.
            return Show(info, true, true, "Save");
        }

        /// <summary>
        /// 界面显示的最终方法
        /// </summary>
        /// <param name="obj">数据源</param>
        /// <param name="_isNew">是不是新增</param>
        /// <param name="_isEditable">是不是可编辑</param>
        /// <param name="methodNames">所有方法</param>
        /// <returns>成功保存返回true,否则false</returns>
        private static bool Show(TryappUserInfo obj, bool _isNew, bool _isEditable, params string[] methodNames)
        {
            // The using block disposes the form only after the result has been copied out of
            // editForm.obj.
            using (TryappUserEditForm editForm = new TryappUserEditForm())
            {
                // A new record is edited as a copy so cancelling the dialog leaves the caller's
                // object untouched; existing records are reloaded from the server instead, and a
                // failed load aborts before the form is shown.
                if (_isNew) { editForm.obj = new TryappUserInfo(); editForm.obj.Copy(obj); }
                else { editForm.obj = editForm.Get(obj.UserId); if (editForm.obj == null) return false; }
                editForm.BindUI();//数据绑定
                if (!_isEditable) { editForm.SetViewState(); }//设置界面显示状态
                // Matching against this list is exact and case-sensitive, so passing "save" would
                // hide the Save button.
                List<string> methods = new List<string>(methodNames);
                // Every UI method found on the form gets a toolbar button; only names listed in
                // methodNames stay enabled, all others are hidden, so a method missing from the
                // list is unreachable.
                foreach (MethodInfo method in editForm.GetAllUIMethods(true))//获得本界面及本界面包含的所有UI的方法名
                {
                    string methodName = method.Name;
                    if (methods.Contains(methodName)) { editForm.Toolbar.EnableButton(methodName); }//从指定方法名中查找该方法名，如果存在则赋可编辑的权限
                    else { editForm.Toolbar.HideButton(methodName); }//不存在，则隐藏
                }
                // Results are copied back into the caller's object only when the dialog closed
                // with OK, which Save sets after the server accepts the record.
                if (editForm.ShowDialog() == DialogResult.OK) { obj.Copy(editForm.obj); return true; } //DialogResult为OK表示数据保存成功
            }
            return false;
        }
        /// <summary>
        /// 初始化实体
        /// </summary>
        /// <returns></returns>
        private static TryappUserInfo NewInfo()
        {
            // The key, trial date, machine MAC and host name are filled here, before the form
            // opens, so the user never edits them.
            return new TryappUserInfo
                       {
                           OemProductId = OEMInfo.ProductId,
                           UserId = Sequence.NewKey(),
                           TryAppDate=Global.Now,
                           CreatedBy = "试用用户",
                           CreatedTime= DateTime.Now,
                           Mac = GARTEDOR.UtilityTools.MachineUtil.GetMacAddress(),
                           Host = GARTEDOR.UtilityTools.MachineUtil.GetHostName()
                       };
        }

        /// <summary>
        /// 通过主键获得实体
        /// </summary>
        /// <param name="userId"></param>
        /// <returns></returns>
        private TryappUserInfo Get(string userId)
        {
            // Returns null after showing the error when the call fails; callers must treat null as
            // "not loaded".
            Response<TryappUserInfo> response = Rpc.Call<TryappUserInfo>(new GARTEDOR.RPC.SYS.TryappUserRequest { ActionMode = TryappUserRequest.ActionType.Get, UserId = userId });
            // IsDone is the only success signal checked, and Value is returned as is, so a
            // successful call that carries no record still yields null and Show aborts.
            if (response.IsDone)
            {
                return response.Value;
            }
            else { CommonTools.ShowError(response.Exception); return null; }
        }
        /// <summary>
        /// 保存方法
        /// </summary>
        [GARTEDOR.CommonData.MethodProperty(MethodName = "保存")]
        private void Save()
        {
            if (!ValidateInput()) return;//验证用户的输入
            // obj already holds the edited text because ValidateInput moved focus first; the whole
            // record is sent, including the fields NewInfo filled.
            Response<TryappUserInfo> response = Rpc.Call<TryappUserInfo>(new GARTEDOR.RPC.SYS.TryappUserRequest { ActionMode = TryappUserRequest.ActionType.Save, TryappUserInfo = obj });
            if (response.IsDone)
            {
                CommonTools.ShowMsg("保存成功。");
                // The server's returned record replaces obj, so any values it assigned are what
                // Show copies back to the caller.
                obj = response.Value;
                // As a modal dialog, setting DialogResult closes it and signals success to Show; a
                // non-modal form just closes.
                if (this.Modal) { this.DialogResult = DialogResult.OK; }//如果Modal属性为true则弹框中把DialogResult赋值OK表示数据保存成功，这样方便主界面操作
                else this.Close();
            }
            else { CommonTools.ShowError(response.Exception); return; }
        }

        /// <summary>
        /// 用户界面的输入验证
        /// </summary>
        /// <returns></returns>
        private bool ValidateInput()
        {
            // Moving focus off the editors first makes the bound control push its pending text
            // into obj before the checks read it.
            lblTitle.Focus();
            string titleName = "";
            string message = "";
            // When Verify fails it supplies the offending field name and a message; titleName goes
            // to base.Focus the same way the literal "Tel1" and "Qq" do below.
            if (!obj.Verify(out titleName, out message))
            {
                CommonTools.ShowWarning(message);
                base.Focus(titleName);
                return false;
            }
            // Either phone is enough; both empty fails. The masks only shape typed input, so this
            // is the check that enforces at least one contact number.
            if (string.IsNullOrEmpty(obj.Tel1) && string.IsNullOrEmpty(obj.Mobile1))
            {
                CommonTools.ShowWarning("请填写固定电话和手机中的一项。");
                base.Focus("Tel1");
                return false;
            }
            // QQ is required in addition to a phone number and is checked only after the phone
            // rule passes, so the user is corrected one field at a time.
            if (string.IsNullOrEmpty(obj.Qq))
            {
                CommonTools.ShowWarning("请填写您的QQ号，以方便我们为您投递各类系统的资料和帮助手册，以及各类在线协助。");
                base.Focus("Qq");
                return false;
            }

            return true;
        }
        #region CODE SPECIFIED BY BUILD TOOL.
        /// <summary>
        /// Clean up any resources being used.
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
        /// Builds the editors and binds each one to a TryappUserInfo property by name through
        /// bindingSource, so renaming a property breaks its binding. The phone editors use regex
        /// masks. Tel1 takes a 0, two or three digits, a dash and six to eight digits, such as
        /// 010-12345678. Mobile1 takes 1, then 3, 5 or 8, then nine digits, such as 13812345678.
        /// memoEdit1 is unbound and only shows a fixed notice.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TryappUserEditForm));
            this.labelEx1 = new GARTEDOR.UtilityControls.LabelEx();
            this.txtUserName = new GARTEDOR.UtilityControls.TextEditEx();
            this.labelEx2 = new GARTEDOR.UtilityControls.LabelEx();
            this.labelEx3 = new GARTEDOR.UtilityControls.LabelEx();
            this.lSex = new GARTEDOR.UtilityControls.LabelEx();
            this.cbSex = new GARTEDOR.UtilityControls.ComBoxEx();
            this.labelEx4 = new GARTEDOR.UtilityControls.LabelEx();
            this.txtEmail = new GARTEDOR.UtilityControls.TextEditEx();
            this.labelEx5 = new GARTEDOR.UtilityControls.LabelEx();
            this.txtTel1 = new GARTEDOR.UtilityControls.TextEditEx();
            this.labelEx6 = new GARTEDOR.UtilityControls.LabelEx();
            this.txtmobile1 = new GARTEDOR.UtilityControls.TextEditEx();
            this.labelEx8 = new GARTEDOR.UtilityControls.LabelEx();
            this.labelEx10 = new GARTEDOR.UtilityControls.LabelEx();
            this.txtAddress = new GARTEDOR.UtilityControls.MemoEditEx();
            this.memoEditEx1 = new GARTEDOR.UtilityControls.MemoEditEx();
            this.txtOpetationCategories = new GARTEDOR.UtilityControls.MemoEditEx();
            this.txtComp = new GARTEDOR.UtilityControls.MemoEditEx();
            this.labelEx7 = new GARTEDOR.UtilityControls.LabelEx();
            this.textEditEx1 = new GARTEDOR.UtilityControls.TextEditEx();
            this.memoEdit1 = new DevExpress.XtraEditors.MemoEdit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).BeginInit();
            this.pnlBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lblTitle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUserName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbSex.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEmail.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTel1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtmobile1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAddress.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditEx1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOpetationCategories.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtComp.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditEx1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit1.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // bindingSource
            // 
            this.bindingSource.DataSource = typeof(GARTEDOR.MOD.TryappUserInfo);
            // 
            // pnlBase
            // 
            this.pnlBase.Controls.Add(this.memoEdit1);
            this.pnlBase.Controls.Add(this.txtComp);
            this.pnlBase.Controls.Add(this.txtOpetationCategories);
            this.pnlBase.Controls.Add(this.memoEditEx1);
            this.pnlBase.Controls.Add(this.txtAddress);
            this.pnlBase.Controls.Add(this.labelEx10);
            this.pnlBase.Controls.Add(this.textEditEx1);
            this.pnlBase.Controls.Add(this.labelEx7);
            this.pnlBase.Controls.Add(this.txtmobile1);
            this.pnlBase.Controls.Add(this.labelEx8);
            this.pnlBase.Controls.Add(this.txtTel1);
            this.pnlBase.Controls.Add(this.labelEx6);
            this.pnlBase.Controls.Add(this.txtEmail);
            this.pnlBase.Controls.Add(this.labelEx5);
            this.pnlBase.Controls.Add(this.labelEx4);
            this.pnlBase.Controls.Add(this.lSex);
            this.pnlBase.Controls.Add(this.cbSex);
            this.pnlBase.Controls.Add(this.labelEx3);
            this.pnlBase.Controls.Add(this.labelEx2);
            this.pnlBase.Controls.Add(this.txtUserName);
            this.pnlBase.Controls.Add(this.labelEx1);
            this.pnlBase.Location = new System.Drawing.Point(0, 90);
            this.pnlBase.Size = new System.Drawing.Size(675, 409);
            // 
            // lblTitle
            // 
            this.lblTitle.Caption = "试用用户资料";
            this.lblTitle.Location = new System.Drawing.Point(0, 39);
            this.lblTitle.Size = new System.Drawing.Size(675, 51);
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
            // 
            // labelEx1
            // 
            this.labelEx1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelEx1.Location = new System.Drawing.Point(17, 22);
            this.labelEx1.Name = "labelEx1";
            this.labelEx1.Size = new System.Drawing.Size(104, 24);
            this.labelEx1.TabIndex = 0;
            this.labelEx1.Text = "姓名：";
            this.labelEx1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtUserName
            // 
            this.txtUserName.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "UserName", true));
            this.txtUserName.EnterMoveNextControl = true;
            this.txtUserName.Location = new System.Drawing.Point(125, 22);
            this.txtUserName.Name = "txtUserName";
            this.txtUserName.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtUserName.Properties.Appearance.Options.UseBackColor = true;
            this.txtUserName.ReadOnly = false;
            this.txtUserName.Size = new System.Drawing.Size(117, 21);
            this.txtUserName.TabIndex = 0;
            // 
            // labelEx2
            // 
            this.labelEx2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelEx2.Location = new System.Drawing.Point(17, 54);
            this.labelEx2.Name = "labelEx2";
            this.labelEx2.Size = new System.Drawing.Size(104, 24);
            this.labelEx2.TabIndex = 2;
            this.labelEx2.Text = "公司：";
            this.labelEx2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelEx3
            // 
            this.labelEx3.Location = new System.Drawing.Point(17, 118);
            this.labelEx3.Name = "labelEx3";
            this.labelEx3.Size = new System.Drawing.Size(104, 24);
            this.labelEx3.TabIndex = 4;
            this.labelEx3.Text = "公司地址：";
            this.labelEx3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lSex
            // 
            this.lSex.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.lSex.Location = new System.Drawing.Point(253, 22);
            this.lSex.Name = "lSex";
            this.lSex.Size = new System.Drawing.Size(89, 24);
            this.lSex.TabIndex = 103;
            this.lSex.Text = "性别：";
            this.lSex.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cbSex
            // 
            this.cbSex.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "Sex", true));
            this.cbSex.EnterMoveNextControl = true;
            this.cbSex.FoucusColor = System.Drawing.SystemColors.Info;
            this.cbSex.Location = new System.Drawing.Point(344, 22);
            this.cbSex.Name = "cbSex";
            this.cbSex.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.cbSex.Properties.Appearance.Options.UseBackColor = true;
            this.cbSex.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbSex.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("男", "M", -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("女", "F", -1)});
            this.cbSex.ReadOnly = false;
            this.cbSex.Size = new System.Drawing.Size(117, 21);
            this.cbSex.TabIndex = 1;
            // 
            // labelEx4
            // 
            this.labelEx4.Location = new System.Drawing.Point(17, 85);
            this.labelEx4.Name = "labelEx4";
            this.labelEx4.Size = new System.Drawing.Size(104, 24);
            this.labelEx4.TabIndex = 104;
            this.labelEx4.Text = "经营类别：";
            this.labelEx4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtEmail
            // 
            this.txtEmail.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "Email", true));
            this.txtEmail.EnterMoveNextControl = true;
            this.txtEmail.Location = new System.Drawing.Point(125, 149);
            this.txtEmail.Name = "txtEmail";
            this.txtEmail.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtEmail.Properties.Appearance.Options.UseBackColor = true;
            this.txtEmail.ReadOnly = false;
            this.txtEmail.Size = new System.Drawing.Size(336, 21);
            this.txtEmail.TabIndex = 5;
            // 
            // labelEx5
            // 
            this.labelEx5.Location = new System.Drawing.Point(17, 149);
            this.labelEx5.Name = "labelEx5";
            this.labelEx5.Size = new System.Drawing.Size(104, 24);
            this.labelEx5.TabIndex = 106;
            this.labelEx5.Text = "Email：";
            this.labelEx5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtTel1
            // 
            this.txtTel1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "Tel1", true));
            this.txtTel1.EnterMoveNextControl = true;
            this.txtTel1.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtTel1.Location = new System.Drawing.Point(125, 181);
            this.txtTel1.Name = "txtTel1";
            this.txtTel1.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtTel1.Properties.Appearance.Options.UseBackColor = true;
            this.txtTel1.Properties.Mask.AutoComplete = DevExpress.XtraEditors.Mask.AutoCompleteType.Strong;
            this.txtTel1.Properties.Mask.EditMask = "0\\d{2,3}-\\d{6,8}";
            this.txtTel1.Properties.Mask.IgnoreMaskBlank = false;
            this.txtTel1.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtTel1.ReadOnly = false;
            this.txtTel1.Size = new System.Drawing.Size(336, 21);
            this.txtTel1.TabIndex = 6;
            // 
            // labelEx6
            // 
            this.labelEx6.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelEx6.Location = new System.Drawing.Point(17, 181);
            this.labelEx6.Name = "labelEx6";
            this.labelEx6.Size = new System.Drawing.Size(104, 24);
            this.labelEx6.TabIndex = 108;
            this.labelEx6.Text = "联系电话：";
            this.labelEx6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtmobile1
            // 
            this.txtmobile1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "Mobile1", true));
            this.txtmobile1.EnterMoveNextControl = true;
            this.txtmobile1.Location = new System.Drawing.Point(125, 212);
            this.txtmobile1.Name = "txtmobile1";
            this.txtmobile1.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtmobile1.Properties.Appearance.Options.UseBackColor = true;
            this.txtmobile1.Properties.Mask.EditMask = "1[358]\\d{9}";
            this.txtmobile1.Properties.Mask.IgnoreMaskBlank = false;
            this.txtmobile1.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtmobile1.ReadOnly = false;
            this.txtmobile1.Size = new System.Drawing.Size(336, 21);
            this.txtmobile1.TabIndex = 8;
            // 
            // labelEx8
            // 
            this.labelEx8.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.labelEx8.Location = new System.Drawing.Point(17, 212);
            this.labelEx8.Name = "labelEx8";
            this.labelEx8.Size = new System.Drawing.Size(104, 24);
            this.labelEx8.TabIndex = 112;
            this.labelEx8.Text = "移动电话：";
            this.labelEx8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelEx10
            // 
            this.labelEx10.Location = new System.Drawing.Point(17, 275);
            this.labelEx10.Name = "labelEx10";
            this.labelEx10.Size = new System.Drawing.Size(104, 24);
            this.labelEx10.TabIndex = 116;
            this.labelEx10.Text = "备注：";
            this.labelEx10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtAddress
            // 
            this.txtAddress.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "Address", true));
            this.txtAddress.EnterMoveNextControl = true;
            this.txtAddress.Location = new System.Drawing.Point(125, 115);
            this.txtAddress.Name = "txtAddress";
            this.txtAddress.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtAddress.Properties.Appearance.Options.UseBackColor = true;
            this.txtAddress.ReadOnly = false;
            this.txtAddress.Size = new System.Drawing.Size(483, 27);
            this.txtAddress.TabIndex = 4;
            // 
            // memoEditEx1
            // 
            this.memoEditEx1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "Remark", true));
            this.memoEditEx1.EnterMoveNextControl = true;
            this.memoEditEx1.Location = new System.Drawing.Point(125, 275);
            this.memoEditEx1.Name = "memoEditEx1";
            this.memoEditEx1.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.memoEditEx1.Properties.Appearance.Options.UseBackColor = true;
            this.memoEditEx1.ReadOnly = false;
            this.memoEditEx1.Size = new System.Drawing.Size(483, 47);
            this.memoEditEx1.TabIndex = 10;
            // 
            // txtOpetationCategories
            // 
            this.txtOpetationCategories.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "OperationCategories", true));
            this.txtOpetationCategories.EnterMoveNextControl = true;
            this.txtOpetationCategories.Location = new System.Drawing.Point(125, 85);
            this.txtOpetationCategories.Name = "txtOpetationCategories";
            this.txtOpetationCategories.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtOpetationCategories.Properties.Appearance.Options.UseBackColor = true;
            this.txtOpetationCategories.ReadOnly = false;
            this.txtOpetationCategories.Size = new System.Drawing.Size(483, 24);
            this.txtOpetationCategories.TabIndex = 3;
            // 
            // txtComp
            // 
            this.txtComp.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "Comp", true));
            this.txtComp.EnterMoveNextControl = true;
            this.txtComp.Location = new System.Drawing.Point(125, 52);
            this.txtComp.Name = "txtComp";
            this.txtComp.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtComp.Properties.Appearance.Options.UseBackColor = true;
            this.txtComp.ReadOnly = false;
            this.txtComp.Size = new System.Drawing.Size(483, 27);
            this.txtComp.TabIndex = 2;
            // 
            // labelEx7
            // 
            this.labelEx7.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.labelEx7.Location = new System.Drawing.Point(17, 244);
            this.labelEx7.Name = "labelEx7";
            this.labelEx7.Size = new System.Drawing.Size(104, 24);
            this.labelEx7.TabIndex = 112;
            this.labelEx7.Text = "QQ：";
            this.labelEx7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textEditEx1
            // 
            this.textEditEx1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "Qq", true));
            this.textEditEx1.EnterMoveNextControl = true;
            this.textEditEx1.Location = new System.Drawing.Point(125, 244);
            this.textEditEx1.Name = "textEditEx1";
            this.textEditEx1.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.textEditEx1.Properties.Appearance.Options.UseBackColor = true;
            this.textEditEx1.ReadOnly = false;
            this.textEditEx1.Size = new System.Drawing.Size(336, 21);
            this.textEditEx1.TabIndex = 8;
            // 
            // memoEdit1
            // 
            this.memoEdit1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.memoEdit1.EditValue = "试用后，欢迎联系我们的服务人员为您开通正式的试用账号。具体联系方式见系统登录页面。";
            this.memoEdit1.Location = new System.Drawing.Point(0, 349);
            this.memoEdit1.Name = "memoEdit1";
            this.memoEdit1.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            this.memoEdit1.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 14F);
            this.memoEdit1.Properties.Appearance.Options.UseBackColor = true;
            this.memoEdit1.Properties.Appearance.Options.UseFont = true;
            this.memoEdit1.Size = new System.Drawing.Size(675, 60);
            this.memoEdit1.TabIndex = 117;
            // 
            // TryappUserEditForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(675, 499);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "TryappUserEditForm";
            this.Text = "试用用户资料";
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).EndInit();
            this.pnlBase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lblTitle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUserName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbSex.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEmail.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTel1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtmobile1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAddress.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditEx1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOpetationCategories.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtComp.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditEx1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit1.Properties)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
        private GARTEDOR.UtilityControls.LabelEx labelEx3;
        private GARTEDOR.UtilityControls.LabelEx labelEx2;
        private GARTEDOR.UtilityControls.TextEditEx txtUserName;
        private GARTEDOR.UtilityControls.LabelEx labelEx1;
        private GARTEDOR.UtilityControls.MemoEditEx txtAddress;
        private GARTEDOR.UtilityControls.LabelEx labelEx10;
        /// <summary>
        /// Bound to Mobile1, which ValidateInput accepts in place of Tel1.
        /// </summary>
        private GARTEDOR.UtilityControls.TextEditEx txtmobile1;
        private GARTEDOR.UtilityControls.LabelEx labelEx8;
        private GARTEDOR.UtilityControls.TextEditEx txtTel1;
        private GARTEDOR.UtilityControls.LabelEx labelEx6;
        private GARTEDOR.UtilityControls.TextEditEx txtEmail;
        private GARTEDOR.UtilityControls.LabelEx labelEx5;
        private GARTEDOR.UtilityControls.LabelEx labelEx4;
        private GARTEDOR.UtilityControls.LabelEx lSex;
        private GARTEDOR.UtilityControls.ComBoxEx cbSex;
        /// <summary>
        /// Multi-line editor bound to Comp through Text rather than EditValue, like txtUserName.
        /// </summary>
        private GARTEDOR.UtilityControls.MemoEditEx txtComp;
        private GARTEDOR.UtilityControls.MemoEditEx txtOpetationCategories;
        private GARTEDOR.UtilityControls.MemoEditEx memoEditEx1;
        /// <summary>
        /// Bound to Qq, the field ValidateInput checks last.
        /// </summary>
        private GARTEDOR.UtilityControls.TextEditEx textEditEx1;
        private GARTEDOR.UtilityControls.LabelEx labelEx7;
        /// <summary>
        /// Editor docked at the bottom with a fixed notice; it has no binding, so its text never
        /// reaches obj.
        /// </summary>
        private DevExpress.XtraEditors.MemoEdit memoEdit1;
    }
}
