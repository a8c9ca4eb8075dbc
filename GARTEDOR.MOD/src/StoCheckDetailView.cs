/*
 * Holds one stock-check detail row whose twenty text columns are summed into a cached SubTotal,
 * plus a list type that keeps per-goods subtotal rows in step with their detail rows. Each column
 * setter goes through this class's OnChange, which notifies the base first and then, for rows
 * whose BillId is not Guid.Empty's text, reparses all twenty columns into SubTotal.
 * StoCheckDetailViewList hooks every added row's PropertyChanged. When an "Amount" change arrives,
 * it sums the matching goods rows column by column into the subtotal row. That row is found by an
 * empty DetailId and a Remark equal to the goods number. StoCheckCompare orders a list by goods
 * number and then by further keys.
 */
using System;
using System.Data;
using System.Data.SqlTypes;
using System.Collections.Generic;
using System.ComponentModel;
namespace GARTEDOR.MOD
{
    /// <summary>
    /// Extends StoCheckDetail with twenty text quantity columns, twenty numeric stock columns, a
    /// cached SubTotal and values derived from them. The list below treats column n as size
    /// position n-1.
    /// </summary>
    public sealed class StoCheckDetailView : StoCheckDetail
    {
        #region 属性字段和事件
        /// <summary>
        /// Columns 1 to 20 share one pattern. The setter does nothing when the value is unchanged;
        /// otherwise it stores the text and raises FldCheckQty, which recomputes SubTotal. Values
        /// stay as text and are parsed only by ReCalSubtotal and the list's handler.
        /// </summary>
        private string _Property_1;
        [Display("", 6)]
        public string Property_1
        {
            get { return _Property_1; }
            set { if (_Property_1 != value) { _Property_1 = value; OnChange(EventFlag.FldCheckQty); } }
        }
        private string _Property_2;
        [Display("", 7)]
        public string Property_2
        {
            get { return _Property_2; }
            set { if (_Property_2 != value) { _Property_2 = value; OnChange(EventFlag.FldCheckQty); } }
        }
        private string _Property_3;
        [Display("", 8)]
        public string Property_3
        {
            get { return _Property_3; }
            set { if (_Property_3 != value) { _Property_3 = value; OnChange(EventFlag.FldCheckQty); } }
        }
        private string _Property_4;
        [Display("", 9)]
        public string Property_4
        {
            get { return _Property_4; }
            set { if (_Property_4 != value) { _Property_4 = value; OnChange(EventFlag.FldCheckQty); } }
        }
        private string _Property_5;
        [Display("", 10)]
        public string Property_5
        {
            get { return _Property_5; }
            set { if (_Property_5 != value) { _Property_5 = value; OnChange(EventFlag.FldCheckQty); } }
        }
        private string _Property_6;
        [Display("", 11)]
        public string Property_6
        {
            get { return _Property_6; }
            set { if (_Property_6 != value) { _Property_6 = value; OnChange(EventFlag.FldCheckQty); } }
        }
        private string _Property_7;
        [Display("", 12)]
        public string Property_7
        {
            get { return _Property_7; }
            set { if (_Property_7 != value) { _Property_7 = value; OnChange(EventFlag.FldCheckQty); } }
        }
        private string _Property_8;
        [Display("", 13)]
        public string Property_8
        {
            get { return _Property_8; }
            set { if (_Property_8 != value) { _Property_8 = value; OnChange(EventFlag.FldCheckQty); } }
        }
        private string _Property_9;
        [Display("", 14)]
        public string Property_9
        {
            get { return _Property_9; }
            set { if (_Property_9 != value) { _Property_9 = value; OnChange(EventFlag.FldCheckQty); } }
        }
        private string _Property_10;
        [Display("", 15)]
        public string Property_10
        {
            get { return _Property_10; }
            set { if (_Property_10 != value) { _Property_10 = value; OnChange(EventFlag.FldCheckQty); } }
        }
        private string _Property_11;
        /// <summary>
        /// Display orders restart at 6 here, so columns 11 to 20 reuse the orders of columns 1 to
        /// 10 (for example, 1 and 11 both use 6).
        /// </summary>
        [Display("", 6)]
        public string Property_11
        {
            get { return _Property_11; }
            set { if (_Property_11 != value) { _Property_11 = value; OnChange(EventFlag.FldCheckQty); } }
        }
        private string _Property_12;
        [Display("", 7)]
        public string Property_12
        {
            get { return _Property_12; }
            set { if (_Property_12 != value) { _Property_12 = value; OnChange(EventFlag.FldCheckQty); } }
        }
        private string _Property_13;
        [Display("", 8)]
        public string Property_13
        {
            get { return _Property_13; }
            set { if (_Property_13 != value) { _Property_13 = value; OnChange(EventFlag.FldCheckQty); } }
        }
        private string _Property_14;
        [Display("", 9)]
        public string Property_14
        {
            get { return _Property_14; }
            set { if (_Property_14 != value) { _Property_14 = value; OnChange(EventFlag.FldCheckQty); } }
        }
        private string _Property_15;
        [Display("", 10)]
        public string Property_15
        {
            get { return _Property_15; }
            set { if (_Property_15 != value) { _Property_15 = value; OnChange(EventFlag.FldCheckQty); } }
        }
        private string _Property_16;
        [Display("", 11)]
        public string Property_16
        {
            get { return _Property_16; }
            set { if (_Property_16 != value) { _Property_16 = value; OnChange(EventFlag.FldCheckQty); } }
        }
        private string _Property_17;
        [Display("", 12)]
        public string Property_17
        {
            get { return _Property_17; }
            set { if (_Property_17 != value) { _Property_17 = value; OnChange(EventFlag.FldCheckQty); } }
        }
        private string _Property_18;
        [Display("", 13)]
        public string Property_18
        {
            get { return _Property_18; }
            set { if (_Property_18 != value) { _Property_18 = value; OnChange(EventFlag.FldCheckQty); } }
        }
        private string _Property_19;
        [Display("", 14)]
        public string Property_19
        {
            get { return _Property_19; }
            set { if (_Property_19 != value) { _Property_19 = value; OnChange(EventFlag.FldCheckQty); } }
        }
        private string _Property_20;
        [Display("", 15)]
        public string Property_20
        {
            get { return _Property_20; }
            set { if (_Property_20 != value) { _Property_20 = value; OnChange(EventFlag.FldCheckQty); } }
        }

