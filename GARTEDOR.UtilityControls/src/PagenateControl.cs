/*
 * Provides a pager bar that sits docked at the bottom of a grid's container and stays hidden until
 * shown. It re-raises the base navigator's PageChanged as Pagenate, so the caller can query with
 * PageSize and PageCurrent. The caller then writes the total back through MaxRecordCount, which
 * rebuilds the page count and keeps the current page. The rows per page come from PagenateInfo,
 * which is loaded once in the constructor.
 */
using System;
using System.Windows.Forms;

namespace GARTEDOR.UtilityControls
{
    /// <summary>
    /// 表格分页条。由 GridStyleController 创建并放在表格下方；翻页时触发 Pagenate，
    /// 查询方以 PageSize、PageCurrent 重新取数，再把总行数写入 MaxRecordCount。
    /// 每页行数保存在 PagenateInfo 中。
    /// </summary>
    public class PagenateControl : PagingNavigator
    {
        private readonly PagenateInfo info = new PagenateInfo();
        private GridStyleController gridStyleController;

        /// <summary>
        /// 翻页时触发
        /// </summary>
        public event EventHandler Pagenate;

        public PagenateControl()
        {
            // Load must run before PerRecord is read, so the navigator starts with the stored page
            // size.
            info.Load();
            PerRecord = info.PageSize;
            Dock = DockStyle.Bottom;
            Visible = false;
            PageChanged += delegate
            {
                if (Pagenate != null)
                {
                    Pagenate(this, EventArgs.Empty);
                }
            };
        }

        /// <summary>
        /// 所属的表格样式控制器；设置后分页条放到表格所在的容器底部。
        /// </summary>
        public GridStyleController GridStyleController
        {
            get { return gridStyleController; }
            set
            {
                gridStyleController = value;
                // The bar is only moved into the grid's parent when it has no parent yet.
                // Assigning a second controller, or null, just replaces the reference and leaves
                // the bar where it is.
                if (value != null && value.Grid != null && value.Grid.Parent != null && Parent == null)
                {
                    value.Grid.Parent.Controls.Add(this);
                }
            }
        }

        /// <summary>
        /// 每页行数
        /// </summary>
        public int PageSize
        {
            get { return info.PageSize; }
        }

        /// <summary>
        /// 当前页（从 1 开始）；“末页”按总行数算出页号。
        /// </summary>
        public int PageCurrent
        {
            get
            {
                int page = CurrentPageNumber;
                // A page number of 0 is read as the last page, and that page is never below 1:
                // with TotalPage 5 this returns 5, and with TotalPage 0 it returns 1.
                return page == 0 ? Math.Max(TotalPage, 1) : page;
            }
        }

        /// <summary>
        /// 总行数；设置后更新页数和按钮状态。
        /// </summary>
        public int MaxRecordCount
        {
            get { return TotalRecord; }
            set
            {
                // The page is read before the totals change, so it reflects the page the user was
                // on and not one recomputed from the new total.
                int page = PageCurrent;
                PerRecord = PageSize;
                TotalRecord = value;
                MaxPageNumber = TotalPage;
                Position = page;
                // Clamps to the end when the list shrank: if the user was on page 7 and the new
                // total gives 3 pages, Last() is called.
                if (page >= TotalPage)
                {
                    Last();
                }
            }
        }

        /// <summary>
        /// 回到第一页（不触发翻页）
        /// </summary>
        public void Reset()
        {
            Position = 1;
        }
    }
}
