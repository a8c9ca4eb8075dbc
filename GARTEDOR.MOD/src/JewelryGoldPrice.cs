/*
 * Holds one business date's gold, platinum and silver prices together with ModifiedBy,
 * ModifiedTime and Version, and reports every real change. Each setter compares the new value with
 * the stored one, using object.Equals for dates and doubles and trimming only ModifiedBy. When the
 * value differs, the setter stores it and calls OnChange, which sets isModified, raises
 * PropertyChanged with the property name, and then raises Changed. BeginEdit, CancelEdit and
 * EndEdit keep and use a snapshot in bak. Equals compares all seven values, and GetHashCode uses
 * BizDate alone.
 */
using System;
using System.ComponentModel;
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.JewelryGoldPrice")]
    public class JewelryGoldPrice : IEditableObject, INotifyPropertyChanged
    {
        private DateTime bizDate;
        private double goldPrice;
        private string modifiedBy;
        private DateTime modifiedTime;
        private double platinumPrice;
        private double silverPrice;
        private DateTime version;
        /// <summary>
        /// Snapshot from BeginEdit, null when no edit is open; NonSerialized.
        /// </summary>
        [NonSerialized]
        private JewelryGoldPrice bak;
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
        public delegate void ChangedHandler(JewelryGoldPrice src, EventFlag flag);

        public enum EventFlag : int
        {
            /// <summary>
            /// Every field flag is "Fld" plus its property name, which is how OnChange names the
            /// property in PropertyChanged.
            /// </summary>
            BeginEdit,CancelEdit,EndEdit,FldBizDate,FldGoldPrice,FldModifiedBy,FldModifiedTime,FldPlatinumPrice,FldSilverPrice,FldVersion
        }

        public event ChangedHandler Changed;
        public event PropertyChangedEventHandler PropertyChanged;

        #region Properties

        public DateTime BizDate
        {
            get { return bizDate; }
            set
            {
                DateTime v = value;
                // DateTime values are compared by ticks, so assigning the same business date again
                // raises no FldBizDate.
                if (!object.Equals(bizDate, v))
                {
                    bizDate = v;
                    OnChange(EventFlag.FldBizDate);
                }
            }
        }

        public double GoldPrice
        {
            get { return goldPrice; }
            set
            {
                double v = value;
                // Double.Equals decides here: re-setting 1850.5 to 1850.5 raises nothing, and NaN
                // counts as equal to NaN, so assigning NaN twice raises FldGoldPrice only once.
                if (!object.Equals(goldPrice, v))
                {
                    goldPrice = v;
                    OnChange(EventFlag.FldGoldPrice);
                }
            }
        }

        public string ModifiedBy
        {
            get { return modifiedBy; }
            set
            {
                // The only string here, ModifiedBy, is trimmed the same way, with null kept as
                // null.
                string v = value == null ? null : value.Trim();
                if (!object.Equals(modifiedBy, v))
                {
                    modifiedBy = v;
                    OnChange(EventFlag.FldModifiedBy);
                }
            }
        }

        public DateTime ModifiedTime
        {
            get { return modifiedTime; }
            set
            {
                DateTime v = value;
                if (!object.Equals(modifiedTime, v))
                {
                    modifiedTime = v;
                    OnChange(EventFlag.FldModifiedTime);
                }
            }
        }

        public double PlatinumPrice
        {
            get { return platinumPrice; }
            set
            {
                double v = value;
                // As with GoldPrice, 0.0 and -0.0 compare equal, so switching between them raises
                // no FldPlatinumPrice.
                if (!object.Equals(platinumPrice, v))
                {
                    platinumPrice = v;
                    OnChange(EventFlag.FldPlatinumPrice);
                }
            }
        }

        public double SilverPrice
        {
            get { return silverPrice; }
            set
            {
                double v = value;
                if (!object.Equals(silverPrice, v))
                {
                    silverPrice = v;
                    OnChange(EventFlag.FldSilverPrice);
                }
            }
        }

        public DateTime Version
        {
            get { return version; }
            set
            {
                DateTime v = value;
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
        /// Delegates to the two-output Verify and drops the property name.
        /// </summary>
        public bool Verify(out string err)
        {
            String property;
            return Verify(out property, out err);
        }
        /// <summary>
        /// Returns true with err and property null; no price or date is checked.
        /// </summary>
        public bool Verify(out string property, out string err)
        {
            err = null;
            property = null;
            return true;
        }
        /// <summary>
        /// Produces a detached duplicate of the seven values, with no subscribers, snapshot or
        /// modified mark.
        /// </summary>
        public JewelryGoldPrice Copy()
        {
            JewelryGoldPrice v = new JewelryGoldPrice();
            v.Copy(this);
            return v;
        }
        /// <summary>
        /// Assigns every field directly, so no event fires and isModified is left alone; a null src
        /// throws.
        /// </summary>
        public void Copy(JewelryGoldPrice src)
        {
            bizDate = src.bizDate;
            goldPrice = src.goldPrice;
            modifiedBy = src.modifiedBy;
            modifiedTime = src.modifiedTime;
            platinumPrice = src.platinumPrice;
            silverPrice = src.silverPrice;
            version = src.version;
        }

        void IEditableObject.BeginEdit()
        {
            // A snapshot is taken only when none exists, so nested BeginEdit calls keep the prices
            // from when editing started.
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
                // The prices come back without field events, so bound listeners see only the
                // CancelEdit flag, and isModified is not reset.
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
            // The three edit flags go only to Changed. A field flag sets isModified, raises
            // PropertyChanged, and then raises Changed.
            switch (flag)
            {
                case EventFlag.BeginEdit:
                case EventFlag.CancelEdit:
                case EventFlag.EndEdit:
                    break;
                default:
                    isModified = true;
                    // Cutting the first three characters turns FldPlatinumPrice into
                    // "PlatinumPrice", matching the property.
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
        /// Equal only when all seven values match, prices included, using Double.Equals; null or
        /// another type gives false.
        /// </summary>
        public override bool Equals(object o)
        {
            if (o == null)
                return false;
            if (!(o is JewelryGoldPrice))
                return false;
            JewelryGoldPrice b = o as JewelryGoldPrice;
            return object.Equals(bizDate, b.bizDate)
                && object.Equals(goldPrice, b.goldPrice)
                && object.Equals(modifiedBy, b.modifiedBy)
                && object.Equals(modifiedTime, b.modifiedTime)
                && object.Equals(platinumPrice, b.platinumPrice)
                && object.Equals(silverPrice, b.silverPrice)
                && object.Equals(version, b.version)
                ;
        }
        /// <summary>
        /// Hashes BizDate alone. Equal records always share BizDate, so they share a hash, and
        /// records that differ only in price collide.
        /// </summary>
        public override int GetHashCode()
        {
            return bizDate.GetHashCode();
        }
        #endregion object override

    }
}
