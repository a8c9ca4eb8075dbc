/*
 * Holds one record of ids, int and bool flags, discount limits and a version stamp, and reports
 * every change to it. Each property setter trims strings, compares the new value with
 * object.Equals and, only when it differs, stores it and calls OnChange, which marks the record
 * modified and raises PropertyChanged and then Changed. The explicit IEditableObject methods keep
 * a snapshot in bak from the first BeginEdit until EndEdit or CancelEdit, and CancelEdit writes
 * that snapshot back through Copy(src), so no per-field events fire on rollback. Equals compares
 * all eighteen data fields, while GetHashCode uses PkId only.
 */
using System;
using System.ComponentModel;
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.PosGroupActions")]
    public class PosGroupActions : IEditableObject, INotifyPropertyChanged
    {
        private string pkId;
        private string groupId;
        private int canPresent;
        private int canSpeDiscount;
        private double maxDiscount;
        private int canSpeVip;
        private int canReturn;
        private int canCash;
        private DateTime version;
        private string companyId;
        private double maxBillDiscount;
        private double maxScrapeZero;
        private bool isCanCash;
        private bool isCanPresent;
        private bool isCanReturn;
        private bool isCanSpeDiscount;
        private bool isCanSpeVIP;
        private bool selectAll;
        /// <summary>
        /// Snapshot taken by the first BeginEdit and non-null exactly while an edit is open; that
        /// is what makes nested BeginEdit calls, and EndEdit or CancelEdit calls with no edit open,
        /// do nothing.
        /// </summary>
        [NonSerialized]
        private PosGroupActions bak;
        /// <summary>
        /// Set true by every field change through OnChange and never cleared in this class except
        /// through the IsModified setter; Copy and CancelEdit leave it as it is.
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
        /// Receives the record and a flag; edit flags arrive unchanged, while a field flag may be
        /// swapped by OnChange for its unprefixed twin.
        /// </summary>
        public delegate void ChangedHandler(PosGroupActions src, EventFlag flag);

        /// <summary>
        /// The first three members are edit notifications, each Fld member names one field, and the
        /// six trailing unprefixed members are used only as targets of the swap in OnChange.
        /// PropertyChanged takes its name by dropping the first three letters of a Fld member, so a
        /// new field's flag must be spelled Fld plus the exact property name.
        /// </summary>
        public enum EventFlag : int
        {
            BeginEdit,CancelEdit,EndEdit,FldPkId,FldGroupId,FldCanPresent,FldCanSpeDiscount,FldMaxDiscount,FldCanSpeVip,FldCanReturn,FldCanCash,FldVersion,FldCompanyId,FldMaxBillDiscount,FldMaxScrapeZero,FldIsCanCash,FldIsCanPresent,FldIsCanReturn,FldIsCanSpeDiscount,FldIsCanSpeVIP,FldSelectAll,IsCanCash,IsCanPresent,IsCanReturn,IsCanSpeDiscount,IsCanSpeVIP,SelectAll
        }

        /// <summary>
        /// Raised after PropertyChanged for field flags and on its own for edit flags;
        /// PosGroupActionsList subscribes to it for each item it holds.
        /// </summary>
        public event ChangedHandler Changed;
        public event PropertyChangedEventHandler PropertyChanged;

        #region Properties

        public string PkId
        {
            get { return pkId; }
            set
            {
                // Trims before comparing, so writing " A1 " over a stored "A1" counts as no change
                // and raises nothing; null is kept as null.
                string v = value == null ? null : value.Trim();
                if (!object.Equals(pkId, v))
                {
                    pkId = v;
                    OnChange(EventFlag.FldPkId);
                }
            }
        }

        public string GroupId
        {
            get { return groupId; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(groupId, v))
                {
                    groupId = v;
                    OnChange(EventFlag.FldGroupId);
                }
            }
        }

        public int CanPresent
        {
            get { return canPresent; }
            set
            {
                int v = value;
                // object.Equals boxes both ints and compares them by value, so writing the current
                // value again fires no events.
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
                // Double.Equals treats NaN as equal to NaN and 0.0 as equal to -0.0, so storing
                // either one over its twin raises no change.
                double v = value;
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
                // DateTime equality compares ticks only, so a value that differs just in Kind
                // counts as unchanged and the old Kind is kept.
                DateTime v = value;
                if (!object.Equals(version, v))
                {
                    version = v;
                    OnChange(EventFlag.FldVersion);
                }
            }
        }

        public string CompanyId
        {
            get { return companyId; }
            set
            {
                // Trimmed the same way as the ids; CompanyId takes part in Equals but not in
                // GetHashCode.
                string v = value == null ? null : value.Trim();
                if (!object.Equals(companyId, v))
                {
                    companyId = v;
                    OnChange(EventFlag.FldCompanyId);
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

        public bool IsCanCash
        {
            get { return isCanCash; }
            set
            {
                // OnChange reports FldIsCanCash to Changed listeners as IsCanCash, while
                // PropertyChanged gets "IsCanCash" either way.
                bool v = value;
                if (!object.Equals(isCanCash, v))
                {
                    isCanCash = v;
                    OnChange(EventFlag.FldIsCanCash);
                }
            }
        }

        public bool IsCanPresent
        {
            get { return isCanPresent; }
            set
            {
                bool v = value;
                if (!object.Equals(isCanPresent, v))
                {
                    isCanPresent = v;
                    OnChange(EventFlag.FldIsCanPresent);
                }
            }
        }

        public bool IsCanReturn
        {
            get { return isCanReturn; }
            set
            {
                bool v = value;
                if (!object.Equals(isCanReturn, v))
                {
                    isCanReturn = v;
                    OnChange(EventFlag.FldIsCanReturn);
                }
            }
        }

        public bool IsCanSpeDiscount
        {
            get { return isCanSpeDiscount; }
            set
            {
                bool v = value;
                if (!object.Equals(isCanSpeDiscount, v))
                {
                    isCanSpeDiscount = v;
                    OnChange(EventFlag.FldIsCanSpeDiscount);
                }
            }
        }

        public bool IsCanSpeVIP
        {
            get { return isCanSpeVIP; }
            set
            {
                bool v = value;
                if (!object.Equals(isCanSpeVIP, v))
                {
                    isCanSpeVIP = v;
                    OnChange(EventFlag.FldIsCanSpeVIP);
                }
            }
        }

        public bool SelectAll
        {
            get { return selectAll; }
            set
            {
                // Stored and compared like the other flags, so it also sets IsModified and counts
                // in Equals; Changed listeners see EventFlag.SelectAll.
                bool v = value;
                if (!object.Equals(selectAll, v))
                {
                    selectAll = v;
                    OnChange(EventFlag.FldSelectAll);
                }
            }
        }

        #endregion Properties

        #region Methods

        /// <summary>
        /// Builds a new instance and fills it through Copy(src); whatever state the source is in,
        /// the result has no subscribers, no open edit and IsModified false.
        /// </summary>
        public PosGroupActions Copy()
        {
            PosGroupActions v = new PosGroupActions();
            v.Copy(this);
            return v;
        }
        /// <summary>
        /// Writes the backing fields directly rather than through the setters, so no events fire
        /// and isModified, bak and subscriptions are left untouched; src must not be null.
        /// </summary>
        public void Copy(PosGroupActions src)
        {
            pkId = src.pkId;
            groupId = src.groupId;
            canPresent = src.canPresent;
            canSpeDiscount = src.canSpeDiscount;
            maxDiscount = src.maxDiscount;
            canSpeVip = src.canSpeVip;
            canReturn = src.canReturn;
            canCash = src.canCash;
            version = src.version;
            companyId = src.companyId;
            maxBillDiscount = src.maxBillDiscount;
            maxScrapeZero = src.maxScrapeZero;
            isCanCash = src.isCanCash;
            isCanPresent = src.isCanPresent;
            isCanReturn = src.isCanReturn;
            isCanSpeDiscount = src.isCanSpeDiscount;
            isCanSpeVIP = src.isCanSpeVIP;
            selectAll = src.selectAll;
        }

        /// <summary>
        /// Only the first call takes a snapshot and announces BeginEdit. Later calls made before
        /// EndEdit or CancelEdit keep that snapshot, so a cancel always returns to the state at the
        /// first BeginEdit.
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
        /// Restores every field from the snapshot without PropertyChanged events, so bound views
        /// learn of the rollback only through the CancelEdit flag on Changed. If any field changed
        /// during the edit, isModified stays true.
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
        /// Keeps the current values and just drops the snapshot; with no edit open it does nothing.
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
        /// Edit flags only pass through to Changed. Every field flag first sets isModified and
        /// raises PropertyChanged, so handlers of either event already see IsModified true; for
        /// example, FldMaxDiscount gives PropertyChanged the name "MaxDiscount".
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
            // 窗体按字段名（不带 Fld）监听，有同名标志时以它通知
            EventFlag named;
            // The swap happens only when the text after Fld parses exactly as another member:
            // FldIsCanReturn becomes IsCanReturn, but FldPkId stays FldPkId because there is no
            // PkId member. This Enum.TryParse overload is case-sensitive.
            if (Changed != null)
                Changed(this, flag.ToString().StartsWith("Fld") && Enum.TryParse(flag.ToString().Substring(3), out named) ? named : flag);
        }
        #endregion Methods

        #region object override
        /// <summary>
        /// Null, or an object that is not a PosGroupActions, is unequal. Otherwise all eighteen
        /// data fields must match under the same object.Equals rules the setters use, while bak,
        /// isModified and subscribers are ignored.
        /// </summary>
        public override bool Equals(object o)
        {
            if (o == null)
                return false;
            if (!(o is PosGroupActions))
                return false;
            PosGroupActions b = o as PosGroupActions;
            return object.Equals(pkId, b.pkId)
                && object.Equals(groupId, b.groupId)
                && object.Equals(canPresent, b.canPresent)
                && object.Equals(canSpeDiscount, b.canSpeDiscount)
                && object.Equals(maxDiscount, b.maxDiscount)
                && object.Equals(canSpeVip, b.canSpeVip)
                && object.Equals(canReturn, b.canReturn)
                && object.Equals(canCash, b.canCash)
                && object.Equals(version, b.version)
                && object.Equals(companyId, b.companyId)
                && object.Equals(maxBillDiscount, b.maxBillDiscount)
                && object.Equals(maxScrapeZero, b.maxScrapeZero)
                && object.Equals(isCanCash, b.isCanCash)
                && object.Equals(isCanPresent, b.isCanPresent)
                && object.Equals(isCanReturn, b.isCanReturn)
                && object.Equals(isCanSpeDiscount, b.isCanSpeDiscount)
                && object.Equals(isCanSpeVIP, b.isCanSpeVIP)
                && object.Equals(selectAll, b.selectAll)
                ;
        }
        /// <summary>
        /// Hashes PkId alone, which stays consistent with Equals because equal records share PkId.
        /// The hash changes whenever PkId is set, and every record with a null PkId hashes to 0.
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
