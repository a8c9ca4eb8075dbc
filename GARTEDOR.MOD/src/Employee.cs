/*
 * Holds one employee row as a change-tracking object: every setter normalises the value (strings
 * are trimmed, null stays null), compares it with the stored field and, only on a real change,
 * stores it and calls OnChange. OnChange marks the object modified, raises PropertyChanged with
 * the property name and then Changed with the field flag. BeginEdit, CancelEdit and EndEdit
 * implement IEditableObject with a shallow snapshot. Verify checks the string fields against
 * per-field byte limits measured in GB18030. Equals compares every field while GetHashCode uses
 * empId alone.
 */
using System;
using System.ComponentModel;
using System.Text;
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.Employee")]
    public class Employee : IEditableObject, INotifyPropertyChanged
    {
        /// <summary>
        /// Every path that assigns a string field either trims the value in its setter or copies an
        /// already trimmed field from another Employee, so these fields never carry leading or
        /// trailing whitespace.
        /// </summary>
        private string empId;
        private string comId;
        private string empNo;
        private string empName;
        private string outsideCardNo;
        private string insideCardNo;
        private string password;
        private string deptId;
        /// <summary>
        /// No range is checked on any int field; whatever number is assigned is stored as given.
        /// </summary>
        private int allowLogin;
        private int isInService;
        private int isDimission;
        /// <summary>
        /// DateTime fields stay at default(DateTime) until set, and Verify never checks them.
        /// </summary>
        private DateTime enrollDate;
        private DateTime dismissDate;
        private string position;
        private string idCard;
        private string address;
        private string tel;
        private string mobile;
        private string eMail;
        private string postCode;
        private int isMarriage;
        private string sex;
        private DateTime birthday;
        private string politicalStatus;
        private string bornOn;
        private string race;
        private string degree;
        private string remark;
        private string skinName;
        private string createdBy;
        private string deptBy;
        private DateTime createdTime;
        private string updatedBy;
        private DateTime updatedTime;
        /// <summary>
        /// Stored and compared like any other DateTime field; nothing in this class stamps Version,
        /// CreatedTime or UpdatedTime on its own.
        /// </summary>
        private DateTime version;
        private int isAutoRemind;
        private string parentId;
        private int isAdmin;
        private int isValid;
        private string warehouseId;
        private int allowViewCost;
        private int allowViewWholesalePrice;
        private int allShopPurview;
        private int allCustomerPurview;
        private int allFranchiseePurview;
        private string k3Id;
        private DateTime k3TransTime;
        /// <summary>
        /// Fields from here down are stored, copied and compared like the others, but Verify sets
        /// no byte limit on any of them.
        /// </summary>
        private bool allFranchiseePurviewBool;
        private bool allShopPurviewBool;
        private int allowViewCostB;
        private int allowViewWholesalePriceB;
        private string deptNameOfD;
        private string dismissDateText;
        private string enrollDateText;
        private bool isDimissionB;
        private int isInServiceB;
        private int isMarriageB;
        private string sexText;
        private string warehouseNameOfW;
        /// <summary>
        /// Snapshot held between BeginEdit and EndEdit or CancelEdit; a non-null value means an
        /// edit is open. It is marked NonSerialized so it is not part of the serialized state.
        /// </summary>
        [NonSerialized]
        private Employee bak;
        /// <summary>
        /// Only OnChange sets this to true; callers read and reset it through IsModified.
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
        /// Listeners get the source object and a flag, which may be a field flag, one of the three
        /// edit-state flags, or one of the two bare flags at the end of EventFlag.
        /// </summary>
        public delegate void ChangedHandler(Employee src, EventFlag flag);

        /// <summary>
        /// Field flags must be "Fld" followed by the exact property name, because OnChange builds
        /// the PropertyChanged name by dropping the first three characters. The last two flags,
        /// IsAutoRemind and WarehouseId, carry no prefix and are only raised directly on Changed,
        /// never through OnChange.
        /// </summary>
        public enum EventFlag : int
        {
            BeginEdit,CancelEdit,EndEdit,FldEmpId,FldComId,FldEmpNo,FldEmpName,FldOutsideCardNo,FldInsideCardNo,FldPassword,FldDeptId,FldAllowLogin,FldIsInService,FldIsDimission,FldEnrollDate,FldDismissDate,FldPosition,FldIdCard,FldAddress,FldTel,FldMobile,FldEMail,FldPostCode,FldIsMarriage,FldSex,FldBirthday,FldPoliticalStatus,FldBornOn,FldRace,FldDegree,FldRemark,FldSkinName,FldCreatedBy,FldDeptBy,FldCreatedTime,FldUpdatedBy,FldUpdatedTime,FldVersion,FldIsAutoRemind,FldParentId,FldIsAdmin,FldIsValid,FldWarehouseId,FldAllowViewCost,FldAllowViewWholesalePrice,FldAllShopPurview,FldAllCustomerPurview,FldAllFranchiseePurview,FldK3Id,FldK3TransTime,FldAllFranchiseePurviewBool,FldAllShopPurviewBool,FldAllowViewCostB,FldAllowViewWholesalePriceB,FldDeptNameOfD,FldDismissDateText,FldEnrollDateText,FldIsDimissionB,FldIsInServiceB,FldIsMarriageB,FldSexText,FldWarehouseNameOfW,IsAutoRemind,WarehouseId
        }

        public event ChangedHandler Changed;
        /// <summary>
        /// Raised only for field flags, and always before Changed for the same change.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        #region Properties

        public string EmpId
        {
            get { return empId; }
            set
            {
                // Trimming happens before the comparison, so assigning " E001 " when "E001" is
                // stored raises nothing. A whitespace-only value becomes an empty string, which
                // differs from null and does raise a change.
                string v = value == null ? null : value.Trim();
                if (!object.Equals(empId, v))
                {
                    empId = v;
                    OnChange(EventFlag.FldEmpId);
                }
            }
        }

        public string ComId
        {
            get { return comId; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(comId, v))
                {
                    comId = v;
                    OnChange(EventFlag.FldComId);
                }
            }
        }

        /// <summary>
        /// Verify limits this to 20 bytes, the same as EmpName and the two card numbers.
        /// </summary>
        public string EmpNo
        {
            get { return empNo; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(empNo, v))
                {
                    empNo = v;
                    OnChange(EventFlag.FldEmpNo);
                }
            }
        }

        public string EmpName
        {
            get { return empName; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(empName, v))
                {
                    empName = v;
                    OnChange(EventFlag.FldEmpName);
                }
            }
        }

        public string OutsideCardNo
        {
            get { return outsideCardNo; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(outsideCardNo, v))
                {
                    outsideCardNo = v;
                    OnChange(EventFlag.FldOutsideCardNo);
                }
            }
        }

        public string InsideCardNo
        {
            get { return insideCardNo; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(insideCardNo, v))
                {
                    insideCardNo = v;
                    OnChange(EventFlag.FldInsideCardNo);
                }
            }
        }

        public string Password
        {
            get { return password; }
            set
            {
                // Trimmed like every other text field, so leading and trailing spaces in the
                // assigned value are dropped before it is stored and compared.
                string v = value == null ? null : value.Trim();
                if (!object.Equals(password, v))
                {
                    password = v;
                    OnChange(EventFlag.FldPassword);
                }
            }
        }

        public string DeptId
        {
            get { return deptId; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(deptId, v))
                {
                    deptId = v;
                    OnChange(EventFlag.FldDeptId);
                }
            }
        }

        public int AllowLogin
        {
            get { return allowLogin; }
            set
            {
                int v = value;
                // object.Equals boxes both ints and compares them by value, so setting the same
                // number again raises nothing.
                if (!object.Equals(allowLogin, v))
                {
                    allowLogin = v;
                    OnChange(EventFlag.FldAllowLogin);
                }
            }
        }

        public int IsInService
        {
            get { return isInService; }
            set
            {
                int v = value;
                if (!object.Equals(isInService, v))
                {
                    isInService = v;
                    OnChange(EventFlag.FldIsInService);
                }
            }
        }

        /// <summary>
        /// Kept apart from IsDimissionB and IsInService: this setter never updates them, and their
        /// setters never update this one.
        /// </summary>
        public int IsDimission
        {
            get { return isDimission; }
            set
            {
                int v = value;
                if (!object.Equals(isDimission, v))
                {
                    isDimission = v;
                    OnChange(EventFlag.FldIsDimission);
                }
            }
        }

        public DateTime EnrollDate
        {
            get { return enrollDate; }
            set
            {
                DateTime v = value;
                // DateTime equality compares ticks only, so two values for the same instant with a
                // different Kind count as equal and raise no change.
                if (!object.Equals(enrollDate, v))
                {
                    enrollDate = v;
                    OnChange(EventFlag.FldEnrollDate);
                }
            }
        }

        /// <summary>
        /// The setter does not touch DismissDateText; the two are stored and raised separately.
        /// </summary>
        public DateTime DismissDate
        {
            get { return dismissDate; }
            set
            {
                DateTime v = value;
                if (!object.Equals(dismissDate, v))
                {
                    dismissDate = v;
                    OnChange(EventFlag.FldDismissDate);
                }
            }
        }

        public string Position
        {
            get { return position; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(position, v))
                {
                    position = v;
                    OnChange(EventFlag.FldPosition);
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

        public string Address
        {
            get { return address; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(address, v))
                {
                    address = v;
                    OnChange(EventFlag.FldAddress);
                }
            }
        }

        public string Tel
        {
            get { return tel; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(tel, v))
                {
                    tel = v;
                    OnChange(EventFlag.FldTel);
                }
            }
        }

        public string Mobile
        {
            get { return mobile; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(mobile, v))
                {
                    mobile = v;
                    OnChange(EventFlag.FldMobile);
                }
            }
        }

        public string EMail
        {
            get { return eMail; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(eMail, v))
                {
                    eMail = v;
                    OnChange(EventFlag.FldEMail);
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

        /// <summary>
        /// Stored apart from IsMarriageB; changing one raises only its own flag and leaves the
        /// other as it was.
        /// </summary>
        public int IsMarriage
        {
            get { return isMarriage; }
            set
            {
                int v = value;
                if (!object.Equals(isMarriage, v))
                {
                    isMarriage = v;
                    OnChange(EventFlag.FldIsMarriage);
                }
            }
        }

        public string Sex
        {
            get { return sex; }
            set
            {
                // Verify allows sex at most 2 GB18030 bytes: one common Chinese character or two
                // ASCII letters fit. A longer value is still stored here and only fails later in
                // Verify.
                string v = value == null ? null : value.Trim();
                if (!object.Equals(sex, v))
                {
                    sex = v;
                    OnChange(EventFlag.FldSex);
                }
            }
        }

        public DateTime Birthday
        {
            get { return birthday; }
            set
            {
                DateTime v = value;
                if (!object.Equals(birthday, v))
                {
                    birthday = v;
                    OnChange(EventFlag.FldBirthday);
                }
            }
        }

        public string PoliticalStatus
        {
            get { return politicalStatus; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(politicalStatus, v))
                {
                    politicalStatus = v;
                    OnChange(EventFlag.FldPoliticalStatus);
                }
            }
        }

        public string BornOn
        {
            get { return bornOn; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(bornOn, v))
                {
                    bornOn = v;
                    OnChange(EventFlag.FldBornOn);
                }
            }
        }

        public string Race
        {
            get { return race; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(race, v))
                {
                    race = v;
                    OnChange(EventFlag.FldRace);
                }
            }
        }

        public string Degree
        {
            get { return degree; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(degree, v))
                {
                    degree = v;
                    OnChange(EventFlag.FldDegree);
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

        /// <summary>
        /// Verify allows 200 bytes here, e.g. 200 ASCII characters or 100 common Chinese
        /// characters.
        /// </summary>
        public string SkinName
        {
            get { return skinName; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(skinName, v))
                {
                    skinName = v;
                    OnChange(EventFlag.FldSkinName);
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

        public string DeptBy
        {
            get { return deptBy; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(deptBy, v))
                {
                    deptBy = v;
                    OnChange(EventFlag.FldDeptBy);
                }
            }
        }

        /// <summary>
        /// Plain stored value; assigning it raises FldCreatedTime like any other field and sets no
        /// other field.
        /// </summary>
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

        public int IsAutoRemind
        {
            get { return isAutoRemind; }
            set
            {
                int v = value;
                if (!object.Equals(isAutoRemind, v))
                {
                    isAutoRemind = v;
                    // The OnChange call covers PropertyChanged and the usual Changed call with
                    // FldIsAutoRemind. The call below sends the bare IsAutoRemind flag as well, so
                    // a Changed listener gets two calls for one assignment.
                    OnChange(EventFlag.FldIsAutoRemind);
                    // 每日提醒窗体按 IsAutoRemind 监听这一变化
                    if (Changed != null) Changed(this, EventFlag.IsAutoRemind);
                }
            }
        }

        public string ParentId
        {
            get { return parentId; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(parentId, v))
                {
                    parentId = v;
                    OnChange(EventFlag.FldParentId);
                }
            }
        }

        public int IsAdmin
        {
            get { return isAdmin; }
            set
            {
                int v = value;
                if (!object.Equals(isAdmin, v))
                {
                    isAdmin = v;
                    OnChange(EventFlag.FldIsAdmin);
                }
            }
        }

        public int IsValid
        {
            get { return isValid; }
            set
            {
                int v = value;
                if (!object.Equals(isValid, v))
                {
                    isValid = v;
                    OnChange(EventFlag.FldIsValid);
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
                    // As with IsAutoRemind, one assignment gives Changed listeners FldWarehouseId
                    // first and then WarehouseId, while PropertyChanged fires only once, with
                    // "WarehouseId".
                    OnChange(EventFlag.FldWarehouseId);
                    // 员工编辑窗体按 WarehouseId 监听这一变化
                    if (Changed != null) Changed(this, EventFlag.WarehouseId);
                }
            }
        }

        /// <summary>
        /// Stored apart from AllowViewCostB; neither setter changes the other field.
        /// </summary>
        public int AllowViewCost
        {
            get { return allowViewCost; }
            set
            {
                int v = value;
                if (!object.Equals(allowViewCost, v))
                {
                    allowViewCost = v;
                    OnChange(EventFlag.FldAllowViewCost);
                }
            }
        }

        public int AllowViewWholesalePrice
        {
            get { return allowViewWholesalePrice; }
            set
            {
                int v = value;
                if (!object.Equals(allowViewWholesalePrice, v))
                {
                    allowViewWholesalePrice = v;
                    OnChange(EventFlag.FldAllowViewWholesalePrice);
                }
            }
        }

        /// <summary>
        /// Stored apart from AllShopPurviewBool; changing one raises only its own flag, so the two
        /// can hold unrelated values.
        /// </summary>
        public int AllShopPurview
        {
            get { return allShopPurview; }
            set
            {
                int v = value;
                if (!object.Equals(allShopPurview, v))
                {
                    allShopPurview = v;
                    OnChange(EventFlag.FldAllShopPurview);
                }
            }
        }

        public int AllCustomerPurview
        {
            get { return allCustomerPurview; }
            set
            {
                int v = value;
                if (!object.Equals(allCustomerPurview, v))
                {
                    allCustomerPurview = v;
                    OnChange(EventFlag.FldAllCustomerPurview);
                }
            }
        }

        /// <summary>
        /// Stored apart from AllFranchiseePurviewBool in the same way as AllShopPurview.
        /// </summary>
        public int AllFranchiseePurview
        {
            get { return allFranchiseePurview; }
            set
            {
                int v = value;
                if (!object.Equals(allFranchiseePurview, v))
                {
                    allFranchiseePurview = v;
                    OnChange(EventFlag.FldAllFranchiseePurview);
                }
            }
        }

        public string K3Id
        {
            get { return k3Id; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(k3Id, v))
                {
                    k3Id = v;
                    OnChange(EventFlag.FldK3Id);
                }
            }
        }

        public DateTime K3TransTime
        {
            get { return k3TransTime; }
            set
            {
                DateTime v = value;
                if (!object.Equals(k3TransTime, v))
                {
                    k3TransTime = v;
                    OnChange(EventFlag.FldK3TransTime);
                }
            }
        }

        /// <summary>
        /// Same compare-then-notify pattern; a bool has only two values, so every accepted
        /// assignment flips the stored value.
        /// </summary>
        public bool AllFranchiseePurviewBool
        {
            get { return allFranchiseePurviewBool; }
            set
            {
                bool v = value;
                if (!object.Equals(allFranchiseePurviewBool, v))
                {
                    allFranchiseePurviewBool = v;
                    OnChange(EventFlag.FldAllFranchiseePurviewBool);
                }
            }
        }

        public bool AllShopPurviewBool
        {
            get { return allShopPurviewBool; }
            set
            {
                bool v = value;
                if (!object.Equals(allShopPurviewBool, v))
                {
                    allShopPurviewBool = v;
                    OnChange(EventFlag.FldAllShopPurviewBool);
                }
            }
        }

        public int AllowViewCostB
        {
            get { return allowViewCostB; }
            set
            {
                int v = value;
                if (!object.Equals(allowViewCostB, v))
                {
                    allowViewCostB = v;
                    OnChange(EventFlag.FldAllowViewCostB);
                }
            }
        }

        public int AllowViewWholesalePriceB
        {
            get { return allowViewWholesalePriceB; }
            set
            {
                int v = value;
                if (!object.Equals(allowViewWholesalePriceB, v))
                {
                    allowViewWholesalePriceB = v;
                    OnChange(EventFlag.FldAllowViewWholesalePriceB);
                }
            }
        }

        /// <summary>
        /// Stored and compared like the other text fields but never length-checked by Verify.
        /// </summary>
        public string DeptNameOfD
        {
            get { return deptNameOfD; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(deptNameOfD, v))
                {
                    deptNameOfD = v;
                    OnChange(EventFlag.FldDeptNameOfD);
                }
            }
        }

        public string DismissDateText
        {
            get { return dismissDateText; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(dismissDateText, v))
                {
                    dismissDateText = v;
                    OnChange(EventFlag.FldDismissDateText);
                }
            }
        }

        public string EnrollDateText
        {
            get { return enrollDateText; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(enrollDateText, v))
                {
                    enrollDateText = v;
                    OnChange(EventFlag.FldEnrollDateText);
                }
            }
        }

        public bool IsDimissionB
        {
            get { return isDimissionB; }
            set
            {
                bool v = value;
                if (!object.Equals(isDimissionB, v))
                {
                    isDimissionB = v;
                    OnChange(EventFlag.FldIsDimissionB);
                }
            }
        }

        public int IsInServiceB
        {
            get { return isInServiceB; }
            set
            {
                int v = value;
                if (!object.Equals(isInServiceB, v))
                {
                    isInServiceB = v;
                    OnChange(EventFlag.FldIsInServiceB);
                }
            }
        }

        public int IsMarriageB
        {
            get { return isMarriageB; }
            set
            {
                int v = value;
                if (!object.Equals(isMarriageB, v))
                {
                    isMarriageB = v;
                    OnChange(EventFlag.FldIsMarriageB);
                }
            }
        }

        public string SexText
        {
            get { return sexText; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(sexText, v))
                {
                    sexText = v;
                    OnChange(EventFlag.FldSexText);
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
        /// Convenience overload that discards the name of the failing property and returns only the
        /// message.
        /// </summary>
        public bool Verify(out string err)
        {
            String property;
            return Verify(out property, out err);
        }
        /// <summary>
        /// Checks the string fields in a fixed order and stops at the first one whose byte count
        /// exceeds its limit, filling property with the property name and err with a message naming
        /// the field. When all pass, both outputs are null and it returns true. Null fields are
        /// skipped, and the checks read the fields directly without changing them or raising
        /// events.
        /// </summary>
        public bool Verify(out string property, out string err)
        {
            // Limits are counted in GB18030 bytes, not characters: ASCII takes 1 byte and common
            // Chinese characters take 2. So an EmpName of 10 Chinese characters is 20 bytes and
            // passes, while 11 is 22 bytes and fails.
            Encoding goggo = Encoding.GetEncoding("GB18030");
            // An empty string is 0 bytes and always passes; only null skips the check entirely,
            // with the same result.
            if (empId != null)
                if (goggo.GetByteCount(empId) > 36)
                {
                    err = "emp_id 长度溢出";
                    property = "EmpId";
                    return false;
                }
            // Each check uses a strict greater-than, so a value exactly at the limit passes, e.g.
            // a comId of 36 bytes is accepted and one of 37 bytes is rejected.
            if (comId != null)
                if (goggo.GetByteCount(comId) > 36)
                {
                    err = "com_id 长度溢出";
                    property = "ComId";
                    return false;
                }
            if (empNo != null)
                if (goggo.GetByteCount(empNo) > 20)
                {
                    err = "emp_no 长度溢出";
                    property = "EmpNo";
                    return false;
                }
            if (empName != null)
                if (goggo.GetByteCount(empName) > 20)
                {
                    err = "emp_name 长度溢出";
                    property = "EmpName";
                    return false;
                }
            if (outsideCardNo != null)
                if (goggo.GetByteCount(outsideCardNo) > 20)
                {
                    err = "outside_card_no 长度溢出";
                    property = "OutsideCardNo";
                    return false;
                }
            if (insideCardNo != null)
                if (goggo.GetByteCount(insideCardNo) > 20)
                {
                    err = "inside_card_no 长度溢出";
                    property = "InsideCardNo";
                    return false;
                }
            // Password allows 50 bytes, e.g. 50 ASCII characters or 25 common Chinese characters.
            if (password != null)
                if (goggo.GetByteCount(password) > 50)
                {
                    err = "password 长度溢出";
                    property = "Password";
                    return false;
                }
            if (deptId != null)
                if (goggo.GetByteCount(deptId) > 36)
                {
                    err = "dept_id 长度溢出";
                    property = "DeptId";
                    return false;
                }
            if (position != null)
                if (goggo.GetByteCount(position) > 36)
                {
                    err = "position 长度溢出";
                    property = "Position";
                    return false;
                }
            if (idCard != null)
                if (goggo.GetByteCount(idCard) > 30)
                {
                    err = "id_card 长度溢出";
                    property = "IdCard";
                    return false;
                }
            // Address allows 100 bytes, e.g. 50 common Chinese characters.
            if (address != null)
                if (goggo.GetByteCount(address) > 100)
                {
                    err = "address 长度溢出";
                    property = "Address";
                    return false;
                }
            if (tel != null)
                if (goggo.GetByteCount(tel) > 50)
                {
                    err = "tel 长度溢出";
                    property = "Tel";
                    return false;
                }
            if (mobile != null)
                if (goggo.GetByteCount(mobile) > 50)
                {
                    err = "mobile 长度溢出";
                    property = "Mobile";
                    return false;
                }
            if (eMail != null)
                if (goggo.GetByteCount(eMail) > 50)
                {
                    err = "e_mail 长度溢出";
                    property = "EMail";
                    return false;
                }
            if (postCode != null)
                if (goggo.GetByteCount(postCode) > 10)
                {
                    err = "post_code 长度溢出";
                    property = "PostCode";
                    return false;
                }
            if (sex != null)
                if (goggo.GetByteCount(sex) > 2)
                {
                    err = "sex 长度溢出";
                    property = "Sex";
                    return false;
                }
            if (politicalStatus != null)
                if (goggo.GetByteCount(politicalStatus) > 36)
                {
                    err = "political_status 长度溢出";
                    property = "PoliticalStatus";
                    return false;
                }
            if (bornOn != null)
                if (goggo.GetByteCount(bornOn) > 20)
                {
                    err = "born_on 长度溢出";
                    property = "BornOn";
                    return false;
                }
            if (race != null)
                if (goggo.GetByteCount(race) > 36)
                {
                    err = "race 长度溢出";
                    property = "Race";
                    return false;
                }
            if (degree != null)
                if (goggo.GetByteCount(degree) > 36)
                {
                    err = "degree 长度溢出";
                    property = "Degree";
                    return false;
                }
            // Remark has the largest limit, 500 bytes, so up to 250 common Chinese characters.
            if (remark != null)
                if (goggo.GetByteCount(remark) > 500)
                {
                    err = "remark 长度溢出";
                    property = "Remark";
                    return false;
                }
            if (skinName != null)
                if (goggo.GetByteCount(skinName) > 200)
                {
                    err = "skin_name 长度溢出";
                    property = "SkinName";
                    return false;
                }
            if (createdBy != null)
                if (goggo.GetByteCount(createdBy) > 36)
                {
                    err = "created_by 长度溢出";
                    property = "CreatedBy";
                    return false;
                }
            if (deptBy != null)
                if (goggo.GetByteCount(deptBy) > 36)
                {
                    err = "dept_by 长度溢出";
                    property = "DeptBy";
                    return false;
                }
            if (updatedBy != null)
                if (goggo.GetByteCount(updatedBy) > 36)
                {
                    err = "updated_by 长度溢出";
                    property = "UpdatedBy";
                    return false;
                }
            if (parentId != null)
                if (goggo.GetByteCount(parentId) > 36)
                {
                    err = "parent_id 长度溢出";
                    property = "ParentId";
                    return false;
                }
            if (warehouseId != null)
                if (goggo.GetByteCount(warehouseId) > 36)
                {
                    err = "warehouse_id 长度溢出";
                    property = "WarehouseId";
                    return false;
                }
            if (k3Id != null)
                if (goggo.GetByteCount(k3Id) > 36)
                {
                    err = "k3_id 长度溢出";
                    property = "K3Id";
                    return false;
                }

            // Reached only when every non-null checked field fits; both outputs are set to null so
            // callers can test err for null.
            err = null;
            property = null;
            return true;
        }
        /// <summary>
        /// Returns a new Employee holding the same field values, with no open edit, isModified
        /// false and no listeners.
        /// </summary>
        public Employee Copy()
        {
            Employee v = new Employee();
            v.Copy(this);
            return v;
        }
        /// <summary>
        /// Field-by-field copy that raises no events; the target's isModified, bak and event
        /// subscribers stay as they were. Strings are immutable and the other fields are values, so
        /// the copy shares nothing that can change under it.
        /// </summary>
        public void Copy(Employee src)
        {
            empId = src.empId;
            comId = src.comId;
            empNo = src.empNo;
            empName = src.empName;
            outsideCardNo = src.outsideCardNo;
            insideCardNo = src.insideCardNo;
            password = src.password;
            deptId = src.deptId;
            allowLogin = src.allowLogin;
            isInService = src.isInService;
            isDimission = src.isDimission;
            enrollDate = src.enrollDate;
            dismissDate = src.dismissDate;
            position = src.position;
            idCard = src.idCard;
            address = src.address;
            tel = src.tel;
            mobile = src.mobile;
            eMail = src.eMail;
            postCode = src.postCode;
            isMarriage = src.isMarriage;
            sex = src.sex;
            birthday = src.birthday;
            politicalStatus = src.politicalStatus;
            bornOn = src.bornOn;
            race = src.race;
            degree = src.degree;
            remark = src.remark;
            skinName = src.skinName;
            createdBy = src.createdBy;
            deptBy = src.deptBy;
            createdTime = src.createdTime;
            updatedBy = src.updatedBy;
            updatedTime = src.updatedTime;
            version = src.version;
            isAutoRemind = src.isAutoRemind;
            parentId = src.parentId;
            isAdmin = src.isAdmin;
            isValid = src.isValid;
            warehouseId = src.warehouseId;
            allowViewCost = src.allowViewCost;
            allowViewWholesalePrice = src.allowViewWholesalePrice;
            allShopPurview = src.allShopPurview;
            allCustomerPurview = src.allCustomerPurview;
            allFranchiseePurview = src.allFranchiseePurview;
            k3Id = src.k3Id;
            k3TransTime = src.k3TransTime;
            allFranchiseePurviewBool = src.allFranchiseePurviewBool;
            allShopPurviewBool = src.allShopPurviewBool;
            allowViewCostB = src.allowViewCostB;
            allowViewWholesalePriceB = src.allowViewWholesalePriceB;
            deptNameOfD = src.deptNameOfD;
            dismissDateText = src.dismissDateText;
            enrollDateText = src.enrollDateText;
            isDimissionB = src.isDimissionB;
            isInServiceB = src.isInServiceB;
            isMarriageB = src.isMarriageB;
            sexText = src.sexText;
            warehouseNameOfW = src.warehouseNameOfW;
        }

        /// <summary>
        /// A second BeginEdit while a snapshot exists is ignored, so the snapshot always holds the
        /// state from the first BeginEdit.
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
        /// Restores every field from the snapshot without per-field events or PropertyChanged, so
        /// listeners learn of the rollback only through the CancelEdit flag on Changed; isModified
        /// is not reset.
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
        /// Keeps the current values and drops the snapshot; with no open edit it does nothing and
        /// raises nothing.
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
        /// Edit-state flags only reach Changed. Any other flag sets isModified and sends
        /// PropertyChanged with the flag name minus its first three characters, e.g. FldEmpName
        /// becomes "EmpName".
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
            // Changed is raised last for every flag, so a Changed handler already sees the new
            // field value and isModified set.
            if (Changed != null)
                Changed(this, flag);
        }
        #endregion Methods

        #region object override
        /// <summary>
        /// True only when o is an Employee whose every field matches, including the text, bool and
        /// B-suffixed fields; the snapshot, isModified and listeners are not compared.
        /// </summary>
        public override bool Equals(object o)
        {
            if (o == null)
                return false;
            if (!(o is Employee))
                return false;
            Employee b = o as Employee;
            // The chain stops at the first field that differs; its order affects only how soon
            // that happens, not the result.
            return object.Equals(empId, b.empId)
                && object.Equals(comId, b.comId)
                && object.Equals(empNo, b.empNo)
                && object.Equals(empName, b.empName)
                && object.Equals(outsideCardNo, b.outsideCardNo)
                && object.Equals(insideCardNo, b.insideCardNo)
                && object.Equals(password, b.password)
                && object.Equals(deptId, b.deptId)
                && object.Equals(allowLogin, b.allowLogin)
                && object.Equals(isInService, b.isInService)
                && object.Equals(isDimission, b.isDimission)
                && object.Equals(enrollDate, b.enrollDate)
                && object.Equals(dismissDate, b.dismissDate)
                && object.Equals(position, b.position)
                && object.Equals(idCard, b.idCard)
                && object.Equals(address, b.address)
                && object.Equals(tel, b.tel)
                && object.Equals(mobile, b.mobile)
                && object.Equals(eMail, b.eMail)
                && object.Equals(postCode, b.postCode)
                && object.Equals(isMarriage, b.isMarriage)
                && object.Equals(sex, b.sex)
                && object.Equals(birthday, b.birthday)
                && object.Equals(politicalStatus, b.politicalStatus)
                && object.Equals(bornOn, b.bornOn)
                && object.Equals(race, b.race)
                && object.Equals(degree, b.degree)
                && object.Equals(remark, b.remark)
                && object.Equals(skinName, b.skinName)
                && object.Equals(createdBy, b.createdBy)
                && object.Equals(deptBy, b.deptBy)
                && object.Equals(createdTime, b.createdTime)
                && object.Equals(updatedBy, b.updatedBy)
                && object.Equals(updatedTime, b.updatedTime)
                && object.Equals(version, b.version)
                && object.Equals(isAutoRemind, b.isAutoRemind)
                && object.Equals(parentId, b.parentId)
                && object.Equals(isAdmin, b.isAdmin)
                && object.Equals(isValid, b.isValid)
                && object.Equals(warehouseId, b.warehouseId)
                && object.Equals(allowViewCost, b.allowViewCost)
                && object.Equals(allowViewWholesalePrice, b.allowViewWholesalePrice)
                && object.Equals(allShopPurview, b.allShopPurview)
                && object.Equals(allCustomerPurview, b.allCustomerPurview)
                && object.Equals(allFranchiseePurview, b.allFranchiseePurview)
                && object.Equals(k3Id, b.k3Id)
                && object.Equals(k3TransTime, b.k3TransTime)
                && object.Equals(allFranchiseePurviewBool, b.allFranchiseePurviewBool)
                && object.Equals(allShopPurviewBool, b.allShopPurviewBool)
                && object.Equals(allowViewCostB, b.allowViewCostB)
                && object.Equals(allowViewWholesalePriceB, b.allowViewWholesalePriceB)
                && object.Equals(deptNameOfD, b.deptNameOfD)
                && object.Equals(dismissDateText, b.dismissDateText)
                && object.Equals(enrollDateText, b.enrollDateText)
                && object.Equals(isDimissionB, b.isDimissionB)
                && object.Equals(isInServiceB, b.isInServiceB)
                && object.Equals(isMarriageB, b.isMarriageB)
                && object.Equals(sexText, b.sexText)
                && object.Equals(warehouseNameOfW, b.warehouseNameOfW)
                ;
        }
        /// <summary>
        /// Hashes empId alone, which fits Equals because equal Employees always share empId; a null
        /// empId gives 0.
        /// </summary>
        public override int GetHashCode()
        {
            if (empId == null)
                return 0;
            return empId.GetHashCode();
        }
        #endregion object override

    }
}
