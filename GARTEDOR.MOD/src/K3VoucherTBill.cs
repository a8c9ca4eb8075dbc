/*
 * Holds one record of three fields, BillId, BillType and ItemClassId, and reports real changes
 * through PropertyChanged and Changed. Setters trim strings and skip everything when the new value
 * equals the old one. Otherwise OnChange sets isModified and raises PropertyChanged with the
 * property name, then Changed with the flag. The IEditableObject methods work through the bak
 * snapshot and raise only Changed, which lets an owning list commit or discard a new row. Equals
 * compares all three fields, and GetHashCode uses billId.
 */
using System;
using System.ComponentModel;
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.K3VoucherTBill")]
    public class K3VoucherTBill : IEditableObject, INotifyPropertyChanged
    {
        private string billId;
        private string billType;
        private int itemClassId;
        /// <summary>
        /// A copy taken by BeginEdit and used by CancelEdit to roll back; null when no edit is
        /// open.
        /// </summary>
        [NonSerialized]
        private K3VoucherTBill bak;
        [NonSerialized]
        private bool isModified = false;

        /// <summary>
        /// Becomes true on the first real field change and stays so until explicitly set false,
        /// even across CancelEdit.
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
        public delegate void ChangedHandler(K3VoucherTBill src, EventFlag flag);

        public enum EventFlag : int
        {
            /// <summary>
            /// The Fld names follow the pattern "Fld" plus the property name, and OnChange relies
            /// on that to build the PropertyChanged name.
            /// </summary>
            BeginEdit,CancelEdit,EndEdit,FldBillId,FldBillType,FldItemClassId
        }

        public event ChangedHandler Changed;
        public event PropertyChangedEventHandler PropertyChanged;

        #region Properties

        public string BillId
        {
            get { return billId; }
            set
            {
                // Because of the trim, setting "B1 " over "B1" is not a change and raises nothing.
                string v = value == null ? null : value.Trim();
                if (!object.Equals(billId, v))
                {
                    billId = v;
                    OnChange(EventFlag.FldBillId);
                }
            }
        }

        public string BillType
        {
            get { return billType; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(billType, v))
                {
                    billType = v;
                    OnChange(EventFlag.FldBillType);
                }
            }
        }

        public int ItemClassId
        {
            get { return itemClassId; }
            set
            {
                // The boxed comparison stops a repeated assignment of the same number from firing
                // events.
                int v = value;
                if (!object.Equals(itemClassId, v))
                {
                    itemClassId = v;
                    OnChange(EventFlag.FldItemClassId);
                }
            }
        }

        #endregion Properties

        #region Methods

        public K3VoucherTBill Copy()
        {
            K3VoucherTBill v = new K3VoucherTBill();
            v.Copy(this);
            return v;
        }
        /// <summary>
        /// A field-by-field assignment that skips the setters, so it raises no events and leaves
        /// isModified alone; null src throws.
        /// </summary>
        public void Copy(K3VoucherTBill src)
        {
            billId = src.billId;
            billType = src.billType;
            itemClassId = src.itemClassId;
        }

        void IEditableObject.BeginEdit()
        {
            // Nested BeginEdit calls reuse the first snapshot, so CancelEdit rolls back to where
            // the outermost edit started.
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
                // Rolls back silently, so bound views learn of the rollback only through Changed
                // with CancelEdit.
                Copy(bak);
                bak = null;
                OnChange(EventFlag.CancelEdit);
            }
        }
        void IEditableObject.EndEdit()
        {
            if (bak != null)
            {
                // Commits by discarding the snapshot; the field values stay as they are.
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
                    if (PropertyChanged != null)
                        PropertyChanged(this, new PropertyChangedEventArgs(flag.ToString().Substring(3)));
                    break;
            }
            // Raised for all flags, after PropertyChanged when that one fires.
            if (Changed != null)
                Changed(this, flag);
        }
        #endregion Methods

        #region object override
        public override bool Equals(object o)
        {
            if (o == null)
                return false;
            if (!(o is K3VoucherTBill))
                return false;
            K3VoucherTBill b = o as K3VoucherTBill;
            return object.Equals(billId, b.billId)
                && object.Equals(billType, b.billType)
                && object.Equals(itemClassId, b.itemClassId)
                ;
        }
        public override int GetHashCode()
        {
            // Consistent with Equals, since equal bills have equal billId; a null billId hashes to
            // 0.
            if (billId == null)
                return 0;
            return billId.GetHashCode();
        }
        #endregion object override

    }
}
