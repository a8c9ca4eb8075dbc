/*
 * Edits the retail receipt and daily-close print settings held in the single RetailBillPrint
 * object `obj`, which `bsBillPrint` binds to the editors. Initialize loads the settings once over
 * RPC into `obj` and hooks its Changed event so that the report type decides which tab is shown.
 * Save sends the same object back, so calling it before Initialize sends the object's default
 * values. The design and maintain buttons turn the chosen report type into a template module name
 * and look it up. They open a dialog only when exactly one template matches.
 */
using DevExpress.XtraTab;
using System;
using GARTEDOR.CommonData;
using GARTEDOR.MOD;
using GARTEDOR.RPC;
using GARTEDOR.RPC.PROXY;
using GARTEDOR.UtilityTools;

namespace GARTEDOR.MainUI.SYS.BizParamSetting
{
    [System.ComponentModel.ToolboxItem(false)]
    partial class RetailBillPrintControl : DevExpress.XtraEditors.XtraUserControl, IBizParamSetup
    {
        public RetailBillPrintControl()
        {
            InitializeComponent();

            // Binding to the instance replaces the type-only data source set in the designer, so
            // edits land in `obj`, the same object Save sends.
            bsBillPrint.DataSource = obj;
        }

        #region IBizParamSetup 成员

        public bool Initialize()
        {
            // Besides skipping a second RPC, this guard keeps the Changed handler below from being
            // subscribed more than once.
            if (isInitialized)
            {
                return true;
            }
            Response<RetailBillPrint> rsp;
            rsp = Rpc.Call<RetailBillPrint>(new RetailBillPrintRequest
            {
                PrintAction = RetailBillPrintRequest.ActionMode.Get,
                BillId = "1"
            });
            if (rsp.IsDone)
            {
                // The values go into the existing `obj` instead of replacing the reference that
                // the binding source and Save both hold. ResetBindings(false) then makes the
                // editors reread values without rereading the schema.
                this.obj.Copy(rsp.Value);
                bsBillPrint.ResetBindings(false);
            }
            else
            {
                CommonTools.ShowError(rsp.Exception);
                // A failed load closes the hosting form and reports false, so the page is never
                // shown with unloaded defaults.
                this.ParentForm.Close();
                return false;
            }

            // With headers hidden, the user cannot pick a tab; only obj_Changed switches between
            // them.
            tabControl.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;

            obj.Changed += new RetailBillPrint.ChangedHandler(obj_Changed);
            // Calling the handler by hand applies the loaded report type to the tab before any
            // edit raises Changed.
            obj_Changed(obj, RetailBillPrint.EventFlag.ReportType);

            isInitialized = true;
            return true;
        }

        /// <summary>
        /// For example, ReportType "1" shows tab 0 (fixed layout), while "2" or "3" shows tab 1
        /// (custom layout). Any other value, null included, leaves the current tab as it is.
        /// </summary>
        void obj_Changed(RetailBillPrint src, RetailBillPrint.EventFlag flag)
        {
            switch (flag)
            {
                case RetailBillPrint.EventFlag.ReportType:
                    if ("1".Equals(src.ReportType, StringComparison.CurrentCultureIgnoreCase))
                    {
                        tabControl.SelectedTabPageIndex = 0;
                    }
                    else if ("2".Equals(src.ReportType, StringComparison.CurrentCultureIgnoreCase)
                        || "3".Equals(src.ReportType, StringComparison.CurrentCultureIgnoreCase))
                    {
                        tabControl.SelectedTabPageIndex = 1;
                    }
                    break;
            }
        }

        /// <summary>
        /// Failure shows the RPC exception and returns false; nothing is rolled back in `obj`.
        /// </summary>
        public bool Save()
        {
            Response<bool> rsp;
            rsp = Rpc.Call<bool>(new RetailBillPrintRequest
            {
                PrintAction = RetailBillPrintRequest.ActionMode.Update,
                RetailBillPrint = obj,
            });
            if (!rsp.IsDone)
            {
                CommonTools.ShowError(rsp.Exception);
                return false;
            }
            return true;
        }

        /// <summary>
        /// No checks are made: the method always succeeds with an empty property name.
        /// </summary>
        public bool ValidateInput(out string property)
        {
            property = string.Empty;
            return true;
        }

