/*
 * Holds one record of VIP parameter settings as fields exposed through properties, with change
 * tracking and the IEditableObject begin, cancel and end edit cycle used by data binding. Every
 * setter normalises its value and skips the update when it equals the stored one; otherwise it
 * stores the value and calls OnChange with the matching Fld flag. OnChange sets isModified, raises
 * PropertyChanged with a property name taken from the flag, and raises Changed, which owning lists
 * subscribe to. BeginEdit snapshots the fields with Copy, CancelEdit writes the snapshot back, and
 * EndEdit discards it. Equals compares every data field, while GetHashCode uses only PkId.
 */
using System;
using System.ComponentModel;
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.VipParamConfig")]
    public class VipParamConfig : IEditableObject, INotifyPropertyChanged
    {
        private string pkId;
        private int integralcash;
        private int useRecommendType;
        private int useDoubleIntegral;
        private DateTime version;
        private int integral2cashRate;
        private int newVipDiscount;
        private string companyId;
        private int vipBirthdayBefore;
        private int vipBirthdayAfter;
        private int allowModifyIntegralOrNot;
        private string vipPriceType;
        private int autoUpgradeAfterRetail;
        private int canInputMobible;
        /// <summary>
        /// These fields are set independently of their int counterparts above; no code here derives
        /// one from the other or keeps a pair in step.
        /// </summary>
        private bool allowModifyIntegralOrNotBool;
        private string autoUpgradeAfterRetailBool;
        private bool canInputMobibleBool;
        private string integral2CashRateReadOnly;
        private bool isNewVipDiscount;
        private bool isUseIntegralCash;
        private bool isUseRecommedType;
        /// <summary>
        /// Snapshot taken by BeginEdit, non-null exactly while an edit is open; NonSerialized keeps
        /// it out of serialized state.
        /// </summary>
        [NonSerialized]
        private VipParamConfig bak;
        /// <summary>
        /// Set by any real change through a setter and never cleared inside the class; only the
        /// IsModified setter resets it. Copy and Equals ignore it.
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
        /// Changed delivers the edit flags and the field flags through this one signature, and src
        /// lets a subscribing list tell which item fired.
        /// </summary>
        public delegate void ChangedHandler(VipParamConfig src, EventFlag flag);

        /// <summary>
        /// Field flag names must be "Fld" followed by the exact property name, because OnChange
        /// strips the first three characters to build the PropertyChanged name; for example,
        /// FldCompanyId gives "CompanyId". The three edit flags carry no property name.
        /// </summary>
        public enum EventFlag : int
        {
            BeginEdit,CancelEdit,EndEdit,FldPkId,FldIntegralcash,FldUseRecommendType,FldUseDoubleIntegral,FldVersion,FldIntegral2cashRate,FldNewVipDiscount,FldCompanyId,FldVipBirthdayBefore,FldVipBirthdayAfter,FldAllowModifyIntegralOrNot,FldVipPriceType,FldAutoUpgradeAfterRetail,FldCanInputMobible,FldAllowModifyIntegralOrNotBool,FldAutoUpgradeAfterRetailBool,FldCanInputMobibleBool,FldIntegral2CashRateReadOnly,FldIsNewVipDiscount,FldIsUseIntegralCash,FldIsUseRecommedType
        }

        public event ChangedHandler Changed;
        public event PropertyChangedEventHandler PropertyChanged;

        #region Properties

        public string PkId
        {
            get { return pkId; }
            set
            {
                // Strings are trimmed and null stays null. Setting " A01 " while pkId is "A01"
                // stores nothing and raises no event, and an all-blank value is stored as an empty
                // string rather than null.
                string v = value == null ? null : value.Trim();
                // object.Equals compares strings and boxed numbers by value, so only a real change
                // reaches OnChange.
                if (!object.Equals(pkId, v))
                {
                    pkId = v;
                    OnChange(EventFlag.FldPkId);
                }
            }
        }

        public int Integralcash
        {
            get { return integralcash; }
            set
            {
                int v = value;
                if (!object.Equals(integralcash, v))
                {
                    integralcash = v;
                    OnChange(EventFlag.FldIntegralcash);
                }
            }
        }

        public int UseRecommendType
        {
            get { return useRecommendType; }
            set
            {
                int v = value;
                if (!object.Equals(useRecommendType, v))
                {
                    useRecommendType = v;
                    OnChange(EventFlag.FldUseRecommendType);
                }
            }
        }

        public int UseDoubleIntegral
        {
            get { return useDoubleIntegral; }
            set
            {
                int v = value;
                if (!object.Equals(useDoubleIntegral, v))
                {
                    useDoubleIntegral = v;
                    OnChange(EventFlag.FldUseDoubleIntegral);
                }
            }
        }

        public DateTime Version
        {
            get { return version; }
            set
            {
                DateTime v = value;
                // DateTime equality compares ticks only, so a value differing from the stored one
                // only in Kind counts as equal and is not stored.
                if (!object.Equals(version, v))
                {
                    version = v;
                    OnChange(EventFlag.FldVersion);
                }
            }
        }

        public int Integral2cashRate
        {
            get { return integral2cashRate; }
            set
            {
                int v = value;
                if (!object.Equals(integral2cashRate, v))
                {
                    integral2cashRate = v;
                    OnChange(EventFlag.FldIntegral2cashRate);
                }
            }
        }

        public int NewVipDiscount
        {
            get { return newVipDiscount; }
            set
            {
                int v = value;
                if (!object.Equals(newVipDiscount, v))
                {
                    newVipDiscount = v;
                    OnChange(EventFlag.FldNewVipDiscount);
                }
            }
        }

        public string CompanyId
        {
            get { return companyId; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(companyId, v))
                {
                    companyId = v;
                    OnChange(EventFlag.FldCompanyId);
                }
            }
        }

        public int VipBirthdayBefore
        {
            get { return vipBirthdayBefore; }
            set
            {
                int v = value;
                if (!object.Equals(vipBirthdayBefore, v))
                {
                    vipBirthdayBefore = v;
                    OnChange(EventFlag.FldVipBirthdayBefore);
                }
            }
        }

        public int VipBirthdayAfter
        {
            get { return vipBirthdayAfter; }
            set
            {
                int v = value;
                if (!object.Equals(vipBirthdayAfter, v))
                {
                    vipBirthdayAfter = v;
                    OnChange(EventFlag.FldVipBirthdayAfter);
                }
            }
        }

        public int AllowModifyIntegralOrNot
        {
            get { return allowModifyIntegralOrNot; }
            set
            {
                int v = value;
                if (!object.Equals(allowModifyIntegralOrNot, v))
                {
                    allowModifyIntegralOrNot = v;
                    OnChange(EventFlag.FldAllowModifyIntegralOrNot);
                }
            }
        }

        public string VipPriceType
        {
            get { return vipPriceType; }
            set
            {
                // Trimmed like the other string properties, so surrounding whitespace never
                // reaches the field.
                string v = value == null ? null : value.Trim();
                if (!object.Equals(vipPriceType, v))
                {
                    vipPriceType = v;
                    OnChange(EventFlag.FldVipPriceType);
                }
            }
        }

        public int AutoUpgradeAfterRetail
        {
            get { return autoUpgradeAfterRetail; }
            set
            {
                int v = value;
                if (!object.Equals(autoUpgradeAfterRetail, v))
                {
                    autoUpgradeAfterRetail = v;
                    OnChange(EventFlag.FldAutoUpgradeAfterRetail);
                }
            }
        }

        public int CanInputMobible
        {
            get { return canInputMobible; }
            set
            {
                int v = value;
                if (!object.Equals(canInputMobible, v))
                {
                    canInputMobible = v;
                    OnChange(EventFlag.FldCanInputMobible);
                }
            }
        }

        public bool AllowModifyIntegralOrNotBool
        {
            get { return allowModifyIntegralOrNotBool; }
            set
            {
                bool v = value;
                if (!object.Equals(allowModifyIntegralOrNotBool, v))
                {
                    allowModifyIntegralOrNotBool = v;
                    OnChange(EventFlag.FldAllowModifyIntegralOrNotBool);
                }
            }
        }

        public string AutoUpgradeAfterRetailBool
        {
            get { return autoUpgradeAfterRetailBool; }
            set
            {
                // This property holds a string despite its name, and is trimmed and compared like
                // the other string properties rather than like the bool ones.
                string v = value == null ? null : value.Trim();
                if (!object.Equals(autoUpgradeAfterRetailBool, v))
                {
                    autoUpgradeAfterRetailBool = v;
                    OnChange(EventFlag.FldAutoUpgradeAfterRetailBool);
                }
            }
        }

        public bool CanInputMobibleBool
        {
            get { return canInputMobibleBool; }
            set
            {
                bool v = value;
                if (!object.Equals(canInputMobibleBool, v))
                {
                    canInputMobibleBool = v;
                    OnChange(EventFlag.FldCanInputMobibleBool);
                }
            }
        }

        public string Integral2CashRateReadOnly
        {
            get { return integral2CashRateReadOnly; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(integral2CashRateReadOnly, v))
                {
                    integral2CashRateReadOnly = v;
                    OnChange(EventFlag.FldIntegral2CashRateReadOnly);
                }
            }
        }

        public bool IsNewVipDiscount
        {
            get { return isNewVipDiscount; }
            set
            {
                bool v = value;
                if (!object.Equals(isNewVipDiscount, v))
                {
                    isNewVipDiscount = v;
                    OnChange(EventFlag.FldIsNewVipDiscount);
                }
            }
        }

        public bool IsUseIntegralCash
        {
            get { return isUseIntegralCash; }
            set
            {
                bool v = value;
                if (!object.Equals(isUseIntegralCash, v))
                {
                    isUseIntegralCash = v;
                    OnChange(EventFlag.FldIsUseIntegralCash);
                }
            }
        }

        public bool IsUseRecommedType
        {
            get { return isUseRecommedType; }
            set
            {
                bool v = value;
                if (!object.Equals(isUseRecommedType, v))
                {
                    isUseRecommedType = v;
                    OnChange(EventFlag.FldIsUseRecommedType);
                }
            }
        }

        #endregion Properties

        #region Methods

        /// <summary>
        /// Returns a new instance with the same field values; the copy starts with no subscribers,
        /// no snapshot and isModified false.
        /// </summary>
        public VipParamConfig Copy()
        {
            VipParamConfig v = new VipParamConfig();
            v.Copy(this);
            return v;
        }
        /// <summary>
        /// Assigns fields directly and bypasses the setters, so no trimming, no events and no
        /// isModified change happen. A null src throws NullReferenceException on the first read.
        /// </summary>
        public void Copy(VipParamConfig src)
        {
            pkId = src.pkId;
            integralcash = src.integralcash;
            useRecommendType = src.useRecommendType;
            useDoubleIntegral = src.useDoubleIntegral;
            version = src.version;
            integral2cashRate = src.integral2cashRate;
            newVipDiscount = src.newVipDiscount;
            companyId = src.companyId;
            vipBirthdayBefore = src.vipBirthdayBefore;
            vipBirthdayAfter = src.vipBirthdayAfter;
            allowModifyIntegralOrNot = src.allowModifyIntegralOrNot;
            vipPriceType = src.vipPriceType;
            autoUpgradeAfterRetail = src.autoUpgradeAfterRetail;
            canInputMobible = src.canInputMobible;
            allowModifyIntegralOrNotBool = src.allowModifyIntegralOrNotBool;
            autoUpgradeAfterRetailBool = src.autoUpgradeAfterRetailBool;
            canInputMobibleBool = src.canInputMobibleBool;
            integral2CashRateReadOnly = src.integral2CashRateReadOnly;
            isNewVipDiscount = src.isNewVipDiscount;
            isUseIntegralCash = src.isUseIntegralCash;
            isUseRecommedType = src.isUseRecommedType;
        }

        void IEditableObject.BeginEdit()
        {
            // A second BeginEdit while an edit is open does nothing, so the snapshot stays the
            // state at the first call and nested edits are not stacked.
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
                // Restoring through Copy raises no per-field PropertyChanged events and leaves
                // isModified true if a setter ran during the edit; listeners learn of the rollback
                // only from the CancelEdit flag.
                Copy(bak);
                bak = null;
                OnChange(EventFlag.CancelEdit);
            }
        }
        void IEditableObject.EndEdit()
        {
            // With no open edit, EndEdit is a no-op and raises nothing.
            if (bak != null)
            {
                bak = null;
                OnChange(EventFlag.EndEdit);
            }
        }
        /// <summary>
        /// isModified and PropertyChanged are handled before Changed fires, so a list reacting to
        /// Changed sees the item already marked modified.
        /// </summary>
        protected void OnChange(EventFlag flag)
        {
            switch (flag)
            {
                case EventFlag.BeginEdit:
                case EventFlag.CancelEdit:
                case EventFlag.EndEdit:
                    // The edit flags skip isModified and PropertyChanged and reach listeners only
                    // through Changed below.
                    break;
                default:
                    isModified = true;
                    if (PropertyChanged != null)
                        PropertyChanged(this, new PropertyChangedEventArgs(flag.ToString().Substring(3)));
                    break;
            }
            // Changed fires for every flag, the edit flags included.
            if (Changed != null)
                Changed(this, flag);
        }
        #endregion Methods

        #region object override
        /// <summary>
        /// All 21 data fields are compared by value; bak and isModified are ignored. The is test
        /// also accepts instances of derived types.
        /// </summary>
        public override bool Equals(object o)
        {
            if (o == null)
                return false;
            if (!(o is VipParamConfig))
                return false;
            VipParamConfig b = o as VipParamConfig;
            return object.Equals(pkId, b.pkId)
                && object.Equals(integralcash, b.integralcash)
                && object.Equals(useRecommendType, b.useRecommendType)
                && object.Equals(useDoubleIntegral, b.useDoubleIntegral)
                && object.Equals(version, b.version)
                && object.Equals(integral2cashRate, b.integral2cashRate)
                && object.Equals(newVipDiscount, b.newVipDiscount)
                && object.Equals(companyId, b.companyId)
                && object.Equals(vipBirthdayBefore, b.vipBirthdayBefore)
                && object.Equals(vipBirthdayAfter, b.vipBirthdayAfter)
                && object.Equals(allowModifyIntegralOrNot, b.allowModifyIntegralOrNot)
                && object.Equals(vipPriceType, b.vipPriceType)
                && object.Equals(autoUpgradeAfterRetail, b.autoUpgradeAfterRetail)
                && object.Equals(canInputMobible, b.canInputMobible)
                && object.Equals(allowModifyIntegralOrNotBool, b.allowModifyIntegralOrNotBool)
                && object.Equals(autoUpgradeAfterRetailBool, b.autoUpgradeAfterRetailBool)
                && object.Equals(canInputMobibleBool, b.canInputMobibleBool)
                && object.Equals(integral2CashRateReadOnly, b.integral2CashRateReadOnly)
                && object.Equals(isNewVipDiscount, b.isNewVipDiscount)
                && object.Equals(isUseIntegralCash, b.isUseIntegralCash)
                && object.Equals(isUseRecommedType, b.isUseRecommedType)
                ;
        }
        /// <summary>
        /// Equal objects always share the same pkId, so hashing pkId alone stays consistent with
        /// Equals, and a null PkId hashes to 0. Changing PkId changes the hash, which a hashed
        /// collection already holding the instance will not notice.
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
