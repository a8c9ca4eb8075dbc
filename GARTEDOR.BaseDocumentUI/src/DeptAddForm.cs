/*
 * Pop-up form for adding a department that hosts a department control and saves through it. Save
 * lets deptCtl1 validate and persist the record, then raises dataChanged with the saved department
 * as a new item. It then clears IsModified and either returns OK from a modal dialog or closes
 * itself. IsModified decides whether QueryFormClosing defers to the base class.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using GARTEDOR.CommonData;
using GARTEDOR.RPC;
using GARTEDOR.UtilityControls;
using GARTEDOR.UtilityTools;
using GARTEDOR.MOD;
using GARTEDOR.BaseUI;
using GARTEDOR.SelectData;

namespace GARTEDOR.BaseDocumentUI
{
    /// <summary>
    /// 增加部门资料
    /// </summary>
    [ModuleInfo(ModuleName = "基础资料.增加部门资料", IsShowInMenu = false, IsPop = true)]
    public class DeptAddForm : SingleBaseForm
    {
        private FormParam formParam;       
        private Dept dept = new Dept();
        public bool IsModified = true;
        private DeptCtl deptCtl1;
       
        public DeptAddForm()
        {
            InitializeComponent();
        }

        public DeptAddForm(object formParam)
            : this()
        {
            // The `as` cast leaves formParam null when the argument is not a FormParam.
            this.formParam = formParam as FormParam;
        }

        private void DeptAddForm_Load(object sender, EventArgs e)
        {          
        }

        #region (接口)ISetEnumPicker
        private void BindHandler(PubCode obj, out object value, out string text)
        {
            value = obj.Code;
            text = obj.Code;
        }
        #endregion

        protected override bool QueryFormClosing()
        {
            // Moving focus off any editing control raises its leave and validation events before
            // the close decision.
            this.lblTitle.Focus();

            // After a successful Save this is false, so the method returns false without
            // consulting the base class.
            if (IsModified)
                return base.QueryFormClosing();
            else
                return false;
        }

        private void Add(Dept parent)
        {
            // Starts a new department under parent, taking its company and code; a null parent
            // throws here.
            deptCtl1.New(parent.CompanyId, parent, parent.DeptCode);
        }

        #region 保存
        [MethodProperty(MethodName = "保存", IsPrivilege = false)]
        private void Save()
        {
            try
            {
                // On a false result the form stays open and no event is raised.
                if (!deptCtl1.Save(out dept))
                {
                    return;
                }

                if (dataChanged != null)
                {
                    dataChanged(dept, ActionEnum.New);
                }
                IsModified = false;
                if (this.Modal)
                {
                    // Setting DialogResult on a modal form closes it and returns OK to the
                    // ShowDialog caller.
                    this.DialogResult = DialogResult.OK;
                }
                else
                {
                    this.Close();
                }
            }
            catch (Exception exp)
            {

                // Any exception is shown and the form stays open.
                CommonTools.ShowError(exp);
            }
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
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

      

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DeptAddForm));
            this.deptCtl1 = new GARTEDOR.SelectData.DeptCtl();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).BeginInit();
            this.pnlBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lblTitle)).BeginInit();
            this.SuspendLayout();
            // 
            // bindingSource
            // 
            this.bindingSource.DataSource = typeof(GARTEDOR.MOD.WarehouseVO);
            // 
            // pnlBase
            // 
            this.pnlBase.Controls.Add(this.deptCtl1);
            this.pnlBase.Location = new System.Drawing.Point(0, 90);
            this.pnlBase.Size = new System.Drawing.Size(659, 310);
            this.pnlBase.TabIndex = 0;
            // 
            // lblTitle
            // 
            this.lblTitle.Caption = "增加部门资料";
            this.lblTitle.Location = new System.Drawing.Point(0, 39);
            this.lblTitle.Size = new System.Drawing.Size(659, 51);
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
            // deptCtl1
            // 
            this.deptCtl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.deptCtl1.Location = new System.Drawing.Point(0, 0);
            this.deptCtl1.Name = "deptCtl1";
            this.deptCtl1.Size = new System.Drawing.Size(659, 310);
            this.deptCtl1.TabIndex = 0;
            // 
            // DeptAddForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(659, 400);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DeptAddForm";
            this.Text = "增加部门资料";
            this.Load += new System.EventHandler(this.DeptAddForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).EndInit();
            this.pnlBase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lblTitle)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