        /// <summary>
        /// StockQty setters raise no change, so setting them never updates SubTotal. They feed only
        /// SubStockTotal and, through it, SubDiff.
        /// </summary>
        private double _StockQty_1;
        public double StockQty_1 { get { return _StockQty_1; } set { if (_StockQty_1 != value) { _StockQty_1 = value; } } }
        private double _StockQty_2;
        public double StockQty_2 { get { return _StockQty_2; } set { if (_StockQty_2 != value) { _StockQty_2 = value; } } }
        private double _StockQty_3;
        public double StockQty_3 { get { return _StockQty_3; } set { if (_StockQty_3 != value) { _StockQty_3 = value; } } }
        private double _StockQty_4;
        public double StockQty_4 { get { return _StockQty_4; } set { if (_StockQty_4 != value) { _StockQty_4 = value; } } }
        private double _StockQty_5;
        public double StockQty_5 { get { return _StockQty_5; } set { if (_StockQty_5 != value) { _StockQty_5 = value; } } }
        private double _StockQty_6;
        public double StockQty_6 { get { return _StockQty_6; } set { if (_StockQty_6 != value) { _StockQty_6 = value; } } }
        private double _StockQty_7;
        public double StockQty_7 { get { return _StockQty_7; } set { if (_StockQty_7 != value) { _StockQty_7 = value; } } }
        private double _StockQty_8;
        public double StockQty_8 { get { return _StockQty_8; } set { if (_StockQty_8 != value) { _StockQty_8 = value; } } }
        private double _StockQty_9;
        public double StockQty_9 { get { return _StockQty_9; } set { if (_StockQty_9 != value) { _StockQty_9 = value; } } }
        private double _StockQty_10;
        public double StockQty_10 { get { return _StockQty_10; } set { if (_StockQty_10 != value) { _StockQty_10 = value; } } }
        private double _StockQty_11;
        public double StockQty_11 { get { return _StockQty_11; } set { if (_StockQty_11 != value) { _StockQty_11 = value; } } }
        private double _StockQty_12;
        public double StockQty_12 { get { return _StockQty_12; } set { if (_StockQty_12 != value) { _StockQty_12 = value; } } }
        private double _StockQty_13;
        public double StockQty_13 { get { return _StockQty_13; } set { if (_StockQty_13 != value) { _StockQty_13 = value; } } }
        private double _StockQty_14;
        public double StockQty_14 { get { return _StockQty_14; } set { if (_StockQty_14 != value) { _StockQty_14 = value; } } }
        private double _StockQty_15;
        public double StockQty_15 { get { return _StockQty_15; } set { if (_StockQty_15 != value) { _StockQty_15 = value; } } }
        private double _StockQty_16;
        public double StockQty_16 { get { return _StockQty_16; } set { if (_StockQty_16 != value) { _StockQty_16 = value; } } }
        private double _StockQty_17;
        public double StockQty_17 { get { return _StockQty_17; } set { if (_StockQty_17 != value) { _StockQty_17 = value; } } }
        private double _StockQty_18;
        public double StockQty_18 { get { return _StockQty_18; } set { if (_StockQty_18 != value) { _StockQty_18 = value; } } }
        private double _StockQty_19;
        public double StockQty_19 { get { return _StockQty_19; } set { if (_StockQty_19 != value) { _StockQty_19 = value; } } }
        private double _StockQty_20;
        public double StockQty_20 { get { return _StockQty_20; } set { if (_StockQty_20 != value) { _StockQty_20 = value; } } }
        #endregion
        /// <summary>
        /// 小计
        /// </summary>
        private double _SubTotal;
        [Display("小计", 16)]
        public double SubTotal
        {
            get { return _SubTotal; }
            // Stores the value without parsing and without raising a change. The next OnChange on
            // a row with a non-empty BillId overwrites it with the parsed column sum.
            set { _SubTotal = value; }
        }
        public double SubStockTotal
        {
            get
            {
                // Plain sum of the stock fields, computed on each read. A row whose stock fields
                // were never set gives 0.
                return _StockQty_1 + _StockQty_2 + _StockQty_3 + _StockQty_4 + _StockQty_5 + _StockQty_6
                    + _StockQty_7 + _StockQty_8 + _StockQty_9 + _StockQty_10 + _StockQty_11 + _StockQty_12
                        + _StockQty_13 + _StockQty_14 + _StockQty_15 + _StockQty_16 + _StockQty_17 + _StockQty_18 + _StockQty_19 + _StockQty_20;
            }
        }
        public double SubDiff
        {
            // Uses the cached SubTotal, so it reflects the last recalculation or assignment.
            // Example: SubTotal 12 and stock total 10 give 2; it is negative when stock exceeds
            // the counted total.
            get { return _SubTotal - SubStockTotal; }
        }
        public void RaiseSubTotalChange()
        {
            // FldCheckQty goes through OnChange below, so besides notifying it reparses the
            // columns for rows with a non-empty BillId.
            OnChange(EventFlag.FldCheckQty);
        }
        public void RaiseChange(EventFlag specialFlag)
        {
            // Whatever flag is passed, the call still ends in the same recalculation through
            // OnChange.
            OnChange(specialFlag);
        }

