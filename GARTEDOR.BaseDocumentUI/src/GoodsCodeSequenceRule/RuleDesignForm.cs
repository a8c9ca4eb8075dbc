/*
 * Loads the stored goods mnemonic-code rules from the server when the form opens and turns each
 * record into a RuleDesignData handed to the design control. Saving validates the control's input,
 * rebuilds each edited rule with a fresh key into one request, sends it through Rpc.Call, and on
 * success replaces the cached list with the returned rules. Load must run before Save, because
 * DoSave refills the list filled there.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using GARTEDOR.MOD;
using DevExpress.XtraReports.UI;
using GARTEDOR.UtilityTools;
using GARTEDOR.RPC;
using GARTEDOR.CommonData;

namespace GARTEDOR.BaseDocumentUI.GoodsCodeSequenceRule
{
    /// <summary>
    /// 编号规则制定窗口
    /// </summary>
    [ModuleInfo(ModuleName = "基础资料.商品助记码规则", IsShowInMenu = true, IsPop = false, Sequence = 12.1, Image = "单据编号规则", IsNecessary = false)]
    public class RuleDesignForm : GARTEDOR.BaseUI.SingleBaseForm
    {
        /// <summary>
        /// 单据编码规则列表
        /// </summary>
        private GoodsCodeRuleList list;
        private GARTEDOR.UtilityControls.GridStyleController gridStyleController1;
        private DevExpress.XtraEditors.SplitContainerControl splMain;
        /// <summary>
        /// Holds the rules being edited; DoSave reads them back through DesignData.
        /// </summary>
        private RuleDesignCtl ctlDesign;
        /// <summary>
        /// 构造函数
        /// </summary>
        public RuleDesignForm()
        {
            InitializeComponent();
            // Has to follow InitializeComponent, which creates treeList1.
            this.treeList1.OptionsBehavior.Editable = false;
        }
        /// <summary>
        /// 显示窗口事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void RuleDesignForm_Load(object sender, EventArgs e)
        {
            // Kept as a field so DoSave can replace its contents after a successful save.
            list = RPC.PROXY.GoodsCodeRuleProxy.Select();
            foreach (GoodsCodeRule r in list)
            {
                RuleDesignData data = new RuleDesignData();
                data.Type = r.RuleType;
                data.No = r.RuleNo;
                data.Value = r.RuleValue;
                data.X = r.X;
                data.Y = r.Y;
                ctlDesign.AddRule(data);
            }
        }
        /// <summary>
        /// 保存编号规则
        /// </summary>
        [MethodProperty(MethodName="保存")]
        private void Save()
        {
            // The success message shows only on true; each failure path in DoSave shows its own
            // message.
            if (DoSave())
                GARTEDOR.UtilityTools.CommonTools.ShowMsg("保存成功。");
        }
        private bool DoSave()
        {
            // Invalid input stops the save before any request is built.
            if (!ctlDesign.ValidateInput())
                return false;
            GoodsCodeRuleRequest request = new GoodsCodeRuleRequest();
            foreach (RuleDesignData data in ctlDesign.DesignData)
            {
                GoodsCodeRule r = new GoodsCodeRule();
                // Every save gives each rule a new key, so keys of the loaded records are not
                // carried over.
                r.RuleId = GARTEDOR.UtilityTools.Sequence.NewKey();
                r.RuleNo = data.No;
                r.RuleType = data.Type;
                r.RuleValue = data.Value;
                r.X = data.X;
                r.Y = data.Y;
                request.RuleList.Add(r);
            }
            Response<GoodsCodeRuleList> responese = Rpc.Call<GoodsCodeRuleList>(request);
            if (responese.IsDone)
            {
                // A completed call with a null value still counts as a failed save.
                if (responese.Value != null)
                {
                    // Clearing and refilling keeps the same list object rather than swapping in
                    // the response.
                    this.list.Clear();
                    this.list.AddRange(responese.Value);
                    return true;
                }
                else
                {
                    GARTEDOR.UtilityTools.CommonTools.ShowWarning("保存失败。");
                    return false;
                }
            }
            else
            {
                // The call did not complete, so its exception is shown and nothing is cached.
                GARTEDOR.UtilityTools.CommonTools.ShowError(responese.Exception);
                return false;
            }
        }

        private void treeList1_BeforeFocusNode(object sender, DevExpress.XtraTreeList.BeforeFocusNodeEventArgs e)
        {
            // The single node appended in InitializeComponent is at level 0, so it can never take
            // focus.
            if (e.Node.Level == 0)
            {
                e.CanFocus = false;
            }
        }

        private DevExpress.XtraTreeList.TreeList treeList1;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colTypeName1;


        #region 代码
        private IContainer components = null;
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
            this.components = new System.ComponentModel.Container();
            this.gridStyleController1 = new GARTEDOR.UtilityControls.GridStyleController(this.components);
            this.splMain = new DevExpress.XtraEditors.SplitContainerControl();
            this.treeList1 = new DevExpress.XtraTreeList.TreeList();
            this.colTypeName1 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.ctlDesign = new GARTEDOR.BaseDocumentUI.GoodsCodeSequenceRule.RuleDesignCtl();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).BeginInit();
            this.pnlBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lblTitle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splMain)).BeginInit();
            this.splMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.treeList1)).BeginInit();
            this.SuspendLayout();
            // 
            // bindingSource
            // 
            this.bindingSource.DataSource = typeof(GARTEDOR.MOD.BillTypeList);
            // 
            // pnlBase
            // 
            this.pnlBase.Controls.Add(this.splMain);
            this.pnlBase.Location = new System.Drawing.Point(0, 78);
            this.pnlBase.Size = new System.Drawing.Size(706, 352);
            // 
            // lblTitle
            // 
            this.lblTitle.Caption = "商品助记码编号规则";
            this.lblTitle.Location = new System.Drawing.Point(0, 34);
            this.lblTitle.Size = new System.Drawing.Size(706, 44);
            // 
            // gridStyleController1
            // 
            this.gridStyleController1.Grid = null;
            this.gridStyleController1.IsControlCellStyle = true;
            this.gridStyleController1.IsEditable = true;
            this.gridStyleController1.IsReadOnly = true;
            this.gridStyleController1.IsShowFooter = true;
            // 
            // splMain
            // 
            this.splMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splMain.Location = new System.Drawing.Point(0, 0);
            this.splMain.Name = "splMain";
            // 
            // splMain.Panel1
            // 
            this.splMain.Panel1.Controls.Add(this.treeList1);
            this.splMain.Panel1.Text = "splitContainerControl1_Panel1";
            // 
            // splMain.Panel2
            // 
            this.splMain.Panel2.Controls.Add(this.ctlDesign);
            this.splMain.Panel2.Text = "splitContainerControl1_Panel2";
            this.splMain.Size = new System.Drawing.Size(706, 352);
            this.splMain.SplitterPosition = 209;
            this.splMain.TabIndex = 0;
            this.splMain.Text = "splitContainerControl1";
            // 
            // treeList1
            // 
            this.treeList1.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.colTypeName1});
            this.treeList1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeList1.KeyFieldName = "TypeName";
            this.treeList1.Location = new System.Drawing.Point(0, 0);
            this.treeList1.Name = "treeList1";
            this.treeList1.BeginUnboundLoad();
            this.treeList1.AppendNode(new object[] {
            "商品助记码"}, -1);
            this.treeList1.EndUnboundLoad();
            this.treeList1.ParentFieldName = "Module";
            this.treeList1.Size = new System.Drawing.Size(205, 348);
            this.treeList1.TabIndex = 1;
            this.treeList1.BeforeFocusNode += new DevExpress.XtraTreeList.BeforeFocusNodeEventHandler(this.treeList1_BeforeFocusNode);
            // 
            // colTypeName1
            // 
            this.colTypeName1.FieldName = "TypeName";
            this.colTypeName1.Name = "colTypeName1";
            this.colTypeName1.Visible = true;
            this.colTypeName1.VisibleIndex = 0;
            // 
            // ctlDesign
            // 
            this.ctlDesign.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctlDesign.Location = new System.Drawing.Point(0, 0);
            this.ctlDesign.Name = "ctlDesign";
            this.ctlDesign.Size = new System.Drawing.Size(487, 348);
            this.ctlDesign.TabIndex = 0;
            // 
            // RuleDesignForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(706, 430);
            this.Name = "RuleDesignForm";
            this.Text = "商品助记码编号规则";
            this.Load += new System.EventHandler(this.RuleDesignForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).EndInit();
            this.pnlBase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lblTitle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splMain)).EndInit();
            this.splMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.treeList1)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
