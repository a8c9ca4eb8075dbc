/*
 * Holds one promotion range record, an id and a name, as an editable object that reports its
 * changes. Each setter trims the incoming string and ignores assignments that compare equal. Real
 * changes go through OnChange, which sets isModified and raises PropertyChanged and then Changed.
 * BeginEdit snapshots the fields into bak, CancelEdit writes them back and EndEdit drops the copy;
 * these three steps are announced through Changed only.
 */
using System;
using System.ComponentModel;
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.RetailPromotionRange")]
    public class RetailPromotionRange : IEditableObject, INotifyPropertyChanged
    {
        private string rangeId;
        private string rangeName;
        /// <summary>
        /// Edit snapshot taken by BeginEdit. It is non-null exactly while an edit is open, which is
        /// the condition all three edit methods test.
        /// </summary>
        [NonSerialized]
        private RetailPromotionRange bak;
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
        public delegate void ChangedHandler(RetailPromotionRange src, EventFlag flag);

        /// <summary>
        /// The first three values are edit steps. Every other name must be Fld followed by the
        /// exact property name, because OnChange strips three characters to build the
        /// PropertyChanged name.
        /// </summary>
        public enum EventFlag : int
        {
            BeginEdit,CancelEdit,EndEdit,FldRangeId,FldRangeName
        }

        public event ChangedHandler Changed;
        public event PropertyChangedEventHandler PropertyChanged;

        #region Properties

        public string RangeId
        {
            get { return rangeId; }
            set
            {
                // Null stays null, and other values lose leading and trailing white space. So "
                // " is stored as an empty string, and "R1 " is stored as "R1".
                string v = value == null ? null : value.Trim();
                // Compares the trimmed value, so assigning "R1 " when "R1" is already held raises
                // nothing.
                if (!object.Equals(rangeId, v))
                {
                    rangeId = v;
                    OnChange(EventFlag.FldRangeId);
                }
            }
        }

        public string RangeName
        {
            get { return rangeName; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(rangeName, v))
                {
                    rangeName = v;
                    OnChange(EventFlag.FldRangeName);
                }
            }
        }

        #endregion Properties

        #region Methods

        public RetailPromotionRange Copy()
        {
            RetailPromotionRange v = new RetailPromotionRange();
            v.Copy(this);
            return v;
        }
        /// <summary>
        /// Assigns the fields directly instead of going through the setters, so no event fires and
        /// isModified is left as it was.
        /// </summary>
        public void Copy(RetailPromotionRange src)
        {
            rangeId = src.rangeId;
            rangeName = src.rangeName;
        }

        /// <summary>
        /// Only the first call takes a snapshot. Further calls before EndEdit or CancelEdit change
        /// nothing.
        /// </summary>
        void IEditableObject.BeginEdit()
        {
            if (bak == null)
            {
                bak = Copy();
                OnChange(EventFlag.BeginEdit);
            }
        }
        /// <summary>
        /// The restore raises no per-field events, and isModified stays true if a field changed
        /// during the edit.
        /// </summary>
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
                // For example, FldRangeName yields "RangeName".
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
            if (!(o is RetailPromotionRange))
                return false;
            RetailPromotionRange b = o as RetailPromotionRange;
            return object.Equals(rangeId, b.rangeId)
                && object.Equals(rangeName, b.rangeName)
                ;
        }
        /// <summary>
        /// Uses only rangeId, which equal objects always share. A null id gives 0.
        /// </summary>
        public override int GetHashCode()
        {
            if (rangeId == null)
                return 0;
            return rangeId.GetHashCode();
        }
        #endregion object override

    }
}
