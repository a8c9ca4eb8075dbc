/*
 * A design-time component that joins a DevExpress size-cross grid to a standard detail grid
 * through an ISizeCross manager. Init checks that both grids are set, binds the manager's cross
 * data source, and then wires grid events and manager callbacks in both directions. Enter and Tab
 * move focus along the sizes that actually have barcodes for the row's colour, then on to later
 * rows. Editors open only on cells backed by such a barcode, and they accept only digits.
 * Row-count changes re-register property-change tracking on every entity, and removal callbacks
 * refresh both grids.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using System.ComponentModel.Design;
using System.Windows.Forms;

namespace GARTEDOR.BaseDocumentUI.SizeCross
{
    [Designer(typeof(GridCrossDesigner), typeof(IDesigner))]
    public class GridCrossComponent : Component, IGridCross, IInitable
    {
        [DisplayName("")]
        [Description("尺码横排GRID")]
        [Browsable(true)]
        public virtual GridControl SizeCrossGrid { get; set; }

        [Browsable(true), Description("标准明细GIRD"), DisplayName("")]
        public virtual GridControl StandardGrid { get; set; }

        [Description("尺码横排GRID默认重设列")]
        [Browsable(true)]
        [DisplayName("")]
        public DevExpress.XtraGrid.Columns.GridColumn SizeGridResetColumn { get; set; }

        private ISizeCross _SizeCross;

        [DisplayName("")]
        [Description("注入尺码横排对象管理器")]
        [Browsable(false)]
        public virtual ISizeCross SizeCross
        {
            get
            {
                // Lazy creation means the manager exists on first access. InitBindingData relies
                // on this before it reads the _SizeCross field directly.
                if (_SizeCross == null)
                {
                    _SizeCross = new SizeCross();
                }
                return _SizeCross;
            }
            set
            {
                _SizeCross = value;
            }
        }

        /// <summary>
        /// Both grids must be set before binding. InitBindingEvents uses the _SizeCross field
        /// directly, so InitBindingData has to run first.
        /// </summary>
        public virtual void Init()
        {
            if (SizeCrossGrid == null)
            {
                throw new Exception("横排视图还没有设置");
            }
            if (StandardGrid == null)
            {
                throw new Exception("明细视图还没有设置");
            }            

            InitBindingData();
            InitBindingEvents();
        }

        private void InitBindingData()
        {
            try
            {               
                SizeCross.Init();
                // When a BindingSource is in place, its inner source is replaced so that bindings
                // already attached to it stay in place.
                if (SizeCrossGrid.DataSource is BindingSource)
                {
                    ((BindingSource)SizeCrossGrid.DataSource).DataSource = _SizeCross.DataSourceForSizeCross;
                }
                else
                {                    
                    SizeCrossGrid.DataSource = _SizeCross.DataSourceForSizeCross;
                }
            }
            finally
            {
                // Runs even if Init or the binding throws, so the manager is refreshed in either
                // case.
                SizeCross.Refresh();
            }
        }

        private void InitBindingEvents()
        {
            ((DevExpress.XtraGrid.Views.Grid.GridView)SizeCrossGrid.DefaultView).ValidatingEditor -= GridCrossComponent_ValidatingEditor;
            ((DevExpress.XtraGrid.Views.Grid.GridView)SizeCrossGrid.DefaultView).ValidatingEditor += GridCrossComponent_ValidatingEditor;

            ((DevExpress.XtraGrid.Views.Grid.GridView)SizeCrossGrid.DefaultView).RowCountChanged-=new EventHandler(_Size_GridCrossComponent_RowCountChanged);
            ((DevExpress.XtraGrid.Views.Grid.GridView)SizeCrossGrid.DefaultView).RowCountChanged+=new EventHandler(_Size_GridCrossComponent_RowCountChanged);

            ((DevExpress.XtraGrid.Views.Grid.GridView)SizeCrossGrid.DefaultView).InitNewRow-=GridCrossComponent_InitNewRow;
            ((DevExpress.XtraGrid.Views.Grid.GridView)SizeCrossGrid.DefaultView).InitNewRow+=GridCrossComponent_InitNewRow;

            ((DevExpress.XtraGrid.Views.Grid.GridView)SizeCrossGrid.DefaultView).ShowingEditor -= GridCrossComponent_ShowingEditor;
            ((DevExpress.XtraGrid.Views.Grid.GridView)SizeCrossGrid.DefaultView).ShowingEditor += GridCrossComponent_ShowingEditor;

            ((DevExpress.XtraGrid.Views.Grid.GridView)StandardGrid.DefaultView).RowCountChanged -= this._Stand_GridCrossComponent_RowCountChanged;
            ((DevExpress.XtraGrid.Views.Grid.GridView)StandardGrid.DefaultView).RowCountChanged += this._Stand_GridCrossComponent_RowCountChanged;

            SizeCrossGrid.ProcessGridKey-=_SizeCrossGrid_ProcessGridKey;
            SizeCrossGrid.ProcessGridKey += _SizeCrossGrid_ProcessGridKey;

            this.SizeCrossGrid.EditorKeyPress -= new KeyPressEventHandler(_SizeCrossGrid_EditorKeyPress);
            this.SizeCrossGrid.EditorKeyPress += new KeyPressEventHandler(_SizeCrossGrid_EditorKeyPress);

            _SizeCross.RemoveSizeCross -= new RemoveSizeCrossHandle(_SizeCross_RemoveSizeCross);
            _SizeCross.RemoveSizeCross += new RemoveSizeCrossHandle(_SizeCross_RemoveSizeCross);

            _SizeCross.RemoveStandard -= _SizeCross_RemoveStandard;
            _SizeCross.RemoveStandard += _SizeCross_RemoveStandard;

            _SizeCross.GetActiveCorssSizeRow -= _SizeCross_GetActiveCorssSizeRow;
            _SizeCross.GetActiveCorssSizeRow += _SizeCross_GetActiveCorssSizeRow;

            _SizeCross.GetActiveStandardRow-=_SizeCross_GetActiveStandardRow;
            _SizeCross.GetActiveStandardRow += _SizeCross_GetActiveStandardRow;

            _SizeCross.SizeViewRefresh -= _SizeCross_SizeViewRefresh;
            _SizeCross.SizeViewRefresh += _SizeCross_SizeViewRefresh;

            _SizeCross.SizeViewReset -= new MethodInvoker(SizeCrossViewReset);
            _SizeCross.SizeViewReset += new MethodInvoker(SizeCrossViewReset);

            _SizeCross.AfterDetailInit -= _SizeCross_AfterDetailInit;
            _SizeCross.AfterDetailInit += _SizeCross_AfterDetailInit;

            _SizeCross.StandDetailRefreshing -= this._SizeCross_StandDetailRefreshing;
            _SizeCross.StandDetailRefreshing += this._SizeCross_StandDetailRefreshing;          
        }

        private void _SizeCross_StandDetailRefreshing(object sender, EventArgs e)
        {
            this.SizeCrossGrid.Refresh();            
            this.SizeCrossGrid.RefreshDataSource();
        }

        private bool IsInitDetail = false;

        /// <summary>
        /// Positions focus on the initialised row's first cell that has data. The view is cast to
        /// ICrossEntity, so it must implement that interface.
        /// </summary>
        private void _SizeCross_AfterDetailInit(GARTEDOR.MOD.ICrossView view)
        {
            if (ReferenceEquals(view, null)) return;           
            
            PositionForInit((DevExpress.XtraGrid.Views.Grid.GridView)SizeCrossGrid.DefaultView, (GARTEDOR.MOD.ICrossEntity)view, true);
        }       

        private void _SizeCrossGrid_ProcessGridKey(object sender, KeyEventArgs e)
        {
            // Handles only Enter and Tab. On an empty new row it resets focus to the init row; on
            // a row without a goods number it lets the grid handle the key; otherwise it moves to
            // the next size cell that has a barcode.
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Tab)
            {                
                GridView focusGridView = (GridView)SizeCrossGrid.DefaultView;
                var focusCrossEntity = _SizeCross_GetActiveCorssSizeRow();
                if(ReferenceEquals(focusCrossEntity,null) && focusGridView.FocusedRowHandle ==GridViewHelper.I_NEW_ROW_IDX)
                {
                    SizeCrossViewReset();
                    e.Handled = true;
                }
                else if (ReferenceEquals(focusCrossEntity,null) || string.IsNullOrEmpty(focusCrossEntity.GoodsNoOfGoods))
                {
                    e.Handled = false;
                }
                else
                {
                    PositionForCell(focusGridView, focusCrossEntity);
                    e.Handled = true;
                }
            }
        }

        /// <summary>
        /// Finds the first size in the goods' size group that has a barcode in this colour. It
        /// focuses that column, using an offset of 1 when not initialising, on the row with the
        /// same combined key and colour. If no such row exists, it falls back to the new-row
        /// handle. Example: sizes S,M,L with barcodes for M and L give index 1, so the column is 1
        /// on init and 2 otherwise.
        /// </summary>
        private void PositionForInit(GridView focusGridView, GARTEDOR.MOD.ICrossEntity focusCrossEntity,bool isInit)
        {
            var focusBarcodes = GroupLoader.GetBarcodeWithColor(focusCrossEntity);
            var sizes = GroupLoader.GetSizeGroupByNo(focusCrossEntity.GoodsNoOfGoods);
            var firstCellWithData = GARTEDOR.MOD.LinQ.LinQ_VS_05.IndexOf(sizes, size => focusBarcodes.Any(b => b.SizeValue == size));
            GridColumn firstColumn = GridViewHelper.GetColumnByIndx(focusGridView, isInit?firstCellWithData:firstCellWithData+1);
            var firstIdx = GridViewHelper.IndexOfGridRow(focusGridView,(o => {
                GARTEDOR.MOD.ICrossEntity e = (GARTEDOR.MOD.ICrossEntity)o;
                return GARTEDOR.MOD.CombineKey.IsSame(e, focusCrossEntity) && e.Color == focusCrossEntity.Color;
            }));
            focusGridView.FocusedRowHandle = firstIdx == -1 ? GridViewHelper.I_NEW_ROW_IDX : firstIdx;
            focusGridView.FocusedColumn = firstColumn;
            focusGridView.ShowEditor();
        }

        private void PositionForCell(GridView focusGridView, GARTEDOR.MOD.ICrossEntity focusCrossEntity)
        {
            var sizes = GroupLoader.GetSizeGroupByNo(focusCrossEntity.GoodsNoOfGoods);
            var barcodesOrdedBySizes = SortByArray(GroupLoader.GetBarcodeWithColor(focusCrossEntity), sizes);                                    
            // The grid's property index is shifted to a zero-based size index and clamped at 0.
            var spPropIndex = GridViewHelper.GetPropIndex(this.SizeCrossGrid) - 1;
            if (spPropIndex < 0) spPropIndex = 0;            
            // Moves on to the next row when the index is past the sizes, or when later sizes exist
            // but the current size is the last one with a barcode. Example: sizes S,M,L,XL with
            // barcodes M,L. At index 2 (L), 4 > 3 holds and the last barcode is L, so the row is
            // left.
            if (sizes.Length <= spPropIndex ||(sizes.Length> spPropIndex+1 && barcodesOrdedBySizes.Count > 0 && barcodesOrdedBySizes[barcodesOrdedBySizes.Count - 1].SizeValue == sizes[spPropIndex]))
            {
                if (focusGridView.IsLastRow)
                {
                    // On the last row, focus goes back to the entry row instead of moving further
                    // down.
                    SizeCrossViewReset();
                }
                else
                {                    
                    // Closes the editor so the current value is committed before the focus moves.
                    focusGridView.CloseEditor();
                    focusGridView.MoveNext();
                    PositionForInit(focusGridView, _SizeCross_GetActiveCorssSizeRow(),false);
                }
            }
            else
            {
                var trueIdx = -1;
                // Scans forward for the next size that has a barcode. In the example above, index
                // 1 (M) finds L at index 2, which is column 3. At the final size the loop does not
                // run and trueIdx stays -1.
                for (int idx = spPropIndex + 1; idx < sizes.Length; idx++)
                {
                    if (barcodesOrdedBySizes.Any(b => b.SizeValue == sizes[idx]))
                    {
                        trueIdx = idx;
                        break;
                    }
                }
                if (trueIdx == -1)
                {                    
                    focusGridView.CloseEditor();
                    focusGridView.MoveNext();
                    PositionForInit(focusGridView, _SizeCross_GetActiveCorssSizeRow(),false);
                    return;
                }
                var currCol = GridViewHelper.GetColumnByIndx(focusGridView, trueIdx + 1);
                var rowHandle = GridViewHelper.IndexOfGridRow((DevExpress.XtraGrid.Views.Grid.GridView)SizeCrossGrid.DefaultView, (o => {
                    GARTEDOR.MOD.ICrossEntity e = (GARTEDOR.MOD.ICrossEntity)o;
                    return GARTEDOR.MOD.CombineKey.IsSame(e, focusCrossEntity) && e.Color == focusCrossEntity.Color;
                }));
                focusGridView.FocusedRowHandle = rowHandle;
                focusGridView.FocusedColumn = currCol;
                focusGridView.ShowEditor();
            }
        }

        /// <summary>
        /// Orders the barcodes by the size array, taking the first barcode for each size. Sizes
        /// with no barcode are skipped, and barcodes whose size is not in the array are dropped.
        /// PositionForCell relies on the last element being the highest-ordered size that is
        /// present.
        /// </summary>
        private IList<GARTEDOR.MOD.Barcode> SortByArray(IList<GARTEDOR.MOD.Barcode> srcList, string[] sizes)
        {
            IList<GARTEDOR.MOD.Barcode> newList = new List<GARTEDOR.MOD.Barcode>();
            for (int i = 0; i < sizes.Length; i++) 
            {
                var destB = srcList.FirstOrDefault(b => b.SizeValue == sizes[i]);
                if (destB == null) continue;
                newList.Add(destB);
            }
            return newList;
        }

        private void _SizeCrossGrid_EditorKeyPress(object sender, KeyPressEventArgs e)
        {
            // On the new row any key passes, and backspace (8) and '.' always pass. Anywhere else,
            // setting Handled suppresses any non-digit character.
            if (((GridView)SizeCrossGrid.DefaultView).FocusedRowHandle == GridViewHelper.I_NEW_ROW_IDX ||
                e.KeyChar == 8 || e.KeyChar == '.')
            {

            }
            else
            {
                e.Handled = !Char.IsDigit(e.KeyChar);
            }
        }      

        /// <summary>
        /// Only size-property columns are checked. The column's property index minus 1 selects the
        /// size. The editor opens only if a barcode matches the row's combined key, colour and that
        /// size; otherwise it is cancelled.
        /// </summary>
        private void GridCrossComponent_ShowingEditor(object sender, System.ComponentModel.CancelEventArgs e)
        {
            var focusGridView = (GridView)SizeCrossGrid.DefaultView;
            var colField = focusGridView.FocusedColumn;            
            if (!CrossFieldHelper.IsPropField(colField.FieldName)) return;
            var clickedEntity = (GARTEDOR.MOD.ICrossEntity)focusGridView.GetRow(focusGridView.FocusedRowHandle);
            if (ReferenceEquals(clickedEntity, null)) return;
            var destSize = GroupLoader.GetSizeByGoods(clickedEntity, CrossFieldHelper.GetPropIdx(colField.FieldName) - 1);            
            var focusBarcodes = GroupLoader.GetBarcodeWithColor(clickedEntity);
            bool willShow = focusBarcodes != null && focusBarcodes.Count > 0 &&
            focusBarcodes.Any(b => GARTEDOR.MOD.CombineKey.IsSame(new GARTEDOR.MOD.CombineKey(b.GoodsNoOfG, b.Property1, b.Property2, b.Property3),
                clickedEntity) &&
                b.Color == clickedEntity.Color &&
                b.SizeValue == destSize);
            e.Cancel = !willShow;
        }

        /// <summary>
        /// Moves focus to the init row, selects SizeGridResetColumn and opens its editor. It is
        /// also invoked from the manager's SizeViewReset callback.
        /// </summary>
        public void SizeCrossViewReset()
        {
            GridViewHelper.GoToInitRow(SizeCrossGrid,v=> {
                v.FocusedColumn = SizeGridResetColumn;
                v.ShowEditor();           
            });
        }       

        private void _SizeCross_SizeViewRefresh()
        {
            GridViewHelper.RedrawColumnHeader(SizeCrossGrid);
        }        
      
        private void GridCrossComponent_InitNewRow(object sender, DevExpress.XtraGrid.Views.Grid.InitNewRowEventArgs e)
        {
            var gridView = (GridView)SizeCrossGrid.DefaultView;
            // The manager is cast to the concrete SizeCross class, so an injected ISizeCross of
            // any other type throws InvalidCastException here.
            var viewInstance = (GARTEDOR.MOD.ICrossView)gridView.GetRow(e.RowHandle);            
            ((SizeCross)SizeCross).RegCrossSizePropertyChanged((GARTEDOR.MOD.ICrossEntity)viewInstance);            
        }

        private void _Stand_GridCrossComponent_RowCountChanged(object sender, EventArgs e)
        {
            // Re-registers property-change tracking for every standard entity each time the
            // standard grid's row count changes.
            GARTEDOR.MOD.LinQ.LinQ_VS_05.ForEach<GARTEDOR.MOD.ICrossEntity>(this.SizeCross.DataSourceForStand, (entity) => {                
                _SizeCross.RegStandardPropertyChanged(entity);
            });
        }

        private void _Size_GridCrossComponent_RowCountChanged(object sender, EventArgs e)
        {
            // Does the same for cross rows, then redraws the headers, which are updated on each
            // row-count change.
            GARTEDOR.MOD.LinQ.LinQ_VS_05.ForEach<GARTEDOR.MOD.ICrossEntity>(this.SizeCross.DataSourceForSizeCross, (entity) => {                
                    _SizeCross.RegCrossSizePropertyChanged(entity);                
            });
            GridViewHelper.RedrawColumnHeader(SizeCrossGrid);
        }

        private void GridCrossComponent_ValidatingEditor(object sender, DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventArgs e)
        {
            var focusGridView = (GridView)SizeCrossGrid.DefaultView;
           if (CrossFieldHelper.IsPropField(focusGridView.FocusedColumn.FieldName))
           {
               // Validation is forwarded only while the manager reports IsValid. The manager
               // receives the grid's own event args so that its handlers can act on them.
               if (_SizeCross.IsValid)
               {
                   var focusEntityInstance = (GARTEDOR.MOD.ICrossView)focusGridView.GetRow(focusGridView.FocusedRowHandle);
                   // Reads the value stored in the focused cell, not the value in the editor.
                   object focusValueObject = ((GridView)SizeCrossGrid.DefaultView).GetRowCellValue(((GridView)SizeCrossGrid.DefaultView).FocusedRowHandle, ((GridView)SizeCrossGrid.DefaultView).FocusedColumn);
                  
                   DetailValidatingEventArgs evt = new DetailValidatingEventArgs(focusEntityInstance,
                       string.Empty,
                       focusValueObject,
                       e);
                   ((SizeCross)_SizeCross).OnCrossDetailValidating(evt);
               }
           }
        }

        /// <summary>
        /// Supplies the manager with the focused standard-grid row. The result is null when no row
        /// object exists at that handle.
        /// </summary>
        private GARTEDOR.MOD.ICrossEntity _SizeCross_GetActiveStandardRow()
        {
            var focusGridView = (GridView)StandardGrid.DefaultView;
            return (GARTEDOR.MOD.ICrossEntity)focusGridView.GetRow(focusGridView.FocusedRowHandle);            
        }

        /// <summary>
        /// Supplies the manager with the focused cross row. ProcessGridKey checks this result for
        /// null.
        /// </summary>
        private GARTEDOR.MOD.ICrossEntity _SizeCross_GetActiveCorssSizeRow()
        {
            var focusGridView = (GridView)SizeCrossGrid.DefaultView;
            return (GARTEDOR.MOD.ICrossEntity)focusGridView.GetRow(focusGridView.FocusedRowHandle);
        }

        /// <summary>
        /// Removal from either side refreshes both grids, because they show related data. Only the
        /// headers of the grid the removal came from are redrawn.
        /// </summary>
        private void _SizeCross_RemoveStandard(GARTEDOR.MOD.ICrossEntity entity)
        {
            StandardGrid.RefreshDataSource();
            SizeCrossGrid.RefreshDataSource();
            GridViewHelper.RedrawColumnHeader(StandardGrid);
        }

        private void _SizeCross_RemoveSizeCross(GARTEDOR.MOD.ICrossEntity entity)
        {
            StandardGrid.RefreshDataSource();
            SizeCrossGrid.RefreshDataSource();
            GridViewHelper.RedrawColumnHeader(SizeCrossGrid);
        }
    }

}
