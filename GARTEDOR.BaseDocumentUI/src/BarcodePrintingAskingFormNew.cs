/*
 * Shows a modal dialog that previews and prints barcode labels. The static Show copies the
 * incoming queries into BARCODE_LIST, which keeps one entry per label, and into _LIST, the
 * expanded list. It fills the template combo, sets PrintNum to 1, binds the entity and renders a
 * first preview. Changing the template or the copies per label rebuilds _LIST and calls
 * RefreshReport, which builds a new report from the chosen layout and hands its printing system to
 * the preview control. Show returns true only when the dialog closes with DialogResult.OK.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

using GARTEDOR.BLL;
using GARTEDOR.MOD;
using GARTEDOR.BaseDocumentUI.Properties;
using GARTEDOR.RPC.PROXY;
using GARTEDOR.BaseDocumentUI.Report;
using GARTEDOR.BaseUI.Report;
using GARTEDOR.UtilityTools;

namespace GARTEDOR.BaseDocumentUI
{
    //打印弹出窗口
    public partial class BarcodePrintingAskingFormNew : GARTEDOR.BaseUI.BaseForm
    {
        public BarcodePrintingAskingFormNew()
        {
            InitializeComponent();
        }

        private GARTEDOR.MOD.BarcodeReportDesignList DESIGN_LIST = null;
        private BarcodeQueryList _LIST = new BarcodeQueryList();
        private BarcodeQueryList BARCODE_LIST = new BarcodeQueryList();

        private Entity entity = new Entity();
        private BarcodeReportNew report = null;
        /// <summary>
        /// Converts each Goods into a BarcodeQuery through BarcodePrintingUtil.Transform, then
        /// delegates to the query overload; an empty list gives an empty preview.
        /// </summary>
        public static bool Show(IWin32Window owner, GoodsList list)
        {
            BarcodeQueryList newList = new BarcodeQueryList();
            foreach (Goods obj in list)
            {
                BarcodeQuery query = BarcodePrintingUtil.Transform(obj);
                newList.Add(query);
            }
            return Show(owner, newList);
        }

        public static bool Show(IWin32Window owner, BarcodeQueryList list)
        {
            using (BarcodePrintingAskingFormNew dialog = new BarcodePrintingAskingFormNew())
            {
                foreach (BarcodeQuery query in list)
                {
                    // Each query is added to both lists through Copy(), and _LIST is later rebuilt
                    // only from BARCODE_LIST.
                    dialog.BARCODE_LIST.Add(query.Copy());
                    dialog._LIST.Add(query.Copy());
                }

                // Only templates registered under the label-printing function name are offered;
                // any with IsDefault == 1 is selected, and if several are, the last one bound
                // wins.
                ReportContentSimpleList rllist = ReportContentSimpleProxy.Select(" t.module_with_button_name = '商品资料.条码标签打印'");
                dialog.cmbReport.Bind(rllist, delegate(ReportContentSimple obj, out object value, out string text) {
                                                                             value = obj.PkId;
                                                                             text = obj.Title;
                                                                             if (obj.IsDefault == 1)
                                                                                 dialog.cmbReport.EditValue = obj.PkId;
                                                                         });

                dialog.entity.PrintNum = 1;
                dialog.BindUI();
                // The first preview uses BARCODE_LIST with an empty template name, before any
                // per-label copies are added.
                dialog.RefreshReport(dialog.BARCODE_LIST, "");
                if (dialog.ShowDialog(owner) == DialogResult.OK)
                {
                    return true;
                }
            }
            return false;
        }

        private void BindUI()
        {
            bsEntity.DataSource = entity;
            // PrintNum was set before this subscription, so that assignment triggers no rebuild.
            entity.PropertyChanged += new PropertyChangedEventHandler(entity_PropertyChanged);
        }

        private void entity_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            switch (e.PropertyName)
            {
                case "ReportId":
                case "PrintNum":

                    // Copies stay grouped by label: with labels A and B and PrintNum 3, _LIST
                    // becomes A,A,A,B,B,B. The spin editor's minimum of 1 keeps at least one copy
                    // per label.
                    _LIST.Clear();
                    foreach (BarcodeQuery query in BARCODE_LIST)
                    {
                        for (int i = 0; i < entity.PrintNum; i++)
                        {
                            _LIST.Add(query.Copy());
                        }
                    }

                    RefreshReport(_LIST, cmbReport.Text);

                    break;
            }
        }

        private void cmbReport_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Selecting a template rebuilds the list with PrintNum copies of each label.
            _LIST.Clear();
            foreach (BarcodeQuery query in BARCODE_LIST)
            {
                for (int i = 0; i < entity.PrintNum; i++)
                {
                    _LIST.Add(query.Copy());
                }
            }
            // The combo's display text, not its PkId value, is passed as the layout name.
            RefreshReport(_LIST, cmbReport.Text);
        }

        private BarcodeReportDesignList DownLoadDesignList()
        {
            try
            {
                return BarcodeReportDesignProxy.Select();
            }
            catch (Exception ex)
            {
                CommonTools.ShowError(ex);
                // On failure the error is shown and an empty list is returned instead of
                // rethrowing.
                return new BarcodeReportDesignList();
            }
        }

        //打印
        private void btPrint_Click(object sender, EventArgs e)
        {
            // report is whichever report RefreshReport last created, so printing matches the most
            // recent layout and data.
            if (report != null)
                report.PrintDialog();
        }

        //取消
        private void btCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }

        private void RefreshReport(BarcodeQueryList list, string modelName)
        {
            string functionName = "商品资料.条码标签打印";

            try
            {
                // A new report is built on every refresh. It is assigned before loading, so if
                // loading throws, report refers to the new one while the preview keeps the
                // previous printing system.
                this.report = new BarcodeReportNew();
                ReportPrintUtilEx.LoadLayout(this.report, functionName, modelName);
                this.report.LoadData(list);
                this.report.CreateDocument();
                printControl.PrintingSystem = this.report.PrintingSystem.Document.PrintingSystem;
            }
            catch (Exception ex)
            {
                CommonTools.ShowError(ex);
            }
        }
    }
}
