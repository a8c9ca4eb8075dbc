/*
 * Base for the opening-balance bill lists: it builds a grid from the columns given, runs the query
 * on load, and hands add, modify and audit to edit-form callbacks. Each callback returns true when
 * the bill was saved, and only then does the list add the bill or refresh the current row.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using GARTEDOR.BaseUI;
using GARTEDOR.CommonData;
using GARTEDOR.UtilityTools;

namespace GARTEDOR.MainUI.FinReceivable
{
    /// <summary>
    /// 期初单据（期初应收账款、期初预付款）列表：打开即查询；新增、修改、审核在各自的编辑窗体中完成。
    /// </summary>
    public abstract class BeginningListForm<T> : ListBaseForm where T : class
    {
        /// <summary>
        /// Subclasses pass columns as alternating pairs of property name and header text.
        /// </summary>
        protected BeginningListForm(string title, params string[] columns)
        {
            pnlBase.Visible = false;
            AddBillGrid(columns);
            ClientSize = new Size(900, 600);
            Text = lblTitle.Caption = title;
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            Query();
        }

        /// <summary>
        /// 期初单据
        /// </summary>
        protected abstract object Select();

        /// <summary>
        /// 单据状态
        /// </summary>
        protected abstract string StateOf(T bill);

        [MethodProperty(MethodName = "查询", Sequence = 1d)]
        protected void Query()
        {
            try
            {
                // When the query fails, the previous data stays bound and the error is shown.
                bindingSource.DataSource = Select();
            }
            catch (Exception ex)
            {
                CommonTools.ShowError(ex);
            }
        }

        /// <summary>
        /// 新单据在编辑窗体中保存后加到列表中
        /// </summary>
        protected void Add(Func<IWin32Window, T, bool> showAdd, T bill)
        {
            if (showAdd(this, bill))
                bindingSource.Add(bill);
        }

        /// <summary>
        /// 未审核的当前单据在编辑窗体中打开，保存后刷新当前行
        /// </summary>
        protected void Open(Func<IWin32Window, T, bool> show)
        {
            T current = bindingSource.Current as T;
            if (current == null) return;
            // The state is compared with "NA" exactly, with no trimming and no case folding. With
            // no current row, nothing happens.
            if (StateOf(current) != "NA")
                CommonTools.ShowMsg("只有未审核的单据才可以进行该操作！");
            else if (show(this, current))
                bindingSource.ResetCurrentItem();
        }
    }
}
