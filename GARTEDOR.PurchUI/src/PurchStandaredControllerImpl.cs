/*
 * Edits one goods item's purchase quantities as a colour-by-size grid held in a DataTable that the
 * view displays. Init builds the header columns, fills the rows from the view's DataSource, then
 * derives _cache (one detail per cell above zero) and the bottom total row. ChangedStyle does the
 * same but refills from _cache, so unconfirmed edits survive swapping the axes. Later cell edits,
 * including the bulk writes of Entry, raise ColumnChanged, which rebuilds _cache and the totals
 * from the grid; Comfirm merges _cache back into DataSource. Entry needs the rows built by Init or
 * ChangedStyle.
 */
using System;
using System.Linq;
using System.Data;
using System.Diagnostics;

using GARTEDOR.MOD;

namespace GARTEDOR.PurchUI
{
    /// <summary>
    /// 尺码明细表格控制器具体实现类
    /// </summary>
    public sealed class PurchStandaredControllerImpl : IPurchStandaredController
    {
        #region Field

        //格式化显示Caption的格式
        private const string FORMAT_CAPTION = "{0}\\{1}";

        //格式化显示Total的格式
        private const string FORMAT_TOTAL = "合计:{0}";

        //初始化数量
        private const int INIT_QTY = 0;

        #endregion

        #region 私有字段

        /// <summary>
        /// Supplies every input (goods, clue, colour and size groups, style, template, saved
        /// details) and receives the built table and detail list; the constructor does not check it
        /// for null.
        /// </summary>
        private IPurchStandaredView _View;
        /// <summary>
        /// One table is reused for the controller's lifetime: its columns and rows are cleared and
        /// rebuilt, so the ColumnChanged subscription made in Init stays attached to the same
        /// object.
        /// </summary>
        private DataTable _dtView = new DataTable();
        /// <summary>
        /// Details built from grid cells holding a quantity above zero; it is emptied and refilled
        /// on every recalculation, read by ReBindingBuilderTable and merged into DataSource by
        /// Comfirm.
        /// </summary>
        private PurchOrderDetailList _cache;

        #endregion

        #region 构造函数

        public PurchStandaredControllerImpl(IPurchStandaredView view)
        {
            this._View = view;
            _cache = new PurchOrderDetailList();
        }

        #endregion

        #region 接口方法

        /// <summary>
        /// 初始化
        /// </summary>
        public void Init()
        {
            // Debug.Assert only acts in debug builds; in a release build a null view fails at the
            // first member access in BuilderTable.
            Debug.Assert(this._View != null, "表示视图不能为空");

            // Columns must exist before rows are filled, because rows are written by column
            // position.
            this.BuilderTable();

            try
            {
                // The handler is detached while rows are filled so those cell writes do not run
                // ReCalcPurchOrderDetail; removing before adding also keeps the subscription count
                // at one when Init or ChangedStyle run repeatedly.
                this._dtView.ColumnChanged -= new DataColumnChangeEventHandler(_dtView_ColumnChanged);
                this.BindingBuilderTable();
            }
            finally
            {
                // Reattached in finally so an exception while binding does not leave later edits
                // without recalculation.
                this._dtView.ColumnChanged += new DataColumnChangeEventHandler(_dtView_ColumnChanged);
            }
            // Builds _cache from the freshly filled cells first, because ReCalcDetailTotal sums
            // _cache rather than the grid.
            this.ReCalcDetail();
            this.ReCalcDetailTotal();
        }

        /// <summary>
        /// Raised for any cell change, including each one written by Entry; every call rebuilds the
        /// whole detail list and totals.
        /// </summary>
        private void _dtView_ColumnChanged(object sender, DataColumnChangeEventArgs e)
        {            
            this.ReCalcPurchOrderDetail();
        }


        /// <summary>
        /// 方向改变事件的处理方法
        /// </summary>
        public void ChangedStyle()
        {
            Debug.Assert(this._View != null, "表示视图不能为空");

            // Rebuilds the header for the new orientation; the colour and size axes trade places
            // between row header and columns.
            this.BuilderTable();
            
            try
            {
                this._dtView.ColumnChanged -= new DataColumnChangeEventHandler(_dtView_ColumnChanged);
                // Refills from _cache rather than DataSource, so quantities typed but not yet
                // confirmed carry over to the new layout.
                this.ReBindingBuilderTable();
            }
            finally
            {
                this._dtView.ColumnChanged += new DataColumnChangeEventHandler(_dtView_ColumnChanged);
            }
            
            this.ReCalcDetail();
            this.ReCalcDetailTotal();
        }

