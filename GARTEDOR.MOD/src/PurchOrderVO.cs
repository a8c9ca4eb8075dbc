/*
 * Groups a bill id, a PurchOrder and its PurchOrderDetailList into one editable object with change
 * tracking. Each setter compares the new value with object.Equals and, if it differs, calls
 * OnChange. OnChange sets isModified, raises PropertyChanged named after the field and then raises
 * Changed. BeginEdit, CancelEdit and EndEdit keep one snapshot in bak to allow rollback, and raise
 * Changed only.
 */
using System;
using System.ComponentModel;
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.PurchOrderVO")]
    public class PurchOrderVO : IEditableObject, INotifyPropertyChanged
    {
        private string billId;
        private PurchOrder purchOrder;
        private PurchOrderDetailList purchOrderDetail;
        /// <summary>
        /// Snapshot from BeginEdit; kept out of serialization, like isModified.
        /// </summary>
        [NonSerialized]
        private PurchOrderVO bak;
        [NonSerialized]
        private bool isModified = false;

        /// <summary>
        /// True after any field change. Nothing in this class resets it, so only this setter can.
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
        public delegate void ChangedHandler(PurchOrderVO src, EventFlag flag);

        public enum EventFlag : int
        {
            BeginEdit,CancelEdit,EndEdit,FldBillId,FldPurchOrder,FldPurchOrderDetail
        }

        public event ChangedHandler Changed;
        public event PropertyChangedEventHandler PropertyChanged;

        #region Properties

        public string BillId
        {
            get { return billId; }
            set
            {
                // The value is trimmed before the comparison, so " A1" after "A1" raises nothing.
                // Null is kept as null.
                string v = value == null ? null : value.Trim();
                if (!object.Equals(billId, v))
                {
                    billId = v;
                    OnChange(EventFlag.FldBillId);
                }
            }
        }

        public PurchOrder PurchOrder
        {
            get { return purchOrder; }
            set
            {
                PurchOrder v = value;
                // object.Equals handles null on either side and otherwise uses PurchOrder's own
                // Equals, so replacing the order with an equal instance raises no change.
                if (!object.Equals(purchOrder, v))
                {
                    purchOrder = v;
                    OnChange(EventFlag.FldPurchOrder);
                }
            }
        }

        public PurchOrderDetailList PurchOrderDetail
        {
            get { return purchOrderDetail; }
            set
            {
                PurchOrderDetailList v = value;
                // The same rule applies to the detail list: its Equals decides whether a new list
                // counts as a change.
                if (!object.Equals(purchOrderDetail, v))
                {
                    purchOrderDetail = v;
                    OnChange(EventFlag.FldPurchOrderDetail);
                }
            }
        }

        #endregion Properties

        #region Methods

        public PurchOrderVO Copy()
        {
            PurchOrderVO v = new PurchOrderVO();
            v.Copy(this);
            return v;
        }
        /// <summary>
        /// Assigns field by field without the setters, so no events fire and isModified is not
        /// touched.
        /// </summary>
        public void Copy(PurchOrderVO src)
        {
            billId = src.billId;
            purchOrder = src.purchOrder;
            purchOrderDetail = src.purchOrderDetail;
        }

        /// <summary>
        /// Ignored while a snapshot exists, so nested BeginEdit calls keep the first snapshot.
        /// </summary>
        void IEditableObject.BeginEdit()
        {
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
                // Rolls all three fields back to their BeginEdit state without raising field
                // events. isModified stays as the edit left it.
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
                    // Substring(3) strips "Fld", so FldPurchOrderDetail gives "PurchOrderDetail".
                    if (PropertyChanged != null)
                        PropertyChanged(this, new PropertyChangedEventArgs(flag.ToString().Substring(3)));
                    break;
            }
            if (Changed != null)
                Changed(this, flag);
        }
        #endregion Methods

        #region object override
        /// <summary>
        /// Two objects are equal only when id, order and detail list are all equal by
        /// object.Equals. Null or any other type gives false.
        /// </summary>
        public override bool Equals(object o)
        {
            if (o == null)
                return false;
            if (!(o is PurchOrderVO))
                return false;
            PurchOrderVO b = o as PurchOrderVO;
            return object.Equals(billId, b.billId)
                && object.Equals(purchOrder, b.purchOrder)
                && object.Equals(purchOrderDetail, b.purchOrderDetail)
                ;
        }
        /// <summary>
        /// Only billId feeds the hash. Objects that are equal under Equals share billId, so the
        /// hash stays consistent; a null id gives 0.
        /// </summary>
        public override int GetHashCode()
        {
            if (billId == null)
                return 0;
            return billId.GetHashCode();
        }
        #endregion object override

    }
}
