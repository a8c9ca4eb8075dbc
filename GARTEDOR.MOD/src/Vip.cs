/*
 * Holds one record as about seventy private fields behind change-tracking properties, and adds
 * byte-length validation, copying, edit rollback and value equality. Each setter trims strings,
 * compares the new value with the stored one and, when they differ, stores it and calls OnChange.
 * OnChange sets IsModified, raises PropertyChanged with the property name and raises Changed with
 * a flag, remapped where a same-named flag exists. Verify measures selected strings in GB18030
 * bytes against fixed limits. BeginEdit keeps a Copy() snapshot that CancelEdit restores, Equals
 * compares every data field, and GetHashCode uses VipId only.
 */
using System;
using System.ComponentModel;
using System.Text;
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.Vip")]
    public class Vip : IEditableObject, INotifyPropertyChanged
    {
        private string vipId;
        private string vipName;
        private int isPermanent;
        private DateTime fromDate;
        private DateTime toDate;
        private string vipTypeId;
        private string vipNo;
        private string vipInnerNo;
        private double vipIntegral;
        private double cumulativeAmount;
        private double cumulativeIntegral;
        private string sex;
        private string certId;
        private string idCard;
        private DateTime birthday;
        private string degreeTypeId;
        private string bornOn;
        private int marriage;
        private string address;
        private string postCode;
        private string mobile;
        private string phone;
        private string eMail;
        private double stature;
        private double weight;
        private DateTime applyDate;
        private string remark;
        private int isUsed;
        private string statusFlag;
        private string createdBy;
        private DateTime createdTime;
        private string updatedBy;
        private DateTime updatedTime;
        private string auditedBy;
        private DateTime auditedTime;
        private DateTime version;
        /// <summary>
        /// Handled like every other string: trimmed on set, copied into the edit snapshot, compared
        /// in Equals and limited to 20 bytes by Verify.
        /// </summary>
        private string passWord;
        private string recommender;
        private string companyId;
        private string ocWarehoseId;
        private DateTime birthdayMap;
        private DateTime upgradedTime;
        private int usedTimes;
        private double moneyAddTotal;
        private double moneyPresentTotal;
        private double moneyNow;
        private double moneyUsed;
        private int recommendingQty;
        private int recommendingAmt;
        private int recommendingPoint;
        /// <summary>
        /// This field and the later ...Text, ...OfT, ...OfVt, ...OfVi and ...OfW fields are stored,
        /// copied and compared like the rest, but Verify checks none of them.
        /// </summary>
        private string applyDateText;
        private int applystandardOfVt;
        private string birthdayText;
        private bool checkBox;
        private int conversionIntegralOfT;
        private string createdTimeText;
        private double discountOfT;
        /// <summary>
        /// email is a separate field from eMail. Each has its own property and flag (FldEmail and
        /// FldEMail), and only eMail is length-checked.
        /// </summary>
        private string email;
        private string fromDateText;
        private string isPermanentText;
        private string isUsedText;
        private string nextLevelIdOfT;
        private string toDateText;
        private string updatedTimeText;
        private int useTimesOfT;
        private string vipNameOfVi;
        private string vipNoOfVi;
        private string vipTypeNameOfT;
        private string vipTypeNameOfVt;
        private string warehouseNameOfW;
        [NonSerialized]
        private Vip bak;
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
        /// Handlers receive the object that changed and a flag. For field changes, OnChange may
        /// replace the Fld flag with a same-named flag.
        /// </summary>
        public delegate void ChangedHandler(Vip src, EventFlag flag);

        public enum EventFlag : int
        {
            /// <summary>
            /// Field flags are Fld plus the property name, declared in field order. IsPermanent and
            /// VipNo are extra members named after their properties. OnChange sends them to Changed
            /// in place of FldIsPermanent and FldVipNo.
            /// </summary>
            BeginEdit,CancelEdit,EndEdit,FldVipId,FldVipName,FldIsPermanent,FldFromDate,FldToDate,FldVipTypeId,FldVipNo,FldVipInnerNo,FldVipIntegral,FldCumulativeAmount,FldCumulativeIntegral,FldSex,FldCertId,FldIdCard,FldBirthday,FldDegreeTypeId,FldBornOn,FldMarriage,FldAddress,FldPostCode,FldMobile,FldPhone,FldEMail,FldStature,FldWeight,FldApplyDate,FldRemark,FldIsUsed,FldStatusFlag,FldCreatedBy,FldCreatedTime,FldUpdatedBy,FldUpdatedTime,FldAuditedBy,FldAuditedTime,FldVersion,FldPassWord,FldRecommender,FldCompanyId,FldOcWarehoseId,FldBirthdayMap,FldUpgradedTime,FldUsedTimes,FldMoneyAddTotal,FldMoneyPresentTotal,FldMoneyNow,FldMoneyUsed,FldRecommendingQty,FldRecommendingAmt,FldRecommendingPoint,FldApplyDateText,FldApplystandardOfVt,FldBirthdayText,FldCheckBox,FldConversionIntegralOfT,FldCreatedTimeText,FldDiscountOfT,FldEmail,FldFromDateText,FldIsPermanentText,FldIsUsedText,FldNextLevelIdOfT,FldToDateText,FldUpdatedTimeText,FldUseTimesOfT,FldVipNameOfVi,FldVipNoOfVi,FldVipTypeNameOfT,FldVipTypeNameOfVt,FldWarehouseNameOfW,IsPermanent,VipNo
        }

        /// <summary>
        /// Raised for every flag, edit flags included, after PropertyChanged for field changes.
        /// </summary>
        public event ChangedHandler Changed;
        /// <summary>
        /// Raised only for field changes, with the bare property name.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        #region Properties

        public string VipId
        {
            get { return vipId; }
            set
            {
                // Because of the trim, whitespace-only input becomes an empty string rather than
                // null. For example, "  " followed by "" raises FldVipId only once.
                string v = value == null ? null : value.Trim();
                if (!object.Equals(vipId, v))
                {
                    vipId = v;
                    // VipId is the only input to GetHashCode, so a change here also changes the
                    // hash.
                    OnChange(EventFlag.FldVipId);
                }
            }
        }

        public string VipName
        {
            get { return vipName; }
            set
            {
                // Stored trimmed, so surrounding spaces never count toward the 50-byte limit that
                // Verify applies to this field.
                string v = value == null ? null : value.Trim();
                if (!object.Equals(vipName, v))
                {
                    vipName = v;
                    OnChange(EventFlag.FldVipName);
                }
            }
        }

        public int IsPermanent
        {
            get { return isPermanent; }
            set
            {
                // object.Equals boxes both ints and compares their values, so assigning the
                // current number raises nothing.
                int v = value;
                if (!object.Equals(isPermanent, v))
                {
                    isPermanent = v;
                    // OnChange passes this to Changed as EventFlag.IsPermanent rather than
                    // FldIsPermanent; PropertyChanged still receives "IsPermanent".
                    OnChange(EventFlag.FldIsPermanent);
                }
            }
        }

        public DateTime FromDate
        {
            get { return fromDate; }
            set
            {
                DateTime v = value;
                // DateTime equality compares ticks only, so a value that differs only in Kind
                // counts as unchanged and raises nothing.
                if (!object.Equals(fromDate, v))
                {
                    fromDate = v;
                    OnChange(EventFlag.FldFromDate);
                }
            }
        }

        public DateTime ToDate
        {
            get { return toDate; }
            set
            {
                // Nothing here ties ToDate to FromDate; any pair of values, in any order, is
                // stored as given.
                DateTime v = value;
                if (!object.Equals(toDate, v))
                {
                    toDate = v;
                    OnChange(EventFlag.FldToDate);
                }
            }
        }

        public string VipTypeId
        {
            get { return vipTypeId; }
            set
            {
                // Trimmed and limited to 36 bytes by Verify, the same as the other id fields.
                string v = value == null ? null : value.Trim();
                if (!object.Equals(vipTypeId, v))
                {
                    vipTypeId = v;
                    OnChange(EventFlag.FldVipTypeId);
                }
            }
        }

        public string VipNo
        {
            get { return vipNo; }
            set
            {
                // Verify allows at most 24 bytes here. After a change, Changed receives
                // EventFlag.VipNo instead of FldVipNo.
                string v = value == null ? null : value.Trim();
                if (!object.Equals(vipNo, v))
                {
                    vipNo = v;
                    OnChange(EventFlag.FldVipNo);
                }
            }
        }

        public string VipInnerNo
        {
            get { return vipInnerNo; }
            set
            {
                // Verify caps this at 36 bytes; no uniqueness or format check is made here.
                string v = value == null ? null : value.Trim();
                if (!object.Equals(vipInnerNo, v))
                {
                    vipInnerNo = v;
                    OnChange(EventFlag.FldVipInnerNo);
                }
            }
        }

        public double VipIntegral
        {
            get { return vipIntegral; }
            set
            {
                double v = value;
                // object.Equals on doubles treats NaN as equal to NaN and 0.0 as equal to -0.0, so
                // neither replacement raises FldVipIntegral.
                if (!object.Equals(vipIntegral, v))
                {
                    vipIntegral = v;
                    OnChange(EventFlag.FldVipIntegral);
                }
            }
        }

        public double CumulativeAmount
        {
            get { return cumulativeAmount; }
            set
            {
                // Stored as given: no range or rounding is applied, and no other total is
                // recomputed.
                double v = value;
                if (!object.Equals(cumulativeAmount, v))
                {
                    cumulativeAmount = v;
                    OnChange(EventFlag.FldCumulativeAmount);
                }
            }
        }

        public double CumulativeIntegral
        {
            get { return cumulativeIntegral; }
            set
            {
                double v = value;
                if (!object.Equals(cumulativeIntegral, v))
                {
                    cumulativeIntegral = v;
                    OnChange(EventFlag.FldCumulativeIntegral);
                }
            }
        }

        public string Sex
        {
            get { return sex; }
            set
            {
                // Trimmed like other strings, but Verify places no byte limit on Sex.
                string v = value == null ? null : value.Trim();
                if (!object.Equals(sex, v))
                {
                    sex = v;
                    OnChange(EventFlag.FldSex);
                }
            }
        }

        public string CertId
        {
            get { return certId; }
            set
            {
                // Limited to 36 bytes by Verify; any text within that is accepted.
                string v = value == null ? null : value.Trim();
                if (!object.Equals(certId, v))
                {
                    certId = v;
                    OnChange(EventFlag.FldCertId);
                }
            }
        }

        public string IdCard
        {
            get { return idCard; }
            set
            {
                // Verify allows 20 bytes: an 18-digit ASCII number takes 18 and passes, while 11
                // Chinese characters take 22 and fail.
                string v = value == null ? null : value.Trim();
                if (!object.Equals(idCard, v))
                {
                    idCard = v;
                    OnChange(EventFlag.FldIdCard);
                }
            }
        }

        public DateTime Birthday
        {
            get { return birthday; }
            set
            {
                DateTime v = value;
                // Birthday, BirthdayMap and BirthdayText are separate fields; setting one leaves
                // the others unchanged.
                if (!object.Equals(birthday, v))
                {
                    birthday = v;
                    OnChange(EventFlag.FldBirthday);
                }
            }
        }

        public string DegreeTypeId
        {
            get { return degreeTypeId; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(degreeTypeId, v))
                {
                    degreeTypeId = v;
                    OnChange(EventFlag.FldDegreeTypeId);
                }
            }
        }

        public string BornOn
        {
            get { return bornOn; }
            set
            {
                // Verify caps this at 20 bytes, or 10 common Chinese characters.
                string v = value == null ? null : value.Trim();
                if (!object.Equals(bornOn, v))
                {
                    bornOn = v;
                    OnChange(EventFlag.FldBornOn);
                }
            }
        }

        public int Marriage
        {
            get { return marriage; }
            set
            {
                // Any int is accepted; the raw value is stored and compared.
                int v = value;
                if (!object.Equals(marriage, v))
                {
                    marriage = v;
                    OnChange(EventFlag.FldMarriage);
                }
            }
        }

        public string Address
        {
            get { return address; }
            set
            {
                // The 255-byte limit in Verify holds 255 ASCII or about 127 Chinese characters.
                string v = value == null ? null : value.Trim();
                if (!object.Equals(address, v))
                {
                    address = v;
                    OnChange(EventFlag.FldAddress);
                }
            }
        }

        public string PostCode
        {
            get { return postCode; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(postCode, v))
                {
                    postCode = v;
                    OnChange(EventFlag.FldPostCode);
                }
            }
        }

        public string Mobile
        {
            get { return mobile; }
            set
            {
                // Mobile and Phone each allow 60 bytes in Verify; neither has a format check.
                string v = value == null ? null : value.Trim();
                if (!object.Equals(mobile, v))
                {
                    mobile = v;
                    OnChange(EventFlag.FldMobile);
                }
            }
        }

        public string Phone
        {
            get { return phone; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(phone, v))
                {
                    phone = v;
                    OnChange(EventFlag.FldPhone);
                }
            }
        }

        public string EMail
        {
            get { return eMail; }
            set
            {
                // This is the length-checked address field (60 bytes); Email further down is a
                // different field and is not checked.
                string v = value == null ? null : value.Trim();
                if (!object.Equals(eMail, v))
                {
                    eMail = v;
                    OnChange(EventFlag.FldEMail);
                }
            }
        }

        public double Stature
        {
            get { return stature; }
            set
            {
                // Stored as given with no range check, so negative or NaN values are accepted;
                // Weight behaves the same way.
                double v = value;
                if (!object.Equals(stature, v))
                {
                    stature = v;
                    OnChange(EventFlag.FldStature);
                }
            }
        }

        public double Weight
        {
            get { return weight; }
            set
            {
                // Like Stature, this is a plain double compared through object.Equals.
                double v = value;
                if (!object.Equals(weight, v))
                {
                    weight = v;
                    OnChange(EventFlag.FldWeight);
                }
            }
        }

        public DateTime ApplyDate
        {
            get { return applyDate; }
            set
            {
                // Independent of ApplyDateText; setting one does not update the other.
                DateTime v = value;
                if (!object.Equals(applyDate, v))
                {
                    applyDate = v;
                    OnChange(EventFlag.FldApplyDate);
                }
            }
        }

        public string Remark
        {
            get { return remark; }
            set
            {
                // The largest limit in Verify: 500 bytes.
                string v = value == null ? null : value.Trim();
                if (!object.Equals(remark, v))
                {
                    remark = v;
                    OnChange(EventFlag.FldRemark);
                }
            }
        }

        public int IsUsed
        {
            get { return isUsed; }
            set
            {
                // A plain int, separate from IsUsedText, which is not kept in step with it.
                int v = value;
                if (!object.Equals(isUsed, v))
                {
                    isUsed = v;
                    OnChange(EventFlag.FldIsUsed);
                }
            }
        }

        public string StatusFlag
        {
            get { return statusFlag; }
            set
            {
                // Verify allows only 2 bytes here: two ASCII characters or one two-byte GB18030
                // character.
                string v = value == null ? null : value.Trim();
                if (!object.Equals(statusFlag, v))
                {
                    statusFlag = v;
                    OnChange(EventFlag.FldStatusFlag);
                }
            }
        }

        public string CreatedBy
        {
            get { return createdBy; }
            set
            {
                // Limited to 20 bytes by Verify, as are UpdatedBy and AuditedBy.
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
                // Not set automatically; it changes only when assigned, like every other field.
                DateTime v = value;
                if (!object.Equals(createdTime, v))
                {
                    createdTime = v;
                    OnChange(EventFlag.FldCreatedTime);
                }
            }
        }

        public string UpdatedBy
        {
            get { return updatedBy; }
            set
            {
                // Assigning the same trimmed name again raises no event.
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

        public string AuditedBy
        {
            get { return auditedBy; }
            set
            {
                // Verify allows 20 bytes for this field.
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
                if (!object.Equals(auditedTime, v))
                {
                    auditedTime = v;
                    OnChange(EventFlag.FldAuditedTime);
                }
            }
        }

        public DateTime Version
        {
            get { return version; }
            set
            {
                // Version is a DateTime compared by ticks, so any tick difference counts as a
                // change and raises FldVersion.
                DateTime v = value;
                if (!object.Equals(version, v))
                {
                    version = v;
                    OnChange(EventFlag.FldVersion);
                }
            }
        }

        public string PassWord
        {
            get { return passWord; }
            set
            {
                // Leading and trailing spaces are removed before storing, so " abc " and "abc" are
                // the same value here; Verify caps it at 20 bytes.
                string v = value == null ? null : value.Trim();
                if (!object.Equals(passWord, v))
                {
                    passWord = v;
                    OnChange(EventFlag.FldPassWord);
                }
            }
        }

        public string Recommender
        {
            get { return recommender; }
            set
            {
                // Limited to 36 bytes by Verify, the same as the id fields.
                string v = value == null ? null : value.Trim();
                if (!object.Equals(recommender, v))
                {
                    recommender = v;
                    OnChange(EventFlag.FldRecommender);
                }
            }
        }

        public string CompanyId
        {
            get { return companyId; }
            set
            {
                // Another 36-byte id field checked by Verify.
                string v = value == null ? null : value.Trim();
                if (!object.Equals(companyId, v))
                {
                    companyId = v;
                    OnChange(EventFlag.FldCompanyId);
                }
            }
        }

        public string OcWarehoseId
        {
            get { return ocWarehoseId; }
            set
            {
                // The name is used as spelled; Verify reports it as "OcWarehoseId" and allows 36
                // bytes.
                string v = value == null ? null : value.Trim();
                if (!object.Equals(ocWarehoseId, v))
                {
                    ocWarehoseId = v;
                    OnChange(EventFlag.FldOcWarehoseId);
                }
            }
        }

        public DateTime BirthdayMap
        {
            get { return birthdayMap; }
            set
            {
                // A DateTime independent of Birthday; no setter derives one from the other.
                DateTime v = value;
                if (!object.Equals(birthdayMap, v))
                {
                    birthdayMap = v;
                    OnChange(EventFlag.FldBirthdayMap);
                }
            }
        }

        public DateTime UpgradedTime
        {
            get { return upgradedTime; }
            set
            {
                // Compared by ticks and stored as given.
                DateTime v = value;
                if (!object.Equals(upgradedTime, v))
                {
                    upgradedTime = v;
                    OnChange(EventFlag.FldUpgradedTime);
                }
            }
        }

        public int UsedTimes
        {
            get { return usedTimes; }
            set
            {
                // Separate from UseTimesOfT; nothing keeps the two in step.
                int v = value;
                if (!object.Equals(usedTimes, v))
                {
                    usedTimes = v;
                    OnChange(EventFlag.FldUsedTimes);
                }
            }
        }

        public double MoneyAddTotal
        {
            get { return moneyAddTotal; }
            set
            {
                // The money fields are independent doubles; no setter recomputes MoneyNow from
                // MoneyAddTotal, MoneyPresentTotal or MoneyUsed.
                double v = value;
                if (!object.Equals(moneyAddTotal, v))
                {
                    moneyAddTotal = v;
                    OnChange(EventFlag.FldMoneyAddTotal);
                }
            }
        }

        public double MoneyPresentTotal
        {
            get { return moneyPresentTotal; }
            set
            {
                double v = value;
                if (!object.Equals(moneyPresentTotal, v))
                {
                    moneyPresentTotal = v;
                    OnChange(EventFlag.FldMoneyPresentTotal);
                }
            }
        }

        public double MoneyNow
        {
            get { return moneyNow; }
            set
            {
                // Assigning the stored value again raises nothing; any other double, including a
                // negative one, is stored.
                double v = value;
                if (!object.Equals(moneyNow, v))
                {
                    moneyNow = v;
                    OnChange(EventFlag.FldMoneyNow);
                }
            }
        }

        public double MoneyUsed
        {
            get { return moneyUsed; }
            set
            {
                double v = value;
                if (!object.Equals(moneyUsed, v))
                {
                    moneyUsed = v;
                    OnChange(EventFlag.FldMoneyUsed);
                }
            }
        }

        public int RecommendingQty
        {
            get { return recommendingQty; }
            set
            {
                // RecommendingQty, RecommendingAmt and RecommendingPoint are plain ints with no
                // range check.
                int v = value;
                if (!object.Equals(recommendingQty, v))
                {
                    recommendingQty = v;
                    OnChange(EventFlag.FldRecommendingQty);
                }
            }
        }

        public int RecommendingAmt
        {
            get { return recommendingAmt; }
            set
            {
                int v = value;
                if (!object.Equals(recommendingAmt, v))
                {
                    recommendingAmt = v;
                    OnChange(EventFlag.FldRecommendingAmt);
                }
            }
        }

        public int RecommendingPoint
        {
            get { return recommendingPoint; }
            set
            {
                int v = value;
                if (!object.Equals(recommendingPoint, v))
                {
                    recommendingPoint = v;
                    OnChange(EventFlag.FldRecommendingPoint);
                }
            }
        }

        public string ApplyDateText
        {
            get { return applyDateText; }
            set
            {
                // The text forms of dates are trimmed strings stored apart from the DateTime
                // fields; setting one never updates the other.
                string v = value == null ? null : value.Trim();
                if (!object.Equals(applyDateText, v))
                {
                    applyDateText = v;
                    OnChange(EventFlag.FldApplyDateText);
                }
            }
        }

        public int ApplystandardOfVt
        {
            get { return applystandardOfVt; }
            set
            {
                // An int compared by value; Verify does not check it.
                int v = value;
                if (!object.Equals(applystandardOfVt, v))
                {
                    applystandardOfVt = v;
                    OnChange(EventFlag.FldApplystandardOfVt);
                }
            }
        }

        public string BirthdayText
        {
            get { return birthdayText; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(birthdayText, v))
                {
                    birthdayText = v;
                    OnChange(EventFlag.FldBirthdayText);
                }
            }
        }

        public bool CheckBox
        {
            get { return checkBox; }
            set
            {
                // The only bool field. It is compared by value and included in Equals, so toggling
                // it makes two otherwise identical records unequal.
                bool v = value;
                if (!object.Equals(checkBox, v))
                {
                    checkBox = v;
                    OnChange(EventFlag.FldCheckBox);
                }
            }
        }

        public int ConversionIntegralOfT
        {
            get { return conversionIntegralOfT; }
            set
            {
                // A plain int copied and compared like the others.
                int v = value;
                if (!object.Equals(conversionIntegralOfT, v))
                {
                    conversionIntegralOfT = v;
                    OnChange(EventFlag.FldConversionIntegralOfT);
                }
            }
        }

        public string CreatedTimeText
        {
            get { return createdTimeText; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(createdTimeText, v))
                {
                    createdTimeText = v;
                    OnChange(EventFlag.FldCreatedTimeText);
                }
            }
        }

        public double DiscountOfT
        {
            get { return discountOfT; }
            set
            {
                // object.Equals treats NaN as equal to NaN here as well, so assigning NaN twice
                // raises one change.
                double v = value;
                if (!object.Equals(discountOfT, v))
                {
                    discountOfT = v;
                    OnChange(EventFlag.FldDiscountOfT);
                }
            }
        }

        public string Email
        {
            get { return email; }
            set
            {
                // A different field and flag from EMail; this one is not checked by Verify.
                string v = value == null ? null : value.Trim();
                if (!object.Equals(email, v))
                {
                    email = v;
                    OnChange(EventFlag.FldEmail);
                }
            }
        }

        public string FromDateText
        {
            get { return fromDateText; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(fromDateText, v))
                {
                    fromDateText = v;
                    OnChange(EventFlag.FldFromDateText);
                }
            }
        }

        public string IsPermanentText
        {
            get { return isPermanentText; }
            set
            {
                // Not kept in step with IsPermanent; each is set on its own.
                string v = value == null ? null : value.Trim();
                if (!object.Equals(isPermanentText, v))
                {
                    isPermanentText = v;
                    OnChange(EventFlag.FldIsPermanentText);
                }
            }
        }

        public string IsUsedText
        {
            get { return isUsedText; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(isUsedText, v))
                {
                    isUsedText = v;
                    OnChange(EventFlag.FldIsUsedText);
                }
            }
        }

        public string NextLevelIdOfT
        {
            get { return nextLevelIdOfT; }
            set
            {
                // A trimmed string with no length check in Verify.
                string v = value == null ? null : value.Trim();
                if (!object.Equals(nextLevelIdOfT, v))
                {
                    nextLevelIdOfT = v;
                    OnChange(EventFlag.FldNextLevelIdOfT);
                }
            }
        }

        public string ToDateText
        {
            get { return toDateText; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(toDateText, v))
                {
                    toDateText = v;
                    OnChange(EventFlag.FldToDateText);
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

        public int UseTimesOfT
        {
            get { return useTimesOfT; }
            set
            {
                // A separate int from UsedTimes, compared and copied on its own.
                int v = value;
                if (!object.Equals(useTimesOfT, v))
                {
                    useTimesOfT = v;
                    OnChange(EventFlag.FldUseTimesOfT);
                }
            }
        }

        public string VipNameOfVi
        {
            get { return vipNameOfVi; }
            set
            {
                // Stored apart from VipName; setting one leaves the other as it was.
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

        public string VipTypeNameOfT
        {
            get { return vipTypeNameOfT; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(vipTypeNameOfT, v))
                {
                    vipTypeNameOfT = v;
                    OnChange(EventFlag.FldVipTypeNameOfT);
                }
            }
        }

        public string VipTypeNameOfVt
        {
            get { return vipTypeNameOfVt; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(vipTypeNameOfVt, v))
                {
                    vipTypeNameOfVt = v;
                    OnChange(EventFlag.FldVipTypeNameOfVt);
                }
            }
        }

        public string WarehouseNameOfW
        {
            get { return warehouseNameOfW; }
            set
            {
                // The last field in declaration, Copy and Equals order. A new field needs adding
                // to all three, and to EventFlag.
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
        /// Discards the name of the failing property and returns only the result and the message.
        /// </summary>
        public bool Verify(out string err)
        {
            String property;
            return Verify(out property, out err);
        }
        public bool Verify(out string property, out string err)
        {
            // Counts are in GB18030 bytes, where ASCII characters take one byte and common Chinese
            // characters take two. A 36-byte limit therefore holds 36 ASCII or 18 Chinese
            // characters.
            Encoding goggo = Encoding.GetEncoding("GB18030");
            // Checks run in a fixed order and return at the first field over its limit, so each
            // call reports at most one problem. Null fields are skipped.
            if (vipId != null)
                if (goggo.GetByteCount(vipId) > 36)
                {
                    // err names the column in snake_case followed by a length-overflow message;
                    // property names the matching property, here "VipId".
                    err = "vip_id 长度溢出";
                    property = "VipId";
                    return false;
                }
            if (vipName != null)
                if (goggo.GetByteCount(vipName) > 50)
                {
                    // For example, a name of 26 Chinese characters counts 52 bytes, exceeds 50,
                    // and returns false with property "VipName"; 25 such characters count 50 and
                    // pass.
                    err = "vip_name 长度溢出";
                    property = "VipName";
                    return false;
                }
            if (vipTypeId != null)
                if (goggo.GetByteCount(vipTypeId) > 36)
                {
                    err = "vip_type_id 长度溢出";
                    property = "VipTypeId";
                    return false;
                }
            if (vipNo != null)
                if (goggo.GetByteCount(vipNo) > 24)
                {
                    err = "vip_no 长度溢出";
                    property = "VipNo";
                    return false;
                }
            if (vipInnerNo != null)
                if (goggo.GetByteCount(vipInnerNo) > 36)
                {
                    err = "vip_inner_no 长度溢出";
                    property = "VipInnerNo";
                    return false;
                }
            if (certId != null)
                if (goggo.GetByteCount(certId) > 36)
                {
                    err = "cert_id 长度溢出";
                    property = "CertId";
                    return false;
                }
            if (idCard != null)
                if (goggo.GetByteCount(idCard) > 20)
                {
                    err = "id_card 长度溢出";
                    property = "IdCard";
                    return false;
                }
            if (degreeTypeId != null)
                if (goggo.GetByteCount(degreeTypeId) > 36)
                {
                    err = "degree_type_id 长度溢出";
                    property = "DegreeTypeId";
                    return false;
                }
            if (bornOn != null)
                if (goggo.GetByteCount(bornOn) > 20)
                {
                    err = "born_on 长度溢出";
                    property = "BornOn";
                    return false;
                }
            if (address != null)
                if (goggo.GetByteCount(address) > 255)
                {
                    err = "address 长度溢出";
                    property = "Address";
                    return false;
                }
            if (postCode != null)
                if (goggo.GetByteCount(postCode) > 20)
                {
                    err = "post_code 长度溢出";
                    property = "PostCode";
                    return false;
                }
            if (mobile != null)
                if (goggo.GetByteCount(mobile) > 60)
                {
                    err = "mobile 长度溢出";
                    property = "Mobile";
                    return false;
                }
            if (phone != null)
                if (goggo.GetByteCount(phone) > 60)
                {
                    err = "phone 长度溢出";
                    property = "Phone";
                    return false;
                }
            if (eMail != null)
                if (goggo.GetByteCount(eMail) > 60)
                {
                    err = "e_mail 长度溢出";
                    property = "EMail";
                    return false;
                }
            if (remark != null)
                if (goggo.GetByteCount(remark) > 500)
                {
                    err = "remark 长度溢出";
                    property = "Remark";
                    return false;
                }
            // With a limit of 2, "AB" or one Chinese character passes, while "ABC" fails.
            if (statusFlag != null)
                if (goggo.GetByteCount(statusFlag) > 2)
                {
                    err = "status_flag 长度溢出";
                    property = "StatusFlag";
                    return false;
                }
            if (createdBy != null)
                if (goggo.GetByteCount(createdBy) > 20)
                {
                    err = "created_by 长度溢出";
                    property = "CreatedBy";
                    return false;
                }
            if (updatedBy != null)
                if (goggo.GetByteCount(updatedBy) > 20)
                {
                    err = "updated_by 长度溢出";
                    property = "UpdatedBy";
                    return false;
                }
            if (auditedBy != null)
                if (goggo.GetByteCount(auditedBy) > 20)
                {
                    err = "audited_by 长度溢出";
                    property = "AuditedBy";
                    return false;
                }
            if (passWord != null)
                if (goggo.GetByteCount(passWord) > 20)
                {
                    err = "pass_word 长度溢出";
                    property = "PassWord";
                    return false;
                }
            if (recommender != null)
                if (goggo.GetByteCount(recommender) > 36)
                {
                    err = "recommender 长度溢出";
                    property = "Recommender";
                    return false;
                }
            if (companyId != null)
                if (goggo.GetByteCount(companyId) > 36)
                {
                    err = "company_id 长度溢出";
                    property = "CompanyId";
                    return false;
                }
            if (ocWarehoseId != null)
                if (goggo.GetByteCount(ocWarehoseId) > 36)
                {
                    err = "oc_warehose_id 长度溢出";
                    property = "OcWarehoseId";
                    return false;
                }

            // Both outputs are null on success, so a caller can test err for null as well as the
            // return value.
            err = null;
            property = null;
            return true;
        }
        /// <summary>
        /// Returns a new instance with the same field values, but with no subscribers, no snapshot
        /// and IsModified false.
        /// </summary>
        public Vip Copy()
        {
            Vip v = new Vip();
            v.Copy(this);
            return v;
        }
        public void Copy(Vip src)
        {
            // Plain field assignment raises no events and leaves this object's IsModified, bak and
            // subscribers unchanged. src must not be null. Strings are immutable, so sharing
            // references with src amounts to copying them.
            vipId = src.vipId;
            vipName = src.vipName;
            isPermanent = src.isPermanent;
            fromDate = src.fromDate;
            toDate = src.toDate;
            vipTypeId = src.vipTypeId;
            vipNo = src.vipNo;
            vipInnerNo = src.vipInnerNo;
            vipIntegral = src.vipIntegral;
            cumulativeAmount = src.cumulativeAmount;
            cumulativeIntegral = src.cumulativeIntegral;
            sex = src.sex;
            certId = src.certId;
            idCard = src.idCard;
            birthday = src.birthday;
            degreeTypeId = src.degreeTypeId;
            bornOn = src.bornOn;
            marriage = src.marriage;
            address = src.address;
            postCode = src.postCode;
            mobile = src.mobile;
            phone = src.phone;
            eMail = src.eMail;
            stature = src.stature;
            weight = src.weight;
            applyDate = src.applyDate;
            remark = src.remark;
            isUsed = src.isUsed;
            statusFlag = src.statusFlag;
            createdBy = src.createdBy;
            createdTime = src.createdTime;
            updatedBy = src.updatedBy;
            updatedTime = src.updatedTime;
            auditedBy = src.auditedBy;
            auditedTime = src.auditedTime;
            version = src.version;
            passWord = src.passWord;
            recommender = src.recommender;
            companyId = src.companyId;
            ocWarehoseId = src.ocWarehoseId;
            birthdayMap = src.birthdayMap;
            upgradedTime = src.upgradedTime;
            usedTimes = src.usedTimes;
            moneyAddTotal = src.moneyAddTotal;
            moneyPresentTotal = src.moneyPresentTotal;
            moneyNow = src.moneyNow;
            moneyUsed = src.moneyUsed;
            recommendingQty = src.recommendingQty;
            recommendingAmt = src.recommendingAmt;
            recommendingPoint = src.recommendingPoint;
            applyDateText = src.applyDateText;
            applystandardOfVt = src.applystandardOfVt;
            birthdayText = src.birthdayText;
            checkBox = src.checkBox;
            conversionIntegralOfT = src.conversionIntegralOfT;
            createdTimeText = src.createdTimeText;
            discountOfT = src.discountOfT;
            email = src.email;
            fromDateText = src.fromDateText;
            isPermanentText = src.isPermanentText;
            isUsedText = src.isUsedText;
            nextLevelIdOfT = src.nextLevelIdOfT;
            toDateText = src.toDateText;
            updatedTimeText = src.updatedTimeText;
            useTimesOfT = src.useTimesOfT;
            vipNameOfVi = src.vipNameOfVi;
            vipNoOfVi = src.vipNoOfVi;
            vipTypeNameOfT = src.vipTypeNameOfT;
            vipTypeNameOfVt = src.vipTypeNameOfVt;
            // Any field left out here is neither restored by CancelEdit nor carried over by
            // Copy().
            warehouseNameOfW = src.warehouseNameOfW;
        }

        void IEditableObject.BeginEdit()
        {
            if (bak == null)
            {
                // The snapshot is taken only once, so nested BeginEdit calls keep the original
                // snapshot, and CancelEdit returns to the state before the first call.
                bak = Copy();
                OnChange(EventFlag.BeginEdit);
            }
        }
        void IEditableObject.CancelEdit()
        {
            if (bak != null)
            {
                // Restores fields directly, so no Fld flags or PropertyChanged fire for the
                // reverted values; listeners see only CancelEdit and must reread. IsModified stays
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
                // Committing only drops the snapshot; the values already stored stay as they are.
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
                // The PropertyChanged name is the flag name minus its first three characters, so
                // FldMobile gives "Mobile". Only Fld flags may reach this branch.
                default:
                    isModified = true;
                    if (PropertyChanged != null)
                        PropertyChanged(this, new PropertyChangedEventArgs(flag.ToString().Substring(3)));
                    break;
            }
            // 窗体按字段名（不带 Fld）监听，有同名标志时以它通知
            EventFlag named;
            // For example, FldIsPermanent gives "IsPermanent", which parses to
            // EventFlag.IsPermanent, so that flag is sent. FldMobile gives "Mobile", which does
            // not parse because the parse is case-sensitive, so FldMobile is sent unchanged. Edit
            // flags lack the prefix and pass through.
            if (Changed != null)
                Changed(this, flag.ToString().StartsWith("Fld") && Enum.TryParse(flag.ToString().Substring(3), out named) ? named : flag);
        }
        #endregion Methods

        #region object override
        /// <summary>
        /// Value equality over every data field, including the text and joined-name fields; bak,
        /// isModified and subscribers are ignored.
        /// </summary>
        public override bool Equals(object o)
        {
            if (o == null)
                return false;
            if (!(o is Vip))
                return false;
            Vip b = o as Vip;
            // object.Equals makes null strings equal to null and NaN doubles equal to NaN, and
            // DateTime values compare by ticks.
            return object.Equals(vipId, b.vipId)
                && object.Equals(vipName, b.vipName)
                && object.Equals(isPermanent, b.isPermanent)
                && object.Equals(fromDate, b.fromDate)
                && object.Equals(toDate, b.toDate)
                && object.Equals(vipTypeId, b.vipTypeId)
                && object.Equals(vipNo, b.vipNo)
                && object.Equals(vipInnerNo, b.vipInnerNo)
                && object.Equals(vipIntegral, b.vipIntegral)
                && object.Equals(cumulativeAmount, b.cumulativeAmount)
                && object.Equals(cumulativeIntegral, b.cumulativeIntegral)
                && object.Equals(sex, b.sex)
                && object.Equals(certId, b.certId)
                && object.Equals(idCard, b.idCard)
                && object.Equals(birthday, b.birthday)
                && object.Equals(degreeTypeId, b.degreeTypeId)
                && object.Equals(bornOn, b.bornOn)
                && object.Equals(marriage, b.marriage)
                && object.Equals(address, b.address)
                && object.Equals(postCode, b.postCode)
                && object.Equals(mobile, b.mobile)
                && object.Equals(phone, b.phone)
                && object.Equals(eMail, b.eMail)
                && object.Equals(stature, b.stature)
                && object.Equals(weight, b.weight)
                && object.Equals(applyDate, b.applyDate)
                && object.Equals(remark, b.remark)
                && object.Equals(isUsed, b.isUsed)
                && object.Equals(statusFlag, b.statusFlag)
                && object.Equals(createdBy, b.createdBy)
                && object.Equals(createdTime, b.createdTime)
                && object.Equals(updatedBy, b.updatedBy)
                && object.Equals(updatedTime, b.updatedTime)
                && object.Equals(auditedBy, b.auditedBy)
                && object.Equals(auditedTime, b.auditedTime)
                && object.Equals(version, b.version)
                && object.Equals(passWord, b.passWord)
                && object.Equals(recommender, b.recommender)
                && object.Equals(companyId, b.companyId)
                && object.Equals(ocWarehoseId, b.ocWarehoseId)
                && object.Equals(birthdayMap, b.birthdayMap)
                && object.Equals(upgradedTime, b.upgradedTime)
                && object.Equals(usedTimes, b.usedTimes)
                && object.Equals(moneyAddTotal, b.moneyAddTotal)
                && object.Equals(moneyPresentTotal, b.moneyPresentTotal)
                && object.Equals(moneyNow, b.moneyNow)
                && object.Equals(moneyUsed, b.moneyUsed)
                && object.Equals(recommendingQty, b.recommendingQty)
                && object.Equals(recommendingAmt, b.recommendingAmt)
                && object.Equals(recommendingPoint, b.recommendingPoint)
                && object.Equals(applyDateText, b.applyDateText)
                && object.Equals(applystandardOfVt, b.applystandardOfVt)
                && object.Equals(birthdayText, b.birthdayText)
                && object.Equals(checkBox, b.checkBox)
                && object.Equals(conversionIntegralOfT, b.conversionIntegralOfT)
                && object.Equals(createdTimeText, b.createdTimeText)
                && object.Equals(discountOfT, b.discountOfT)
                && object.Equals(email, b.email)
                && object.Equals(fromDateText, b.fromDateText)
                && object.Equals(isPermanentText, b.isPermanentText)
                && object.Equals(isUsedText, b.isUsedText)
                && object.Equals(nextLevelIdOfT, b.nextLevelIdOfT)
                && object.Equals(toDateText, b.toDateText)
                && object.Equals(updatedTimeText, b.updatedTimeText)
                && object.Equals(useTimesOfT, b.useTimesOfT)
                && object.Equals(vipNameOfVi, b.vipNameOfVi)
                && object.Equals(vipNoOfVi, b.vipNoOfVi)
                && object.Equals(vipTypeNameOfT, b.vipTypeNameOfT)
                && object.Equals(vipTypeNameOfVt, b.vipTypeNameOfVt)
                && object.Equals(warehouseNameOfW, b.warehouseNameOfW)
                ;
        }
        public override int GetHashCode()
        {
            // The hash uses VipId only; objects equal under Equals share VipId, so their hashes
            // agree. Changing VipId on an instance used as a hash key changes its hash.
            if (vipId == null)
                return 0;
            return vipId.GetHashCode();
        }
        #endregion object override

    }
}
