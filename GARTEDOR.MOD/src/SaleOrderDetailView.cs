/*
 * Extends a sale order detail row with twenty string cells whose numeric values are summed into a
 * stored subtotal. Each cell setter that receives a different value calls the overridden OnChange.
 * OnChange first lets the base class handle the change. Then, unless OrderId equals the all-zero
 * GUID string, it reparses all twenty cells into SubTotal and passes the row and flag to
 * SaleOrderCalc.ReCalc. SubTotal can also be assigned directly with no recalculation, and CopyView
 * does this last so the copy keeps the source's stored total. HangPriceAmtForView multiplies that
 * total by HangPriceOfG.
 */
namespace GARTEDOR.MOD
{
    using System;
    using System.Diagnostics;

    /// <summary>
    /// Shows the inherited Price and Amount beside this class's SubTotal when the row is inspected
    /// in a debugger.
    /// </summary>
    [DebuggerDisplay("Price:{Price} SubTotal:{SubTotal} Amount:{Amount}")]
    public sealed class SaleOrderDetailView: SaleOrderDetail
    {
        /// <summary>
        /// Backing fields for the twenty cells, kept as raw text. They are parsed only inside
        /// ReCalSubtotal. The list class also reads and writes them by their field names,
        /// "_Property_" plus a 1-based index, so renaming a field breaks that lookup.
        /// </summary>
        private string _Property_1;
        private string _Property_10;
        private string _Property_11;
        private string _Property_12;
        private string _Property_13;
        private string _Property_14;
        private string _Property_15;
        private string _Property_16;
        private string _Property_17;
        private string _Property_18;
        private string _Property_19;
        private string _Property_2;
        private string _Property_20;
        private string _Property_3;
        private string _Property_4;
        private string _Property_5;
        private string _Property_6;
        private string _Property_7;
        private string _Property_8;
        private string _Property_9;
        private double _SubTotal;

        /// <summary>
        /// Every cell property follows this pattern: an ordinary getter, and a setter that raises a
        /// change only when the value really differs. Property_n and Property_(n+10) carry the same
        /// second Display argument, for example 6 for both Property_1 and Property_11.
        /// </summary>
        [Display("", 6)]
        public string Property_1
        {
            get
            {
                return this._Property_1;
            }
            set
            {
                // Plain string equality, so assigning an equal string, or null over null, raises
                // nothing and skips the recalculation.
                if (this._Property_1 != value)
                {
                    this._Property_1 = value;
                    // Every cell reports FldQty rather than a flag of its own. Whatever
                    // SaleOrderCalc.ReCalc does for a quantity change therefore runs for any cell
                    // edit.
                    this.OnChange(SaleOrderDetail.EventFlag.FldQty);
                }
            }
        }

        [Display("", 15)]
        public string Property_10
        {
            get
            {
                return this._Property_10;
            }
            set
            {
                if (this._Property_10 != value)
                {
                    this._Property_10 = value;
                    this.OnChange(SaleOrderDetail.EventFlag.FldQty);
                }
            }
        }

        [Display("", 6)]
        public string Property_11
        {
            get
            {
                return this._Property_11;
            }
            set
            {
                if (this._Property_11 != value)
                {
                    this._Property_11 = value;
                    this.OnChange(SaleOrderDetail.EventFlag.FldQty);
                }
            }
        }

        [Display("", 7)]
        public string Property_12
        {
            get
            {
                return this._Property_12;
            }
            set
            {
                if (this._Property_12 != value)
                {
                    this._Property_12 = value;
                    this.OnChange(SaleOrderDetail.EventFlag.FldQty);
                }
            }
        }

        [Display("", 8)]
        public string Property_13
        {
            get
            {
                return this._Property_13;
            }
            set
            {
                if (this._Property_13 != value)
                {
                    this._Property_13 = value;
                    this.OnChange(SaleOrderDetail.EventFlag.FldQty);
                }
            }
        }

        [Display("", 9)]
        public string Property_14
        {
            get
            {
                return this._Property_14;
            }
            set
            {
                if (this._Property_14 != value)
                {
                    this._Property_14 = value;
                    this.OnChange(SaleOrderDetail.EventFlag.FldQty);
                }
            }
        }

        [Display("", 10)]
        public string Property_15
        {
            get
            {
                return this._Property_15;
            }
            set
            {
                if (this._Property_15 != value)
                {
                    this._Property_15 = value;
                    this.OnChange(SaleOrderDetail.EventFlag.FldQty);
                }
            }
        }

        [Display("", 11)]
        public string Property_16
        {
            get
            {
                return this._Property_16;
            }
            set
            {
                if (this._Property_16 != value)
                {
                    this._Property_16 = value;
                    this.OnChange(SaleOrderDetail.EventFlag.FldQty);
                }
            }
        }