        /// <summary>
        /// Declared without override, so it hides the base OnChange. Setters in this class bind to
        /// it, but calls made through the base type reach only the base version and do not
        /// recompute SubTotal.
        /// </summary>
        protected void OnChange(EventFlag flag)
        {
            // The base is notified before SubTotal is recomputed below.
            base.OnChange(flag);
            // Rows whose BillId equals Guid.Empty's text skip the recalculation, so their SubTotal
            // stays whatever was last assigned, for example by CopyView.
            if (BillId == Guid.Empty.ToString())//是当前空行
            {
                return;
            }
            ReCalSubtotal();
        }
        /// <summary>
        /// Public and unconditional: calling it directly ignores the BillId check in OnChange.
        /// </summary>
        public void ReCalSubtotal()
        {
            double priceCol_1 = 0;
            double priceCol_2 = 0;
            double priceCol_3 = 0;
            double priceCol_4 = 0;
            double priceCol_5 = 0;
            double priceCol_6 = 0;
            double priceCol_7 = 0;
            double priceCol_8 = 0;
            double priceCol_9 = 0;
            double priceCol_10 = 0;
            double priceCol_11 = 0;
            double priceCol_12 = 0;
            double priceCol_13 = 0;
            double priceCol_14 = 0;
            double priceCol_15 = 0;
            double priceCol_16 = 0;
            double priceCol_17 = 0;
            double priceCol_18 = 0;
            double priceCol_19 = 0;
            double priceCol_20 = 0;
            // double.TryParse uses the current culture and yields 0 on failure, so a null, empty
            // or non-numeric column counts as 0. Example: "3", "abc", null and "2.5" give 5.5.
            double.TryParse(_Property_1, out priceCol_1);
            double.TryParse(_Property_2, out priceCol_2);
            double.TryParse(_Property_3, out priceCol_3);
            double.TryParse(_Property_4, out priceCol_4);
            double.TryParse(_Property_5, out priceCol_5);
            double.TryParse(_Property_6, out priceCol_6);
            double.TryParse(_Property_7, out priceCol_7);
            double.TryParse(_Property_8, out priceCol_8);
            double.TryParse(_Property_9, out priceCol_9);
            double.TryParse(_Property_10, out priceCol_10);
            double.TryParse(_Property_11, out priceCol_11);
            double.TryParse(_Property_12, out priceCol_12);
            double.TryParse(_Property_13, out priceCol_13);
            double.TryParse(_Property_14, out priceCol_14);
            double.TryParse(_Property_15, out priceCol_15);
            double.TryParse(_Property_16, out priceCol_16);
            double.TryParse(_Property_17, out priceCol_17);
            double.TryParse(_Property_18, out priceCol_18);
            double.TryParse(_Property_19, out priceCol_19);
            double.TryParse(_Property_20, out priceCol_20);

            // Written to the field rather than through the property, and the result replaces any
            // earlier assigned value.
            _SubTotal = priceCol_1 + priceCol_2 + priceCol_3 + priceCol_4 + priceCol_5 + priceCol_6
                + priceCol_7 + priceCol_8 + priceCol_9 + priceCol_10 + priceCol_11 + priceCol_12
                    + priceCol_13 + priceCol_14 + priceCol_15 + priceCol_16 + priceCol_17 + priceCol_18
                        + priceCol_19 + priceCol_20;
        }

