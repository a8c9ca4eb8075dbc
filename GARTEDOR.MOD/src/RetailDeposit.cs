/*
 * Holds one record of 31 double, DateTime, int and string fields and reports every effective
 * change to them. Each setter trims strings, compares the new value with the stored one and, only
 * on a difference, stores it and calls OnChange with the field's Fld flag. OnChange marks the
 * record modified, raises PropertyChanged with the property name and then Changed. BeginEdit,
 * CancelEdit and EndEdit keep a copy in bak so that a cancelled edit can be rolled back through
 * Copy(src). Equals compares all fields, while GetHashCode keys on billId alone.
 */
using System;
using System.ComponentModel;
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.RetailDeposit")]
    public class RetailDeposit : IEditableObject, INotifyPropertyChanged
    {
        private double amount;
        private DateTime arrivalDate;
        private double billAmount;
        private DateTime billDate;
        private string billId;
        private string billNo;
        private string billStateFlag;
        private string cardNo;
        private string certId;
        private string clientName;
        private string createdBy;
        private DateTime createdTime;
        private int depositType;
        private string empId;
        private string empNameOfE;
        private string empNoOfE;
        private string idCard;
        private double matchedAmount;
        private string matchedStateFlag;
        private string payTypeId;
        private string remark;
        private double returnAmount;
        private string returnState;
        private string sex;
        private string shiftrecordId;
        private string tel1;
        private string tel2;
        private DateTime version;
        private string warehouseId;
        private string warehouseNameOfW;
        private string warehouseNoOfW;
        /// <summary>
        /// Snapshot taken by BeginEdit; non-null marks an open edit and blocks a second snapshot
        /// until EndEdit or CancelEdit clears it.
        /// </summary>
        [NonSerialized]
        private RetailDeposit bak;
        /// <summary>
        /// Becomes true on the first effective field change through OnChange and stays true until a
        /// caller resets it through IsModified; Copy and CancelEdit never touch it.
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
        /// Subscribers get the record and the flag naming either an edit step or the field that
        /// changed.
        /// </summary>
        public delegate void ChangedHandler(RetailDeposit src, EventFlag flag);

        /// <summary>
        /// The three edit steps come first, then one Fld flag per field. OnChange turns a flag into
        /// a property name by dropping three characters, so a new field needs a flag spelled Fld
        /// plus its exact property name.
        /// </summary>
        public enum EventFlag : int
        {
            BeginEdit,CancelEdit,EndEdit,FldAmount,FldArrivalDate,FldBillAmount,FldBillDate,FldBillId,FldBillNo,FldBillStateFlag,FldCardNo,FldCertId,FldClientName,FldCreatedBy,FldCreatedTime,FldDepositType,FldEmpId,FldEmpNameOfE,FldEmpNoOfE,FldIdCard,FldMatchedAmount,FldMatchedStateFlag,FldPayTypeId,FldRemark,FldReturnAmount,FldReturnState,FldSex,FldShiftrecordId,FldTel1,FldTel2,FldVersion,FldWarehouseId,FldWarehouseNameOfW,FldWarehouseNoOfW
        }

        public event ChangedHandler Changed;
        public event PropertyChangedEventHandler PropertyChanged;

        #region Properties

        public double Amount
        {
            get { return amount; }
            set
            {
                // Double.Equals is used through object.Equals, so NaN over NaN and -0.0 over 0.0
                // both count as unchanged and fire nothing.
                double v = value;
                if (!object.Equals(amount, v))
                {
                    amount = v;
                    OnChange(EventFlag.FldAmount);
                }
            }
        }

        public DateTime ArrivalDate
        {
            get { return arrivalDate; }
            set
            {
                // DateTime equality compares ticks only, so a value that differs just in Kind is
                // treated as unchanged. A new record holds DateTime.MinValue in every date field
                // until one is set.
                DateTime v = value;
                if (!object.Equals(arrivalDate, v))
                {
                    arrivalDate = v;
                    OnChange(EventFlag.FldArrivalDate);
                }
            }
        }

        public double BillAmount
        {
            get { return billAmount; }
            set
            {
                double v = value;
                if (!object.Equals(billAmount, v))
                {
                    billAmount = v;
                    OnChange(EventFlag.FldBillAmount);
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
                // Trimmed before the comparison, so " D7 " over "D7" is no change. GetHashCode
                // reads billId, so a record used as a key in a hash-based collection must not have
                // BillId changed while it is stored there.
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

        public string CardNo
        {
            get { return cardNo; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(cardNo, v))
                {
                    cardNo = v;
                    OnChange(EventFlag.FldCardNo);
                }
            }
        }

        public string CertId
        {
            get { return certId; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(certId, v))
                {
                    certId = v;
                    OnChange(EventFlag.FldCertId);
                }
            }
        }

        public string ClientName
        {
            get { return clientName; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(clientName, v))
                {
                    clientName = v;
                    OnChange(EventFlag.FldClientName);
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

        public int DepositType
        {
            get { return depositType; }
            set
            {
                // There is no range check: any int is stored as given, and only a different value
                // fires FldDepositType.
                int v = value;
                if (!object.Equals(depositType, v))
                {
                    depositType = v;
                    OnChange(EventFlag.FldDepositType);
                }
            }
        }

        public string EmpId
        {
            get { return empId; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(empId, v))
                {
                    empId = v;
                    OnChange(EventFlag.FldEmpId);
                }
            }
        }

        public string EmpNameOfE
        {
            get { return empNameOfE; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(empNameOfE, v))
                {
                    empNameOfE = v;
                    OnChange(EventFlag.FldEmpNameOfE);
                }
            }
        }

        public string EmpNoOfE
        {
            get { return empNoOfE; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(empNoOfE, v))
                {
                    empNoOfE = v;
                    OnChange(EventFlag.FldEmpNoOfE);
                }
            }
        }

        public string IdCard
        {
            get { return idCard; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(idCard, v))
                {
                    idCard = v;
                    OnChange(EventFlag.FldIdCard);
                }
            }
        }

        public double MatchedAmount
        {
            get { return matchedAmount; }
            set
            {
                double v = value;
                if (!object.Equals(matchedAmount, v))
                {
                    matchedAmount = v;
                    OnChange(EventFlag.FldMatchedAmount);
                }
            }
        }

        public string MatchedStateFlag
        {
            get { return matchedStateFlag; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(matchedStateFlag, v))
                {
                    matchedStateFlag = v;
                    OnChange(EventFlag.FldMatchedStateFlag);
                }
            }
        }

        public string PayTypeId
        {
            get { return payTypeId; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(payTypeId, v))
                {
                    payTypeId = v;
                    OnChange(EventFlag.FldPayTypeId);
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

        public double ReturnAmount
        {
            get { return returnAmount; }
            set
            {
                double v = value;
                if (!object.Equals(returnAmount, v))
                {
                    returnAmount = v;
                    OnChange(EventFlag.FldReturnAmount);
                }
            }
        }

        public string ReturnState
        {
            get { return returnState; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(returnState, v))
                {
                    returnState = v;
                    OnChange(EventFlag.FldReturnState);
                }
            }
        }

        public string Sex
        {
            get { return sex; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(sex, v))
                {
                    sex = v;
                    OnChange(EventFlag.FldSex);
                }
            }
        }

        public string ShiftrecordId
        {
            get { return shiftrecordId; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(shiftrecordId, v))
                {
                    shiftrecordId = v;
                    OnChange(EventFlag.FldShiftrecordId);
                }
            }
        }

        public string Tel1
        {
            get { return tel1; }
            set
            {
                // The same trim-then-compare rule as the other strings: a value differing from the
                // stored one only in surrounding spaces raises nothing, and null is kept as null.
                string v = value == null ? null : value.Trim();
                if (!object.Equals(tel1, v))
                {
                    tel1 = v;
                    OnChange(EventFlag.FldTel1);
                }
            }
        }

        public string Tel2
        {
            get { return tel2; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(tel2, v))
                {
                    tel2 = v;
                    OnChange(EventFlag.FldTel2);
                }
            }
        }

        public DateTime Version
        {
            get { return version; }
            set
            {
                DateTime v = value;
                // Version is handled like any other DateTime field: the setter accepts an earlier
                // value as readily as a later one, and Equals treats two records that differ only
                // in Version as unequal.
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
        /// Calls the two-output Verify and discards the property name, returning its result and err
        /// unchanged.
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
        /// Returns a detached duplicate filled by Copy(src): it starts unmodified, with no snapshot
        /// and no subscribers.
        /// </summary>
        public RetailDeposit Copy()
        {
            RetailDeposit v = new RetailDeposit();
            v.Copy(this);
            return v;
        }
        /// <summary>
        /// Copies all 31 fields directly, bypassing the setters, so no PropertyChanged or Changed
        /// events fire and isModified keeps its value; bak and subscribers are not copied. A null
        /// src throws NullReferenceException.
        /// </summary>
        public void Copy(RetailDeposit src)
        {
            amount = src.amount;
            arrivalDate = src.arrivalDate;
            billAmount = src.billAmount;
            billDate = src.billDate;
            billId = src.billId;
            billNo = src.billNo;
            billStateFlag = src.billStateFlag;
            cardNo = src.cardNo;
            certId = src.certId;
            clientName = src.clientName;
            createdBy = src.createdBy;
            createdTime = src.createdTime;
            depositType = src.depositType;
            empId = src.empId;
            empNameOfE = src.empNameOfE;
            empNoOfE = src.empNoOfE;
            idCard = src.idCard;
            matchedAmount = src.matchedAmount;
            matchedStateFlag = src.matchedStateFlag;
            payTypeId = src.payTypeId;
            remark = src.remark;
            returnAmount = src.returnAmount;
            returnState = src.returnState;
            sex = src.sex;
            shiftrecordId = src.shiftrecordId;
            tel1 = src.tel1;
            tel2 = src.tel2;
            version = src.version;
            warehouseId = src.warehouseId;
            warehouseNameOfW = src.warehouseNameOfW;
            warehouseNoOfW = src.warehouseNoOfW;
        }

        /// <summary>
        /// Only the first call snapshots and raises BeginEdit, so nested calls keep the values from
        /// when the edit opened.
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
                // The restore goes through Copy, so listeners get no per-field events, only one
                // CancelEdit flag once every value is back; isModified keeps whatever the edit
                // set.
                Copy(bak);
                bak = null;
                OnChange(EventFlag.CancelEdit);
            }
        }
        void IEditableObject.EndEdit()
        {
            if (bak != null)
            {
                // Commits by dropping the snapshot; the current values stay, and nothing is raised
                // when no edit is open.
                bak = null;
                OnChange(EventFlag.EndEdit);
            }
        }
        /// <summary>
        /// Virtual so a derived type can intercept every notification; an override that does not
        /// call this base method suppresses isModified, PropertyChanged and Changed alike. Field
        /// flags become property names by dropping the first three characters, e.g.
        /// FldShiftrecordId gives "ShiftrecordId".
        /// </summary>
        protected virtual void OnChange(EventFlag flag)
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
            // Changed is raised after PropertyChanged and isModified, so a Changed listener
            // already sees the record marked modified and the new value stored.
            if (Changed != null)
                Changed(this, flag);
        }
        #endregion Methods

        #region object override
        /// <summary>
        /// Compares all 31 fields with object.Equals, so null strings match null, doubles follow
        /// Double.Equals and DateTimes compare by ticks; bak, isModified and subscribers are
        /// ignored.
        /// </summary>
        public override bool Equals(object o)
        {
            if (o == null)
                return false;
            if (!(o is RetailDeposit))
                return false;
            RetailDeposit b = o as RetailDeposit;
            return object.Equals(amount, b.amount)
                && object.Equals(arrivalDate, b.arrivalDate)
                && object.Equals(billAmount, b.billAmount)
                && object.Equals(billDate, b.billDate)
                && object.Equals(billId, b.billId)
                && object.Equals(billNo, b.billNo)
                && object.Equals(billStateFlag, b.billStateFlag)
                && object.Equals(cardNo, b.cardNo)
                && object.Equals(certId, b.certId)
                && object.Equals(clientName, b.clientName)
                && object.Equals(createdBy, b.createdBy)
                && object.Equals(createdTime, b.createdTime)
                && object.Equals(depositType, b.depositType)
                && object.Equals(empId, b.empId)
                && object.Equals(empNameOfE, b.empNameOfE)
                && object.Equals(empNoOfE, b.empNoOfE)
                && object.Equals(idCard, b.idCard)
                && object.Equals(matchedAmount, b.matchedAmount)
                && object.Equals(matchedStateFlag, b.matchedStateFlag)
                && object.Equals(payTypeId, b.payTypeId)
                && object.Equals(remark, b.remark)
                && object.Equals(returnAmount, b.returnAmount)
                && object.Equals(returnState, b.returnState)
                && object.Equals(sex, b.sex)
                && object.Equals(shiftrecordId, b.shiftrecordId)
                && object.Equals(tel1, b.tel1)
                && object.Equals(tel2, b.tel2)
                && object.Equals(version, b.version)
                && object.Equals(warehouseId, b.warehouseId)
                && object.Equals(warehouseNameOfW, b.warehouseNameOfW)
                && object.Equals(warehouseNoOfW, b.warehouseNoOfW)
                ;
        }
        /// <summary>
        /// Keys on billId only: records that are Equal share a billId and so hash alike, and all
        /// records with a null billId hash to 0.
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