        [Display("", 12)]
        public string Property_17
        {
            get
            {
                return this._Property_17;
            }
            set
            {
                if (this._Property_17 != value)
                {
                    this._Property_17 = value;
                    this.OnChange(SaleOrderDetail.EventFlag.FldQty);
                }
            }
        }

        [Display("", 13)]
        public string Property_18
        {
            get
            {
                return this._Property_18;
            }
            set
            {
                if (this._Property_18 != value)
                {
                    this._Property_18 = value;
                    this.OnChange(SaleOrderDetail.EventFlag.FldQty);
                }
            }
        }

        [Display("", 14)]
        public string Property_19
        {
            get
            {
                return this._Property_19;
            }
            set
            {
                if (this._Property_19 != value)
                {
                    this._Property_19 = value;
                    this.OnChange(SaleOrderDetail.EventFlag.FldQty);
                }
            }
        }

        [Display("", 7)]
        public string Property_2
        {
            get
            {
                return this._Property_2;
            }
            set
            {
                if (this._Property_2 != value)
                {
                    this._Property_2 = value;
                    this.OnChange(SaleOrderDetail.EventFlag.FldQty);
                }
            }
        }

        [Display("", 15)]
        public string Property_20
        {
            get
            {
                return this._Property_20;
            }
            set
            {
                if (this._Property_20 != value)
                {
                    this._Property_20 = value;
                    this.OnChange(SaleOrderDetail.EventFlag.FldQty);
                }
            }
        }

        [Display("", 8)]
        public string Property_3
        {
            get
            {
                return this._Property_3;
            }
            set
            {
                if (this._Property_3 != value)
                {
                    this._Property_3 = value;
                    this.OnChange(SaleOrderDetail.EventFlag.FldQty);
                }
            }
        }

        [Display("", 9)]
        public string Property_4
        {
            get
            {
                return this._Property_4;
            }
            set
            {
                if (this._Property_4 != value)
                {
                    this._Property_4 = value;
                    this.OnChange(SaleOrderDetail.EventFlag.FldQty);
                }
            }
        }

        [Display("", 10)]
        public string Property_5
        {
            get
            {
                return this._Property_5;
            }
            set
            {
                if (this._Property_5 != value)
                {
                    this._Property_5 = value;
                    this.OnChange(SaleOrderDetail.EventFlag.FldQty);
                }
            }
        }

        [Display("", 11)]
        public string Property_6
        {
            get
            {
                return this._Property_6;
            }
            set
            {
                if (this._Property_6 != value)
                {
                    this._Property_6 = value;
                    this.OnChange(SaleOrderDetail.EventFlag.FldQty);
                }
            }
        }

        [Display("", 12)]
        public string Property_7
        {
            get
            {
                return this._Property_7;
            }
            set
            {
                if (this._Property_7 != value)
                {
                    this._Property_7 = value;
                    this.OnChange(SaleOrderDetail.EventFlag.FldQty);
                }
            }
        }

        [Display("", 13)]
        public string Property_8
        {
            get
            {
                return this._Property_8;
            }
            set
            {
                if (this._Property_8 != value)
                {
                    this._Property_8 = value;
                    this.OnChange(SaleOrderDetail.EventFlag.FldQty);
                }
            }
        }

        [Display("", 14)]
        public string Property_9
        {
            get
            {
                return this._Property_9;
            }
            set
            {
                if (this._Property_9 != value)
                {
                    this._Property_9 = value;
                    this.OnChange(SaleOrderDetail.EventFlag.FldQty);
                }
            }
        }

        /// <summary>
        /// Holds the last computed sum of the twenty cells. It is overwritten whenever OnChange
        /// runs for a row whose OrderId is not the empty GUID string.
        /// </summary>
        [Display("小计", 0x10)]
        public double SubTotal
        {
            get
            {
                return this._SubTotal;
            }
            set
            {
                // No change notification and no recalculation here. An assigned value stays in
                // place until the next cell edit or RaiseSubTotalChange.
                this._SubTotal = value;
            }
        }

        /// <summary>
        /// Forces the same path a cell edit takes, so callers can rebuild SubTotal and rerun the
        /// order calculation without touching a cell.
        /// </summary>
        public void RaiseSubTotalChange()
        {
            this.OnChange(SaleOrderDetail.EventFlag.FldQty);
        }

        /// <summary>
        /// Lets outside code push an arbitrary flag through the same pipeline, for example after
        /// changing an inherited field that has no setter hook here.
        /// </summary>
        public void RaiseChange(SaleOrderDetail.EventFlag specialFlag)
        {
            this.OnChange(specialFlag);
        }

        /// <summary>
        /// Order matters: the base handling runs first, and only then are the subtotal and the
        /// order totals recalculated from the current cell values.
        /// </summary>
        protected override void OnChange(SaleOrderDetail.EventFlag flag)
        {
            base.OnChange(flag);
            // Compares against the "00000000-0000-0000-0000-000000000000" string. Rows carrying
            // that OrderId skip both recalculation steps. A null OrderId does not match it, so
            // such rows still recalculate.
            if (!(base.OrderId == Guid.Empty.ToString()))
            {
                // Runs before ReCalc so that the calculation sees a SubTotal that matches the
                // cells just edited.
                this.ReCalSubtotal();
                SaleOrderCalc.ReCalc(this, flag);
            }
        }