        /// <summary>
        /// 确认数据填写
        /// </summary>
        public void Comfirm()
        {
            // First pass: DataSource lines of this goods and clue, inside the current colour and
            // size groups, that have no cache entry of the same colour and size get quantity zero.
            // Since _cache only holds cells above zero, clearing a cell to 0 or blank zeroes its
            // saved line here.
            QUERY.ForEach(_View.DataSource,
                eachOrigin =>
                {
                    return eachOrigin.GoodsNoOfGoods == _View.GoodsNo
                        && eachOrigin.Property1 == _View.GoodsClue
                        && _View.ColorGroup.Contains(eachOrigin.Color)
                        && _View.SizeGroup.Contains(eachOrigin.SizeValue)
                        && QUERY.FirstOrDefault(this._cache, eachDetail => eachDetail.Color == eachOrigin.Color && eachDetail.SizeValue == eachOrigin.SizeValue) == null;
                }, eachOrigin =>
                {
                    eachOrigin.Qty = 0.0;
                });
            // Second pass: each cache entry updates the saved line with the same goods, clue,
            // colour and size, or is added as a new line. Example: saved red/M = 4, grid red/M = 6
            // and blue/S = 2 with no saved blue/S gives red/M = 6 plus a new blue/S line.
            QUERY.ForEach(this._cache, eachDetail =>
            {
                PurchOrderDetail originDetail;
                {
                    originDetail = QUERY.FirstOrDefault(_View.DataSource, eachOrigin =>
                    {
                        return eachOrigin.GoodsNoOfGoods == eachDetail.GoodsNoOfGoods 
                            && eachOrigin.Property1 == eachDetail.Property1
                            && eachOrigin.Color == eachDetail.Color 
                            && eachOrigin.SizeValue == eachDetail.SizeValue;
                    });

                    if (originDetail != null)
                    {
                        if (eachDetail.Qty > 0.0)
                            originDetail.Qty = eachDetail.Qty;
                    }
                    else
                    {
                        // A fresh GUID is given only to lines being added; matched lines keep
                        // their existing DetailId.
                        eachDetail.DetailId = Guid.NewGuid().ToString();
                        _View.DataSource.Add(eachDetail);
                    }
                }
            });
        }

        /// <summary>
        /// 明细数据录入
        /// </summary>
        public void Entry()
        {
            // Writes go through the DataTable indexer, so every cell set raises ColumnChanged and
            // a full recalculation; filling a column of five cells recalculates five times.
            switch (this._View.WriteStyle)
            {
                #region 改变一行

                case WriteStyle.Row:
                    // RowIndex is used as given; the write goes to whichever row it names.
                    int activityRowIndex = _View.RowIndex;
                    // In Color_Horizontal a row is one size whose cells are the colours, so
                    // ColorGroup gives the cell count; otherwise the row is a colour and SizeGroup
                    // does.
                    if (_View.PersentStyle == ControllerStyle.Color_Horizontal)
                    {
                        QUERY.ForEach(_View.ColorGroup, (eachColor, index) =>
                        {
                            // index + 1 skips caption column 0; colour i sits in column i + 1.
                            _dtView.Rows[activityRowIndex][index + 1] = _View.Qty;
                        });
                    }
                    else
                    {
                        QUERY.ForEach(_View.SizeGroup, (eachSize, index) =>
                        {
                            _dtView.Rows[activityRowIndex][index + 1] = _View.Qty;
                        });
                    }
                    break;

                #endregion

                #region 改变一列

                case WriteStyle.Col:
                    {
                        int columnIndex = _View.ColumnIndex;
                        // -1 means no current column, and nothing is written.
                        if (columnIndex == -1) return;
                        if (_View.PersentStyle == ControllerStyle.Color_Horizontal)
                        {
                            // In Color_Horizontal the rows are sizes, so SizeGroup's length is the
                            // number of data rows and the total row after them is left alone.
                            QUERY.ForEach(_View.SizeGroup, (size, rowIndex) =>
                            {
                                _dtView.Rows[rowIndex][columnIndex + 1] = _View.Qty;
                            });
                        }
                        else
                        {
                            QUERY.ForEach(_View.ColorGroup, (color, rowIndex) =>
                            {
                                _dtView.Rows[rowIndex][columnIndex + 1] = _View.Qty;
                            });
                        }
                    }
                    break;

                #endregion

                #region 改变整个表

                // All equals Row | Col but is matched as its own value; every data cell, excluding
                // the caption column and total row, gets the same quantity.
                case WriteStyle.All:
                    if (_View.PersentStyle == ControllerStyle.Color_Horizontal)
                    {
                        QUERY.ForEach(_View.ColorGroup, (color, columnIndex) =>
                        {
                            QUERY.ForEach(_View.SizeGroup, (size, rowIndex) =>
                            {
                                _dtView.Rows[rowIndex][columnIndex + 1] = _View.Qty;
                            });
                        });
                    }
                    else
                    {
                        QUERY.ForEach(_View.SizeGroup, (size, columnIndex) =>
                        {
                            QUERY.ForEach(_View.ColorGroup, (color, rowIndex) =>
                            {
                                _dtView.Rows[rowIndex][columnIndex + 1] = _View.Qty;
                            });
                        });
                    }
                    break;

                #endregion

                // Any other value, including 0, throws.
                default:
                    throw new Exception();
            }
        }

