/*
 * Holds one promotion type record: priority, id, name and a DateTime version, as an editable
 * object that reports its changes. Setters trim strings, skip values that compare equal and
 * otherwise call OnChange. OnChange flags the object modified, raises PropertyChanged with the
 * property name and then raises Changed with the flag. BeginEdit copies the fields into bak,
 * CancelEdit writes them back and EndEdit discards the copy. A new snapshot is taken only after
 * one of the latter two has run.
 */
using System;
using System.ComponentModel;
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.RetailPromotionType")]
    public class RetailPromotionType : IEditableObject, INotifyPropertyChanged
    {
        private int priority;
        private string promotionTypeId;
        private string promotionTypeName;
        private DateTime version;
        /// <summary>
        /// Edit snapshot. It is marked non-serialized like isModified, so a deserialized object
        /// starts with no edit open and isModified false.
        /// </summary>
        [NonSerialized]
        private RetailPromotionType bak;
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
        public delegate void ChangedHandler(RetailPromotionType src, EventFlag flag);

        public enum EventFlag : int
        {
            /// <summary>
            /// Each Fld name must match its property name exactly. OnChange turns, for example,
            /// FldPromotionTypeName into "PromotionTypeName" for PropertyChanged.
            /// </summary>
            BeginEdit,CancelEdit,EndEdit,FldPriority,FldPromotionTypeId,FldPromotionTypeName,FldVersion
        }

        public event ChangedHandler Changed;
        public event PropertyChangedEventHandler PropertyChanged;

        #region Properties

        public int Priority
        {
            get { return priority; }
            set
            {
                int v = value;
                // object.Equals compares the boxed ints by value, so reassigning the current
                // priority raises nothing.
                if (!object.Equals(priority, v))
                {
                    priority = v;
                    OnChange(EventFlag.FldPriority);
                }
            }
        }

        public string PromotionTypeId
        {
            get { return promotionTypeId; }
            set
            {
                // Trim runs before the comparison, so " T1" and "T1" count as the same id.
                string v = value == null ? null : value.Trim();
                if (!object.Equals(promotionTypeId, v))
                {
                    promotionTypeId = v;
                    OnChange(EventFlag.FldPromotionTypeId);
                }
            }
        }

        public string PromotionTypeName
        {
            get { return promotionTypeName; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(promotionTypeName, v))
                {
                    promotionTypeName = v;
                    OnChange(EventFlag.FldPromotionTypeName);
                }
            }
        }

        public DateTime Version
        {
            get { return version; }
            set
            {
                DateTime v = value;
                // DateTime equality compares ticks only. Assigning the same instant with a
                // different Kind is treated as no change, and the stored Kind stays as it was.
                if (!object.Equals(version, v))
                {
                    version = v;
                    OnChange(EventFlag.FldVersion);
                }
            }
        }

        #endregion Properties

        #region Methods

        public RetailPromotionType Copy()
        {
            RetailPromotionType v = new RetailPromotionType();
            v.Copy(this);
            return v;
        }
        /// <summary>
        /// Copies all four fields straight from src without events. It serves both cloning and the
        /// CancelEdit restore.
        /// </summary>
        public void Copy(RetailPromotionType src)
        {
            priority = src.priority;
            promotionTypeId = src.promotionTypeId;
            promotionTypeName = src.promotionTypeName;
            version = src.version;
        }

        /// <summary>
        /// Pair this call with EndEdit or CancelEdit. Until one of them runs, bak stays set and
        /// later BeginEdit calls are ignored.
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
        /// Without an open edit this does nothing. Otherwise it puts back the values from BeginEdit
        /// time and reports CancelEdit, though isModified is not reset.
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
        /// Keeps the current values and only drops the snapshot. It still raises EndEdit through
        /// Changed.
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
        /// Edit steps skip isModified and PropertyChanged but still reach Changed. That is how
        /// RetailPromotionTypeList learns of commits and cancels.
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
        /// Compares all four fields, so two records differing only in version are unequal.
        /// </summary>
        public override bool Equals(object o)
        {
            if (o == null)
                return false;
            if (!(o is RetailPromotionType))
                return false;
            RetailPromotionType b = o as RetailPromotionType;
            return object.Equals(priority, b.priority)
                && object.Equals(promotionTypeId, b.promotionTypeId)
                && object.Equals(promotionTypeName, b.promotionTypeName)
                && object.Equals(version, b.version)
                ;
        }
        /// <summary>
        /// Hashes promotionTypeId alone, which equal objects always share. A null id gives 0.
        /// </summary>
        public override int GetHashCode()
        {
            if (promotionTypeId == null)
                return 0;
            return promotionTypeId.GetHashCode();
        }
        #endregion object override

    }
}