        /// <summary>
        /// 复制一份视图信息,不是引用,解决WinList.DataSource = List;List[i].ItemArray = newData修改同时修改原Data的问题
        /// </summary>
        public StoCheckDetailView CopyView()
        {
            // Copy fills the inherited members first. Each Property_n assignment below then goes
            // through its setter, so it may raise FldCheckQty and recompute SubTotal on the new
            // view.
            StoCheckDetailView newView = new StoCheckDetailView();
            newView.Copy(this as StoCheckDetail);
            newView.Property_1 = this.Property_1;
            newView.Property_2 = this.Property_2;
            newView.Property_3 = this.Property_3;
            newView.Property_4 = this.Property_4;
            newView.Property_5 = this.Property_5;
            newView.Property_6 = this.Property_6;
            newView.Property_7 = this.Property_7;
            newView.Property_8 = this.Property_8;
            newView.Property_9 = this.Property_9;
            newView.Property_10 = this.Property_10;
            newView.Property_11 = this.Property_11;
            newView.Property_12 = this.Property_12;
            newView.Property_13 = this.Property_13;
            newView.Property_14 = this.Property_14;
            newView.Property_15 = this.Property_15;
            newView.Property_16 = this.Property_16;
            newView.Property_17 = this.Property_17;
            newView.Property_18 = this.Property_18;
            newView.Property_19 = this.Property_19;
            newView.Property_20 = this.Property_20;
            // Assigned last, so the source's cached SubTotal overrides whatever the setter
            // recalculations produced on the copy.
            newView.SubTotal = this.SubTotal;
            return newView;
        }

