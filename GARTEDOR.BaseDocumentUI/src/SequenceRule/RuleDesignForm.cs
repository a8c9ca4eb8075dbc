/*
 * Edits the numbering rules of each bill type. On load, one RPC fetches every bill type and rule,
 * and a group row is added for each module so the tree shows bill types under their module.
 * Choosing a bill type loads its rules, ordered by RuleNo, into the designer and keeps a snapshot
 * of them. Changes are found by comparing the designer's data with that snapshot. Saving sends the
 * rules of the current bill type only, and when the server accepts, it updates the cached rules
 * and the snapshot. Moving to another node and closing the form both go through the same save
 * prompt.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList;

using GARTEDOR.BaseUI;
using GARTEDOR.CommonData;
using GARTEDOR.MOD;
using GARTEDOR.RPC;
using GARTEDOR.UtilityControls;

using GARTEDOR.UtilityTools;


namespace GARTEDOR.BaseDocumentUI.SequenceRule
{
    /// <summary>
    /// 设置单据编号规则窗体
    /// </summary>
    [ModuleInfo(ModuleName = "基础资料.设置单据编号规则", IsShowInMenu = true, IsPop = false, Sequence = 1, Image = "单据编号规则", IsNecessary = false)]
    public class RuleDesignForm : SingleBaseForm
    {
        GridStyleController gridStyleController1;
        private DevExpress.XtraEditors.SplitContainerControl splMain;
        private RuleDesignCtl ctlDesign;
        private DevExpress.XtraTreeList.TreeList treeList1;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colTypeName1;
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.gridStyleController1 = new GARTEDOR.UtilityControls.GridStyleController(this.components);
            this.splMain = new DevExpress.XtraEditors.SplitContainerControl();
            this.treeList1 = new DevExpress.XtraTreeList.TreeList();
            this.colTypeName1 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.ctlDesign = new GARTEDOR.BaseDocumentUI.SequenceRule.RuleDesignCtl();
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
            this.bindingSource.CurrentChanged += new System.EventHandler(this.bindingSource_CurrentChanged);
            // 
            // pnlBase
            // 
            this.pnlBase.Controls.Add(this.splMain);
            this.pnlBase.Location = new System.Drawing.Point(0, 78);
            this.pnlBase.Size = new System.Drawing.Size(706, 352);
            // 
            // lblTitle
            // 
            this.lblTitle.Caption = "设置单据编号规则";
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
            this.splMain.Panel1.Controls.Add(this.treeList1);
            this.splMain.Panel1.Text = "splitContainerControl1_Panel1";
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
            this.treeList1.DataSource = this.bindingSource;
            this.treeList1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeList1.KeyFieldName = "TypeName";
            this.treeList1.Location = new System.Drawing.Point(0, 0);
            this.treeList1.Name = "treeList1";
            this.treeList1.ParentFieldName = "Module";
            this.treeList1.Size = new System.Drawing.Size(205, 348);
            this.treeList1.TabIndex = 1;
            this.treeList1.BeforeFocusNode += new DevExpress.XtraTreeList.BeforeFocusNodeEventHandler(this.treeList1_BeforeFocusNode);
            // 
            // colTypeName1
            // 
            this.colTypeName1.Caption = "单据类型";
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
            this.Text = "设置单据编号规则";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.RuleDesignForm_FormClosing);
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

        /// <summary>
        /// 构造方法
        /// </summary>
        public RuleDesignForm()
        {
            InitializeComponent();
            // The tree only selects a bill type; its rows are never edited in place.
            this.treeList1.OptionsBehavior.Editable = false;
        }

        /// <summary>
        /// Holds the bill types and rules of every bill type as loaded, and after each accepted
        /// save.
        /// </summary>
        private SeqRuleDesignData data;
        /// <summary>
        /// Snapshot of the current bill type's rules as loaded or last saved, in designer order.
        /// IsModified compares against it.
        /// </summary>
        List<RuleDesignData> lstDesignData = new List<RuleDesignData>();
        /// <summary>
        /// 窗体载入时，处理确保正确初始化，比如数据的读取等
        /// </summary>
        private void RuleDesignForm_Load(object sender, EventArgs e)
        {
            Response<SeqRuleDesignData> resp = Rpc.Call<SeqRuleDesignData>(new SeqRuleDesignRequest() { Action = SeqRuleDesignRequest.ActionEnum.Get });
            if (resp.IsDone)
            {
                data = resp.Value;
                Dictionary<string, string> modules = new Dictionary<string, string>();
                foreach (var item in data.BillTypeList)
                {
                    // One group row is added per distinct module, with TypeName and Module both
                    // set to the module name. Child rows point to it through Module, so group rows
                    // end up at tree level 0.
                    if (!modules.ContainsKey(item.Module))
                    {
                        modules.Add(item.Module, item.Module);
                        BillType module = new BillType() { TypeName = item.Module, Module = item.Module };
                        data.BillTypeList.Add(module);
                    }
                }
                // The group rows are no change of the user's: the list starts unmodified, so a plain browse closes without asking.
                data.BillTypeList.IsModified = false;
                bindingSource.DataSource = data.BillTypeList;
            }
            else
            {
                CommonTools.ShowError(resp.Exception);
            }
        }


        private void bindingSource_CurrentChanged(object sender, EventArgs e)
        {
            // With no current row the designer is emptied and no rules are shown.
            BillType bill = bindingSource.Current as BillType;
            if (bill == null)
                ctlDesign.Clear();
            else
                SwitchBillType(bill);
        }
        private List<SeqRule> GetRules(BillType bill)
        {
            List<SeqRule> ret = new List<SeqRule>();
            foreach (var item in data.SeqRuleList)
            {
                if (item.BillType == bill.TypeId)
                    ret.Add(item);
            }
            // Sorts by ascending RuleNo. For RuleNo 3 and 1 the delegate returns 2, so rule 1
            // comes first.
            ret.Sort(delegate(SeqRule a, SeqRule b)
            {
                return a.RuleNo - b.RuleNo;
            });
            return ret;
        }

        /// <summary>
        /// Each stored rule becomes one RuleDesignData, which is recorded in the snapshot and
        /// placed in the designer in RuleNo order.
        /// </summary>
        private void SwitchBillType(BillType bill)
        {
            ctlDesign.Clear();
            lstDesignData.Clear();
            foreach (var item in GetRules(bill))
            {
                RuleDesignData designData = new RuleDesignData();
                designData.Type = item.RuleType;
                designData.No = item.RuleNo;
                designData.Value = item.RuleValue;
                designData.X = item.X;
                designData.Y = item.Y;
                lstDesignData.Add(designData);
                ctlDesign.AddRule(designData);
            }
        }

        /// <summary>
        /// Compares item by item in order. A different count, or any pair that IsEqual rejects,
        /// counts as a change, so the same rules in another order also count as modified.
        /// </summary>
        private bool IsModified()
        {
            List<RuleDesignData> newData = new List<RuleDesignData>();
            newData.AddRange(ctlDesign.DesignData);
            if (lstDesignData.Count != newData.Count)
                return true;
            else
            {
                for (int i = 0; i < newData.Count; i++)
                {
                    if (!RuleDesignData.IsEqual(newData[i], lstDesignData[i]))
                        return true;
                }
                return false;
            }
        }

        /// <summary>
        /// 保存
        /// </summary>
        [MethodProperty(MethodName = "保存")]
        private void Save()
        {
            if (DoSave())
                CommonTools.ShowMsg("保存成功。");
        }
        /// <summary>
        /// Returns true when there is nothing to save, meaning no current row or no change. Returns
        /// false on failed validation, a rejected reply or an RPC error, and callers use that to
        /// keep the user where they are.
        /// </summary>
        private bool DoSave()
        {
            if (bindingSource.Current == null)
                return true;
            if (!IsModified())
                return true;
            if (!ctlDesign.ValidateInput())
                return false;
            BillType bill = (BillType)bindingSource.Current;
            SeqRuleDesignRequest request = new SeqRuleDesignRequest();
            request.Action = SeqRuleDesignRequest.ActionEnum.Save;
            request.BillTypeId = bill.TypeId;
            request.RuleList = new SeqRuleList();
            foreach (var item in ctlDesign.DesignData)
            {
                SeqRule rule = new SeqRule();
                rule.BillType = bill.TypeId;
                rule.RuleNo = item.No;
                rule.RuleType = item.Type;
                rule.RuleValue = item.Value;
                rule.X = item.X;
                rule.Y = item.Y;
                rule.CompanyId = Global.LoginInfo.CompInfo.ComId;
                request.RuleList.Add(rule);
            }
            Response<string> resp = Rpc.Call<string>(request);
            if (resp.IsDone)
            {
                string strRet = resp.Value.Trim();
                // A reply of "1" means the server accepted the rules. Any other text is shown to
                // the user as a warning.
                if ("1".Equals(strRet, StringComparison.OrdinalIgnoreCase))
                {
                    // Rebuilds the cache by dropping this bill type's old rules and appending the
                    // ones just sent. Switching back then shows the saved rules without another
                    // load.
                    List<SeqRule> oldSeq = new List<SeqRule>();
                    oldSeq.AddRange(data.SeqRuleList);
                    oldSeq.RemoveAll(obj => obj.BillType == bill.TypeId);
                    oldSeq.AddRange(request.RuleList);
                    data.SeqRuleList.Clear();
                    data.SeqRuleList.AddRange(oldSeq);
                    lstDesignData.Clear();
                    // Resetting the snapshot makes IsModified false until the user edits again.
                    lstDesignData.AddRange(ctlDesign.DesignData);
                    return true;
                }
                else
                {
                    GARTEDOR.UtilityTools.CommonTools.ShowWarning(strRet);
                    return false;
                }
            }
            else
            {
                CommonTools.ShowError(resp.Exception);
                return false;
            }
        }
        private void gvBill_BeforeLeaveRow(object sender, DevExpress.XtraGrid.Views.Base.RowAllowEventArgs e)
        {
            // Leaving the row is allowed only when there is nothing unsaved or the save succeeds.
            e.Allow = QuerySave();
        }


        private void RuleDesignForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closing is cancelled when the user declines to save or the save fails.
            e.Cancel = !QuerySave();
        }

        /// <summary>
        /// Answering no returns false, which keeps the user on the current data instead of
        /// discarding the edits.
        /// </summary>
        private bool QuerySave()
        {
            if (!IsModified())
            {
                return true;
            }
            else if (CommonTools.Confirm("是否保存对当前数据的修改？"))
            {
                return DoSave();
            }
            else
                return false;
        }

        private void treeList1_BeforeFocusNode(object sender, BeforeFocusNodeEventArgs e)
        {
            // Module group rows sit at level 0 and can never be focused, so a rule set is only
            // ever shown for a real bill type.
            if (e.Node.Level == 0)
            {
                e.CanFocus = false;
            }
            else
            {
                e.CanFocus = QuerySave();
            }
        }
    }
}
