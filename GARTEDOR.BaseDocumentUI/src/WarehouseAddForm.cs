/*
 * Adds a warehouse/store record in a pop-up form whose editing and saving are delegated to the
 * hosted WarehouseCtl. The parameterised constructor runs the designer setup first and then keeps
 * any FormParam it was given. Save asks the control to persist, raises dataChanged with the
 * result, clears IsModified and then ends the form. QueryFormClosing reads IsModified to decide
 * whether to defer to the base closing check.
 */
using GARTEDOR.CommonData;
using GARTEDOR.MOD;
using GARTEDOR.UtilityTools;
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraTreeList.Nodes;

namespace GARTEDOR.BaseDocumentUI
{
    /// <summary>
    /// 增加仓库/店铺
    /// </summary>
    [ModuleInfo(ModuleName = "基础资料.增加仓库资料", IsShowInMenu = false, IsPop = true)]
    public partial class WarehouseAddForm : GARTEDOR.BaseUI.SingleBaseForm
    {
        
        private GARTEDOR.CommonData.FormParam formParam;

        private GARTEDOR.SelectData.WarehouseCtl warehouseCtl1;

        /// <summary>
        /// 保存成功后得到的仓库资料
        /// </summary>
        WarehouseVO warehouse = new WarehouseVO();
        /// <summary>
        /// 单据对象修改标识。该标识为true，说明单据的数据发生了改变，比如录入了字段、修改了字段等。
        /// 而该标识为false，则说明只是对单据做了操作，而未修改，也就不用提醒保存了
        /// </summary>
        public bool IsModified = true;

        #region 构造
        /// <summary>
        /// Default constructor. This constructor is used by designer.
        /// </summary>
        public WarehouseAddForm()
        {
            
            InitializeComponent();
            
                       
        }

       

        public WarehouseAddForm(object formParam)
            : this()
        {
            // The as cast leaves formParam null when the argument is not a FormParam, rather than
            // throwing.
            this.formParam = formParam as FormParam;
            
           
        }
        #endregion

        private void WarehouseAddForm_Load(object sender, EventArgs e)
        {
                      


        }


        /// <summary>
        /// 绑定下拉列表事件
        /// </summary>
        /// <param name="obj">数据对应的查询对象(运用了多态)</param>
        /// <param name="value">下拉列表的value</param>
        /// <param name="text">下拉列表的text</param>
        private void BindHandler(PubCode obj, out object value, out string text)
        {
            // Both the value and the displayed text come from Code.
            value = obj.Code;
            text = obj.Code;
        }


        protected override bool QueryFormClosing()
        {
            // Focus is moved to the title label before the modified flag is checked.
            lblTitle.Focus();

            // Once a save has cleared IsModified, the base check is skipped and false is returned.
            if (IsModified)
                return base.QueryFormClosing();
            else
                return false;
        }

        /// <summary>
        /// 增加
        /// </summary>
        private void Add()
        {
            warehouseCtl1.New(null);
        }
        
        /// <summary>
        /// 保存
        /// </summary>
        [MethodPropertyAttribute(MethodName = "保存", IsPrivilege = false)]
        private void Save()
        {
            try
            {
               

                // On failure the form stays open, no event fires and IsModified remains true; on
                // success the out parameter replaces warehouse.
                if (!warehouseCtl1.Save(out warehouse))
                {
                    return;
                }

                #region 数据改变后激发事件
                if (dataChanged != null)
                {
                    // Subscribers receive warehouse.Warehouse, not the whole VO, tagged as a Save
                    // action.
                    dataChanged(warehouse.Warehouse, GARTEDOR.BaseUI.ActionEnum.Save);
                }
                #endregion

                //成功保存后，单据置为非修改状态
                IsModified = false;

                //判断是以对话框形式打开，还是窗口形式打开
                //这样保存之后，将单据关闭
                if (this.Modal)
                {
                    //以对话框形式显示，且返回值为OK
                    this.DialogResult = DialogResult.OK;
                }
                else
                {
                    // A non-modal form has no DialogResult to return, so it closes itself.
                    this.Close();



                }

                

                
            }
            catch (Exception ex)
            {
                // Exceptions from the control or from subscribers are shown here, leaving the form
                // open.
                CommonTools.ShowError(ex);
            }
        }
    }
}