        #endregion

        #region 私有方法

        /// <summary>
        /// 构建表格的数据源，仅仅包括表头(注：表格的行头与表头要同时完整显示)
        /// </summary>
        private void BuilderTable()
        {
            // Dropping all columns lets the table switch between colour columns and size columns.
            this._dtView.Columns.Clear();

            #region 构架表头

            if (this._View.PersentStyle == ControllerStyle.Color_Horizontal)
            {
                // Column 0 holds the row header text; with colours across and sizes down its
                // caption reads "尺码\颜色".
                DataColumn columnCaption = new DataColumn(string.Format(FORMAT_CAPTION, "尺码", "颜色"), typeof(string));
                this._dtView.Columns.Add(columnCaption);

                QUERY.ForEach(this._View.ColorGroup, eachColor =>
                {
                    // Column names are the colour values, so a repeated colour in ColorGroup makes
                    // Columns.Add throw DuplicateNameException.
                    this._dtView.Columns.Add(new DataColumn(eachColor, typeof(int)));
                });
            }
            else
            {
                DataColumn columnCaption = new DataColumn(string.Format(FORMAT_CAPTION, "颜色", "尺码"), typeof(string));
                this._dtView.Columns.Add(columnCaption);

                QUERY.ForEach(this._View.SizeGroup, eachSize =>
                {
                    this._dtView.Columns.Add(new DataColumn(eachSize, typeof(int)));
                });
            }
            #endregion
        }

        //绑定构建表
        private void BindingBuilderTable()
        {
            // Rows follow SizeGroup (or ColorGroup) order, which ReCalcDetail and
            // ReCalcDetailTotal rely on to map row i back to group element i and to find the total
            // row at index Length.
            this._dtView.Rows.Clear();

            if (this._View.PersentStyle == ControllerStyle.Color_Horizontal)
            {
                QUERY.ForEach(this._View.SizeGroup, eachSize =>
                {
                    DataRow newRow = _dtView.NewRow();
                    newRow[0] = eachSize;

                    //绑定数据
                    if (this._View.ColorGroup.Length > 0)
                    {
                        QUERY.ForEach(this._View.ColorGroup, (eachColor, index) =>
                        {
                            // Every saved line matching goods, clue, size and colour writes its
                            // quantity into the cell; if several match, the last one's quantity
                            // stays.
                            QUERY.ForEach(_View.DataSource,
                                eachDetail =>
                                {
                                    return eachDetail.GoodsNoOfGoods == _View.GoodsNo
                                        && eachDetail.Property1 == _View.GoodsClue
                                        && eachDetail.SizeValue == eachSize
                                        && eachDetail.Color == eachColor;
                                }, eachDetail =>
                                {
                                    newRow[index + 1] = eachDetail.Qty;
                                });
                        });
                    }

                    _dtView.Rows.Add(newRow);
                });
            }
            else
            {
                QUERY.ForEach(this._View.ColorGroup, eachColor =>
                {
                    DataRow newRow = _dtView.NewRow();
                    newRow[0] = eachColor;

                    //绑定数据
                    if (this._View.SizeGroup.Length > 0)
                    {
                        QUERY.ForEach(this._View.SizeGroup, (eachSize, index) =>
                        {
                            QUERY.ForEach(_View.DataSource,
                                eachDetail =>
                                {
                                    return eachDetail.GoodsNoOfGoods == _View.GoodsNo
                                        && eachDetail.Property1 == _View.GoodsClue
                                        && eachDetail.SizeValue == eachSize
                                        && eachDetail.Color == eachColor;
                                }, eachDetail =>
                                {
                                    newRow[index + 1] = eachDetail.Qty;
                                });
                        });
                    }

                    _dtView.Rows.Add(newRow);
                });
            }

            //Total行
            DataRow totalRow = this._dtView.NewRow();
            // The total row starts as "合计:0", stays last, and is filled by ReCalcDetailTotal.
            totalRow[0] = string.Format(FORMAT_TOTAL, INIT_QTY);
            this._dtView.Rows.Add(totalRow);
            // Clearing first makes the assignment a change from null to the table, even though the
            // same DataTable instance is reused on every call.
            this._View.DataSourceView = null;
            this._View.DataSourceView = this._dtView;
        }

