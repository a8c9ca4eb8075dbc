/*
 * Records each grid view's column order and restores it later. BindForSort clears the stored
 * snapshot and saves every column's VisibleIndex, keyed by view Name and then column Name.
 * SortGridColumn writes those indices back onto matching columns. Views or columns missing from
 * the snapshot are left untouched, and views that share a Name share one entry.
 */
using System.Collections.Generic;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;

namespace GARTEDOR.CommonData
{
    /// <summary>
    /// 用于保存GridView的Columns顺序
    /// </summary>
    public class GridViewHelper
    {
        /// <summary>
        /// 字典，key：GridViewName,value:字典，key:ColumnName,value:VisibleIndex
        /// </summary>
        Dictionary<string, Dictionary<string, int>> _DicGridView;
        
        /// <summary>
        /// 进行绑定排序
        /// </summary>
        /// <param name="views"></param>
        public void BindForSort(params GridView[] views)
        {
            // Clearing means each call replaces the whole earlier snapshot, including views not
            // passed this time.
            if (_DicGridView == null) _DicGridView = new Dictionary<string, Dictionary<string, int>>();
            _DicGridView.Clear();
            Dictionary<string, int> dicGC;
            foreach (GridView view in views)
            {
                foreach (GridColumn col in view.Columns)
                {
                    if (_DicGridView.ContainsKey(view.Name))
                    {
                        dicGC = _DicGridView[view.Name];
                        dicGC[col.Name] = col.VisibleIndex;
                    }
                    else
                    {
                        dicGC = new Dictionary<string, int>();
                        dicGC[col.Name] = col.VisibleIndex;
                        _DicGridView[view.Name] = dicGC;
                    }
                }
            }
        }

        /// <summary>
        /// 根据绑定值重新设置Columns的位置。
        /// </summary>
        /// <param name="views"></param>
        public void SortGridColumn(params GridView[] views)
        {
            // Nothing is restored until BindForSort has run at least once.
            if (_DicGridView == null) return;
            Dictionary<string, int> dicGC;
            bool isVisible;
            foreach (GridView view in views)
            {
                if (!_DicGridView.ContainsKey(view.Name))
                {
                    continue;
                }
                dicGC = _DicGridView[view.Name];
                foreach (GridColumn column in view.Columns)
                {
                    if (!dicGC.ContainsKey(column.Name))
                    {
                        continue;
                    }
                    // The column's visibility is saved before the index is set and written back
                    // afterwards, so it shows or hides just as it did before the restore.
                    isVisible = column.Visible;
                    column.Visible = false;
                    column.VisibleIndex = dicGC[column.Name];
                    column.Visible = isVisible;
                }
            }
        }
    }
}
