/*
 * Holds one special-price promotion bill, with audit and update stamps, dates, goods, brand and
 * type texts, prices, flags and a list of detail lines, as an editable object that reports
 * changes. Each setter normalises its value: strings are trimmed, and other types are taken as
 * given. It then compares with object.Equals and, only on a real change, stores the value and
 * calls OnChange. OnChange sets isModified, raises PropertyChanged named after the property and
 * then raises Changed with the flag. BeginEdit, CancelEdit and EndEdit keep a bak copy for
 * rollback. Verify gives a pass result, and Equals and GetHashCode define value identity.
 */
using System;
using System.ComponentModel;
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.RetailSpePromotion")]
    public class RetailSpePromotion : IEditableObject, INotifyPropertyChanged
    {
        /// <summary>
        /// The fields are in alphabetical order, matching the EventFlag values, Copy and Equals. A
        /// new field needs a setter, a Fld flag, a line in Copy and a term in Equals, or it is lost
        /// on CancelEdit and ignored by equality.
        /// </summary>
        private string auditedBy;
        private DateTime auditedTime;
        /// <summary>
        /// Kept independently of auditedTime. Nothing in this class derives one from the other, and
        /// updatedTimeText relates to updatedTime the same way.
        /// </summary>
        private string auditedTimeText;
        private DateTime beginDate;
        private DateTime billDate;
        private string billId;
        private string billNo;
        private string brandNameOfB;
        private string brandNameOfBr;
        private string createdBy;
        private DateTime createdTime;
        private double cuteRate;
        private DateTime endDate;
        private string goodsNameOfG;
        private string goodsNoOfG;
        private string goodsTypeNameOfGt;
        private string goodsTypeNameOfT;
        private int isIntegral;
        private int isStop;
        private string promotionTypeId;
        private string promotionTypeNameOfP;
        private string rangeId;
        private string rangeNameOfRpr;
        private string remark;
        private double retailPriceOfG;
        /// <summary>
        /// The only non-scalar field. Its setter compares it with object.Equals, and this class
        /// does not subscribe to the list's events, so changes inside the list do not pass through
        /// OnChange or set isModified.
        /// </summary>
        private RetailSpePromotionDetailList retailSpePromotionDetail;
        private double spePrice;
        private string stateNameOfO;
        private string statusFlag;
        private string unitOfG;
        private string updatedBy;
        private DateTime updatedTime;
        private string updatedTimeText;
        private DateTime version;
        private string vipTypeId;
        /// <summary>
        /// Edit snapshot. Like isModified, it is skipped by serialization, so a deserialized bill
        /// has no edit open.
        /// </summary>
        [NonSerialized]
        private RetailSpePromotion bak;
        /// <summary>
        /// Set true by any field change. This class clears it only through the IsModified setter,
        /// so CancelEdit leaves it true.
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
        /// Handlers receive the changed object and the flag. Edit steps arrive here too, not only
        /// field changes.
        /// </summary>
        public delegate void ChangedHandler(RetailSpePromotion src, EventFlag flag);

        public enum EventFlag : int
        {
            /// <summary>
            /// Three edit steps come first, then thirty-five Fld values, one per property. Each
            /// must read Fld plus the exact property name, because OnChange cuts the first three
            /// characters to get the PropertyChanged name.
            /// </summary>
            BeginEdit,CancelEdit,EndEdit,FldAuditedBy,FldAuditedTime,FldAuditedTimeText,FldBeginDate,FldBillDate,FldBillId,FldBillNo,FldBrandNameOfB,FldBrandNameOfBr,FldCreatedBy,FldCreatedTime,FldCuteRate,FldEndDate,FldGoodsNameOfG,FldGoodsNoOfG,FldGoodsTypeNameOfGt,FldGoodsTypeNameOfT,FldIsIntegral,FldIsStop,FldPromotionTypeId,FldPromotionTypeNameOfP,FldRangeId,FldRangeNameOfRpr,FldRemark,FldRetailPriceOfG,FldRetailSpePromotionDetail,FldSpePrice,FldStateNameOfO,FldStatusFlag,FldUnitOfG,FldUpdatedBy,FldUpdatedTime,FldUpdatedTimeText,FldVersion,FldVipTypeId
        }

        public event ChangedHandler Changed;
        public event PropertyChangedEventHandler PropertyChanged;

        #region Properties

        public string AuditedBy
        {
            get { return auditedBy; }
            set
            {
                // Trimmed before comparing. Null stays null, and an all-space value becomes an
                // empty string, which differs from null and raises FldAuditedBy.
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
                // DateTime values are compared by ticks only, so setting the same instant with a
                // different Kind raises nothing and keeps the old Kind.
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

        public DateTime BeginDate
        {
            get { return beginDate; }
            set
            {
                // BeginDate and EndDate are set independently; no ordering between them is checked
                // in this class.
                DateTime v = value;
                if (!object.Equals(beginDate, v))
                {
                    beginDate = v;
                    OnChange(EventFlag.FldBeginDate);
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
                // BillId is the sole input to GetHashCode.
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

        public string BrandNameOfB
        {
            get { return brandNameOfB; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(brandNameOfB, v))
                {
                    brandNameOfB = v;
                    OnChange(EventFlag.FldBrandNameOfB);
                }
            }
        }

        public string BrandNameOfBr
        {
            get { return brandNameOfBr; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(brandNameOfBr, v))
                {
                    brandNameOfBr = v;
                    OnChange(EventFlag.FldBrandNameOfBr);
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

        public double CuteRate
        {
            get { return cuteRate; }
            set
            {
                // object.Equals uses Double.Equals. NaN equals NaN and 0.0 equals -0.0, so setting
                // NaN twice, or -0.0 over 0.0, raises no FldCuteRate.
                double v = value;
                if (!object.Equals(cuteRate, v))
                {
                    cuteRate = v;
                    OnChange(EventFlag.FldCuteRate);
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

        public string GoodsTypeNameOfGt
        {
            get { return goodsTypeNameOfGt; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(goodsTypeNameOfGt, v))
                {
                    goodsTypeNameOfGt = v;
                    OnChange(EventFlag.FldGoodsTypeNameOfGt);
                }
            }
        }

        public string GoodsTypeNameOfT
        {
            get { return goodsTypeNameOfT; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(goodsTypeNameOfT, v))
                {
                    goodsTypeNameOfT = v;
                    OnChange(EventFlag.FldGoodsTypeNameOfT);
                }
            }
        }

        public int IsIntegral
        {
            get { return isIntegral; }
            set
            {
                // Stored as a plain int. Any value is accepted, and a change such as 0 to 2 raises
                // FldIsIntegral like any other.
                int v = value;
                if (!object.Equals(isIntegral, v))
                {
                    isIntegral = v;
                    OnChange(EventFlag.FldIsIntegral);
                }
            }
        }

        public int IsStop
        {
            get { return isStop; }
            set
            {
                // Same int handling as IsIntegral. Only an actual change of value raises
                // FldIsStop.
                int v = value;
                if (!object.Equals(isStop, v))
                {
                    isStop = v;
                    OnChange(EventFlag.FldIsStop);
                }
            }
        }

        public string PromotionTypeId
        {
            get { return promotionTypeId; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(promotionTypeId, v))
                {
                    promotionTypeId = v;
                    OnChange(EventFlag.FldPromotionTypeId);
                }
            }
        }

        public string PromotionTypeNameOfP
        {
            get { return promotionTypeNameOfP; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(promotionTypeNameOfP, v))
                {
                    promotionTypeNameOfP = v;
                    OnChange(EventFlag.FldPromotionTypeNameOfP);
                }
            }
        }

        public string RangeId
        {
            get { return rangeId; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(rangeId, v))
                {
                    rangeId = v;
                    OnChange(EventFlag.FldRangeId);
                }
            }
        }

        public string RangeNameOfRpr
        {
            get { return rangeNameOfRpr; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(rangeNameOfRpr, v))
                {
                    rangeNameOfRpr = v;
                    OnChange(EventFlag.FldRangeNameOfRpr);
                }
            }
        }

        public string Remark
        {
            get { return remark; }
            set
            {
                // Trim also strips leading and trailing line breaks and tabs, so "note\n" is
                // stored as "note".
                string v = value == null ? null : value.Trim();
                if (!object.Equals(remark, v))
                {
                    remark = v;
                    OnChange(EventFlag.FldRemark);
                }
            }
        }

        public double RetailPriceOfG
        {
            get { return retailPriceOfG; }
            set
            {
                // Stored as given. No relation to SpePrice or CuteRate is computed or enforced
                // here.
                double v = value;
                if (!object.Equals(retailPriceOfG, v))
                {
                    retailPriceOfG = v;
                    OnChange(EventFlag.FldRetailPriceOfG);
                }
            }
        }

        public RetailSpePromotionDetailList RetailSpePromotionDetail
        {
            get { return retailSpePromotionDetail; }
            set
            {
                // object.Equals returns true for two nulls and otherwise defers to the list type's
                // own Equals. If the new list compares equal to the current one, the old instance
                // is kept and no event fires.
                RetailSpePromotionDetailList v = value;
                if (!object.Equals(retailSpePromotionDetail, v))
                {
                    retailSpePromotionDetail = v;
                    OnChange(EventFlag.FldRetailSpePromotionDetail);
                }
            }
        }

        public double SpePrice
        {
            get { return spePrice; }
            set
            {
                // Same double comparison as CuteRate. Assigning a value equal under Double.Equals
                // is a no-op.
                double v = value;
                if (!object.Equals(spePrice, v))
                {
                    spePrice = v;
                    OnChange(EventFlag.FldSpePrice);
                }
            }
        }

        public string StateNameOfO
        {
            get { return stateNameOfO; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(stateNameOfO, v))
                {
                    stateNameOfO = v;
                    OnChange(EventFlag.FldStateNameOfO);
                }
            }
        }

        public string StatusFlag
        {
            get { return statusFlag; }
            set
            {
                // Compared after trimming, so " A" and "A" are the same flag value.
                string v = value == null ? null : value.Trim();
                if (!object.Equals(statusFlag, v))
                {
                    statusFlag = v;
                    OnChange(EventFlag.FldStatusFlag);
                }
            }
        }

        public string UnitOfG
        {
            get { return unitOfG; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(unitOfG, v))
                {
                    unitOfG = v;
                    OnChange(EventFlag.FldUnitOfG);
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
                // Uses the same tick-only DateTime comparison as the other date properties.
                DateTime v = value;
                if (!object.Equals(version, v))
                {
                    version = v;
                    OnChange(EventFlag.FldVersion);
                }
            }
        }

        public string VipTypeId
        {
            get { return vipTypeId; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(vipTypeId, v))
                {
                    vipTypeId = v;
                    OnChange(EventFlag.FldVipTypeId);
                }
            }
        }

        #endregion Properties

        #region Methods

        /// <summary>
        /// Calls the two-output overload and drops the property name, so both overloads always give
        /// the same answer.
        /// </summary>
        public bool Verify(out string err)
        {
            String property;
            return Verify(out property, out err);
        }
        /// <summary>
        /// Sets both outputs to null and returns true for every state of the object.
        /// </summary>
        public bool Verify(out string property, out string err)
        {
            err = null;
            property = null;
            return true;
        }
        /// <summary>
        /// Builds a fresh instance with no handlers, no snapshot and isModified false, then fills
        /// its fields through Copy(src).
        /// </summary>
        public RetailSpePromotion Copy()
        {
            RetailSpePromotion v = new RetailSpePromotion();
            v.Copy(this);
            return v;
        }
        /// <summary>
        /// Assigns all thirty-five fields directly. Restoring a snapshot therefore raises no
        /// per-field events and leaves isModified unchanged.
        /// </summary>
        public void Copy(RetailSpePromotion src)
        {
            auditedBy = src.auditedBy;
            auditedTime = src.auditedTime;
            auditedTimeText = src.auditedTimeText;
            beginDate = src.beginDate;
            billDate = src.billDate;
            billId = src.billId;
            billNo = src.billNo;
            brandNameOfB = src.brandNameOfB;
            brandNameOfBr = src.brandNameOfBr;
            createdBy = src.createdBy;
            createdTime = src.createdTime;
            cuteRate = src.cuteRate;
            endDate = src.endDate;
            goodsNameOfG = src.goodsNameOfG;
            goodsNoOfG = src.goodsNoOfG;
            goodsTypeNameOfGt = src.goodsTypeNameOfGt;
            goodsTypeNameOfT = src.goodsTypeNameOfT;
            isIntegral = src.isIntegral;
            isStop = src.isStop;
            promotionTypeId = src.promotionTypeId;
            promotionTypeNameOfP = src.promotionTypeNameOfP;
            rangeId = src.rangeId;
            rangeNameOfRpr = src.rangeNameOfRpr;
            remark = src.remark;
            retailPriceOfG = src.retailPriceOfG;
            // The detail field is assigned like the scalar fields; nothing here copies the lines
            // it holds.
            retailSpePromotionDetail = src.retailSpePromotionDetail;
            spePrice = src.spePrice;
            stateNameOfO = src.stateNameOfO;
            statusFlag = src.statusFlag;
            unitOfG = src.unitOfG;
            updatedBy = src.updatedBy;
            updatedTime = src.updatedTime;
            updatedTimeText = src.updatedTimeText;
            version = src.version;
            vipTypeId = src.vipTypeId;
        }

        /// <summary>
        /// The snapshot is taken only when no edit is open. The BeginEdit notification goes out
        /// through Changed alone.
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
        /// Writes back every field from bak, closes the edit and reports CancelEdit. Without an
        /// open edit it does nothing.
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
        /// Keeps the edited values, discards the snapshot and reports EndEdit. Without an open edit
        /// it does nothing.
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
        /// Virtual here, unlike the other record types. An override that skips the base call also
        /// stops isModified, PropertyChanged and Changed for every setter.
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
                    // For example, FldSpePrice gives "SpePrice", which matches the property so
                    // bindings on it refresh.
                    if (PropertyChanged != null)
                        PropertyChanged(this, new PropertyChangedEventArgs(flag.ToString().Substring(3)));
                    break;
            }
            // Raised for every flag, after PropertyChanged for field flags, so Changed listeners
            // see values that are already stored.
            if (Changed != null)
                Changed(this, flag);
        }
        #endregion Methods

        #region object override
        /// <summary>
        /// Compares all thirty-five fields with object.Equals. DateTime Kind is ignored, doubles
        /// follow Double.Equals and the detail list follows its own Equals.
        /// </summary>
        public override bool Equals(object o)
        {
            if (o == null)
                return false;
            // The is test also accepts derived types, so a subclass instance with the same fields
            // compares equal.
            if (!(o is RetailSpePromotion))
                return false;
            RetailSpePromotion b = o as RetailSpePromotion;
            return object.Equals(auditedBy, b.auditedBy)
                && object.Equals(auditedTime, b.auditedTime)
                && object.Equals(auditedTimeText, b.auditedTimeText)
                && object.Equals(beginDate, b.beginDate)
                && object.Equals(billDate, b.billDate)
                && object.Equals(billId, b.billId)
                && object.Equals(billNo, b.billNo)
                && object.Equals(brandNameOfB, b.brandNameOfB)
                && object.Equals(brandNameOfBr, b.brandNameOfBr)
                && object.Equals(createdBy, b.createdBy)
                && object.Equals(createdTime, b.createdTime)
                && object.Equals(cuteRate, b.cuteRate)
                && object.Equals(endDate, b.endDate)
                && object.Equals(goodsNameOfG, b.goodsNameOfG)
                && object.Equals(goodsNoOfG, b.goodsNoOfG)
                && object.Equals(goodsTypeNameOfGt, b.goodsTypeNameOfGt)
                && object.Equals(goodsTypeNameOfT, b.goodsTypeNameOfT)
                && object.Equals(isIntegral, b.isIntegral)
                && object.Equals(isStop, b.isStop)
                && object.Equals(promotionTypeId, b.promotionTypeId)
                && object.Equals(promotionTypeNameOfP, b.promotionTypeNameOfP)
                && object.Equals(rangeId, b.rangeId)
                && object.Equals(rangeNameOfRpr, b.rangeNameOfRpr)
                && object.Equals(remark, b.remark)
                && object.Equals(retailPriceOfG, b.retailPriceOfG)
                && object.Equals(retailSpePromotionDetail, b.retailSpePromotionDetail)
                && object.Equals(spePrice, b.spePrice)
                && object.Equals(stateNameOfO, b.stateNameOfO)
                && object.Equals(statusFlag, b.statusFlag)
                && object.Equals(unitOfG, b.unitOfG)
                && object.Equals(updatedBy, b.updatedBy)
                && object.Equals(updatedTime, b.updatedTime)
                && object.Equals(updatedTimeText, b.updatedTimeText)
                && object.Equals(version, b.version)
                && object.Equals(vipTypeId, b.vipTypeId)
                ;
        }
        /// <summary>
        /// Hashes billId alone, with 0 when null. Equal bills always share billId, so this agrees
        /// with Equals, but changing BillId alters the hash of a stored instance.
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