        public DevExpress.XtraTab.XtraTabPage XtraTabPage
        {
            get { return xtraTabPage; }
            set { xtraTabPage = value; }
        }

        public string Caption
        {
            get { return "小票打印设置"; }
        }

        #endregion

        /// <summary>
        /// Moving focus away and back, then calling EndEdit, commits the combo value into
        /// `obj.ReportType` as soon as a choice is made, instead of when the control loses focus.
        /// </summary>
        private void cmb_SelectedIndexChanged(object sender, EventArgs e)
        {
            tabControl.Focus();
            cmb.Focus();
            this.bsBillPrint.EndEdit();
        }

        /// <summary>
        /// ReportType "2" and "3" each map to their own template module. Any other value returns,
        /// since there is no template to design. If the lookup finds zero templates or more than
        /// one, the method silently does nothing.
        /// </summary>
        private void btnbtnDesign_Click(object sender, EventArgs e)
        {
            string name = "";
            if ("2".Equals(obj.ReportType, StringComparison.CurrentCultureIgnoreCase))
            {
                name = "POS前台.零售单打印格式2";
            }
            else if ("3".Equals(obj.ReportType, StringComparison.CurrentCultureIgnoreCase))
            {
                name = "POS前台.零售单打印格式3";
            }
            else
            {
                return;
            }
            var data = ReportTemplateProxy.SelectWithByModuleWithButtonName(name);
            if (data != null && data.Count == 1)
            {
                ReportTemplate info = data[0];
                using (ReportWorkbench form = new ReportWorkbench(info))
                {
                    form.ShowDialog();
                }
            }
        }

        /// <summary>
        /// Uses the same mapping and single-match rule as the design button, but opens the template
        /// manager for the found TemplateId.
        /// </summary>
        private void buttonEx1_Click(object sender, EventArgs e)
        {
            string name = "";
            if ("2".Equals(obj.ReportType, StringComparison.CurrentCultureIgnoreCase))
            {
                name = "POS前台.零售单打印格式2";
            }
            else if ("3".Equals(obj.ReportType, StringComparison.CurrentCultureIgnoreCase))
            {
                name = "POS前台.零售单打印格式3";
            }
            else
            {
                return;
            }
            var data = ReportTemplateProxy.SelectWithByModuleWithButtonName(name);
            if (data != null && data.Count == 1)
            {
                ReportTemplate info = data[0];
                using (ManageTemplateForm form = new ManageTemplateForm(info.TemplateId))
                {
                    form.ShowDialog();
                }
            }
        }

        /// <summary>
        /// For the daily-close receipt, DailyCloseReportType "1" and "2" each map to their own
        /// module name. Other values return without opening anything.
        /// </summary>
        private void btnDailyCloseDesign_Click(object sender, EventArgs e)
        {
            string name = "";
            if ("1".Equals(obj.DailyCloseReportType, StringComparison.CurrentCultureIgnoreCase))
            {
                name = "POS前台.日结单";
            }
            else if ("2".Equals(obj.DailyCloseReportType, StringComparison.CurrentCultureIgnoreCase))
            {
                name = "POS前台.日结单2";
            }
            else
            {
                return;
            }
            var data = ReportTemplateProxy.SelectWithByModuleWithButtonName(name);
            if (data != null && data.Count == 1)
            {
                ReportTemplate info = data[0];
                using (ReportWorkbench form = new ReportWorkbench(info))
                {
                    form.ShowDialog();
                }
            }
        }

        /// <summary>
        /// Mirrors the daily-close design button but opens the template manager by TemplateId.
        /// </summary>
        private void btnDailyCloseMaintain_Click(object sender, EventArgs e)
        {
            string name = "";
            if ("1".Equals(obj.DailyCloseReportType, StringComparison.CurrentCultureIgnoreCase))
            {
                name = "POS前台.日结单";
            }
            else if ("2".Equals(obj.DailyCloseReportType, StringComparison.CurrentCultureIgnoreCase))
            {
                name = "POS前台.日结单2";
            }
            else
            {
                return;
            }
            var data = ReportTemplateProxy.SelectWithByModuleWithButtonName(name);
            if (data != null && data.Count == 1)
            {
                ReportTemplate info = data[0];
                using (ManageTemplateForm form = new ManageTemplateForm(info.TemplateId))
                {
                    form.ShowDialog();
                }
            }
        }
    }
}
