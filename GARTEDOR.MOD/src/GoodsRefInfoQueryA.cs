/*
 * Holds five quantity figures for one goods reference row and reports every change to them. Each
 * setter compares the new value with the stored one, and only when they differ stores it and calls
 * OnChange. OnChange sets isModified, raises PropertyChanged with the property name and then
 * raises Changed with the flag. BeginEdit keeps a snapshot in bak until EndEdit drops it or
 * CancelEdit restores it through Copy(src). Equals compares all five values.
 */
using System;
using System.ComponentModel;
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.GoodsRefInfoQueryA")]
    public class GoodsRefInfoQueryA : IEditableObject, INotifyPropertyChanged
    {
        /// <summary>
        /// The quantities change only through their setters, which notify, or through Copy(src),
        /// which writes them silently.
        /// </summary>
        private double avgSaleQtyOfDay;
        private double enRouteQty;
        private double outRouteQty;
        private double saleQty;
        private double stockQty;
        /// <summary>
        /// bak is non-null exactly while an edit is open. Neither it nor isModified is included
        /// when the object is serialized with a formatter.
        /// </summary>
        [NonSerialized]
        private GoodsRefInfoQueryA bak;
        [NonSerialized]
        private bool isModified = false;

        /// <summary>
        /// OnChange sets this to true on any field change, and this class never clears it, so
        /// callers reset it themselves.
        /// </summary>
        public bool IsModified
        {
            get
            {
                return isModified;
            }
            set
            {
                isModified = value;
            }
        }
        public delegate void ChangedHandler(GoodsRefInfoQueryA src, EventFlag flag);

        /// <summary>
        /// OnChange turns each field flag into a property name by dropping its three-character
        /// prefix, so FldStockQty becomes StockQty. A new flag must keep that prefix and match its
        /// property name.
        /// </summary>
        public enum EventFlag : int
        {
            BeginEdit,CancelEdit,EndEdit,FldAvgSaleQtyOfDay,FldEnRouteQty,FldOutRouteQty,FldSaleQty,FldStockQty
        }

        public event ChangedHandler Changed;
        public event PropertyChangedEventHandler PropertyChanged;

        #region Properties

        public double AvgSaleQtyOfDay
        {
            get { return avgSaleQtyOfDay; }
            set
            {
                double v = value;
                // object.Equals on boxed doubles uses Double.Equals. Assigning NaN over NaN
                // therefore raises nothing, and neither does assigning -0.0 over 0.0, because the
                // two compare equal.
                if (!object.Equals(avgSaleQtyOfDay, v))
                {
                    avgSaleQtyOfDay = v;
                    OnChange(EventFlag.FldAvgSaleQtyOfDay);
                }
            }
        }

        public double EnRouteQty
        {
            get { return enRouteQty; }
            set
            {
                double v = value;
                if (!object.Equals(enRouteQty, v))
                {
                    enRouteQty = v;
                    OnChange(EventFlag.FldEnRouteQty);
                }
            }
        }

        public double OutRouteQty
        {
            get { return outRouteQty; }
            set
            {
                double v = value;
                if (!object.Equals(outRouteQty, v))
                {
                    outRouteQty = v;
                    OnChange(EventFlag.FldOutRouteQty);
                }
            }
        }

        public double SaleQty
        {
            get { return saleQty; }
            set
            {
                double v = value;
                if (!object.Equals(saleQty, v))
                {
                    saleQty = v;
                    OnChange(EventFlag.FldSaleQty);
                }
            }
        }

        public double StockQty
        {
            get { return stockQty; }
            set
            {
                double v = value;
                if (!object.Equals(stockQty, v))
                {
                    stockQty = v;
                    OnChange(EventFlag.FldStockQty);
                }
            }
        }

        #endregion Properties

        #region Methods

        public GoodsRefInfoQueryA Copy()
        {
            // The new instance starts with no subscribers, no open edit and isModified false,
            // whatever the source holds.
            GoodsRefInfoQueryA v = new GoodsRefInfoQueryA();
            v.Copy(this);
            return v;
        }
        /// <summary>
        /// Writes fields directly rather than through the setters, so no events fire and isModified
        /// is left as it was. A null src throws NullReferenceException.
        /// </summary>
        public void Copy(GoodsRefInfoQueryA src)
        {
            avgSaleQtyOfDay = src.avgSaleQtyOfDay;
            enRouteQty = src.enRouteQty;
            outRouteQty = src.outRouteQty;
            saleQty = src.saleQty;
            stockQty = src.stockQty;
        }

        void IEditableObject.BeginEdit()
        {
            // Only the first call takes a snapshot. Repeated calls before EndEdit or CancelEdit do
            // nothing, so the restore point stays at the start of the outermost edit.
            if (bak == null)
            {
                bak = Copy();
                OnChange(EventFlag.BeginEdit);
            }
        }
        void IEditableObject.CancelEdit()
        {
            if (bak != null)
            {
                // The restore bypasses the setters, so listeners learn of the rollback only from
                // the CancelEdit flag on Changed, and isModified keeps whatever value the edit
                // set.
                Copy(bak);
                bak = null;
                OnChange(EventFlag.CancelEdit);
            }
        }
        void IEditableObject.EndEdit()
        {
            // With no edit open this is a no-op and raises nothing.
            if (bak != null)
            {
                bak = null;
                OnChange(EventFlag.EndEdit);
            }
        }
        protected void OnChange(EventFlag flag)
        {
            // The edit flags skip the modified mark and PropertyChanged and reach only Changed.
            // Field flags do all three, with PropertyChanged raised before Changed.
            switch (flag)
            {
                case EventFlag.BeginEdit:
                case EventFlag.CancelEdit:
                case EventFlag.EndEdit:
                    break;
                default:
                    isModified = true;
                    if (PropertyChanged != null)
                        PropertyChanged(this, new PropertyChangedEventArgs(flag.ToString().Substring(3)));
                    break;
            }
            if (Changed != null)
                Changed(this, flag);
        }
        #endregion Methods

        #region object override
        public override bool Equals(object o)
        {
            if (o == null)
                return false;
            if (!(o is GoodsRefInfoQueryA))
                return false;
            GoodsRefInfoQueryA b = o as GoodsRefInfoQueryA;
            return object.Equals(avgSaleQtyOfDay, b.avgSaleQtyOfDay)
                && object.Equals(enRouteQty, b.enRouteQty)
                && object.Equals(outRouteQty, b.outRouteQty)
                && object.Equals(saleQty, b.saleQty)
                && object.Equals(stockQty, b.stockQty)
                ;
        }
        /// <summary>
        /// Hashes only avgSaleQtyOfDay, which Equals also requires to match, so equal objects share
        /// a hash. Rows differing only in the other quantities collide.
        /// </summary>
        public override int GetHashCode()
        {
            return avgSaleQtyOfDay.GetHashCode();
        }
        #endregion object override

    }
}
