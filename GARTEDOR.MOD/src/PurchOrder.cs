/*
 * Keeps fifteen values (amounts, quantities, identifiers, names and a version stamp) as a bindable
 * object that tracks its own edits. Every setter first normalises its input: strings are trimmed
 * and null stays null. It then compares the result with the stored value through object.Equals,
 * and only on a difference stores it and calls OnChange. OnChange marks the object modified,
 * raises PropertyChanged with a name derived from the flag, and raises Changed with the flag
 * itself. BeginEdit, CancelEdit and EndEdit save and restore a snapshot in bak through Copy.
 * Equals compares every field, while GetHashCode uses billId alone.
 */
using System;
using System.ComponentModel;
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.PurchOrder")]
    public class PurchOrder : IEditableObject, INotifyPropertyChanged
    {
        private double amount;
        private string billId;
        private string billNo;
        private int moneyBackDays;
        private double qty;
        private string relationId;
        private int saleType;
        private string supplierId;
        private string supplierNameOfSupplier;
        private string supplierNoOfSupplier;
        private double tagAmt;
        private DateTime version;
        private string warehouseId;
        private string warehouseNameOfW;
        private string warehouseNoOfW;
        /// <summary>
        /// Snapshot of all data fields taken at BeginEdit and held until EndEdit or CancelEdit. The
        /// attribute keeps it out of serialized state.
        /// </summary>
        [NonSerialized]
        private PurchOrder bak;
        /// <summary>
        /// Set to true by any field change and never cleared inside this class. Callers reset it
        /// through IsModified.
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
        public delegate void ChangedHandler(PurchOrder src, EventFlag flag);

        /// <summary>
        /// The first three members mark edit-state transitions. Each Fld member must be "Fld"
        /// followed by the exact property name, since OnChange turns FldTagAmt into "TagAmt" by
        /// dropping three characters. Renaming a property without renaming its flag makes
        /// PropertyChanged report a name that no longer exists.
        /// </summary>
        public enum EventFlag : int
        {
            BeginEdit,CancelEdit,EndEdit,FldAmount,FldBillId,FldBillNo,FldMoneyBackDays,FldQty,FldRelationId,FldSaleType,FldSupplierId,FldSupplierNameOfSupplier,FldSupplierNoOfSupplier,FldTagAmt,FldVersion,FldWarehouseId,FldWarehouseNameOfW,FldWarehouseNoOfW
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
                // object.Equals boxes both doubles and uses Double.Equals. Assigning NaN over NaN
                // therefore counts as no change, and so does assigning -0.0 over 0.0.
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
                // Trimming happens before the comparison, so setting " B01 " when the field holds
                // "B01" raises no event. An all-blank input is stored as an empty string, not
                // null.
                string v = value == null ? null : value.Trim();
                if (!object.Equals(billId, v))
                {
                    billId = v;
                    OnChange(EventFlag.FldBillId);
                }
            }
        }

        public string BillNo
        {
            get { return billNo; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(billNo, v))
                {
                    billNo = v;
                    OnChange(EventFlag.FldBillNo);
                }
            }
        }

        public int MoneyBackDays
        {
            get { return moneyBackDays; }
            set
            {
                // Integer fields compare by value, so setting the current number again raises
                // nothing.
                int v = value;
                if (!object.Equals(moneyBackDays, v))
                {
                    moneyBackDays = v;
                    OnChange(EventFlag.FldMoneyBackDays);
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

        public string RelationId
        {
            get { return relationId; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(relationId, v))
                {
                    relationId = v;
                    OnChange(EventFlag.FldRelationId);
                }
            }
        }

        public int SaleType
        {
            get { return saleType; }
            set
            {
                int v = value;
                if (!object.Equals(saleType, v))
                {
                    saleType = v;
                    OnChange(EventFlag.FldSaleType);
                }
            }
        }

        public string SupplierId
        {
            get { return supplierId; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(supplierId, v))
                {
                    supplierId = v;
                    OnChange(EventFlag.FldSupplierId);
                }
            }
        }

        public string SupplierNameOfSupplier
        {
            get { return supplierNameOfSupplier; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(supplierNameOfSupplier, v))
                {
                    supplierNameOfSupplier = v;
                    OnChange(EventFlag.FldSupplierNameOfSupplier);
                }
            }
        }

        public string SupplierNoOfSupplier
        {
            get { return supplierNoOfSupplier; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(supplierNoOfSupplier, v))
                {
                    supplierNoOfSupplier = v;
                    OnChange(EventFlag.FldSupplierNoOfSupplier);
                }
            }
        }

        public double TagAmt
        {
            get { return tagAmt; }
            set
            {
                double v = value;
                if (!object.Equals(tagAmt, v))
                {
                    tagAmt = v;
                    OnChange(EventFlag.FldTagAmt);
                }
            }
        }

        public DateTime Version
        {
            get { return version; }
            set
            {
                DateTime v = value;
                // DateTime equality compares ticks only, so a value that differs just in Kind is
                // treated as unchanged and is not stored.
                if (!object.Equals(version, v))
                {
                    version = v;
                    OnChange(EventFlag.FldVersion);
                }
            }
        }

        public string WarehouseId
        {
            get { return warehouseId; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(warehouseId, v))
                {
                    warehouseId = v;
                    OnChange(EventFlag.FldWarehouseId);
                }
            }
        }

        public string WarehouseNameOfW
        {
            get { return warehouseNameOfW; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(warehouseNameOfW, v))
                {
                    warehouseNameOfW = v;
                    OnChange(EventFlag.FldWarehouseNameOfW);
                }
            }
        }

        public string WarehouseNoOfW
        {
            get { return warehouseNoOfW; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(warehouseNoOfW, v))
                {
                    warehouseNoOfW = v;
                    OnChange(EventFlag.FldWarehouseNoOfW);
                }
            }
        }

        #endregion Properties

        #region Methods

        /// <summary>
        /// Delegates to the two-output overload, discards the property name and passes back its
        /// result and error text unchanged.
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
        /// <summary>
        /// The new instance is filled by Copy(PurchOrder). It has no listeners, no snapshot and
        /// isModified false.
        /// </summary>
        public PurchOrder Copy()
        {
            PurchOrder v = new PurchOrder();
            v.Copy(this);
            return v;
        }
        /// <summary>
        /// Assigns every data field straight to its backing store, bypassing the setters, so
        /// nothing is trimmed, no event fires and isModified is untouched. A field added to the
        /// class must be added here too, or its edits survive CancelEdit.
        /// </summary>
        public void Copy(PurchOrder src)
        {
            amount = src.amount;
            billId = src.billId;
            billNo = src.billNo;
            moneyBackDays = src.moneyBackDays;
            qty = src.qty;
            relationId = src.relationId;
            saleType = src.saleType;
            supplierId = src.supplierId;
            supplierNameOfSupplier = src.supplierNameOfSupplier;
            supplierNoOfSupplier = src.supplierNoOfSupplier;
            tagAmt = src.tagAmt;
            version = src.version;
            warehouseId = src.warehouseId;
            warehouseNameOfW = src.warehouseNameOfW;
            warehouseNoOfW = src.warehouseNoOfW;
        }

        void IEditableObject.BeginEdit()
        {
            // Only the first BeginEdit after an EndEdit or CancelEdit takes a snapshot. Repeated
            // calls leave the earlier snapshot in place.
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
                // Restoring through Copy raises no per-field PropertyChanged, and IsModified
                // remains true if a setter ran during the edit. Listeners learn of the rollback
                // only from the CancelEdit flag on Changed.
                Copy(bak);
                bak = null;
                OnChange(EventFlag.CancelEdit);
            }
        }
        void IEditableObject.EndEdit()
        {
            // Commits by dropping the snapshot and keeping the current values. A call with no open
            // edit raises nothing.
            if (bak != null)
            {
                bak = null;
                OnChange(EventFlag.EndEdit);
            }
        }
        protected void OnChange(EventFlag flag)
        {
            // Edit-state flags bypass the modified mark and PropertyChanged. Every other flag,
            // such as FldQty, sets isModified and reports "Qty".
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
            // Changed fires for every flag after the switch, so its handlers already see the
            // updated isModified.
            if (Changed != null)
                Changed(this, flag);
        }
        #endregion Methods

        #region object override
        public override bool Equals(object o)
        {
            if (o == null)
                return false;
            // The is test also admits subclasses. Each field goes through object.Equals, so two
            // NaN amounts count as equal.
            if (!(o is PurchOrder))
                return false;
            PurchOrder b = o as PurchOrder;
            return object.Equals(amount, b.amount)
                && object.Equals(billId, b.billId)
                && object.Equals(billNo, b.billNo)
                && object.Equals(moneyBackDays, b.moneyBackDays)
                && object.Equals(qty, b.qty)
                && object.Equals(relationId, b.relationId)
                && object.Equals(saleType, b.saleType)
                && object.Equals(supplierId, b.supplierId)
                && object.Equals(supplierNameOfSupplier, b.supplierNameOfSupplier)
                && object.Equals(supplierNoOfSupplier, b.supplierNoOfSupplier)
                && object.Equals(tagAmt, b.tagAmt)
                && object.Equals(version, b.version)
                && object.Equals(warehouseId, b.warehouseId)
                && object.Equals(warehouseNameOfW, b.warehouseNameOfW)
                && object.Equals(warehouseNoOfW, b.warehouseNoOfW)
                ;
        }
        public override int GetHashCode()
        {
            // Equal objects have equal billId values, which keeps this hash consistent with
            // Equals. The hash follows billId's current value, and a null billId gives 0.
            if (billId == null)
                return 0;
            return billId.GetHashCode();
        }
        #endregion object override

    }
}