        /// <summary>
        /// Multiplies by the cached SubTotal, not a fresh parse. Example: HangPriceOfG 50 and
        /// SubTotal 4 give 200.
        /// </summary>
        public double HangPriceAmtForView { get { return this.HangPriceOfG * this.SubTotal; } }
        /// <summary>
        /// Built only from the inherited CheckQty and Price; the twenty columns play no part.
        /// </summary>
        public double StockAmountForView { get { return this.CheckQty * this.Price; } }
    }
    /// <summary>
    /// Row list that subscribes to each added row and rebuilds subtotal rows when rows raise
    /// "Amount" changes.
    /// </summary>
    public class StoCheckDetailViewList : AbstractList<StoCheckDetailView>
    {
        #region 事件
        public event GetColorHandle GetColor;
        /// <summary>
        /// The handler's only source of a goods number's size list. With no subscriber, subtotal
        /// rows are never updated.
        /// </summary>
        public event GetSizeHandle GetSize;
        #endregion
        public StoCheckDetailViewList() { }
        public StoCheckDetailViewList(DisplayStyle style) { _DisplayStyle = style; }
        /// <summary>
        /// Chooses the behaviour of both ToStandardList and the "Amount" handler; only 尺码横排 is
        /// acted on.
        /// </summary>
        private DisplayStyle _DisplayStyle;
        public DisplayStyle Style { get { return _DisplayStyle; } set { _DisplayStyle = value; } }
        /// <summary>
        /// Only 尺码横排 produces items; any other style returns an empty list. Every row, subtotal
        /// rows included, becomes a new StoCheckDetail filled by Copy from its base part, so the
        /// view-only columns do not carry over.
        /// </summary>
        public StoCheckDetailList ToStandardList(string[] colors, string[] sizes)
        {
            StoCheckDetailList list = new StoCheckDetailList();
            switch (Style)
            {
                case DisplayStyle.尺码横排:
                    {
                        foreach (StoCheckDetailView pdoView in this)
                        {
                            StoCheckDetail newItem = new StoCheckDetail();
                            newItem.Copy(pdoView as StoCheckDetail);
                            list.Add(newItem);
                        }
                        break;
                    }
            }
            return list;
        }
        /// <summary>
        /// Only ItemAdded attaches the handler, and every event is then passed on. An object that
        /// is added twice receives the handler twice.
        /// </summary>
        protected override void OnItemChanged(ListChangedEventArgs ev)
        {
            if (ev.ListChangedType == ListChangedType.ItemAdded)
            {
                // ev.NewIndex gives the position of the row that was just added.
                StoCheckDetailView pdoView = this[ev.NewIndex];
                pdoView.PropertyChanged += new PropertyChangedEventHandler(pdoView_PropertyChanged);
            }
            base.OnListChanged(ev);
        }
        void pdoView_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Every other property name is ignored.
            if (e.PropertyName.Equals("Amount"))
            {
                StoCheckDetailView pdoView = (StoCheckDetailView)sender;
                // Detail rows, meaning a non-empty DetailId, with the sender's goods number; the
                // sender itself is included.
                StoCheckDetailView[] pdoViews = QUERY.Filter(this, delegate(StoCheckDetailView eachView)
                {
                    return eachView.DetailId != Guid.Empty.ToString() && eachView.GoodsNoOfG == pdoView.GoodsNoOfG;
                });
                // A subtotal row has an empty DetailId and carries the goods number in Remark. If
                // no such row exists, nothing is updated.
                if (!QUERY.Any(this, delegate(StoCheckDetailView eachView) { return eachView.DetailId == Guid.Empty.ToString() && eachView.Remark == pdoView.GoodsNoOfG; }))
                {
                    return;
                }
                // Runs the same predicate again and takes the first match if there are several.
                StoCheckDetailView subPdoView = QUERY.Filter(this, delegate(StoCheckDetailView eachView) { return eachView.DetailId == Guid.Empty.ToString() && eachView.Remark == pdoView.GoodsNoOfG; })[0];
                //设置小计和总计
                if (this.Style == DisplayStyle.尺码横排)
                {
                    // Returns without any update when no GetSize handler is attached.
                    if (this.GetSize == null) return;
                    string[] sizes = this.GetSize(pdoView.GoodsNoOfG);
                    // sizeIndex is zero-based, so size position i maps to column i+1.
                    QUERY.ForEach(sizes, delegate(string eachSizew, int sizeIndex)
                    {
                        double val = QUERY.Sum(pdoViews, delegate(StoCheckDetailView eachView)
                        {
                            // Builds the backing field name, for example size index 2 reads
                            // _Property_3. Only _Property_1 to _Property_20 are declared, so sizes
                            // beyond twenty name no field.
                            object amt = Reflect.GetValue(eachView, "_Property_" + (sizeIndex + 1));
                            // A null quantity counts as 0. Any other text goes through
                            // double.TryParse, like ReCalSubtotal, so non-numeric text counts as 0.
                            if (amt == null) return 0;
                            else { double qty; double.TryParse(amt.ToString(), out qty); return qty; }
                        });
                        // Writes the sum as text into the subtotal row's matching field. Example:
                        // detail rows holding "2" and "3" in _Property_1 write "5"; null and "4"
                        // in _Property_2 write "4".
                        Reflect.SetValue(subPdoView, "_Property_" + (sizeIndex + 1), val.ToString());
                    });

                }
            }
        }
    }
    /// <summary>
    /// Sorting helper for view lists.
    /// </summary>
    public static class StoCheckCompare
    {
        /// <summary>
        /// Sorts in place by GoodsNoOfG, then Property1, Property2, Property3 and finally Color.
        /// </summary>
        public static void Sort(StoCheckDetailViewList list)
        {
            list.Sort(delegate(StoCheckDetailView left, StoCheckDetailView right)
            {
                {
                    // Each key is compared with the left row's CompareTo. The first nonzero result
                    // decides, and each later key is consulted only on a tie.
                    int seq = left.GoodsNoOfG.CompareTo(right.GoodsNoOfG);
                    if (seq == 0)
                    {
                        seq = left.Property1.CompareTo(right.Property1);
                        if (seq == 0)
                        {
                            seq = left.Property2.CompareTo(right.Property2);
                            if (seq == 0)
                            {
                                seq = left.Property3.CompareTo(right.Property3);
                                if (seq == 0)
                                {
                                    // Color is the last key; rows equal on all five keys compare
                                    // as 0.
                                    seq = left.Color.CompareTo(right.Color);
                                    return seq;
                                }
                                return seq;
                            }
                            return seq;
                        }
                        return seq;
                    }
                    return seq;
                }
            });
        }
    }
}
