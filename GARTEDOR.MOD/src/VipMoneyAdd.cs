/*
 * Holds one money-add bill for a vip with fifteen data fields and change tracking for data
 * binding. Each setter trims strings, compares the new value with the stored one and, only on a
 * real change, stores it and calls OnChange with the field's Fld flag. OnChange marks the object
 * modified, raises PropertyChanged with the property name and forwards the flag to Changed
 * subscribers. The IEditableObject methods use Copy to snapshot into bak and restore from it.
 * Equals compares all fields, and GetHashCode uses billId alone.
 */
using System;
using System.ComponentModel;
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.VipMoneyAdd")]
    public class VipMoneyAdd : IEditableObject, INotifyPropertyChanged
    {
        /// <summary>
        /// Every field here is listed in Copy(src) and Equals; a new field has to be added to both,
        /// and given a Fld flag, for snapshots and comparison to include it.
        /// </summary>
        private string action;
        private double addMoney;
        private DateTime billDate;
        private string billId;
        private string companyId;
        private string createdBy;
        private DateTime createdTime;
        private double moneyNowOfVi;
        private double presentMoney;
        private string remark;
        private DateTime version;
        private string vipId;
        private string vipNameOfVi;
        private string vipNoOfVi;
        private string warehouseId;
        /// <summary>
        /// The edit snapshot and the modified flag are excluded from field serialization by
        /// formatters that honor NonSerialized.
        /// </summary>
        [NonSerialized]
        private VipMoneyAdd bak;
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
        public delegate void ChangedHandler(VipMoneyAdd src, EventFlag flag);

        /// <summary>
        /// Flags after the three edit flags are named Fld plus the property name, because OnChange
        /// makes the PropertyChanged name by dropping the first three characters.
        /// </summary>
        public enum EventFlag : int
        {
            BeginEdit,CancelEdit,EndEdit,FldAction,FldAddMoney,FldBillDate,FldBillId,FldCompanyId,FldCreatedBy,FldCreatedTime,FldMoneyNowOfVi,FldPresentMoney,FldRemark,FldVersion,FldVipId,FldVipNameOfVi,FldVipNoOfVi,FldWarehouseId,VipId
        }

        public event ChangedHandler Changed;
        public event PropertyChangedEventHandler PropertyChanged;

        #region Properties

        public string Action
        {
            get { return action; }
            set
            {
                // Trimming happens before the comparison, so " ADD" over "ADD" is no change; null
                // passes through untrimmed and clearing to null from a value raises the event.
                string v = value == null ? null : value.Trim();
                if (!object.Equals(action, v))
                {
                    action = v;
                    OnChange(EventFlag.FldAction);
                }
            }
        }

        public double AddMoney
        {
            get { return addMoney; }
            set
            {
                // Both doubles are boxed and compared with Double.Equals, so 0.5 over 0.5 raises
                // nothing and NaN over NaN also counts as unchanged.
                double v = value;
                if (!object.Equals(addMoney, v))
                {
                    addMoney = v;
                    OnChange(EventFlag.FldAddMoney);
                }
            }
        }

        public DateTime BillDate
        {
            get { return billDate; }
            set
            {
                // DateTime is compared by value through object.Equals, so reassigning the same
                // instant raises no event.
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

        public double MoneyNowOfVi
        {
            get { return moneyNowOfVi; }
            set
            {
                double v = value;
                if (!object.Equals(moneyNowOfVi, v))
                {
                    moneyNowOfVi = v;
                    OnChange(EventFlag.FldMoneyNowOfVi);
                }
            }
        }

        public double PresentMoney
        {
            get { return presentMoney; }
            set
            {
                double v = value;
                if (!object.Equals(presentMoney, v))
                {
                    presentMoney = v;
                    OnChange(EventFlag.FldPresentMoney);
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

        public string VipId
        {
            get { return vipId; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(vipId, v))
                {
                    vipId = v;
                    OnChange(EventFlag.FldVipId);
                }
            }
        }

        public string VipNameOfVi
        {
            get { return vipNameOfVi; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(vipNameOfVi, v))
                {
                    vipNameOfVi = v;
                    OnChange(EventFlag.FldVipNameOfVi);
                }
            }
        }

        public string VipNoOfVi
        {
            get { return vipNoOfVi; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(vipNoOfVi, v))
                {
                    vipNoOfVi = v;
                    OnChange(EventFlag.FldVipNoOfVi);
                }
            }
        }

        public string WarehouseId
        {
            get { return warehouseId; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(warehouseId, v))
                {
                    warehouseId = v;
                    OnChange(EventFlag.FldWarehouseId);
                }
            }
        }

        #endregion Properties

        #region Methods

        /// <summary>
        /// Delegates to the two-output overload and discards the property name.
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
        /// The copy is detached from this object: strings are immutable and DateTime and double are
        /// value types, so later setter calls cannot alter a snapshot.
        /// </summary>
        public VipMoneyAdd Copy()
        {
            VipMoneyAdd v = new VipMoneyAdd();
            v.Copy(this);
            return v;
        }
        /// <summary>
        /// Writes fields directly, bypassing the setters, so restoring a snapshot raises no
        /// per-field PropertyChanged or Changed events and does not change isModified.
        /// </summary>
        public void Copy(VipMoneyAdd src)
        {
            action = src.action;
            addMoney = src.addMoney;
            billDate = src.billDate;
            billId = src.billId;
            companyId = src.companyId;
            createdBy = src.createdBy;
            createdTime = src.createdTime;
            moneyNowOfVi = src.moneyNowOfVi;
            presentMoney = src.presentMoney;
            remark = src.remark;
            version = src.version;
            vipId = src.vipId;
            vipNameOfVi = src.vipNameOfVi;
            vipNoOfVi = src.vipNoOfVi;
            warehouseId = src.warehouseId;
        }

        /// <summary>
        /// Snapshots only when no edit is open, so a nested BeginEdit keeps the first snapshot and
        /// raises nothing.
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
        /// The values are restored before bak is cleared and CancelEdit is raised, so listeners see
        /// the pre-edit state and a later BeginEdit can take a fresh snapshot.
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
        /// Keeps the current values and only drops the snapshot; without an open edit it does
        /// nothing and raises nothing.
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
        /// Edit flags go only to Changed; field flags first set isModified and raise
        /// PropertyChanged, then reach Changed as well.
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
                    // For example FldAddMoney becomes "AddMoney", the property a binding listens
                    // to.
                    if (PropertyChanged != null)
                        PropertyChanged(this, new PropertyChangedEventArgs(flag.ToString().Substring(3)));
                    break;
            }
            // Raised after PropertyChanged, so for a field change binding clients are told before
            // list subscribers handle the flag.
            if (Changed != null)
                Changed(this, flag);
        }
        #endregion Methods

        #region object override
        public override bool Equals(object o)
        {
            if (o == null)
                return false;
            if (!(o is VipMoneyAdd))
                return false;
            VipMoneyAdd b = o as VipMoneyAdd;
            // bak and isModified take no part, so an object and its Copy compare equal until a
            // field changes; strings use ordinal value equality and doubles use Double.Equals.
            return object.Equals(action, b.action)
                && object.Equals(addMoney, b.addMoney)
                && object.Equals(billDate, b.billDate)
                && object.Equals(billId, b.billId)
                && object.Equals(companyId, b.companyId)
                && object.Equals(createdBy, b.createdBy)
                && object.Equals(createdTime, b.createdTime)
                && object.Equals(moneyNowOfVi, b.moneyNowOfVi)
                && object.Equals(presentMoney, b.presentMoney)
                && object.Equals(remark, b.remark)
                && object.Equals(version, b.version)
                && object.Equals(vipId, b.vipId)
                && object.Equals(vipNameOfVi, b.vipNameOfVi)
                && object.Equals(vipNoOfVi, b.vipNoOfVi)
                && object.Equals(warehouseId, b.warehouseId)
                ;
        }
        /// <summary>
        /// Built from billId alone, which Equals also compares, so equal objects always hash alike;
        /// bills without a billId all hash to 0.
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
