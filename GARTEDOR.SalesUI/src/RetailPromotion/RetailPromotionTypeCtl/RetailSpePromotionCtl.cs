/*
 * Shows the promotion bills of one promotion type for a date range in a grid, with a toolbar for
 * add, modify, audit, anti-audit, cancel and view. Each button uses reflection to call a public
 * static method on the type's edit form. The method name is a prefix plus the action, and the call
 * passes the owning form and the bill. When that method returns true, the list is queried again
 * with the filter kept from the last Query call. Subclasses choose the type, the edit form, the
 * method prefix and the columns, and may replace NewBill and Select.
 */
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using GARTEDOR.BaseUI;
using GARTEDOR.CommonData;
using GARTEDOR.MOD;
using GARTEDOR.RPC;
using GARTEDOR.SalesUI.RetailMultiplesIntergral;
using GARTEDOR.UtilityTools;

namespace GARTEDOR.SalesUI.RetailPromotion.RetailPromotionTypeCtl
{
    /// <summary>
    /// 零售促销方案管理右侧的面板：一种促销方式在有效日期范围内的促销单，由该方式的编辑界面新增、修改、审核、作废、浏览
    /// </summary>
    internal abstract class RetailSpePromotionCtl : UserControl, IRetailProHandler
    {
        /// <summary>
        /// The grid's data source. Its Current row is the bill handed to every action except add,
        /// and Query replaces its list.
        /// </summary>
        private readonly BindingSource bindingSource = new BindingSource();
        private readonly GridView view;
        private readonly string typeId;
        private readonly System.Type editForm;
        /// <summary>
        /// isShowStop, beginDate and endDate keep the last filter, so refreshes after an edit or
        /// Save repeat the same query.
        /// </summary>
        private bool isShowStop;
        private string beginDate;
        private string endDate;

        /// <summary>
        /// typeId：促销方式；editForm：该方式的编辑界面，其静态方法 ShowAdd、ShowModify、ShowAudit、ShowAntiAudit、ShowCancel、ShowView
        /// </summary>
        protected RetailSpePromotionCtl(string typeId, System.Type editForm)
            : this(typeId, editForm, "Show", "BillNo", "单据编号", "BillDate", "单据日期", "BeginDate", "开始日期",
                "EndDate", "结束日期", "RangeNameOfRpr", "特价范围", "StateNameOfO", "单据状态", "CreatedBy", "制单人", "Remark", "备注")
        {
        }

