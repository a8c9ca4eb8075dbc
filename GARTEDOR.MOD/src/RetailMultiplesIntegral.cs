/*
 * Holds one editable record made of audit fields, a begin and end date, two integer flags and two
 * detail lists. Each setter trims strings, then compares the new value with the stored one, and
 * only a real change calls OnChange. OnChange marks the record modified and raises PropertyChanged
 * and Changed. IEditableObject support keeps a field-by-field snapshot in bak, which CancelEdit
 * restores. Verify checks that both dates are filled in. Equals compares the fields, while
 * GetHashCode depends only on pkId.
 */
using System;
using System.ComponentModel;
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.RetailMultiplesIntegral")]
    public class RetailMultiplesIntegral : IEditableObject, INotifyPropertyChanged
    {
        private string auditedBy;
        private DateTime auditedTime;
        private DateTime beginDate;
        private string billNo;
        private string companyId;
        private string createdBy;
        private DateTime createdTime;
        private string description;
        private RetailMulIntegralDetList detailList;
        private DateTime endDate;
        /// <summary>
        /// IfAllShop reads 1 as true, and any other value as false.
        /// </summary>
        private int isAllShop;
        private int isStop;
        private string pkId;
        private string remark;
        private RetailMulIntegralShopDetList shopDetailList;
        private string stateNameOfB;
        private string statusFlag;
        private string updatedBy;
        private DateTime updatedTime;
        private DateTime version;
        /// <summary>
        /// The snapshot taken by BeginEdit. It is non-null only while an edit is open, and it is
        /// kept out of serialization.
        /// </summary>
        [NonSerialized]
        private RetailMultiplesIntegral bak;
        /// <summary>
        /// Only OnChange sets this to true, and only for field flags. Copy never touches it, so a
        /// fresh copy always starts out unmodified.
        /// </summary>
        [NonSerialized]
        private bool isModified = false;

        /// <summary>
        /// Public so that callers can clear the flag. Inside this class it only ever becomes true.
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
        public delegate void ChangedHandler(RetailMultiplesIntegral src, EventFlag flag);

        /// <summary>
        /// OnChange derives the PropertyChanged name by dropping the first three characters of the
        /// flag name, so FldBillNo becomes "BillNo". Every field flag must therefore stay "Fld"
        /// plus the exact property name.
        /// </summary>
        public enum EventFlag : int
        {
            BeginEdit,CancelEdit,EndEdit,FldAuditedBy,FldAuditedTime,FldBeginDate,FldBillNo,FldCompanyId,FldCreatedBy,FldCreatedTime,FldDescription,FldDetailList,FldEndDate,FldIfAllShop,FldIsAllShop,FldIsStop,FldPkId,FldRemark,FldShopDetailList,FldStateNameOfB,FldStatusFlag,FldUpdatedBy,FldUpdatedTime,FldVersion
        }

        /// <summary>
        /// Raised for every flag, including BeginEdit, CancelEdit and EndEdit. PropertyChanged is
        /// raised only for field flags.
        /// </summary>
        public event ChangedHandler Changed;
        public event PropertyChangedEventHandler PropertyChanged;

        #region Properties

        public string AuditedBy
        {
            get { return auditedBy; }
            set
            {
                // Strings are stored trimmed, and null stays null. For example, setting " A01 "
                // over "A01" compares equal after trimming, so no event fires.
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
                DateTime v = value;
                // DateTime equality compares ticks only, so the same instant with a different Kind
                // counts as unchanged and raises nothing.
                if (!object.Equals(auditedTime, v))
                {
                    auditedTime = v;
                    OnChange(EventFlag.FldAuditedTime);
                }
            }
        }

        public DateTime BeginDate
        {
            get { return beginDate; }
            set
            {
                DateTime v = value;
                if (!object.Equals(beginDate, v))
                {
                    beginDate = v;
                    OnChange(EventFlag.FldBeginDate);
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

        public string Description
        {
            get { return description; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(description, v))
                {
                    description = v;
                    OnChange(EventFlag.FldDescription);
                }
            }
        }

        public RetailMulIntegralDetList DetailList
        {
            get { return detailList; }
            set
            {
                RetailMulIntegralDetList v = value;
                // Only replacing the list reference is detected here, using the list's own Equals.
                // Changes made inside the list do not raise FldDetailList.
                if (!object.Equals(detailList, v))
                {
                    detailList = v;
                    OnChange(EventFlag.FldDetailList);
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

        /// <summary>
        /// 所有店铺参与：IsAllShop 为 1
        /// </summary>
        public bool IfAllShop
        {
            // A stored 2 reads as false here, but it is still 2 through IsAllShop.
            get { return isAllShop == 1; }
            // Goes through IsAllShop, so a change raises FldIsAllShop and PropertyChanged with the
            // name "IsAllShop", not "IfAllShop".
            set { IsAllShop = value ? 1 : 0; }
        }

        public int IsAllShop
        {
            get { return isAllShop; }
            set
            {
                int v = value;
                if (!object.Equals(isAllShop, v))
                {
                    isAllShop = v;
                    OnChange(EventFlag.FldIsAllShop);
                }
            }
        }

        public int IsStop
        {
            get { return isStop; }
            set
            {
                // There is no range check, so any int is accepted.
                int v = value;
                if (!object.Equals(isStop, v))
                {
                    isStop = v;
                    OnChange(EventFlag.FldIsStop);
                }
            }
        }

        public string PkId
        {
            get { return pkId; }
            set
            {
                // PkId is the only input to GetHashCode. Changing it while the object is a key in
                // a hashed collection makes the stored hash stale.
                string v = value == null ? null : value.Trim();
                if (!object.Equals(pkId, v))
                {
                    pkId = v;
                    OnChange(EventFlag.FldPkId);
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

        public RetailMulIntegralShopDetList ShopDetailList
        {
            get { return shopDetailList; }
            set
            {
                RetailMulIntegralShopDetList v = value;
                if (!object.Equals(shopDetailList, v))
                {
                    shopDetailList = v;
                    OnChange(EventFlag.FldShopDetailList);
                }
            }
        }

        public string StateNameOfB
        {
            get { return stateNameOfB; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(stateNameOfB, v))
                {
                    stateNameOfB = v;
                    OnChange(EventFlag.FldStateNameOfB);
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

        public bool Verify(out string err)
        {
            // The property name from the two-output overload is thrown away, and only the message
            // is returned.
            String property;
            return Verify(out property, out err);
        }
        /// <summary>
        /// Checks only that the dates are present, with default(DateTime) meaning unset. BeginDate
        /// is tested first, so when both are missing the result names BeginDate. The property
        /// output matches the public property name, so a caller can locate the field.
        /// </summary>
        public bool Verify(out string property, out string err)
        {
            err = null;
            property = null;
            // 活动的起止日期必填
            if (beginDate == default(DateTime))
            {
                property = "BeginDate";
                err = "请输入 开始日期";
                return false;
            }
            if (endDate == default(DateTime))
            {
                property = "EndDate";
                err = "请输入 结束日期";
                return false;
            }
            return true;
        }
        public RetailMultiplesIntegral Copy()
        {
            // The new instance has no subscribers, no snapshot and isModified false.
            RetailMultiplesIntegral v = new RetailMultiplesIntegral();
            v.Copy(this);
            return v;
        }
        /// <summary>
        /// Assigns the fields directly, bypassing the setters, so no event fires. The two detail
        /// lists are shared by reference, so list contents edited during an edit session are not
        /// rolled back by CancelEdit.
        /// </summary>
        public void Copy(RetailMultiplesIntegral src)
        {
            auditedBy = src.auditedBy;
            auditedTime = src.auditedTime;
            beginDate = src.beginDate;
            billNo = src.billNo;
            companyId = src.companyId;
            createdBy = src.createdBy;
            createdTime = src.createdTime;
            description = src.description;
            detailList = src.detailList;
            endDate = src.endDate;
            isAllShop = src.isAllShop;
            isStop = src.isStop;
            pkId = src.pkId;
            remark = src.remark;
            shopDetailList = src.shopDetailList;
            stateNameOfB = src.stateNameOfB;
            statusFlag = src.statusFlag;
            updatedBy = src.updatedBy;
            updatedTime = src.updatedTime;
            version = src.version;
        }

        void IEditableObject.BeginEdit()
        {
            // Only the first BeginEdit takes a snapshot. Repeated calls before EndEdit or
            // CancelEdit are ignored.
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
                // The fields are restored silently through Copy, so listeners see only the
                // CancelEdit flag and no PropertyChanged for the restored values. isModified stays
                // true if it was set during the edit.
                Copy(bak);
                bak = null;
                OnChange(EventFlag.CancelEdit);
            }
        }
        void IEditableObject.EndEdit()
        {
            if (bak != null)
            {
                // The current values are kept and only the snapshot is dropped. Without an open
                // edit this does nothing.
                bak = null;
                OnChange(EventFlag.EndEdit);
            }
        }
        protected void OnChange(EventFlag flag)
        {
            // Lifecycle flags leave isModified alone and raise no PropertyChanged, but they still
            // reach Changed.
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
            if (!(o is RetailMultiplesIntegral))
                return false;
            RetailMultiplesIntegral b = o as RetailMultiplesIntegral;
            // stateNameOfB, isModified and bak are not part of the comparison. The lists are
            // compared with their own Equals.
            return object.Equals(auditedBy, b.auditedBy)
                && object.Equals(auditedTime, b.auditedTime)
                && object.Equals(beginDate, b.beginDate)
                && object.Equals(billNo, b.billNo)
                && object.Equals(companyId, b.companyId)
                && object.Equals(createdBy, b.createdBy)
                && object.Equals(createdTime, b.createdTime)
                && object.Equals(description, b.description)
                && object.Equals(detailList, b.detailList)
                && object.Equals(endDate, b.endDate)
                && object.Equals(isAllShop, b.isAllShop)
                && object.Equals(isStop, b.isStop)
                && object.Equals(pkId, b.pkId)
                && object.Equals(remark, b.remark)
                && object.Equals(shopDetailList, b.shopDetailList)
                && object.Equals(statusFlag, b.statusFlag)
                && object.Equals(updatedBy, b.updatedBy)
                && object.Equals(updatedTime, b.updatedTime)
                && object.Equals(version, b.version)
                ;
        }
        /// <summary>
        /// Objects that compare equal share pkId, so their hashes match. A null pkId hashes to 0.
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
