/*
 * Edit form for a partial stock check, built on the stock check edit form. It overrides IsPart to
 * "Y", sets check type "PC" on new bills and turns master-change handling into a no-op. It
 * re-declares the row, import, save, audit and print commands only to attach its own menu
 * attributes. Print failures are reported to the user instead of being thrown.
 */
using System;
using GARTEDOR.BaseDocumentUI;
using GARTEDOR.CommonData;
using GARTEDOR.MOD;
using GARTEDOR.UtilityControls;
using GARTEDOR.UtilityTools;

namespace GARTEDOR.StockUI
{
    [ModuleInfo(ModuleName = "库存管理.仓库局部盘点单", IsShowInMenu=false,IsPop=true)]
    public class StockPartCheckEditForm : StockCheckEditForm
    {
        public StockPartCheckEditForm()
        {
            
        }
        public StockPartCheckEditForm(FormParam param)
            : base(param)
        {
        }

        /// <summary>
        /// The empty body replaces the base form's reaction to master-bill change events.
        /// </summary>
        protected override void Master_Changed(StoCheck src, StoCheck.EventFlag flag)
        {
        }
        /// <summary>
        /// Constant "Y" for every instance of this form.
        /// </summary>
        protected override string IsPart
        {
            get
            {
                return "Y";
            }
            
        }

        protected override void ShowAdd()
        {
            base.ShowAdd();
            // This runs after base.ShowAdd, so it tags the newly prepared master bill and
            // overrides any check type the base set.
            vo.MasterBill.CheckType = "PC";
        }
        [MethodProperty(MethodName = "增行", IsPrivilege = false)]
        protected override void AddRow()
        {
            base.AddRow();
        }
        [MethodProperty(MethodName = "删行", IsPrivilege = false)]
        protected override void DelRow()
        {
            base.DelRow();
        }

        [MethodProperty(MethodName = "导入", Image = "Export", IsPrivilege = false)]
        protected override void ImportStockCheck()
        {
            base.ImportStockCheck();
        }
       
        [MethodProperty(MethodName = "保存", IsPrivilege = false)]
        protected override void Save()
        {
            base.Save();
        }
        [MethodProperty(MethodName = "审核", Separate = SeparatePos.Top)]
        protected override void Audit()
        {
            base.Audit();
        }
        [MethodProperty(MethodName = "打印", Image = "Print")]
        protected override void Print()
        {
            // Print exceptions are caught and passed to CommonTools.ShowError, so a failed print
            // does not leave the command handler by throwing.
            try
            {
                base.Print();
            }
            catch (Exception ex)
            {
                CommonTools.ShowError(ex);
            }
        }
        [MethodProperty(MethodName = "打印盘点表格", FormState = FormStateType.View, Image = "Print", IsPrivilege = false)]
        protected override void PrintCheckTable()
        {
            try
            {
                base.PrintCheckTable();
            }
            catch (Exception ex)
            {
                CommonTools.ShowError(ex);
            }
        }
      
    }
}
