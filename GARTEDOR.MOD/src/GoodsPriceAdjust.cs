/*
 * Holds one price-adjustment bill header as an editable, observable record. Every property setter
 * trims strings, skips values equal to the current one, and sends each real change through
 * OnChange, which sets IsModified and then raises PropertyChanged and Changed. Binding code drives
 * the IEditableObject methods: BeginEdit snapshots the data fields into bak through Copy,
 * CancelEdit writes the snapshot back through Copy(src), and EndEdit drops it. Copy(src) assigns
 * fields directly, so it raises no events and leaves IsModified alone. Equals compares every data
 * field, while GetHashCode uses only BillId, so equal records always share a hash.
 */
using System;
using System.ComponentModel;
namespace GARTEDOR.MOD
{
    /// <summary>
    /// Change notifications depend on each EventFlag member being named Fld plus its property's
    /// name, so renaming a property means renaming its flag too.
    /// </summary>
    [JavaClass("GARTEDOR.MOD.GoodsPriceAdjust")]
    public class GoodsPriceAdjust : IEditableObject, INotifyPropertyChanged
    {
        /// <summary>
        /// Only the setters and Copy(src) write these backing fields; the setters raise events,
        /// Copy(src) never does.
        /// </summary>
        private double adjustedPrice;
        private string adjustorName;
        private string auditedBy;
        private DateTime auditedTime;
        private string auditedTimeText;
        private DateTime billDate;
        private string billDateText;
        private string billId;
        private string billNo;
        private string createdBy;
        private DateTime createdTime;
        private string goodsNameOfG;
        private string goodsNoOfG;
        /// <summary>
        /// Holds a reference, so Copy, the edit snapshot and this record all point at one list
        /// instance, and item edits inside it are not undone by CancelEdit.
        /// </summary>
        private GoodsPriceAdjustDetailList goodsPriceAdjustDetailList;
        private double originalPrice;
        private string priceTypeId;
        private string priceTypeNameOfP;
        private string priceTypeProp;
        private string remark;
        private string stateFlag;
        private string stateFlagText;
        private string updatedBy;
        private DateTime updatedTime;
        private DateTime version;
        /// <summary>
        /// Edit snapshot: null outside an edit, set by the first BeginEdit, cleared by CancelEdit
        /// or EndEdit; marked, like isModified, so serialization skips it.
        /// </summary>
        [NonSerialized]
        private GoodsPriceAdjust bak;
        [NonSerialized]
        private bool isModified = false;

        /// <summary>
        /// Becomes true once any setter stores a new value; OnChange is the only place that sets it
        /// internally, and CancelEdit and Copy(src) never reset it, so clearing it is left to
        /// callers through this setter.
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
        /// <summary>
        /// Handlers receive every OnChange call, including the three edit flags that
        /// PropertyChanged never reports.
        /// </summary>
        public delegate void ChangedHandler(GoodsPriceAdjust src, EventFlag flag);

        /// <summary>
        /// The first three members mark edit steps; the rest must stay Fld plus the exact property
        /// name, because OnChange drops three characters to build the PropertyChanged name, so
        /// FldBillNo becomes BillNo.
        /// </summary>
        public enum EventFlag : int
        {
            BeginEdit,CancelEdit,EndEdit,FldAdjustedPrice,FldAdjustorName,FldAuditedBy,FldAuditedTime,FldAuditedTimeText,FldBillDate,FldBillDateText,FldBillId,FldBillNo,FldCreatedBy,FldCreatedTime,FldGoodsNameOfG,FldGoodsNoOfG,FldGoodsPriceAdjustDetailList,FldOriginalPrice,FldPriceTypeId,FldPriceTypeNameOfP,FldPriceTypeProp,FldRemark,FldStateFlag,FldStateFlagText,FldUpdatedBy,FldUpdatedTime,FldVersion
        }

        public event ChangedHandler Changed;
        /// <summary>
        /// Raised only for field changes, never for BeginEdit, CancelEdit or EndEdit.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        #region Properties

        /// <summary>
        /// object.Equals on boxed doubles treats NaN as equal to NaN and 0.0 as equal to -0.0, so
        /// assigning NaN twice raises one event and switching between the two zeros raises none.
        /// </summary>
        public double AdjustedPrice
        {
            get { return adjustedPrice; }
            set
            {
                double v = value;
                if (!object.Equals(adjustedPrice, v))
                {
                    adjustedPrice = v;
                    OnChange(EventFlag.FldAdjustedPrice);
                }
            }
        }

