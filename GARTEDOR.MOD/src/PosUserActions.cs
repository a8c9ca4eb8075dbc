/*
 * Holds a record of ids, int flags, discount limits and a version stamp for a user id, and reports
 * each change to it. Every setter trims strings, compares the new value with object.Equals and,
 * when it differs, stores it and calls OnChange, which sets isModified and raises PropertyChanged
 * and then Changed. BeginEdit keeps a snapshot in bak, CancelEdit writes it back field by field
 * through Copy(src), and EndEdit drops it. Equals compares all eleven data fields and GetHashCode
 * uses PkId only.
 */
using System;
using System.ComponentModel;
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.PosUserActions")]
    public class PosUserActions : IEditableObject, INotifyPropertyChanged
    {
        private string pkId;
        private string userId;
        private int canPresent;
        private int canSpeDiscount;
        private double maxDiscount;
        private int canSpeVip;
        private int canReturn;
        private int canCash;
        private DateTime version;
        private double maxBillDiscount;
        private double maxScrapeZero;
        /// <summary>
        /// Exists only while an edit is open; its presence is what makes repeated BeginEdit calls,
        /// and EndEdit or CancelEdit calls with no edit open, do nothing.
        /// </summary>
        [NonSerialized]
        private PosUserActions bak;
        /// <summary>
        /// Turned on by any field change and cleared only through the IsModified setter, so edits
        /// that are later cancelled still leave it true.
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
        /// <summary>
        /// Changed listeners get the flag exactly as OnChange received it, with no renaming.
        /// </summary>
        public delegate void ChangedHandler(PosUserActions src, EventFlag flag);

        /// <summary>
        /// PropertyChanged names are the Fld member names minus their first three letters, so each
        /// Fld member must match its property name exactly.
        /// </summary>
        public enum EventFlag : int
        {
            BeginEdit,CancelEdit,EndEdit,FldPkId,FldUserId,FldCanPresent,FldCanSpeDiscount,FldMaxDiscount,FldCanSpeVip,FldCanReturn,FldCanCash,FldVersion,FldMaxBillDiscount,FldMaxScrapeZero
        }

        public event ChangedHandler Changed;
        public event PropertyChangedEventHandler PropertyChanged;

        #region Properties

        public string PkId
        {
            get { return pkId; }
            set
            {
                // Trims so that " 7 " and "7" count as the same id and no event fires; null is
                // kept as null.
                string v = value == null ? null : value.Trim();
                if (!object.Equals(pkId, v))
                {
                    pkId = v;
                    OnChange(EventFlag.FldPkId);
                }
            }
        }

        public string UserId
        {
            get { return userId; }
            set
            {
                // Trimmed like PkId; UserId is compared in Equals but plays no part in
                // GetHashCode.
                string v = value == null ? null : value.Trim();
                if (!object.Equals(userId, v))
                {
                    userId = v;
                    OnChange(EventFlag.FldUserId);
                }
            }
        }

        public int CanPresent
        {
            get { return canPresent; }
            set
            {
                int v = value;
                // The boxed comparison is by value, so reassigning the current number raises
                // nothing.
                if (!object.Equals(canPresent, v))
                {
                    canPresent = v;
                    OnChange(EventFlag.FldCanPresent);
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

        public double MaxDiscount
        {
            get { return maxDiscount; }
            set
            {
                double v = value;
                // Double.Equals counts NaN equal to NaN and 0.0 equal to -0.0, so those writes
                // raise no change.
                if (!object.Equals(maxDiscount, v))
                {
                    maxDiscount = v;
                    OnChange(EventFlag.FldMaxDiscount);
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

        public int CanCash
        {
            get { return canCash; }
            set
            {
                int v = value;
                if (!object.Equals(canCash, v))
                {
                    canCash = v;
                    OnChange(EventFlag.FldCanCash);
                }
            }
        }

        public DateTime Version
        {
            get { return version; }
            set
            {
                DateTime v = value;
                // DateTime equality ignores Kind, so a value that differs only in Kind leaves
                // version, and its Kind, as they were.
                if (!object.Equals(version, v))
                {
                    version = v;
                    OnChange(EventFlag.FldVersion);
                }
            }
        }

        public double MaxBillDiscount
        {
            get { return maxBillDiscount; }
            set
            {
                double v = value;
                if (!object.Equals(maxBillDiscount, v))
                {
                    maxBillDiscount = v;
                    OnChange(EventFlag.FldMaxBillDiscount);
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
        /// The new instance starts with no subscribers, no open edit and IsModified false, then
        /// takes the source's field values.
        /// </summary>
        public PosUserActions Copy()
        {
            PosUserActions v = new PosUserActions();
            v.Copy(this);
            return v;
        }
        /// <summary>
        /// Field writes skip the setters, so nothing is raised and isModified and bak are
        /// untouched; a null src throws.
        /// </summary>
        public void Copy(PosUserActions src)
        {
            pkId = src.pkId;
            userId = src.userId;
            canPresent = src.canPresent;
            canSpeDiscount = src.canSpeDiscount;
            maxDiscount = src.maxDiscount;
            canSpeVip = src.canSpeVip;
            canReturn = src.canReturn;
            canCash = src.canCash;
            version = src.version;
            maxBillDiscount = src.maxBillDiscount;
            maxScrapeZero = src.maxScrapeZero;
        }

        /// <summary>
        /// Takes a snapshot only on the first call, so a cancel rolls back to the state at that
        /// first call.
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
        /// Restores the snapshot silently except for the CancelEdit flag on Changed, which is the
        /// only signal bound views get of the rollback.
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
        /// Commits by discarding the snapshot, so values set during the edit stay.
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
        /// Edit flags skip the modified mark and PropertyChanged. Any Fld flag sets isModified
        /// first, then raises PropertyChanged (for example "MaxScrapeZero" from FldMaxScrapeZero),
        /// and then raises Changed.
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
            if (Changed != null)
                Changed(this, flag);
        }
        #endregion Methods

        #region object override
        /// <summary>
        /// Null, or any object that is not a PosUserActions, is unequal. Otherwise every data field
        /// must match, while bak, isModified and subscribers are ignored.
        /// </summary>
        public override bool Equals(object o)
        {
            if (o == null)
                return false;
            if (!(o is PosUserActions))
                return false;
            PosUserActions b = o as PosUserActions;
            return object.Equals(pkId, b.pkId)
                && object.Equals(userId, b.userId)
                && object.Equals(canPresent, b.canPresent)
                && object.Equals(canSpeDiscount, b.canSpeDiscount)
                && object.Equals(maxDiscount, b.maxDiscount)
                && object.Equals(canSpeVip, b.canSpeVip)
                && object.Equals(canReturn, b.canReturn)
                && object.Equals(canCash, b.canCash)
                && object.Equals(version, b.version)
                && object.Equals(maxBillDiscount, b.maxBillDiscount)
                && object.Equals(maxScrapeZero, b.maxScrapeZero)
                ;
        }
        /// <summary>
        /// Uses PkId alone, which agrees with Equals because equal records share PkId. The hash
        /// changes whenever PkId changes and is 0 for a null PkId.
        /// </summary>
        public override int GetHashCode()
        {
            if (pkId == null)
                return 0;
            return pkId.GetHashCode();
        }
        #endregion object override

    }
}
