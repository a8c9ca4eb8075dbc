/*
 * Opens one retail bill in a modal dialog. The static View fetches the bill by id and version,
 * then binds its master record and four detail lists to the form's binding sources. It then
 * switches the form to view state and sets the title from the bill's IoTypeFlag. When the fetch
 * returns null, the handler's message is shown instead and no dialog opens.
 */
using System;
using System.Windows.Forms;
using GARTEDOR.CommonData;
using GARTEDOR.SelectData;
using GARTEDOR.UtilityTools;
using GARTEDOR.BaseUI;
using GARTEDOR.BLL;
using GARTEDOR.MOD;
using GARTEDOR.UtilityControls;

namespace GARTEDOR.SalesUI
{
    [GARTEDOR.CommonData.ModuleInfoAttribute(ModuleName = "零售管理.零售单明细", IsShowInMenu = false, IsPop = true, ModuleType = ModuleTypes.Other)]
    public partial class SaleBillViewMoreForm : GARTEDOR.BaseUI.BillBaseForm
    {
        StoIoVO vo;
        FormParam formParam;
        public SaleBillViewMoreForm()
        {
            InitializeComponent();
        }



        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            SetActionButton();
        }

        private void SetFormText()
        {
            if (vo != null)
            {
                // Only "RR" and "RO" change the title, and each sets both the window text and the
                // caption; any other flag keeps the designer's default title.
                if (string.Equals("RR", vo.IoTypeFlag))
                {
                    Text = "零售退回单";
                    lblTitle.Caption = "零售退回单";

                }
                if (string.Equals("RO", vo.IoTypeFlag))
                {
                    Text = "零售出库单";
                    lblTitle.Caption = "零售出库单";
                }
            }
        }

        /// <summary>
        /// 查看模式
        /// </summary>
        public static void View(StoIo obj)
        {
            string msg = "";
      
            SaleBillViewMoreForm entity = new SaleBillViewMoreForm();
            // Get reports failure by returning null, with the reason passed back through msg.
            entity.vo = StoIoHandler.Get(obj.BillId, obj.Version, out msg);
            if (entity.vo != null)
            {
                // BindUI dereferences vo's lists, so it runs only after the null check.
                entity.BindUI();
                entity.SetViewState();
                entity.SetActionButton();
                entity.SetFormText();
                entity.ShowDialog();
            }
            else
            {
                CommonTools.ShowError(msg);
                entity.SetViewState();
            }
        }

        private void View(StoIoVO vo)
        {
            string msg = "";

  
            // Reloads using the bill id and the version of the currently held StoIo.
            this.vo = StoIoHandler.Get(vo.BillId, vo.StoIo.Version, out msg);
            if (this.vo != null)
            {

                BindUI();
                SetViewState();
                SetActionButton();
                
            }
            else
            {
                CommonTools.ShowError(msg);
                SetViewState();
            }
            // Runs on failure too; vo is then null, so the title stays unchanged.
            SetFormText();
        }


        private void BindUI()
        {
            MasterSource.DataSource = vo.StoIo ;
            DetailSource.DataSource = vo.retaildetaillist;
            bindingStoIoDetail.DataSource = vo.DetailList;
            bindingRetailGsDetail.DataSource = vo.gsDetailList;
            bindingRetailCashDetail.DataSource = vo.retailCashDetailList;
        }

        private void SetActionButton()
        {

        }

        protected override bool QueryFormClosing()
        {
            // Only the master and the stock detail list are checked. If neither is modified, this
            // returns false without consulting the base class.
            if (vo.StoIo.IsModified || vo.DetailList.IsModified)
                return base.QueryFormClosing();
            else
                return false;
        }   
    }
}