        /// <summary>
        /// Trimming happens before the comparison: with the field at "A01", assigning " A01 "
        /// changes nothing and raises no event; null stays null, while all-space text trims to an
        /// empty string, which is not equal to null and so counts as a change.
        /// </summary>
        public string AdjustorName
        {
            get { return adjustorName; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(adjustorName, v))
                {
                    adjustorName = v;
                    OnChange(EventFlag.FldAdjustorName);
                }
            }
        }

        public string AuditedBy
        {
            get { return auditedBy; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(auditedBy, v))
                {
                    auditedBy = v;
                    OnChange(EventFlag.FldAuditedBy);
                }
            }
        }

        /// <summary>
        /// DateTime equality compares ticks only, so a value that differs just in Kind counts as
        /// unchanged and raises no event.
        /// </summary>
        public DateTime AuditedTime
        {
            get { return auditedTime; }
            set
            {
                DateTime v = value;
                if (!object.Equals(auditedTime, v))
                {
                    auditedTime = v;
                    OnChange(EventFlag.FldAuditedTime);
                }
            }
        }

        public string AuditedTimeText
        {
            get { return auditedTimeText; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(auditedTimeText, v))
                {
                    auditedTimeText = v;
                    OnChange(EventFlag.FldAuditedTimeText);
                }
            }
        }

        public DateTime BillDate
        {
            get { return billDate; }
            set
            {
                DateTime v = value;
                if (!object.Equals(billDate, v))
                {
                    billDate = v;
                    OnChange(EventFlag.FldBillDate);
                }
            }
        }

        public string BillDateText
        {
            get { return billDateText; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(billDateText, v))
                {
                    billDateText = v;
                    OnChange(EventFlag.FldBillDateText);
                }
            }
        }

        public string BillId
        {
            get { return billId; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(billId, v))
                {
                    billId = v;
                    OnChange(EventFlag.FldBillId);
                }
            }
        }

        public string BillNo
        {
            get { return billNo; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(billNo, v))
                {
                    billNo = v;
                    OnChange(EventFlag.FldBillNo);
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

        public string GoodsNameOfG
        {
            get { return goodsNameOfG; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(goodsNameOfG, v))
                {
                    goodsNameOfG = v;
                    OnChange(EventFlag.FldGoodsNameOfG);
                }
            }
        }

        public string GoodsNoOfG
        {
            get { return goodsNoOfG; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(goodsNoOfG, v))
                {
                    goodsNoOfG = v;
                    OnChange(EventFlag.FldGoodsNoOfG);
                }
            }
        }

        /// <summary>
        /// The comparison uses the list type's own Equals; assigning the same instance raises
        /// nothing, and adding or removing items inside the list never passes through this setter.
        /// </summary>
        public GoodsPriceAdjustDetailList GoodsPriceAdjustDetailList
        {
            get { return goodsPriceAdjustDetailList; }
            set
            {
                GoodsPriceAdjustDetailList v = value;
                if (!object.Equals(goodsPriceAdjustDetailList, v))
                {
                    goodsPriceAdjustDetailList = v;
                    OnChange(EventFlag.FldGoodsPriceAdjustDetailList);
                }
            }
        }

        public double OriginalPrice
        {
            get { return originalPrice; }
            set
            {
                double v = value;
                if (!object.Equals(originalPrice, v))
                {
                    originalPrice = v;
                    OnChange(EventFlag.FldOriginalPrice);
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

        public string PriceTypeNameOfP
        {
            get { return priceTypeNameOfP; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(priceTypeNameOfP, v))
                {
                    priceTypeNameOfP = v;
                    OnChange(EventFlag.FldPriceTypeNameOfP);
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

        public string StateFlag
        {
            get { return stateFlag; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(stateFlag, v))
                {
                    stateFlag = v;
                    OnChange(EventFlag.FldStateFlag);
                }
            }
        }

        public string StateFlagText
        {
            get { return stateFlagText; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(stateFlagText, v))
                {
                    stateFlagText = v;
                    OnChange(EventFlag.FldStateFlagText);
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

        /// <summary>
        /// Version takes part in Equals like any other field, so two records differing only here
        /// are not equal.
        /// </summary>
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
        /// Forwards to the two-output overload and discards the property name.
        /// </summary>
        public bool Verify(out string err)
        {
            String property;
            return Verify(out property, out err);
        }
        /// <summary>
        /// Returns true for every instance, with both outputs set to null.
        /// </summary>
        public bool Verify(out string property, out string err)
        {
            err = null;
            property = null;
            return true;
        }
        /// <summary>
        /// The new instance starts with no subscribers, no snapshot and IsModified false, since
        /// Copy(src) transfers only the data fields.
        /// </summary>
        public GoodsPriceAdjust Copy()
        {
            GoodsPriceAdjust v = new GoodsPriceAdjust();
            v.Copy(this);
            return v;
        }
        /// <summary>
        /// Writes fields directly instead of through the setters, so nothing is trimmed, no event
        /// fires and IsModified keeps its value; a null src throws NullReferenceException on the
        /// first field read. CancelEdit relies on this to restore values without per-field
        /// notifications.
        /// </summary>
        public void Copy(GoodsPriceAdjust src)
        {
            adjustedPrice = src.adjustedPrice;
            adjustorName = src.adjustorName;
            auditedBy = src.auditedBy;
            auditedTime = src.auditedTime;
            auditedTimeText = src.auditedTimeText;
            billDate = src.billDate;
            billDateText = src.billDateText;
            billId = src.billId;
            billNo = src.billNo;
            createdBy = src.createdBy;
            createdTime = src.createdTime;
            goodsNameOfG = src.goodsNameOfG;
            goodsNoOfG = src.goodsNoOfG;
            goodsPriceAdjustDetailList = src.goodsPriceAdjustDetailList;
            originalPrice = src.originalPrice;
            priceTypeId = src.priceTypeId;
            priceTypeNameOfP = src.priceTypeNameOfP;
            priceTypeProp = src.priceTypeProp;
            remark = src.remark;
            stateFlag = src.stateFlag;
            stateFlagText = src.stateFlagText;
            updatedBy = src.updatedBy;
            updatedTime = src.updatedTime;
            version = src.version;
        }

        /// <summary>
        /// Explicit interface member, reachable only through an IEditableObject reference. Only the
        /// first call takes a snapshot; nested calls keep it, so a later CancelEdit returns to the
        /// state before the first BeginEdit.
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
        /// Restores every data field from bak and raises only the CancelEdit flag on Changed, so
        /// bound views get no PropertyChanged for the restored values; does nothing when no edit is
        /// open.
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
        /// Keeps the current values and discards the snapshot, so a later CancelEdit has nothing to
        /// restore.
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
        /// Field flags set isModified, then raise PropertyChanged, then Changed; edit flags raise
        /// only Changed. Example: FldRemark.ToString() gives "FldRemark", and Substring(3) gives
        /// "Remark", the property name binding expects.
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
            // Runs after PropertyChanged for field flags, so its handlers already see IsModified
            // true.
            if (Changed != null)
                Changed(this, flag);
        }
        #endregion Methods

        #region object override
        /// <summary>
        /// Compares every data field and ignores IsModified, the snapshot and subscribers. The list
        /// goes through object.Equals, so two records holding distinct lists with the same items
        /// match only if the list type overrides Equals.
        /// </summary>
        public override bool Equals(object o)
        {
            if (o == null)
                return false;
            if (!(o is GoodsPriceAdjust))
                return false;
            GoodsPriceAdjust b = o as GoodsPriceAdjust;
            return object.Equals(adjustedPrice, b.adjustedPrice)
                && object.Equals(adjustorName, b.adjustorName)
                && object.Equals(auditedBy, b.auditedBy)
                && object.Equals(auditedTime, b.auditedTime)
                && object.Equals(auditedTimeText, b.auditedTimeText)
                && object.Equals(billDate, b.billDate)
                && object.Equals(billDateText, b.billDateText)
                && object.Equals(billId, b.billId)
                && object.Equals(billNo, b.billNo)
                && object.Equals(createdBy, b.createdBy)
                && object.Equals(createdTime, b.createdTime)
                && object.Equals(goodsNameOfG, b.goodsNameOfG)
                && object.Equals(goodsNoOfG, b.goodsNoOfG)
                && object.Equals(goodsPriceAdjustDetailList, b.goodsPriceAdjustDetailList)
                && object.Equals(originalPrice, b.originalPrice)
                && object.Equals(priceTypeId, b.priceTypeId)
                && object.Equals(priceTypeNameOfP, b.priceTypeNameOfP)
                && object.Equals(priceTypeProp, b.priceTypeProp)
                && object.Equals(remark, b.remark)
                && object.Equals(stateFlag, b.stateFlag)
                && object.Equals(stateFlagText, b.stateFlagText)
                && object.Equals(updatedBy, b.updatedBy)
                && object.Equals(updatedTime, b.updatedTime)
                && object.Equals(version, b.version)
                ;
        }
        /// <summary>
        /// Hashes BillId alone, which agrees with Equals because equal records share BillId; a null
        /// BillId hashes to 0. Changing BillId while the record is a key in a hash-based collection
        /// moves it to another bucket.
        /// </summary>
        public override int GetHashCode()
        {
            if (billId == null)
                return 0;
            return billId.GetHashCode();
        }
        #endregion object override

    }
}
