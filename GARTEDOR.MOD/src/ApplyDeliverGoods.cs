/*
 * Holds one delivery-application bill with field-level change tracking and a single validation
 * rule. Each setter normalises its value and compares it with the current one; if they differ, it
 * stores the value and calls OnChange. OnChange marks the object modified, raises PropertyChanged
 * named after the field, and then raises Changed with the field's EventFlag. The IEditableObject
 * methods keep a snapshot in bak so an edit can be rolled back with Copy. Verify reports the first
 * missing required field by property name and message; Equals compares every field, and
 * GetHashCode uses only billId.
 */
using System;
using System.ComponentModel;
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.ApplyDeliverGoods")]
    public class ApplyDeliverGoods : IEditableObject, INotifyPropertyChanged
    {
        private string auditedBy;
        private DateTime auditedTime;
        private DateTime billDate;
        private string billId;
        private string billNo;
        private string billStateFlag;
        private string createdBy;
        private DateTime createdTime;
        /// <summary>
        /// Compared through boxed Double.Equals, under which NaN matches NaN and 0.0 matches -0.0,
        /// so those writes raise no change.
        /// </summary>
        private double qty;
        private string remark;
        private string stateNameOfD;
        private string updatedBy;
        private DateTime updatedTime;
        /// <summary>
        /// Compared by DateTime equality, which looks only at ticks.
        /// </summary>
        private DateTime version;
        private string warehouseId;
        private string warehouseNameOfW;
        private string warehouseNoOfW;
        [NonSerialized]
        private ApplyDeliverGoods bak;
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
        public delegate void ChangedHandler(ApplyDeliverGoods src, EventFlag flag);

        public enum EventFlag : int
        {
            /// <summary>
            /// Lifecycle flags come first. Every field flag is Fld plus the exact property name,
            /// because OnChange drops three characters to name the property, so FldWarehouseNoOfW
            /// gives "WarehouseNoOfW".
            /// </summary>
            BeginEdit,CancelEdit,EndEdit,FldAuditedBy,FldAuditedTime,FldBillDate,FldBillId,FldBillNo,FldBillStateFlag,FldCreatedBy,FldCreatedTime,FldQty,FldRemark,FldStateNameOfD,FldUpdatedBy,FldUpdatedTime,FldVersion,FldWarehouseId,FldWarehouseNameOfW,FldWarehouseNoOfW
        }

        public event ChangedHandler Changed;
        /// <summary>
        /// Raised for field changes only, and always before Changed.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        #region Properties

        public string AuditedBy
        {
            get { return auditedBy; }
            set
            {
                // Strings are trimmed before the comparison, so surrounding spaces alone never
                // count as an edit, and "   " is stored as an empty string.
                string v = value == null ? null : value.Trim();
                if (!object.Equals(auditedBy, v))
                {
                    auditedBy = v;
                    OnChange(EventFlag.FldAuditedBy);
                }
            }
        }

        public DateTime AuditedTime
        {
            get { return auditedTime; }
            set
            {
                // Value types are boxed for object.Equals; DateTime compares ticks, so a value
                // differing only in Kind raises nothing.
                DateTime v = value;
                if (!object.Equals(auditedTime, v))
                {
                    auditedTime = v;
                    OnChange(EventFlag.FldAuditedTime);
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

        public string BillStateFlag
        {
            get { return billStateFlag; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(billStateFlag, v))
                {
                    billStateFlag = v;
                    OnChange(EventFlag.FldBillStateFlag);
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

        public double Qty
        {
            get { return qty; }
            set
            {
                double v = value;
                // For example, setting 5 when qty already holds 5.0 compares equal and fires
                // nothing.
                if (!object.Equals(qty, v))
                {
                    qty = v;
                    OnChange(EventFlag.FldQty);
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

        public string StateNameOfD
        {
            get { return stateNameOfD; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(stateNameOfD, v))
                {
                    stateNameOfD = v;
                    OnChange(EventFlag.FldStateNameOfD);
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

        public string WarehouseId
        {
            get { return warehouseId; }
            set
            {
                // Because of the trimming, a whitespace-only warehouseId becomes empty and later
                // fails Verify.
                string v = value == null ? null : value.Trim();
                if (!object.Equals(warehouseId, v))
                {
                    warehouseId = v;
                    OnChange(EventFlag.FldWarehouseId);
                }
            }
        }

        public string WarehouseNameOfW
        {
            get { return warehouseNameOfW; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(warehouseNameOfW, v))
                {
                    warehouseNameOfW = v;
                    OnChange(EventFlag.FldWarehouseNameOfW);
                }
            }
        }

        public string WarehouseNoOfW
        {
            get { return warehouseNoOfW; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(warehouseNoOfW, v))
                {
                    warehouseNoOfW = v;
                    OnChange(EventFlag.FldWarehouseNoOfW);
                }
            }
        }

        #endregion Properties

        #region Methods

        /// <summary>
        /// This overload discards the name of the failing property.
        /// </summary>
        public bool Verify(out string err)
        {
            String property;
            return Verify(out property, out err);
        }
        /// <summary>
        /// Checks the rules in order and stops at the first failure, filling property and err; only
        /// one rule exists here.
        /// </summary>
        public bool Verify(out string property, out string err)
        {
            // IsNullOrEmpty covers both an unset value and a blank one that the setter trimmed to
            // empty; warehouseId is the only required field.
            if (string.IsNullOrEmpty(warehouseId))
            {
                // This is the name of the public property, matching the names used in
                // PropertyChanged.
                property = "WarehouseId";
                err = "请输入 店铺编号";
                return false;
            }
            // On success both out values are null.
            err = null;
            property = null;
            return true;
        }
        /// <summary>
        /// The new instance carries this object's field values but not its snapshot, modified flag
        /// or event subscribers.
        /// </summary>
        public ApplyDeliverGoods Copy()
        {
            ApplyDeliverGoods v = new ApplyDeliverGoods();
            v.Copy(this);
            return v;
        }
        /// <summary>
        /// Copies every field directly and bypasses the setters: nothing is trimmed, no event fires
        /// and isModified is untouched.
        /// </summary>
        public void Copy(ApplyDeliverGoods src)
        {
            auditedBy = src.auditedBy;
            auditedTime = src.auditedTime;
            billDate = src.billDate;
            billId = src.billId;
            billNo = src.billNo;
            billStateFlag = src.billStateFlag;
            createdBy = src.createdBy;
            createdTime = src.createdTime;
            // qty is copied as a value; the string fields share the same immutable instances.
            qty = src.qty;
            remark = src.remark;
            stateNameOfD = src.stateNameOfD;
            updatedBy = src.updatedBy;
            updatedTime = src.updatedTime;
            version = src.version;
            warehouseId = src.warehouseId;
            warehouseNameOfW = src.warehouseNameOfW;
            warehouseNoOfW = src.warehouseNoOfW;
        }

        void IEditableObject.BeginEdit()
        {
            // Only the first BeginEdit takes a snapshot; further calls during an open edit are
            // ignored and raise no event.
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
                // Writing back through Copy restores all fields at once without field flags, so
                // listeners get only CancelEdit, and IsModified stays as the edits left it.
                Copy(bak);
                bak = null;
                OnChange(EventFlag.CancelEdit);
            }
        }
        void IEditableObject.EndEdit()
        {
            // Without an open edit this does nothing and raises no EndEdit.
            if (bak != null)
            {
                bak = null;
                OnChange(EventFlag.EndEdit);
            }
        }
        protected void OnChange(EventFlag flag)
        {
            // Edit flags bypass the modified mark and PropertyChanged; every flag, lifecycle ones
            // included, then goes to Changed.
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
            // Changed fires after PropertyChanged and passes the flag unchanged.
            if (Changed != null)
                Changed(this, flag);
        }
        #endregion Methods

        #region object override
        public override bool Equals(object o)
        {
            if (o == null)
                return false;
            // A null or non-ApplyDeliverGoods argument is never equal.
            if (!(o is ApplyDeliverGoods))
                return false;
            ApplyDeliverGoods b = o as ApplyDeliverGoods;
            // Every field must match, so two bills with the same billId but different remarks are
            // unequal yet hash alike.
            return object.Equals(auditedBy, b.auditedBy)
                && object.Equals(auditedTime, b.auditedTime)
                && object.Equals(billDate, b.billDate)
                && object.Equals(billId, b.billId)
                && object.Equals(billNo, b.billNo)
                && object.Equals(billStateFlag, b.billStateFlag)
                && object.Equals(createdBy, b.createdBy)
                && object.Equals(createdTime, b.createdTime)
                && object.Equals(qty, b.qty)
                && object.Equals(remark, b.remark)
                && object.Equals(stateNameOfD, b.stateNameOfD)
                && object.Equals(updatedBy, b.updatedBy)
                && object.Equals(updatedTime, b.updatedTime)
                && object.Equals(version, b.version)
                && object.Equals(warehouseId, b.warehouseId)
                && object.Equals(warehouseNameOfW, b.warehouseNameOfW)
                && object.Equals(warehouseNoOfW, b.warehouseNoOfW)
                ;
        }
        public override int GetHashCode()
        {
            // The hash uses billId alone, which is consistent with Equals since equal bills share
            // billId; a null billId gives 0.
            if (billId == null)
                return 0;
            return billId.GetHashCode();
        }
        #endregion object override

    }
}
