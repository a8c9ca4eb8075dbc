/*
 * Holds a bill id and a detail id, trims each string when it is assigned, and reports every real
 * change through two events: PropertyChanged with the property name, and Changed with an
 * EventFlag. The setters and the IEditableObject methods all go through OnChange. OnChange sets
 * IsModified for field changes but not for edit-cycle flags. BeginEdit saves the values in bak,
 * CancelEdit copies them back and EndEdit drops the snapshot, so a non-null bak marks an open
 * edit.
 */
using System;
using System.ComponentModel;
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.RetailDetailGoldPrice")]
    public class RetailDetailGoldPrice : IEditableObject, INotifyPropertyChanged
    {
        private string billId;
        private string detailId;
        [NonSerialized]
        private RetailDetailGoldPrice bak;
        [NonSerialized]
        private bool isModified = false;

        /// <summary>
        /// Any field change sets this to true, and nothing in this class resets it; the owner
        /// clears it by assigning false.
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
        public delegate void ChangedHandler(RetailDetailGoldPrice src, EventFlag flag);

        /// <summary>
        /// Each field flag is Fld followed by the exact property name, because OnChange drops the
        /// first three characters to build the PropertyChanged name.
        /// </summary>
        public enum EventFlag : int
        {
            BeginEdit,CancelEdit,EndEdit,FldBillId,FldDetailId
        }

        public event ChangedHandler Changed;
        public event PropertyChangedEventHandler PropertyChanged;

        #region Properties

        public string BillId
        {
            get { return billId; }
            set
            {
                // The value is trimmed before the comparison, so assigning " B01 " while "B01" is
                // held raises no event; null stays null.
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

        #endregion Properties

        #region Methods

        public RetailDetailGoldPrice Copy()
        {
            RetailDetailGoldPrice v = new RetailDetailGoldPrice();
            v.Copy(this);
            return v;
        }
        /// <summary>
        /// Assigns the fields directly, bypassing the setters, so no event fires and IsModified is
        /// unchanged; src must not be null.
        /// </summary>
        public void Copy(RetailDetailGoldPrice src)
        {
            billId = src.billId;
            detailId = src.detailId;
        }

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
            if (!(o is RetailDetailGoldPrice))
                return false;
            RetailDetailGoldPrice b = o as RetailDetailGoldPrice;
            return object.Equals(billId, b.billId)
                && object.Equals(detailId, b.detailId)
                ;
        }
        public override int GetHashCode()
        {
            // Objects that are equal under Equals share a detailId, so they share this hash; a
            // null detailId hashes to 0.
            if (detailId == null)
                return 0;
            return detailId.GetHashCode();
        }
        #endregion object override

    }
}
