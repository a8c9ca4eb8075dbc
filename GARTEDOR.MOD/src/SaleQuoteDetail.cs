/*
 * Holds one sale quote detail row (amount, bill, detail and goods ids, goods name and number,
 * price, quantity, remark and version) as a bindable object. Each setter normalises its input,
 * ignores values equal to the current one, and passes real changes to OnChange. OnChange marks the
 * object modified, raises PropertyChanged, and forwards every flag through the Changed event to
 * whatever list holds the row. The IEditableObject methods keep a field snapshot in bak between
 * BeginEdit and EndEdit or CancelEdit, so an edit can be rolled back. Equals compares every field,
 * while the hash uses only the detail id.
 */
using System;
using System.ComponentModel;
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.SaleQuoteDetail")]
    public class SaleQuoteDetail : IEditableObject, INotifyPropertyChanged
    {
        private double amount;
        private string billId;
        private string detailId;
        private string goodsId;
        private string goodsNameOfG;
        private string goodsNoOfG;
        private double price;
        private double qty;
        private string remark;
        private DateTime version;
        /// <summary>
        /// Snapshot taken by BeginEdit. While it is non-null an edit is open, which is how repeated
        /// BeginEdit calls are ignored. It is never copied by Copy.
        /// </summary>
        [NonSerialized]
        private SaleQuoteDetail bak;
        /// <summary>
        /// Set to true by every field change routed through OnChange. This class never clears it;
        /// only the IsModified setter can reset it.
        /// </summary>
        [NonSerialized]
        private bool isModified = false;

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
        public delegate void ChangedHandler(SaleQuoteDetail src, EventFlag flag);

        /// <summary>
        /// The first three values describe the edit cycle. For every other value, OnChange drops
        /// the first three characters of the name to form the PropertyChanged name, so a Fld value
        /// must be "Fld" followed by the exact property name.
        /// </summary>
        public enum EventFlag : int
        {
            BeginEdit,CancelEdit,EndEdit,FldAmount,FldBillId,FldDetailId,FldGoodsId,FldGoodsNameOfG,FldGoodsNoOfG,FldPrice,FldQty,FldRemark,FldVersion,GoodsNoOfG,Price,Qty
        }

        public event ChangedHandler Changed;
        public event PropertyChangedEventHandler PropertyChanged;

        #region Properties

        public double Amount
        {
            get { return amount; }
            set
            {
                double v = value;
                // object.Equals on the boxed doubles means that assigning the current value raises
                // no event and leaves isModified unchanged.
                if (!object.Equals(amount, v))
                {
                    amount = v;
                    OnChange(EventFlag.FldAmount);
                }
            }
        }

        public string BillId
        {
            get { return billId; }
            set
            {
                // Strings are trimmed and null is kept as null. Setting " B01 " stores "B01", and
                // a later set of "B01  " compares equal after trimming, so no event fires.
                string v = value == null ? null : value.Trim();
                if (!object.Equals(billId, v))
                {
                    billId = v;
                    OnChange(EventFlag.FldBillId);
                }
            }
        }

        public string DetailId
        {
            get { return detailId; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(detailId, v))
                {
                    detailId = v;
                    OnChange(EventFlag.FldDetailId);
                }
            }
        }

        public string GoodsId
        {
            get { return goodsId; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(goodsId, v))
                {
                    goodsId = v;
                    OnChange(EventFlag.FldGoodsId);
                }
            }
        }

        public string GoodsNameOfG
        {
            get { return goodsNameOfG; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(goodsNameOfG, v))
                {
                    goodsNameOfG = v;
                    OnChange(EventFlag.FldGoodsNameOfG);
                }
            }
        }

        public string GoodsNoOfG
        {
            get { return goodsNoOfG; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(goodsNoOfG, v))
                {
                    goodsNoOfG = v;
                    OnChange(EventFlag.FldGoodsNoOfG);
                }
            }
        }

        public double Price
        {
            get { return price; }
            set
            {
                double v = value;
                if (!object.Equals(price, v))
                {
                    price = v;
                    OnChange(EventFlag.FldPrice);
                }
            }
        }

        public double Qty
        {
            get { return qty; }
            set
            {
                double v = value;
                if (!object.Equals(qty, v))
                {
                    qty = v;
                    OnChange(EventFlag.FldQty);
                }
            }
        }

        public string Remark
        {
            get { return remark; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(remark, v))
                {
                    remark = v;
                    OnChange(EventFlag.FldRemark);
                }
            }
        }

        public DateTime Version
        {
            get { return version; }
            set
            {
                DateTime v = value;
                if (!object.Equals(version, v))
                {
                    version = v;
                    OnChange(EventFlag.FldVersion);
                }
            }
        }

        #endregion Properties

        #region Methods

        /// <summary>
        /// Calls the two-out overload and drops the property name it reports.
        /// </summary>
        public bool Verify(out string err)
        {
            String property;
            return Verify(out property, out err);
        }
        public bool Verify(out string property, out string err)
        {
            err = null;
            property = null;
            return true;
        }
        public SaleQuoteDetail Copy()
        {
            // A fresh instance has no Changed or PropertyChanged subscribers, a null bak and
            // isModified false. Only the field values come from this object.
            SaleQuoteDetail v = new SaleQuoteDetail();
            v.Copy(this);
            return v;
        }
        /// <summary>
        /// Assigns the fields directly, not through the setters, so no events fire and isModified
        /// is untouched. CancelEdit relies on this to restore the snapshot quietly.
        /// </summary>
        public void Copy(SaleQuoteDetail src)
        {
            amount = src.amount;
            billId = src.billId;
            detailId = src.detailId;
            goodsId = src.goodsId;
            goodsNameOfG = src.goodsNameOfG;
            goodsNoOfG = src.goodsNoOfG;
            price = src.price;
            qty = src.qty;
            remark = src.remark;
            version = src.version;
        }

        void IEditableObject.BeginEdit()
        {
            // Only the first BeginEdit takes a snapshot. Nested calls before EndEdit or CancelEdit
            // keep the original snapshot and raise nothing.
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
                // Restores all fields at once without per-field PropertyChanged events. isModified
                // stays true if any setter changed a value during the edit. Subscribers only see
                // the single CancelEdit flag.
                Copy(bak);
                bak = null;
                OnChange(EventFlag.CancelEdit);
            }
        }
        void IEditableObject.EndEdit()
        {
            if (bak != null)
            {
                // Dropping the snapshot commits the current values. Without an open edit, this
                // does nothing and raises nothing.
                bak = null;
                OnChange(EventFlag.EndEdit);
            }
        }
        protected void OnChange(EventFlag flag)
        {
            // Edit-cycle flags neither mark the object modified nor raise PropertyChanged, but
            // they still reach Changed below.
            switch (flag)
            {
                case EventFlag.BeginEdit:
                case EventFlag.CancelEdit:
                case EventFlag.EndEdit:
                    break;
                default:
                    isModified = true;
                    // The property name is derived from the flag. For example, FldQty gives "Qty"
                    // and FldGoodsNameOfG gives "GoodsNameOfG".
                    if (PropertyChanged != null)
                        PropertyChanged(this, new PropertyChangedEventArgs(flag.ToString().Substring(3)));
                    break;
            }
            // Fires for every flag, after PropertyChanged. Owning lists use it to track both field
            // edits and edit-cycle transitions.
            if (Changed != null)
                Changed(this, flag);
        }
        #endregion Methods

        #region object override
        public override bool Equals(object o)
        {
            if (o == null)
                return false;
            if (!(o is SaleQuoteDetail))
                return false;
            SaleQuoteDetail b = o as SaleQuoteDetail;
            // Compares all ten fields by value; both null counts as equal. Two rows that differ
            // only in remark are not equal.
            return object.Equals(amount, b.amount)
                && object.Equals(billId, b.billId)
                && object.Equals(detailId, b.detailId)
                && object.Equals(goodsId, b.goodsId)
                && object.Equals(goodsNameOfG, b.goodsNameOfG)
                && object.Equals(goodsNoOfG, b.goodsNoOfG)
                && object.Equals(price, b.price)
                && object.Equals(qty, b.qty)
                && object.Equals(remark, b.remark)
                && object.Equals(version, b.version)
                ;
        }
        public override int GetHashCode()
        {
            // The hash uses only detailId, which stays consistent with Equals because equal rows
            // share detailId. A row's DetailId must not change while it is a key in a hash-based
            // collection.
            if (detailId == null)
                return 0;
            return detailId.GetHashCode();
        }
        #endregion object override

    }
}
