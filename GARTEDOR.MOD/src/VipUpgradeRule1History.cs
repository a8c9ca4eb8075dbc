/*
 * Holds one history row of PkId, RuleId and Version with the same change reporting as the rule
 * row. Each setter trims strings, skips unchanged values and calls OnChange. OnChange marks the
 * row modified, raises PropertyChanged for field flags, and always raises Changed, which
 * VipUpgradeRule1HistoryList subscribes to. BeginEdit saves a copy in bak; CancelEdit writes that
 * copy back and EndEdit drops it.
 */
using System;
using System.ComponentModel;
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.VipUpgradeRule1History")]
    public class VipUpgradeRule1History : IEditableObject, INotifyPropertyChanged
    {
        private string pkId;
        private string ruleId;
        private DateTime version;
        /// <summary>
        /// Holds the pre-edit copy while an edit is open; NonSerialized leaves it, and the modified
        /// flag, out of serialized data.
        /// </summary>
        [NonSerialized]
        private VipUpgradeRule1History bak;
        [NonSerialized]
        private bool isModified = false;

        /// <summary>
        /// Becomes true on the first real field change; only an outside caller sets it back.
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
        public delegate void ChangedHandler(VipUpgradeRule1History src, EventFlag flag);

        public enum EventFlag : int
        {
            /// <summary>
            /// OnChange derives the PropertyChanged name by cutting "Fld" off these names, so a
            /// renamed property needs its flag renamed to match.
            /// </summary>
            BeginEdit,CancelEdit,EndEdit,FldPkId,FldRuleId,FldVersion
        }

        public event ChangedHandler Changed;
        public event PropertyChangedEventHandler PropertyChanged;

        #region Properties

        public string PkId
        {
            get { return pkId; }
            set
            {
                // A whitespace-only value trims to an empty string, not null, and counts as a
                // change from null.
                string v = value == null ? null : value.Trim();
                if (!object.Equals(pkId, v))
                {
                    pkId = v;
                    OnChange(EventFlag.FldPkId);
                }
            }
        }

        public string RuleId
        {
            get { return ruleId; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(ruleId, v))
                {
                    ruleId = v;
                    OnChange(EventFlag.FldRuleId);
                }
            }
        }

        public DateTime Version
        {
            get { return version; }
            set
            {
                DateTime v = value;
                // Value comparison of DateTime, so re-setting the same time raises nothing.
                if (!object.Equals(version, v))
                {
                    version = v;
                    OnChange(EventFlag.FldVersion);
                }
            }
        }

        #endregion Properties

        #region Methods

        /// <summary>
        /// The copy starts with no event handlers and IsModified false, which is why it can serve
        /// as the edit snapshot.
        /// </summary>
        public VipUpgradeRule1History Copy()
        {
            VipUpgradeRule1History v = new VipUpgradeRule1History();
            v.Copy(this);
            return v;
        }
        /// <summary>
        /// Assigns the backing fields directly: no trimming, no events, and IsModified is
        /// unchanged. Passing null throws.
        /// </summary>
        public void Copy(VipUpgradeRule1History src)
        {
            pkId = src.pkId;
            ruleId = src.ruleId;
            version = src.version;
        }

        void IEditableObject.BeginEdit()
        {
            if (bak == null)
            {
                // The snapshot is taken only when none exists, so a second BeginEdit before
                // EndEdit or CancelEdit keeps the first state.
                bak = Copy();
                OnChange(EventFlag.BeginEdit);
            }
        }
        void IEditableObject.CancelEdit()
        {
            if (bak != null)
            {
                // Fields revert silently; listeners see only the CancelEdit flag, and IsModified
                // keeps whatever the edit left.
                Copy(bak);
                bak = null;
                OnChange(EventFlag.CancelEdit);
            }
        }
        void IEditableObject.EndEdit()
        {
            if (bak != null)
            {
                // The edited values stay; dropping the snapshot makes a later CancelEdit a no-op.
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
            if (!(o is VipUpgradeRule1History))
                return false;
            VipUpgradeRule1History b = o as VipUpgradeRule1History;
            // All three fields must match; a row of another type, or null, is never equal.
            return object.Equals(pkId, b.pkId)
                && object.Equals(ruleId, b.ruleId)
                && object.Equals(version, b.version)
                ;
        }
        public override int GetHashCode()
        {
            // Unlike the rule row, the hash here comes from PkId. A null PkId gives 0, and
            // changing PkId changes the hash.
            if (pkId == null)
                return 0;
            return pkId.GetHashCode();
        }
        #endregion object override

    }
}
