/*
 * Holds one rule row of CompanyId, RuleId and Version and reports each real change through two
 * events. Setters trim strings and call OnChange only when the value differs. OnChange then sets
 * IsModified, raises PropertyChanged with the property name taken from the flag, and finally
 * raises Changed, which VipUpgradeRule1List listens to. The IEditableObject methods keep a
 * snapshot copy in bak between BeginEdit and EndEdit or CancelEdit, and CancelEdit restores the
 * fields from it.
 */
using System;
using System.ComponentModel;
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.VipUpgradeRule1")]
    public class VipUpgradeRule1 : IEditableObject, INotifyPropertyChanged
    {
        private string companyId;
        private string ruleId;
        private DateTime version;
        /// <summary>
        /// Edit snapshot, non-null only between BeginEdit and EndEdit or CancelEdit. NonSerialized
        /// keeps it, and the flag below, out of data written by a serializer that honours the
        /// attribute.
        /// </summary>
        [NonSerialized]
        private VipUpgradeRule1 bak;
        [NonSerialized]
        private bool isModified = false;

        /// <summary>
        /// Any field setter that changes a value sets this to true. Nothing in this class clears
        /// it, so callers reset it through the setter.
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
        public delegate void ChangedHandler(VipUpgradeRule1 src, EventFlag flag);

        public enum EventFlag : int
        {
            /// <summary>
            /// Each field flag must be "Fld" plus the exact property name, because OnChange strips
            /// the first three characters to name the property in PropertyChanged.
            /// </summary>
            BeginEdit,CancelEdit,EndEdit,FldCompanyId,FldRuleId,FldVersion
        }

        public event ChangedHandler Changed;
        public event PropertyChangedEventHandler PropertyChanged;

        #region Properties

        public string CompanyId
        {
            get { return companyId; }
            set
            {
                // A null stays null; any other value loses its surrounding whitespace before the
                // compare. For example, setting " C01 " when the value is "C01" raises nothing.
                string v = value == null ? null : value.Trim();
                if (!object.Equals(companyId, v))
                {
                    companyId = v;
                    OnChange(EventFlag.FldCompanyId);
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
                // DateTime compares by value, so assigning the same instant again raises no event.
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
        /// The returned instance has equal fields but no subscribers, no snapshot and IsModified
        /// false.
        /// </summary>
        public VipUpgradeRule1 Copy()
        {
            VipUpgradeRule1 v = new VipUpgradeRule1();
            v.Copy(this);
            return v;
        }
        /// <summary>
        /// Writes the fields directly, skipping the setters, so no events fire and IsModified is
        /// untouched. A null src throws.
        /// </summary>
        public void Copy(VipUpgradeRule1 src)
        {
            companyId = src.companyId;
            ruleId = src.ruleId;
            version = src.version;
        }

        void IEditableObject.BeginEdit()
        {
            // Only the first BeginEdit takes a snapshot; nested calls keep the original one and
            // raise nothing.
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
                // The restore goes through Copy, so reverted fields raise no PropertyChanged, and
                // IsModified stays true if any setter ran during the edit.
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
            // Changed fires for edit flags as well as field flags; only field flags mark the
            // object modified.
            if (Changed != null)
                Changed(this, flag);
        }
        #endregion Methods

        #region object override
        public override bool Equals(object o)
        {
            if (o == null)
                return false;
            if (!(o is VipUpgradeRule1))
                return false;
            VipUpgradeRule1 b = o as VipUpgradeRule1;
            return object.Equals(companyId, b.companyId)
                && object.Equals(ruleId, b.ruleId)
                && object.Equals(version, b.version)
                ;
        }
        public override int GetHashCode()
        {
            // The hash uses RuleId alone, which stays consistent with Equals because equal objects
            // share RuleId. A null RuleId hashes to 0, and setting RuleId changes the hash of an
            // instance already in a hashed collection.
            if (ruleId == null)
                return 0;
            return ruleId.GetHashCode();
        }
        #endregion object override

    }
}
