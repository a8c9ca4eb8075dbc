/*
 * Holds one price-type record of seventeen fields with change tracking for data binding and list
 * editing. Every setter trims strings, compares with the stored value, and only on a real change
 * calls OnChange with the field's Fld flag. OnChange sets IsModified, raises PropertyChanged with
 * the property name, and raises Changed. The IEditableObject methods snapshot all fields into bak
 * and restore them on cancel. Equality compares every field, while the hash uses only priceTypeId.
 */
using System;
using System.ComponentModel;
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.PriceType")]
    public class PriceType : IEditableObject, INotifyPropertyChanged
    {
        /// <summary>
        /// Backing fields for the properties below; only the setters and Copy(src) write them.
        /// </summary>
        private string basePriceType;
        private DateTime beginDate;
        private string createdBy;
        private DateTime createdTime;
        private double discountRate;
        private string discountRateReadOnly;
        private DateTime endDate;
        private string priceFlag;
        private string priceTypeId;
        private string priceTypeName;
        private string priceTypeProp;
        private string remark;
        private string statusFlag;
        private string updatedBy;
        private DateTime updatedTime;
        private string updatedTimeText;
        private DateTime version;
        /// <summary>
        /// Snapshot taken by BeginEdit, where null means no edit is in progress; like isModified it
        /// is excluded from serialization.
        /// </summary>
        [NonSerialized]
        private PriceType bak;
        [NonSerialized]
        private bool isModified = false;

        /// <summary>
        /// Set true by any field change. Within this class only the setter resets it, so callers
        /// clear it themselves after saving.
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
        public delegate void ChangedHandler(PriceType src, EventFlag flag);

        public enum EventFlag : int
        {
            /// <summary>
            /// Field flags carry the Fld prefix. DiscountRate and PriceFlag are extra unprefixed
            /// members that OnChange sends on Changed in place of FldDiscountRate and FldPriceFlag.
            /// </summary>
            BeginEdit,CancelEdit,EndEdit,FldBasePriceType,FldBeginDate,FldCreatedBy,FldCreatedTime,FldDiscountRate,FldDiscountRateReadOnly,FldEndDate,FldPriceFlag,FldPriceTypeId,FldPriceTypeName,FldPriceTypeProp,FldRemark,FldStatusFlag,FldUpdatedBy,FldUpdatedTime,FldUpdatedTimeText,FldVersion,DiscountRate,PriceFlag
        }

        public event ChangedHandler Changed;
        public event PropertyChangedEventHandler PropertyChanged;

        #region Properties

        public string BasePriceType
        {
            get { return basePriceType; }
            set
            {
                // Trimming happens before the comparison, so setting " P01 " while the field holds
                // "P01" raises no event; null is stored as null.
                string v = value == null ? null : value.Trim();
                if (!object.Equals(basePriceType, v))
                {
                    basePriceType = v;
                    OnChange(EventFlag.FldBasePriceType);
                }
            }
        }

        public DateTime BeginDate
        {
            get { return beginDate; }
            set
            {
                // The dates are compared through object.Equals on boxed values, so assigning the
                // same instant again raises nothing.
                DateTime v = value;
                if (!object.Equals(beginDate, v))
                {
                    beginDate = v;
                    OnChange(EventFlag.FldBeginDate);
                }
            }
        }

        public string CreatedBy
        {
            get { return createdBy; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(createdBy, v))
                {
                    createdBy = v;
                    OnChange(EventFlag.FldCreatedBy);
                }
            }
        }

        public DateTime CreatedTime
        {
            get { return createdTime; }
            set
            {
                DateTime v = value;
                if (!object.Equals(createdTime, v))
                {
                    createdTime = v;
                    OnChange(EventFlag.FldCreatedTime);
                }
            }
        }

        public double DiscountRate
        {
            get { return discountRate; }
            set
            {
                // Only a different value sets IsModified and raises events. Changed receives
                // DiscountRate here, because OnChange rewrites FldDiscountRate.
                double v = value;
                if (!object.Equals(discountRate, v))
                {
                    discountRate = v;
                    OnChange(EventFlag.FldDiscountRate);
                }
            }
        }

        public string DiscountRateReadOnly
        {
            get { return discountRateReadOnly; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(discountRateReadOnly, v))
                {
                    discountRateReadOnly = v;
                    OnChange(EventFlag.FldDiscountRateReadOnly);
                }
            }
        }

        public DateTime EndDate
        {
            get { return endDate; }
            set
            {
                DateTime v = value;
                if (!object.Equals(endDate, v))
                {
                    endDate = v;
                    OnChange(EventFlag.FldEndDate);
                }
            }
        }

        public string PriceFlag
        {
            get { return priceFlag; }
            set
            {
                // A change here reaches Changed as PriceFlag rather than FldPriceFlag.
                string v = value == null ? null : value.Trim();
                if (!object.Equals(priceFlag, v))
                {
                    priceFlag = v;
                    OnChange(EventFlag.FldPriceFlag);
                }
            }
        }

        public string PriceTypeId
        {
            get { return priceTypeId; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(priceTypeId, v))
                {
                    priceTypeId = v;
                    OnChange(EventFlag.FldPriceTypeId);
                }
            }
        }

        public string PriceTypeName
        {
            get { return priceTypeName; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(priceTypeName, v))
                {
                    priceTypeName = v;
                    OnChange(EventFlag.FldPriceTypeName);
                }
            }
        }

        public string PriceTypeProp
        {
            get { return priceTypeProp; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(priceTypeProp, v))
                {
                    priceTypeProp = v;
                    OnChange(EventFlag.FldPriceTypeProp);
                }
            }
        }

        public string Remark
        {
            get { return remark; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(remark, v))
                {
                    remark = v;
                    OnChange(EventFlag.FldRemark);
                }
            }
        }

        public string StatusFlag
        {
            get { return statusFlag; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(statusFlag, v))
                {
                    statusFlag = v;
                    OnChange(EventFlag.FldStatusFlag);
                }
            }
        }

        public string UpdatedBy
        {
            get { return updatedBy; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(updatedBy, v))
                {
                    updatedBy = v;
                    OnChange(EventFlag.FldUpdatedBy);
                }
            }
        }

        public DateTime UpdatedTime
        {
            get { return updatedTime; }
            set
            {
                DateTime v = value;
                if (!object.Equals(updatedTime, v))
                {
                    updatedTime = v;
                    OnChange(EventFlag.FldUpdatedTime);
                }
            }
        }

        public string UpdatedTimeText
        {
            get { return updatedTimeText; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(updatedTimeText, v))
                {
                    updatedTimeText = v;
                    OnChange(EventFlag.FldUpdatedTimeText);
                }
            }
        }

        public DateTime Version
        {
            get { return version; }
            set
            {
                // With no unprefixed Version member in EventFlag, a change here reaches Changed as
                // FldVersion.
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
        /// Delegates to the two-output overload and drops the property name, returning only the
        /// result and the error text.
        /// </summary>
        public bool Verify(out string err)
        {
            String property;
            return Verify(out property, out err);
        }
        public bool Verify(out string property, out string err)
        {
            err = null;
            property = null;
            return true;
        }
        /// <summary>
        /// The new object starts with no snapshot and IsModified false, because Copy(src) transfers
        /// only the seventeen data fields.
        /// </summary>
        public PriceType Copy()
        {
            PriceType v = new PriceType();
            v.Copy(this);
            return v;
        }
        /// <summary>
        /// Writes the fields directly rather than through the setters, so copying raises no events
        /// and leaves IsModified as it was; src must not be null.
        /// </summary>
        public void Copy(PriceType src)
        {
            basePriceType = src.basePriceType;
            beginDate = src.beginDate;
            createdBy = src.createdBy;
            createdTime = src.createdTime;
            discountRate = src.discountRate;
            discountRateReadOnly = src.discountRateReadOnly;
            endDate = src.endDate;
            priceFlag = src.priceFlag;
            priceTypeId = src.priceTypeId;
            priceTypeName = src.priceTypeName;
            priceTypeProp = src.priceTypeProp;
            remark = src.remark;
            statusFlag = src.statusFlag;
            updatedBy = src.updatedBy;
            updatedTime = src.updatedTime;
            updatedTimeText = src.updatedTimeText;
            version = src.version;
        }

        /// <summary>
        /// A second BeginEdit while a snapshot exists is ignored, so CancelEdit always returns to
        /// the state at the first BeginEdit.
        /// </summary>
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
                // Fields are restored before bak is cleared. IsModified stays true if any field
                // was changed during the edit, since Copy(src) does not touch it.
                Copy(bak);
                bak = null;
                OnChange(EventFlag.CancelEdit);
            }
        }
        void IEditableObject.EndEdit()
        {
            if (bak != null)
            {
                // Keeping the edits only needs the snapshot dropped, because the fields already
                // hold the new values.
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
                    // Field flags mark the object modified and name the property by dropping the
                    // three-character Fld prefix, so FldBeginDate gives BeginDate.
                    isModified = true;
                    if (PropertyChanged != null)
                        PropertyChanged(this, new PropertyChangedEventArgs(flag.ToString().Substring(3)));
                    break;
            }
            // 窗体按字段名（不带 Fld）监听，有同名标志时以它通知
            EventFlag named;
            // FldDiscountRate yields the text DiscountRate, which parses to its own member, so
            // Changed gets DiscountRate. FldRemark yields Remark, which is not a member, so
            // Changed gets FldRemark unchanged. Edit flags lack the prefix and pass through as
            // they are.
            if (Changed != null)
                Changed(this, flag.ToString().StartsWith("Fld") && Enum.TryParse(flag.ToString().Substring(3), out named) ? named : flag);
        }
        #endregion Methods

        #region object override
        public override bool Equals(object o)
        {
            // Null or a non-PriceType argument is never equal. Otherwise all seventeen fields must
            // match: strings by value, and numbers and dates by their own Equals.
            if (o == null)
                return false;
            if (!(o is PriceType))
                return false;
            PriceType b = o as PriceType;
            return object.Equals(basePriceType, b.basePriceType)
                && object.Equals(beginDate, b.beginDate)
                && object.Equals(createdBy, b.createdBy)
                && object.Equals(createdTime, b.createdTime)
                && object.Equals(discountRate, b.discountRate)
                && object.Equals(discountRateReadOnly, b.discountRateReadOnly)
                && object.Equals(endDate, b.endDate)
                && object.Equals(priceFlag, b.priceFlag)
                && object.Equals(priceTypeId, b.priceTypeId)
                && object.Equals(priceTypeName, b.priceTypeName)
                && object.Equals(priceTypeProp, b.priceTypeProp)
                && object.Equals(remark, b.remark)
                && object.Equals(statusFlag, b.statusFlag)
                && object.Equals(updatedBy, b.updatedBy)
                && object.Equals(updatedTime, b.updatedTime)
                && object.Equals(updatedTimeText, b.updatedTimeText)
                && object.Equals(version, b.version)
                ;
        }
        /// <summary>
        /// Only priceTypeId feeds the hash. This agrees with Equals, because records that are equal
        /// share that field, and a null id hashes to 0. Changing PriceTypeId changes the hash of
        /// the object.
        /// </summary>
        public override int GetHashCode()
        {
            if (priceTypeId == null)
                return 0;
            return priceTypeId.GetHashCode();
        }
        #endregion object override

    }
}
