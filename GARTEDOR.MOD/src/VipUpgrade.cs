/*
 * Holds one record of fourteen text and three date fields, with change notification for data
 * binding and rollback of in-progress edits. Each setter trims text, compares the result with the
 * stored value, and on a real change stores it and calls OnChange. OnChange marks the record
 * modified, raises PropertyChanged with the property name and then Changed with the EventFlag. The
 * IEditableObject methods keep a field snapshot in bak between BeginEdit and EndEdit or
 * CancelEdit. Equality compares every data field, and the hash comes from PkId alone.
 */
using System;
using System.ComponentModel;
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.VipUpgrade")]
    public class VipUpgrade : IEditableObject, INotifyPropertyChanged
    {
        /// <summary>
        /// Raw values behind the properties. Copy, Equals and the edit snapshot read them directly,
        /// so a field added here must also be added there.
        /// </summary>
        private string createdBy;
        private DateTime createdTime;
        private string mobileOfVi;
        private string newVipTypeId;
        private string orgVipTypeId;
        private string pkId;
        private string refBillId;
        private string remark;
        private DateTime upgradeTime;
        private string upgradedFlagName;
        private DateTime version;
        private string vipId;
        private string vipNameOfVi;
        private string vipNoOfVi;
        private string vipTypeNameOfT1;
        private string vipTypeNameOfT2;
        private string warehouseNameOfW;
        /// <summary>
        /// Snapshot of the fields while an edit is open; null means no edit is in progress.
        /// </summary>
        [NonSerialized]
        private VipUpgrade bak;
        /// <summary>
        /// Dirty flag raised by any field change through OnChange; nothing in this class lowers it
        /// except the IsModified setter.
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
        public delegate void ChangedHandler(VipUpgrade src, EventFlag flag);

        /// <summary>
        /// BeginEdit, CancelEdit and EndEdit come first and carry no property; the rest must stay
        /// Fld plus the exact property name, since OnChange cuts off three characters to name the
        /// changed property, e.g. FldRemark gives Remark.
        /// </summary>
        public enum EventFlag : int
        {
            BeginEdit,CancelEdit,EndEdit,FldCreatedBy,FldCreatedTime,FldMobileOfVi,FldNewVipTypeId,FldOrgVipTypeId,FldPkId,FldRefBillId,FldRemark,FldUpgradeTime,FldUpgradedFlagName,FldVersion,FldVipId,FldVipNameOfVi,FldVipNoOfVi,FldVipTypeNameOfT1,FldVipTypeNameOfT2,FldWarehouseNameOfW
        }

        /// <summary>
        /// Fires for edit steps as well as field changes; list wrappers rely on the edit steps to
        /// keep or drop a pending new row.
        /// </summary>
        public event ChangedHandler Changed;
        public event PropertyChangedEventHandler PropertyChanged;

        #region Properties

        public string CreatedBy
        {
            get { return createdBy; }
            set
            {
                // Trims before comparing, so "  x" and "x" count as the same value; null is kept
                // as null rather than turned into an empty string.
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
                // Boxed comparison via DateTime.Equals, which looks at ticks only, so a time
                // differing solely in Kind is not stored and raises nothing.
                if (!object.Equals(createdTime, v))
                {
                    createdTime = v;
                    OnChange(EventFlag.FldCreatedTime);
                }
            }
        }

        public string MobileOfVi
        {
            get { return mobileOfVi; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(mobileOfVi, v))
                {
                    mobileOfVi = v;
                    OnChange(EventFlag.FldMobileOfVi);
                }
            }
        }

        public string NewVipTypeId
        {
            get { return newVipTypeId; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(newVipTypeId, v))
                {
                    newVipTypeId = v;
                    OnChange(EventFlag.FldNewVipTypeId);
                }
            }
        }

        public string OrgVipTypeId
        {
            get { return orgVipTypeId; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(orgVipTypeId, v))
                {
                    orgVipTypeId = v;
                    OnChange(EventFlag.FldOrgVipTypeId);
                }
            }
        }

        /// <summary>
        /// PkId feeds GetHashCode, so changing it while the record sits in a hashed collection
        /// changes its hash.
        /// </summary>
        public string PkId
        {
            get { return pkId; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(pkId, v))
                {
                    pkId = v;
                    OnChange(EventFlag.FldPkId);
                }
            }
        }

        public string RefBillId
        {
            get { return refBillId; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(refBillId, v))
                {
                    refBillId = v;
                    OnChange(EventFlag.FldRefBillId);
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

        public DateTime UpgradeTime
        {
            get { return upgradeTime; }
            set
            {
                DateTime v = value;
                if (!object.Equals(upgradeTime, v))
                {
                    upgradeTime = v;
                    OnChange(EventFlag.FldUpgradeTime);
                }
            }
        }

        public string UpgradedFlagName
        {
            get { return upgradedFlagName; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(upgradedFlagName, v))
                {
                    upgradedFlagName = v;
                    OnChange(EventFlag.FldUpgradedFlagName);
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

        public string VipTypeNameOfT1
        {
            get { return vipTypeNameOfT1; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(vipTypeNameOfT1, v))
                {
                    vipTypeNameOfT1 = v;
                    OnChange(EventFlag.FldVipTypeNameOfT1);
                }
            }
        }

        public string VipTypeNameOfT2
        {
            get { return vipTypeNameOfT2; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(vipTypeNameOfT2, v))
                {
                    vipTypeNameOfT2 = v;
                    OnChange(EventFlag.FldVipTypeNameOfT2);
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

        #endregion Properties

        #region Methods

        /// <summary>
        /// Builds a fresh record holding the same field values, with no handlers, no snapshot and
        /// isModified false.
        /// </summary>
        public VipUpgrade Copy()
        {
            VipUpgrade v = new VipUpgrade();
            v.Copy(this);
            return v;
        }
        /// <summary>
        /// Plain field assignment from src: no trimming, no events, and bak and isModified
        /// untouched; src must not be null.
        /// </summary>
        public void Copy(VipUpgrade src)
        {
            createdBy = src.createdBy;
            createdTime = src.createdTime;
            mobileOfVi = src.mobileOfVi;
            newVipTypeId = src.newVipTypeId;
            orgVipTypeId = src.orgVipTypeId;
            pkId = src.pkId;
            refBillId = src.refBillId;
            remark = src.remark;
            upgradeTime = src.upgradeTime;
            upgradedFlagName = src.upgradedFlagName;
            version = src.version;
            vipId = src.vipId;
            vipNameOfVi = src.vipNameOfVi;
            vipNoOfVi = src.vipNoOfVi;
            vipTypeNameOfT1 = src.vipTypeNameOfT1;
            vipTypeNameOfT2 = src.vipTypeNameOfT2;
            warehouseNameOfW = src.warehouseNameOfW;
        }

        /// <summary>
        /// Snapshots on the first call only, so nested BeginEdit calls keep the original snapshot
        /// and raise nothing.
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
        /// Rolls back by copying the snapshot over the fields without per-field notifications, then
        /// raises CancelEdit; isModified is not reset by the rollback.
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
        /// Accepts the current values by discarding the snapshot and raising EndEdit; calls without
        /// an open edit are ignored.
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
        /// Edit flags only reach Changed; field flags first set isModified and raise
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
        /// Field-by-field comparison of all 17 data fields with object.Equals; anything that is not
        /// a VipUpgrade, including null, gives false.
        /// </summary>
        public override bool Equals(object o)
        {
            if (o == null)
                return false;
            if (!(o is VipUpgrade))
                return false;
            VipUpgrade b = o as VipUpgrade;
            return object.Equals(createdBy, b.createdBy)
                && object.Equals(createdTime, b.createdTime)
                && object.Equals(mobileOfVi, b.mobileOfVi)
                && object.Equals(newVipTypeId, b.newVipTypeId)
                && object.Equals(orgVipTypeId, b.orgVipTypeId)
                && object.Equals(pkId, b.pkId)
                && object.Equals(refBillId, b.refBillId)
                && object.Equals(remark, b.remark)
                && object.Equals(upgradeTime, b.upgradeTime)
                && object.Equals(upgradedFlagName, b.upgradedFlagName)
                && object.Equals(version, b.version)
                && object.Equals(vipId, b.vipId)
                && object.Equals(vipNameOfVi, b.vipNameOfVi)
                && object.Equals(vipNoOfVi, b.vipNoOfVi)
                && object.Equals(vipTypeNameOfT1, b.vipTypeNameOfT1)
                && object.Equals(vipTypeNameOfT2, b.vipTypeNameOfT2)
                && object.Equals(warehouseNameOfW, b.warehouseNameOfW)
                ;
        }
        /// <summary>
        /// Hashes PkId only, which agrees with Equals since equal records share PkId; a null PkId
        /// gives 0.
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
