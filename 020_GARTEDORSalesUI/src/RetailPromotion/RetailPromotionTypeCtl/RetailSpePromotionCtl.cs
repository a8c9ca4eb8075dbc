using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using GARTEDOR.BaseUI;
using GARTEDOR.CommonData;
using GARTEDOR.MOD;
using GARTEDOR.RPC;
using GARTEDOR.UtilityTools;

namespace GARTEDOR.SalesUI.RetailPromotion.RetailPromotionTypeCtl
{
    /// <summary>
    /// 零售促销方案管理右侧的面板：一种促销方式在有效日期范围内的促销单，由该方式的编辑界面新增、修改、审核、作废、浏览
    /// </summary>
    internal abstract class RetailSpePromotionCtl : UserControl, IRetailProHandler
    {
        private readonly BindingSource bindingSource = new BindingSource();
        private readonly GridView view;
        private readonly string typeId;
        private readonly System.Type editForm;
        private bool isShowStop;
        private string beginDate;
        private string endDate;

        /// <summary>
        /// typeId：促销方式；editForm：该方式的编辑界面，其静态方法 ShowAdd、ShowModify、ShowAudit、ShowAntiAudit、ShowCancel、ShowView
        /// </summary>
        protected RetailSpePromotionCtl(string typeId, System.Type editForm)
        {
            this.typeId = typeId;
            this.editForm = editForm;
            ToolStrip bar = new ToolStrip();
            bar.Items.Add("新增", null, delegate { if (Edit("ShowAdd", new RetailSpePromotion())) Query(isShowStop, beginDate, endDate); });
            foreach (string[] item in new string[][] { new string[] { "修改", "ShowModify" }, new string[] { "审核", "ShowAudit" },
                new string[] { "弃审", "ShowAntiAudit" }, new string[] { "作废", "ShowCancel" }, new string[] { "浏览", "ShowView" } })
            {
                string method = item[1];
                bar.Items.Add(item[0], null, delegate
                {
                    RetailSpePromotion current = bindingSource.Current as RetailSpePromotion;
                    if (current != null && Edit(method, current)) Query(isShowStop, beginDate, endDate);
                });
            }
            GridControl grid = GridUtil.NewGrid(DockStyle.Fill, false, "BillNo", "单据编号", "BillDate", "单据日期", "BeginDate", "开始日期",
                "EndDate", "结束日期", "RangeNameOfRpr", "特价范围", "StateNameOfO", "单据状态", "CreatedBy", "制单人", "Remark", "备注");
            grid.DataSource = bindingSource;
            view = (GridView)grid.MainView;
            view.DoubleClick += delegate
            {
                RetailSpePromotion current = bindingSource.Current as RetailSpePromotion;
                if (current != null) Edit("ShowView", current);
            };
            Controls.Add(grid);
            Controls.Add(bar);
        }

        public string RetailPromotionTypeId
        {
            get { return typeId; }
        }

        /// <summary>
        /// 以编辑界面的静态方法打开促销单；改过（返回 true）时重新查询
        /// </summary>
        private bool Edit(string method, RetailSpePromotion obj)
        {
            object changed = editForm.GetMethod(method).Invoke(null, new object[] { FindForm(), obj });
            return changed is bool && (bool)changed;
        }

        public void LoadData(bool isShowStop, string beginDate, string endDate)
        {
            Query(isShowStop, beginDate, endDate);
        }

        public void Query(bool isShowStop, string beginDate, string endDate)
        {
            this.isShowStop = isShowStop;
            this.beginDate = beginDate;
            this.endDate = endDate;
            RetailSpePromotionQueryRequest request = new RetailSpePromotionQueryRequest();
            request.PromotionTypeId = RetailPromotionTypeId;
            request.BeginDate = beginDate;
            request.EndDate = endDate;
            Response<RetailSpePromotionList> response = Rpc.Call<RetailSpePromotionList>(request);
            if (!response.IsDone)
            {
                CommonTools.ShowError(response.Exception);
                return;
            }
            RetailSpePromotionList list = new RetailSpePromotionList();
            foreach (RetailSpePromotion item in response.Value)
            {
                if (isShowStop || item.IsStop != 1) list.Add(item);
            }
            bindingSource.DataSource = list;
        }

        /// <summary>
        /// 各促销单由其编辑界面保存，这里重新查询
        /// </summary>
        public void Save()
        {
            Query(isShowStop, beginDate, endDate);
        }
    }

    internal class RetailSpePriceCtl : RetailSpePromotionCtl
    {
        public RetailSpePriceCtl() : base(RetailPromotionTypes.RETAIL_PRO_LSTJ, typeof(RetailSpePromotionEditForm)) { }
    }

    internal class RetailSpePriceForVipCtl : RetailSpePromotionCtl
    {
        public RetailSpePriceForVipCtl() : base(RetailPromotionTypes.RETAIL_PRO_HYTJ, typeof(RetailSpePromotionForVIPEditForm)) { }
    }

    internal class RetailGenerousCtl : RetailSpePromotionCtl
    {
        public RetailGenerousCtl() : base(RetailPromotionTypes.RETAIL_PRO_LDCY, typeof(RetailPromotionOfGenerousEditForm)) { }
    }
}
