/*
 * Toolbar control with a single check box that drives a SizeCrossGridToolbarPanelStatus object.
 * That object holds both the target grid view and its cell-merge setting.
 */
using System.Drawing;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;

namespace GARTEDOR.SelectData
{
    /// <summary>
    /// 尺码横排表格上方的工具条：勾选“合并相同内容的单元格”即合并表格中相同内容的单元格
    /// </summary>
    public class SizeCrossGridToolbarPanel : XtraUserControl
    {
        private readonly SizeCrossGridToolbarPanelStatus status = new SizeCrossGridToolbarPanelStatus();
        private readonly CheckEdit chkCellMerge = new CheckEdit();

        public SizeCrossGridToolbarPanel()
        {
            chkCellMerge.Text = "合并相同内容的单元格";
            chkCellMerge.Location = new Point(9, 5);
            chkCellMerge.Size = new Size(180, 19);
            chkCellMerge.CheckedChanged += delegate { status.AllowCellMerge = chkCellMerge.Checked; };
            Controls.Add(chkCellMerge);
            Size = new Size(534, 31);
        }

        /// <summary>
        /// 工具条所作用的表格视图
        /// </summary>
        public GridView GridView
        {
            get { return status.GridView; }
            set
            {
                status.GridView = value;
                // Brings the check box in line with the status after the view changes. Setting
                // Checked raises CheckedChanged, which writes the same value back to the status.
                chkCellMerge.Checked = status.AllowCellMerge;
            }
        }
    }
}
