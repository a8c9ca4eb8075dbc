/*
 * Builds a tabbed statistics window from a list of report form types. On load, a wait dialog stays
 * up while each type is created by reflection and placed in its own tab, in list order, captioned
 * with the child form's Text. When a type has a FormParam constructor, the child receives a "Load"
 * parameter carrying this window's source form.
 */
using System;
using System.Reflection;
using System.Threading;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using GARTEDOR.BaseUI;
using GARTEDOR.CommonData;
using GARTEDOR.PosUI;
using GARTEDOR.SalesUI.SaleStatistics;

namespace GARTEDOR.StockUI.StockBizStatistics
{
    [ModuleInfo(ModuleName = "库存管理.仓库业务统计", Sequence = 1000, IsHR = true, Image = "报表")]
    public partial class StockBizStatisticsForm : BaseForm
    {
        /// <summary>
        /// Source form taken from the constructor parameter and passed on to every child form.
        /// </summary>
        Form mainForm;
		
        public StockBizStatisticsForm(FormParam formParam)
        {
            InitializeComponent();			
            mainForm = formParam.SourceForm;
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // The using block keeps the wait dialog up for the whole build and disposes it even if
            // creating a child form throws.
            using (DevExpress.Utils.WaitDialogForm wait = new DevExpress.Utils.WaitDialogForm("正在初始化报表数据，请稍候..."))
            {
                this.Initialize();
                wait.Close();
            }
        }

        private void Initialize()
        {
            List<Type> list = new List<Type>();
            list.Add(typeof(StockBizDetailForm));

            // The Sqn tab is added only when Global.HasSqn is set, so it lands second.
            if (Global.HasSqn)
            {
                list.Add(typeof(SqnBizDetailForm));
            }

            list.Add(typeof(StockBizDetailFormA));
            list.Add(typeof(StockBizDetailFormB));
            list.Add(typeof(StockBizDetailFormC));
            list.Add(typeof(StockOperationSummaryForm));

            foreach (Type type in list)
            {
                Form form = null;

                //判断窗口构造函数是否有参数
                Type[] types = new Type[] { typeof(FormParam) };
                BindingFlags bindingFlags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.CreateInstance;
                // Exact match: finds only a constructor with a single FormParam parameter, public
                // or not, otherwise null.
                ConstructorInfo constructorInfo = type.GetConstructor(bindingFlags, null, types, null);

                if (constructorInfo != null && constructorInfo.GetParameters().Length > 0)
                {
                    FormNodeParam formParam = new FormNodeParam();
                    formParam.Action = "Load";
                    formParam.SourceForm = mainForm;
                    formParam.Param = null;
                    form = Activator.CreateInstance(type, bindingFlags, null, new object[] { formParam }, Thread.CurrentThread.CurrentCulture) as Form; //调用带参数的构造函数
                }
                else
                {
                    // The true argument lets the parameterless constructor be non-public.
                    form = Activator.CreateInstance(type, true) as Form;
                }

                // A type that is not a Form makes the as cast return null, so it gets no tab.
                if (form == null)
                {
                    continue;
                }

                DevExpress.XtraTab.XtraTabPage tabPage = new DevExpress.XtraTab.XtraTabPage();
                tabPage.Text = form.Text;

                HookWindowControl win = new HookWindowControl(form);
                win.Dock = DockStyle.Fill;
                tabPage.Controls.Add(win);

                tabControl.TabPages.Add(tabPage);
            }
        }
    }
}