        /// <summary>
        /// Rebuilds SubTotal from scratch by parsing every cell as a double and adding them in
        /// order 1 to 20.
        /// </summary>
        public void ReCalSubtotal()
        {
            double cell1 = 0.0;
            double cell2 = 0.0;
            double cell3 = 0.0;
            double cell4 = 0.0;
            double cell5 = 0.0;
            double cell6 = 0.0;
            double cell7 = 0.0;
            double cell8 = 0.0;
            double cell9 = 0.0;
            double cell10 = 0.0;
            double cell11 = 0.0;
            double cell12 = 0.0;
            double cell13 = 0.0;
            double cell14 = 0.0;
            double cell15 = 0.0;
            double cell16 = 0.0;
            double cell17 = 0.0;
            double cell18 = 0.0;
            double cell19 = 0.0;
            double cell20 = 0.0;
            // TryParse uses the current culture and yields 0 for null, empty or non-numeric text,
            // so bad cells count as nothing rather than throwing. For example, cells "3", "2",
            // null and "x" give a subtotal of 5.
            double.TryParse(this._Property_1, out cell1);
            double.TryParse(this._Property_2, out cell2);
            double.TryParse(this._Property_3, out cell3);
            double.TryParse(this._Property_4, out cell4);
            double.TryParse(this._Property_5, out cell5);
            double.TryParse(this._Property_6, out cell6);
            double.TryParse(this._Property_7, out cell7);
            double.TryParse(this._Property_8, out cell8);
            double.TryParse(this._Property_9, out cell9);
            double.TryParse(this._Property_10, out cell10);
            double.TryParse(this._Property_11, out cell11);
            double.TryParse(this._Property_12, out cell12);
            double.TryParse(this._Property_13, out cell13);
            double.TryParse(this._Property_14, out cell14);
            double.TryParse(this._Property_15, out cell15);
            double.TryParse(this._Property_16, out cell16);
            double.TryParse(this._Property_17, out cell17);
            double.TryParse(this._Property_18, out cell18);
            double.TryParse(this._Property_19, out cell19);
            double.TryParse(this._Property_20, out cell20);
            // Writes the field directly, so producing the subtotal does not itself raise a change
            // and cannot recurse back into OnChange.
            this._SubTotal = ((((((((((((((((((cell1 + cell2) + cell3) + cell4) + cell5) + cell6) + cell7) + cell8) + cell9) + cell10) + cell11) + cell12) + cell13) + cell14) + cell15) + cell16) + cell17) + cell18) + cell19) + cell20;
        }

        /// <summary>
        /// Builds an independent view row: inherited data through Copy, then each cell and the
        /// stored subtotal.
        /// </summary>
        public SaleOrderDetailView CopyView()
        {
            SaleOrderDetailView view = new SaleOrderDetailView();
            // Base data is copied before the cells. Any recalculation triggered by the cell
            // setters below therefore runs with this row's inherited values already in place.
            view.Copy(this);
            // These go through the public setters, so each cell that differs from the new row's
            // null starts OnChange on the copy, and with it a recalculation whenever the OrderId
            // check passes.
            view.Property_1 = this._Property_1;
            view.Property_2 = this._Property_2;
            view.Property_3 = this._Property_3;
            view.Property_4 = this._Property_4;
            view.Property_5 = this._Property_5;
            view.Property_6 = this._Property_6;
            view.Property_7 = this._Property_7;
            view.Property_8 = this._Property_8;
            view.Property_9 = this._Property_9;
            view.Property_10 = this._Property_10;
            view.Property_11 = this._Property_11;
            view.Property_12 = this._Property_12;
            view.Property_13 = this._Property_13;
            view.Property_14 = this._Property_14;
            view.Property_15 = this._Property_15;
            view.Property_16 = this._Property_16;
            view.Property_17 = this._Property_17;
            view.Property_18 = this._Property_18;
            view.Property_19 = this._Property_19;
            view.Property_20 = this._Property_20;
            // Assigned last and through the non-notifying setter. The copy ends with the source's
            // stored subtotal even if that differs from the sum the cell setters just produced.
            view.SubTotal = this._SubTotal;
            return view;
        }

        /// <summary>
        /// Hang price times the stored subtotal, for example 12.5 × 4 = 50. It uses whatever
        /// SubTotal currently holds and does not reparse the cells.
        /// </summary>
        public double HangPriceAmtForView
        {
            get
            {
                return (this.HangPriceOfG * this.SubTotal);
            }
        }

        /// <summary>
        /// Cells start as null, which parses to 0, and SubTotal starts at 0.
        /// </summary>
        public SaleOrderDetailView()
        {
        }
    }
}
