/*
 * Pairs one sale quote with its list of detail rows so both can be edited and bound as a single
 * object. Each setter assigns a new reference only when object.Equals reports a difference, then
 * goes through OnChange. OnChange marks this object modified, raises PropertyChanged as
 * "SaleQuote" or "SaleQuoteDetailList", and forwards the flag through Changed. No handler is
 * attached to the quote or the list, so edits made inside them do not mark this object modified.
 * BeginEdit, EndEdit and CancelEdit keep and restore a reference snapshot in bak.
 */
using System;
using System.ComponentModel;
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.SaleQuoteVO")]
    public class SaleQuoteVO : IEditableObject, INotifyPropertyChanged
    {
        private SaleQuote saleQuote;
        private SaleQuoteDetailList saleQuoteDetailList;
        /// <summary>
        /// Holds the references as they were at BeginEdit. While it is non-null, further BeginEdit
        /// calls are ignored.
        /// </summary>
        [NonSerialized]
        private SaleQuoteVO bak;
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
        public delegate void ChangedHandler(SaleQuoteVO src, EventFlag flag);

        public enum EventFlag : int
        {
            BeginEdit,CancelEdit,EndEdit,FldSaleQuote,FldSaleQuoteDetailList
        }

        public event ChangedHandler Changed;
        public event PropertyChangedEventHandler PropertyChanged;

        #region Properties

        public SaleQuote SaleQuote
        {
            get { return saleQuote; }
            set
            {
                SaleQuote v = value;
                // Uses SaleQuote's own Equals. If a different instance compares equal, the old
                // reference is kept and no event fires.
                if (!object.Equals(saleQuote, v))
                {
                    saleQuote = v;
                    OnChange(EventFlag.FldSaleQuote);
                }
            }
        }

        public SaleQuoteDetailList SaleQuoteDetailList
        {
            get { return saleQuoteDetailList; }
            set
            {
                SaleQuoteDetailList v = value;
                // Decided by the detail list's Equals. Assigning the same list again raises
                // nothing.
                if (!object.Equals(saleQuoteDetailList, v))
                {
                    saleQuoteDetailList = v;
                    OnChange(EventFlag.FldSaleQuoteDetailList);
                }
            }
        }

        #endregion Properties

        #region Methods

        public SaleQuoteVO Copy()
        {
            SaleQuoteVO v = new SaleQuoteVO();
            v.Copy(this);
            return v;
        }
        /// <summary>
        /// Copies references only. The quote and detail list end up shared with src, not
        /// duplicated.
        /// </summary>
        public void Copy(SaleQuoteVO src)
        {
            saleQuote = src.saleQuote;
            saleQuoteDetailList = src.saleQuoteDetailList;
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
                // Restores which quote and which list are referenced. Changes already made inside
                // those shared objects are not rolled back.
                Copy(bak);
                bak = null;
                OnChange(EventFlag.CancelEdit);
            }
        }
        void IEditableObject.EndEdit()
        {
            if (bak != null)
            {
                // Dropping the snapshot commits the current references; this does nothing without
                // an open edit.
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
            if (!(o is SaleQuoteVO))
                return false;
            SaleQuoteVO b = o as SaleQuoteVO;
            // Equality is decided by the Equals of the quote and of the list. Both being null
            // counts as equal.
            return object.Equals(saleQuote, b.saleQuote)
                && object.Equals(saleQuoteDetailList, b.saleQuoteDetailList)
                ;
        }
        public override int GetHashCode()
        {
            // The hash comes only from the quote, which stays consistent with Equals because equal
            // objects have equal quotes.
            if (saleQuote == null)
                return 0;
            return saleQuote.GetHashCode();
        }
        #endregion object override

    }
}