        /// <summary>
        /// 重新绑定构建表,若有数据那么重新赋值
        /// </summary>
        private void ReBindingBuilderTable()
        {
            this._dtView.Rows.Clear();

            if (this._View.PersentStyle == ControllerStyle.Color_Horizontal)
            {
                QUERY.ForEach(this._View.SizeGroup, eachSize =>
                {
                    DataRow newRow = _dtView.NewRow();
                    newRow[0] = eachSize;

                    //绑定数据
                    if (this._View.ColorGroup.Length > 0)
                    {
                        // Cache entries are placed by finding their colour's position in
                        // ColorGroup; only size and clue are compared here, not the goods number.
                        QUERY.ForEach(_cache,
                            eachDetail => eachDetail.SizeValue == eachSize && eachDetail.Property1 == _View.GoodsClue,
                            eachDetail =>
                            {
                                int index = QUERY.IndexOf(_View.ColorGroup, eachColor => eachColor == eachDetail.Color);
                                newRow[index + 1] = eachDetail.Qty;
                            });
                    }

                    _dtView.Rows.Add(newRow);
                });
            }
            else
            {
                QUERY.ForEach(this._View.ColorGroup, eachColor =>
                {
                    DataRow newRow = _dtView.NewRow();
                    newRow[0] = eachColor;

                    //绑定数据
                    if (this._View.SizeGroup.Length > 0)
                    {
                        QUERY.ForEach(_cache,
                            eachDetail => eachDetail.Color == eachColor && eachDetail.Property1 == _View.GoodsClue,
                            eachDetail =>
                            {
                                int index = QUERY.IndexOf(_View.SizeGroup, eachSize => eachSize == eachDetail.SizeValue);
                                newRow[index + 1] = eachDetail.Qty;
                            });
                    }

                    _dtView.Rows.Add(newRow);
                });
            }

            //Total行
            DataRow totalRow = this._dtView.NewRow();
            totalRow[0] = string.Format(FORMAT_TOTAL, INIT_QTY);
            this._dtView.Rows.Add(totalRow);
            this._View.DataSourceView = null;
            this._View.DataSourceView = this._dtView;
        }

        /// <summary>
        /// 当单元格数量发生变化时的事件处理
        /// </summary>
        private void ReCalcPurchOrderDetail()
        {
            // The whole cache is rebuilt from the grid on each cell change rather than patched.
            this._cache.Clear();
            try
            {
                // ReCalcDetailTotal writes into the total row, which would raise ColumnChanged
                // again and recurse; the handler is detached meanwhile and restored in finally.
                this._dtView.ColumnChanged -= new DataColumnChangeEventHandler(_dtView_ColumnChanged);

                this.ReCalcDetail();
                this.ReCalcDetailTotal();
            }
            finally
            {
                this._dtView.ColumnChanged += new DataColumnChangeEventHandler(_dtView_ColumnChanged);
            }
            

            this._View.DataSourceDetailView = this._cache;
        }

