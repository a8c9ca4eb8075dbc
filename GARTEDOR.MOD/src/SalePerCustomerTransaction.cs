/*
 * Holds one row of ten sale-related values with change tracking for data binding. Each setter
 * normalises the incoming value and compares it with the stored one through object.Equals. Only on
 * a real change does it store the value and call OnChange with the field's flag. OnChange marks
 * the row modified, raises PropertyChanged with the property name, and then raises Changed. The
 * IEditableObject methods take, restore or drop a snapshot held in bak, and Equals compares all
 * ten fields.
 */
using System;
using System.ComponentModel;
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.SalePerCustomerTransaction")]
    public class SalePerCustomerTransaction : IEditableObject, INotifyPropertyChanged
    {
        private double amount;
        private double billQty;
        private string empName;
        private string empNo;
        private string ioTypeNameOfType;
        private string perCustomerTransaction;
        private double qty;
        private double saleAmount;
        private string saleType;
        private string warehouseName;
        [NonSerialized]
        private SalePerCustomerTransaction bak;
        /// <summary>
        /// Set by every field change and never cleared inside this class; callers reset it through
        /// IsModified.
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
        public delegate void ChangedHandler(SalePerCustomerTransaction src, EventFlag flag);

        public enum EventFlag : int
        {
            /// <summary>
            /// BeginEdit, CancelEdit and EndEdit take values 0 to 2. Each Fld member names one
            /// property, and OnChange turns FldQty into the property name Qty by dropping the first
            /// three characters.
            /// </summary>
            BeginEdit,CancelEdit,EndEdit,FldAmount,FldBillQty,FldEmpName,FldEmpNo,FldIoTypeNameOfType,FldPerCustomerTransaction,FldQty,FldSaleAmount,FldSaleType,FldWarehouseName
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
                // object.Equals on boxed doubles treats NaN as equal to NaN and 0.0 as equal to
                // -0.0. Assigning either of those over its counterpart is seen as no change and
                // raises nothing.
                if (!object.Equals(amount, v))
                {
                    amount = v;
                    OnChange(EventFlag.FldAmount);
                }
            }
        }

        public double BillQty
        {
            get { return billQty; }
            set
            {
                double v = value;
                if (!object.Equals(billQty, v))
                {
                    billQty = v;
                    OnChange(EventFlag.FldBillQty);
                }
            }
        }

        public string EmpName
        {
            get { return empName; }
            set
            {
                // Values are trimmed before comparison, so setting " abc " when empName is "abc"
                // raises no change. A whitespace-only value becomes an empty string, which still
                // differs from null and so is stored and notified.
                string v = value == null ? null : value.Trim();
                if (!object.Equals(empName, v))
                {
                    empName = v;
                    OnChange(EventFlag.FldEmpName);
                }
            }
        }

        public string EmpNo
        {
            get { return empNo; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(empNo, v))
                {
                    empNo = v;
                    OnChange(EventFlag.FldEmpNo);
                }
            }
        }

        public string IoTypeNameOfType
        {
            get { return ioTypeNameOfType; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(ioTypeNameOfType, v))
                {
                    ioTypeNameOfType = v;
                    OnChange(EventFlag.FldIoTypeNameOfType);
                }
            }
        }

        public string PerCustomerTransaction
        {
            get { return perCustomerTransaction; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(perCustomerTransaction, v))
                {
                    perCustomerTransaction = v;
                    OnChange(EventFlag.FldPerCustomerTransaction);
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

        public double SaleAmount
        {
            get { return saleAmount; }
            set
            {
                double v = value;
                if (!object.Equals(saleAmount, v))
                {
                    saleAmount = v;
                    OnChange(EventFlag.FldSaleAmount);
                }
            }
        }

        public string SaleType
        {
            get { return saleType; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(saleType, v))
                {
                    saleType = v;
                    OnChange(EventFlag.FldSaleType);
                }
            }
        }

        public string WarehouseName
        {
            get { return warehouseName; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(warehouseName, v))
                {
                    warehouseName = v;
                    OnChange(EventFlag.FldWarehouseName);
                }
            }
        }

        #endregion Properties

        #region Methods

        public SalePerCustomerTransaction Copy()
        {
            SalePerCustomerTransaction v = new SalePerCustomerTransaction();
            v.Copy(this);
            return v;
        }
        /// <summary>
        /// Assigns the fields directly instead of going through the setters. Restoring a snapshot
        /// therefore raises no per-field PropertyChanged or Changed and leaves isModified
        /// untouched.
        /// </summary>
        public void Copy(SalePerCustomerTransaction src)
        {
            amount = src.amount;
            billQty = src.billQty;
            empName = src.empName;
            empNo = src.empNo;
            ioTypeNameOfType = src.ioTypeNameOfType;
            perCustomerTransaction = src.perCustomerTransaction;
            qty = src.qty;
            saleAmount = src.saleAmount;
            saleType = src.saleType;
            warehouseName = src.warehouseName;
        }

        void IEditableObject.BeginEdit()
        {
            // Only the first BeginEdit of an edit takes a snapshot; nested calls are ignored until
            // EndEdit or CancelEdit clears bak.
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
                // The snapshot is written back before bak is cleared and before CancelEdit is
                // raised, so listeners already see the restored values.
                Copy(bak);
                bak = null;
                OnChange(EventFlag.CancelEdit);
            }
        }
        void IEditableObject.EndEdit()
        {
            if (bak != null)
            {
                bak = null;
                OnChange(EventFlag.EndEdit);
            }
        }
        protected void OnChange(EventFlag flag)
        {
            switch (flag)
            {
                case EventFlag.BeginEdit:
                case EventFlag.CancelEdit:
                case EventFlag.EndEdit:
                    break;
                default:
                    isModified = true;
                    // Reached only for field flags: FldSaleAmount becomes "SaleAmount", which
                    // matches the property name for every Fld member of this enum.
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
            if (!(o is SalePerCustomerTransaction))
                return false;
            SalePerCustomerTransaction b = o as SalePerCustomerTransaction;
            // Uses the same object.Equals test as the setters, so two rows agree exactly when
            // copying one's values into the other through the setters would raise no change. The
            // is check also admits subclass instances.
            return object.Equals(amount, b.amount)
                && object.Equals(billQty, b.billQty)
                && object.Equals(empName, b.empName)
                && object.Equals(empNo, b.empNo)
                && object.Equals(ioTypeNameOfType, b.ioTypeNameOfType)
                && object.Equals(perCustomerTransaction, b.perCustomerTransaction)
                && object.Equals(qty, b.qty)
                && object.Equals(saleAmount, b.saleAmount)
                && object.Equals(saleType, b.saleType)
                && object.Equals(warehouseName, b.warehouseName)
                ;
        }
        public override int GetHashCode()
        {
            // Hashes amount alone. Rows that are equal under Equals have equal amounts and
            // therefore equal hashes, while rows that differ only in other fields share a hash.
            return amount.GetHashCode();
        }
        #endregion object override

    }
}