        /// <summary>
        /// prefix：编辑界面静态方法的前缀（Show、To）；columns：列表的字段与标题
        /// </summary>
        protected RetailSpePromotionCtl(string typeId, System.Type editForm, string prefix, params string[] columns)
        {
            this.typeId = typeId;
            this.editForm = editForm;
            ToolStrip bar = new ToolStrip();
            // Add passes NewBill() to prefix + "Add". With the default prefix that is ShowAdd;
            // with "To" it is ToAdd.
            bar.Items.Add("新增", null, delegate { if (Edit(prefix + "Add", NewBill())) Query(isShowStop, beginDate, endDate); });
            foreach (string[] item in new string[][] { new string[] { "修改", "Modify" }, new string[] { "审核", "Audit" },
                new string[] { "弃审", "AntiAudit" }, new string[] { "作废", "Cancel" }, new string[] { "浏览", "View" } })
            {
                // Declared inside the loop, so each button's delegate keeps its own method name.
                // For 修改 with prefix "To" the name is "ToModify".
                string method = prefix + item[1];
                bar.Items.Add(item[0], null, delegate
                {
                    // With no selected row the button does nothing. A refresh follows only when
                    // the edit form reports a change.
                    if (bindingSource.Current != null && Edit(method, bindingSource.Current)) Query(isShowStop, beginDate, endDate);
                });
            }
            // columns alternate field name and caption, so the default list gives seven columns,
            // the first being BillNo titled 单据编号.
            GridControl grid = GridUtil.NewGrid(DockStyle.Fill, false, columns);
            grid.DataSource = bindingSource;
            view = (GridView)grid.MainView;
            // Double-click opens the view and never refreshes, whatever the view method returns.
            view.DoubleClick += delegate
            {
                if (bindingSource.Current != null) Edit(prefix + "View", bindingSource.Current);
            };
            // The grid is added before the toolbar. Docking handles later-added controls first, so
            // the top-docked bar keeps the top edge and the grid fills the rest.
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
        private bool Edit(string method, object obj)
        {
            // The edit form must declare a public static method with this name whose two
            // parameters accept the owning form and the bill. The result counts as a change only
            // when it is a bool equal to true, so a void method or false means no refresh.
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
            // The filter is stored before Select runs, so later refreshes reuse it even when this
            // query fails and shows an empty list.
            bindingSource.DataSource = Select(isShowStop, beginDate, endDate);
        }

        /// <summary>
        /// 新增时交给编辑界面的单据
        /// </summary>
        protected virtual object NewBill()
        {
            return new RetailSpePromotion();
        }

        /// <summary>
        /// 有效日期范围内该方式的促销单（不显示停用的，除非要求显示）
        /// </summary>
        protected virtual System.Collections.IList Select(bool isShowStop, string beginDate, string endDate)
        {
            RetailSpePromotionQueryRequest request = new RetailSpePromotionQueryRequest();
            request.PromotionTypeId = RetailPromotionTypeId;
            request.BeginDate = beginDate;
            request.EndDate = endDate;
            RetailSpePromotionList list = new RetailSpePromotionList();
            // Stopped bills are dropped on the client. An item with IsStop equal to 1 is kept only
            // when isShowStop is true, and any other IsStop value is always kept.
            foreach (RetailSpePromotion item in Call<RetailSpePromotionList>(request))
            {
                if (isShowStop || item.IsStop != 1) list.Add(item);
            }
            return list;
        }

        /// <summary>
        /// 查询请求；失败时提示并返回空列表
        /// </summary>
        protected static T Call<T>(Request request) where T : System.Collections.IList, new()
        {
            // On failure the error is shown and an empty new T is returned, so callers never get
            // null from a failed query.
            Response<T> response = Rpc.Call<T>(request);
            if (response.IsDone) return response.Value;
            CommonTools.ShowError(response.Exception);
            return new T();
        }

        /// <summary>
        /// 各促销单由其编辑界面保存，这里重新查询
        /// </summary>
        public void Save()
        {
            // Before any Query the stored filter is false with null dates, and that is what gets
            // sent.
            Query(isShowStop, beginDate, endDate);
        }
    }

    internal class RetailSpePriceCtl : RetailSpePromotionCtl
    {
        /// <summary>
        /// Each of these subclasses only binds a promotion type constant to its edit form, keeping
        /// the default Show prefix and columns.
        /// </summary>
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

    /// <summary>
    /// 积分翻倍促销：编辑界面的静态方法 ToAdd、ToModify、ToAudit、ToAntiAudit、ToCancel、ToView
    /// </summary>
    internal class RetailMultiplesIntegralCtl : RetailSpePromotionCtl
    {
        public RetailMultiplesIntegralCtl()
            : base("RETAIL_PRO_JFFB", typeof(RetailMultiplesIntergralEditForm), "To", "BillNo", "单据编号", "BeginDate", "开始日期",
                "EndDate", "结束日期", "Description", "活动说明", "StateNameOfB", "单据状态", "CreatedBy", "制单人", "Remark", "备注")
        {
        }

        /// <summary>
        /// 新单：编辑界面以此覆盖它新建的单头，单号、状态、全部店铺照新建时的；日期由用户输入
        /// </summary>
        protected override object NewBill()
        {
            return new RetailMultiplesIntegral { PkId = Sequence.NewKey(), CompanyId = Global.LoginInfo.CompInfo.ComId, CreatedBy = Global.User.EmpName,
                CreatedTime = Global.Now, IsAllShop = 1, BillNo = "-", StatusFlag = "NA" };
        }

        protected override System.Collections.IList Select(bool isShowStop, string beginDate, string endDate)
        {
            // Unlike the base Select, the stop choice goes to the server as request.IsStop, with
            // no client-side filtering and no PromotionTypeId set.
            RetailMultiplesIntegralQueryRequest request = new RetailMultiplesIntegralQueryRequest();
            request.BeginDate = beginDate;
            request.EndDate = endDate;
            request.IsStop = isShowStop;
            // ArrayList meets Call's IList and new() constraints.
            return Call<System.Collections.ArrayList>(request);
        }
    }
}