        /// <summary>
        /// 用数据表中的数据构造Detail 的数据集
        /// </summary>
        private void ReCalcDetail()
        {
            if (this._View.PersentStyle == ControllerStyle.Color_Horizontal)
            {
                // Rows.Count - 1 excludes the total row; row i maps back to SizeGroup[i], the same
                // order the binding methods used.
                for (int rowIndex = 0; rowIndex < _dtView.Rows.Count - 1; rowIndex++)
                {
                    DataRow eachRow = _dtView.Rows[rowIndex];
                    QUERY.ForEach(_View.ColorGroup, (eachColor, index) =>
                    {
                        // Empty cells hold DBNull, whose ToString is empty, so they are skipped
                        // like zero or negative values; non-numeric text makes double.Parse throw.
                        if (eachRow[index + 1].ToString() == string.Empty || double.Parse(eachRow[index + 1].ToString()) <= 0.0)
                            return;

                        else
                        {
                            PurchOrderDetail eachDetail = new PurchOrderDetail();
                            // Each detail starts as a copy of the view's template, then takes
                            // colour, size and quantity from its cell.
                            eachDetail.Copy(_View.Template);
                            eachDetail.Color = eachColor;
                            eachDetail.SizeValue = _View.SizeGroup[rowIndex];
                            eachDetail.Qty = double.Parse(eachRow[index + 1].ToString());

                            this._cache.Add(eachDetail);
                        }
                    });
                }
            }
            else
            {
                // Mirror of the branch above: rows are colours (ColorGroup[i]) and columns are
                // sizes.
                for (int rowIndex = 0; rowIndex < _dtView.Rows.Count - 1; rowIndex++)
                {
                    DataRow eachRow = _dtView.Rows[rowIndex];
                    QUERY.ForEach(_View.SizeGroup, (eachSize, index) =>
                    {
                        if (eachRow[index + 1].ToString() == string.Empty || double.Parse(eachRow[index + 1].ToString()) <= 0.0)
                            return;
                        else
                        {
                            PurchOrderDetail eachDetail = new PurchOrderDetail();
                            eachDetail.Copy(_View.Template);
                            eachDetail.SizeValue = eachSize;
                            eachDetail.Color = _View.ColorGroup[rowIndex];
                            eachDetail.Qty = double.Parse(eachRow[index + 1].ToString());

                            this._cache.Add(eachDetail);
                        }
                    });
                }
            }

            // The view gets the rebuilt list even when Init or ChangedStyle call this directly,
            // outside ReCalcPurchOrderDetail.
            this._View.DataSourceDetailView = this._cache;
        }

        /// <summary>
        /// 合计数量
        /// </summary>
        private void ReCalcDetailTotal()
        {
            if (this._View.PersentStyle == ControllerStyle.Color_Horizontal)
            {
                // The total row follows one row per size; e.g. sizes S, M, L occupy rows 0 to 2
                // and the totals row 3.
                DataRow totalRow = _dtView.Rows[_View.SizeGroup.Length];
                // Example: cache red/S 2, red/M 3, blue/S 1 gives caption "合计:6", red column 5 and
                // blue column 1.
                double totalQty = QUERY.Sum(this._cache, eachDetail => eachDetail.Qty);
                totalRow[0] = string.Format(FORMAT_TOTAL, totalQty);
                QUERY.ForEach(_View.ColorGroup, (eachColor, columnIndex) =>
                {
                    double eachTotalQty = QUERY.Sum(this._cache, eachDetail =>
                    {
                        // Entries of other colours add INIT_QTY, which is zero.
                        return eachDetail.Color == eachColor ? eachDetail.Qty : INIT_QTY;
                    });
                    totalRow[columnIndex + 1] = eachTotalQty;
                });
            }
            else
            {
                // Mirror case: one row per colour, so the total row sits at ColorGroup.Length and
                // each column sums one size.
                DataRow totalRow = _dtView.Rows[_View.ColorGroup.Length];
                double totalQty = QUERY.Sum(this._cache, eachDetail => eachDetail.Qty);
                totalRow[0] = string.Format(FORMAT_TOTAL, totalQty);
                QUERY.ForEach(_View.SizeGroup, (eachSize, columnIndex) =>
                {
                    double eachTotalQty = QUERY.Sum(this._cache, eachDetail =>
                    {
                        return eachDetail.SizeValue == eachSize ? eachDetail.Qty : INIT_QTY;
                    });
                    totalRow[columnIndex + 1] = eachTotalQty;
                });
            }
        }

        #endregion
    }
}
