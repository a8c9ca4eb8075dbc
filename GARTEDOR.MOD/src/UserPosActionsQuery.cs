/*
 * Holds eight values, five int fields and three double fields, and reports each real change to
 * them. Every setter compares the new value with the stored one and, only on a difference, calls
 * OnChange, which sets isModified, raises PropertyChanged with the property name and then Changed
 * with the flag. The IEditableObject methods keep a snapshot in bak from BeginEdit until EndEdit
 * or CancelEdit, so a bound row can be rolled back. UserPosActionsQueryList listens to Changed to
 * follow these edits and drop a cancelled new row.
 */
using System;
using System.ComponentModel;
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.UserPosActionsQuery")]
    public class UserPosActionsQuery : IEditableObject, INotifyPropertyChanged
    {
        private int canCash;
        private int canPresent;
        private int canReturn;
        private int canSpeDiscount;
        private int canSpeVip;
        private double maxBillDiscount;
        private double maxDiscount;
        private double maxScrapeZero;
        /// <summary>
        /// The snapshot taken at BeginEdit; while it is non-null an edit is open. It and isModified
        /// are marked NonSerialized, so serializers that honour the attribute leave out this edit
        /// state.
        /// </summary>
        [NonSerialized]
        private UserPosActionsQuery bak;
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
        /// <summary>
        /// The signature the owning list subscribes with; flag tells which field changed or which
        /// edit step ran.
        /// </summary>
        public delegate void ChangedHandler(UserPosActionsQuery src, EventFlag flag);

        /// <summary>
        /// Every name after the first three must be "Fld" followed by the exact property name,
        /// because OnChange builds the PropertyChanged name by cutting off the first three
        /// characters.
        /// </summary>
        public enum EventFlag : int
        {
            BeginEdit,CancelEdit,EndEdit,FldCanCash,FldCanPresent,FldCanReturn,FldCanSpeDiscount,FldCanSpeVip,FldMaxBillDiscount,FldMaxDiscount,FldMaxScrapeZero
        }

        public event ChangedHandler Changed;
        public event PropertyChangedEventHandler PropertyChanged;

        #region Properties

        public int CanCash
        {
            get { return canCash; }
            set
            {
                int v = value;
                // object.Equals boxes both ints and compares their values, so setting the current
                // value again raises no event and leaves IsModified as it was.
                if (!object.Equals(canCash, v))
                {
                    canCash = v;
                    OnChange(EventFlag.FldCanCash);
                }
            }
        }

        public int CanPresent
        {
            get { return canPresent; }
            set
            {
                int v = value;
                if (!object.Equals(canPresent, v))
                {
                    canPresent = v;
                    OnChange(EventFlag.FldCanPresent);
                }
            }
        }

        public int CanReturn
        {
            get { return canReturn; }
            set
            {
                int v = value;
                if (!object.Equals(canReturn, v))
                {
                    canReturn = v;
                    OnChange(EventFlag.FldCanReturn);
                }
            }
        }

        public int CanSpeDiscount
        {
            get { return canSpeDiscount; }
            set
            {
                int v = value;
                if (!object.Equals(canSpeDiscount, v))
                {
                    canSpeDiscount = v;
                    OnChange(EventFlag.FldCanSpeDiscount);
                }
            }
        }

        public int CanSpeVip
        {
            get { return canSpeVip; }
            set
            {
                int v = value;
                if (!object.Equals(canSpeVip, v))
                {
                    canSpeVip = v;
                    OnChange(EventFlag.FldCanSpeVip);
                }
            }
        }

        public double MaxBillDiscount
        {
            get { return maxBillDiscount; }
            set
            {
                double v = value;
                // For doubles object.Equals treats NaN as equal to NaN, so assigning NaN twice
                // raises only the first change. 0.0 and -0.0 also compare equal, so switching
                // between them raises nothing.
                if (!object.Equals(maxBillDiscount, v))
                {
                    maxBillDiscount = v;
                    OnChange(EventFlag.FldMaxBillDiscount);
                }
            }
        }

        public double MaxDiscount
        {
            get { return maxDiscount; }
            set
            {
                double v = value;
                if (!object.Equals(maxDiscount, v))
                {
                    maxDiscount = v;
                    OnChange(EventFlag.FldMaxDiscount);
                }
            }
        }

        public double MaxScrapeZero
        {
            get { return maxScrapeZero; }
            set
            {
                double v = value;
                if (!object.Equals(maxScrapeZero, v))
                {
                    maxScrapeZero = v;
                    OnChange(EventFlag.FldMaxScrapeZero);
                }
            }
        }

        #endregion Properties

        #region Methods

        /// <summary>
        /// Returns a fresh instance carrying only the eight values; its isModified is false, bak is
        /// null and it has no subscribers.
        /// </summary>
        public UserPosActionsQuery Copy()
        {
            UserPosActionsQuery v = new UserPosActionsQuery();
            v.Copy(this);
            return v;
        }
        /// <summary>
        /// Writes the fields directly and skips the setters, so neither PropertyChanged nor Changed
        /// fires and isModified is untouched. A null src throws NullReferenceException before any
        /// field is copied.
        /// </summary>
        public void Copy(UserPosActionsQuery src)
        {
            canCash = src.canCash;
            canPresent = src.canPresent;
            canReturn = src.canReturn;
            canSpeDiscount = src.canSpeDiscount;
            canSpeVip = src.canSpeVip;
            maxBillDiscount = src.maxBillDiscount;
            maxDiscount = src.maxDiscount;
            maxScrapeZero = src.maxScrapeZero;
        }

        /// <summary>
        /// A second BeginEdit while one is open keeps the first snapshot, so CancelEdit returns to
        /// the state before the first call.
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
        /// Restores through Copy(bak), so bound views get no per-field PropertyChanged for the
        /// rollback, only Changed with CancelEdit. isModified stays true if a field changed during
        /// the edit. With no open edit nothing happens.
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
        /// <summary>
        /// Keeps the current values and drops the snapshot; with no open edit it raises nothing.
        /// </summary>
        void IEditableObject.EndEdit()
        {
            if (bak != null)
            {
                bak = null;
                OnChange(EventFlag.EndEdit);
            }
        }
        /// <summary>
        /// Edit flags skip the modified mark and PropertyChanged but still reach Changed, which is
        /// how the list learns that an edit began, ended or was cancelled.
        /// </summary>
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
            // Changed fires after PropertyChanged, so list handlers run once the new value has
            // already been announced to bindings.
            if (Changed != null)
                Changed(this, flag);
        }
        #endregion Methods

        #region object override
        public override bool Equals(object o)
        {
            if (o == null)
                return false;
            if (!(o is UserPosActionsQuery))
                return false;
            UserPosActionsQuery b = o as UserPosActionsQuery;
            // Compares all eight fields by value; isModified and the snapshot play no part.
            return object.Equals(canCash, b.canCash)
                && object.Equals(canPresent, b.canPresent)
                && object.Equals(canReturn, b.canReturn)
                && object.Equals(canSpeDiscount, b.canSpeDiscount)
                && object.Equals(canSpeVip, b.canSpeVip)
                && object.Equals(maxBillDiscount, b.maxBillDiscount)
                && object.Equals(maxDiscount, b.maxDiscount)
                && object.Equals(maxScrapeZero, b.maxScrapeZero)
                ;
        }
        public override int GetHashCode()
        {
            // Uses canCash only. Objects that are equal under Equals always share canCash and so
            // get the same hash, while rows that differ only in other fields share a hash.
            return canCash.GetHashCode();
        }
        #endregion object override

    }
}
