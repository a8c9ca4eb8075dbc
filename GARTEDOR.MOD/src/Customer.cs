/*
 * Holds one customer record of forty fields and tracks changes to it for data binding. Every
 * setter normalizes the new value and compares it with the stored one. Only on a difference does
 * it store the value and call OnChange, which marks the object modified, raises PropertyChanged
 * with the property name and then Changed with the field flag. IEditableObject keeps a snapshot in
 * bak between BeginEdit and EndEdit or CancelEdit, and Copy moves the fields both ways. Verify
 * checks string lengths in GB18030 bytes against fixed limits. Equals compares every field, while
 * GetHashCode uses only customerId.
 */
using System;
using System.ComponentModel;
using System.Text;
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.Customer")]
    public class Customer : IEditableObject, INotifyPropertyChanged
    {
        /// <summary>
        /// Every string field holds a trimmed value when assigned through its property, because
        /// each setter calls Trim before storing.
        /// </summary>
        private string customerId;
        private string customerNo;
        private string customerName;
        private string customerDesc;
        private string customerTypeId;
        private string areaId;
        private string salesManId;
        /// <summary>
        /// Stored as a plain int, and the setter accepts any value without a range check.
        /// </summary>
        private int isStop;
        private string defaultWarehouseId;
        private string address;
        private string licence;
        private string artificialPerson;
        /// <summary>
        /// Doubles are compared with object.Equals, which treats NaN as equal to NaN and 0.0 as
        /// equal to -0.0. Setting either twin of the stored value therefore raises no change.
        /// </summary>
        private double registeredCapital;
        private string zip;
        private string bankName;
        private string accoId;
        private string webSite;
        private double credit;
        private string remark;
        private string createdBy;
        private DateTime createdTime;
        private string updatedBy;
        private DateTime updatedTime;
        private DateTime version;
        /// <summary>
        /// balance and credit are plain doubles. No rounding or bounds are applied to them anywhere
        /// in this class.
        /// </summary>
        private double balance;
        /// <summary>
        /// moneyPeriod has no range check, so zero or negative values are stored as given.
        /// </summary>
        private int moneyPeriod;
        private string priceTypeId;
        private string companyId;
        private string franchiseeId;
        /// <summary>
        /// Neither this int nor the double discountOfWholesale is examined in Verify.
        /// </summary>
        private int isDiscountOfWholesale;
        private double discountOfWholesale;
        private string contact;
        private string mobile;
        private string tel;
        private string k3Id;
        private DateTime k3TransTime;
        /// <summary>
        /// The four trailing string fields take part in Copy and Equals like the rest but have no
        /// length limit in Verify.
        /// </summary>
        private string customerTypeNameOfT;
        private string empNameOfE;
        private string oriName;
        private string warehouseNameOfW;
        /// <summary>
        /// This is the snapshot made by BeginEdit, and NonSerialized keeps it out of serialization.
        /// It is non-null only while an edit is open.
        /// </summary>
        [NonSerialized]
        private Customer bak;
        /// <summary>
        /// Also excluded from serialization. Every field change sets it, and only the IsModified
        /// setter resets it.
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
        /// The handler receives the instance and the flag. The three edit flags reach it too,
        /// unlike PropertyChanged.
        /// </summary>
        public delegate void ChangedHandler(Customer src, EventFlag flag);

        public enum EventFlag : int
        {
            /// <summary>
            /// Each flag after the three edit flags is "Fld" plus the exact property name. OnChange
            /// relies on that to derive PropertyChanged names, so renaming a property means
            /// renaming its flag too.
            /// </summary>
            BeginEdit,CancelEdit,EndEdit,FldCustomerId,FldCustomerNo,FldCustomerName,FldCustomerDesc,FldCustomerTypeId,FldAreaId,FldSalesManId,FldIsStop,FldDefaultWarehouseId,FldAddress,FldLicence,FldArtificialPerson,FldRegisteredCapital,FldZip,FldBankName,FldAccoId,FldWebSite,FldCredit,FldRemark,FldCreatedBy,FldCreatedTime,FldUpdatedBy,FldUpdatedTime,FldVersion,FldBalance,FldMoneyPeriod,FldPriceTypeId,FldCompanyId,FldFranchiseeId,FldIsDiscountOfWholesale,FldDiscountOfWholesale,FldContact,FldMobile,FldTel,FldK3Id,FldK3TransTime,FldCustomerTypeNameOfT,FldEmpNameOfE,FldOriName,FldWarehouseNameOfW
        }

        public event ChangedHandler Changed;
        public event PropertyChangedEventHandler PropertyChanged;

        #region Properties

        public string CustomerId
        {
            get { return customerId; }
            set
            {
                // Trimming happens before the comparison. With customerId "C01", assigning " C01 "
                // raises nothing, while assigning "" stores an empty string and raises
                // FldCustomerId.
                string v = value == null ? null : value.Trim();
                if (!object.Equals(customerId, v))
                {
                    customerId = v;
                    OnChange(EventFlag.FldCustomerId);
                }
            }
        }

        public string CustomerNo
        {
            get { return customerNo; }
            set
            {
                // Whitespace-only input becomes an empty string, not null.
                string v = value == null ? null : value.Trim();
                if (!object.Equals(customerNo, v))
                {
                    customerNo = v;
                    OnChange(EventFlag.FldCustomerNo);
                }
            }
        }

        public string CustomerName
        {
            get { return customerName; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(customerName, v))
                {
                    customerName = v;
                    OnChange(EventFlag.FldCustomerName);
                }
            }
        }

        public string CustomerDesc
        {
            get { return customerDesc; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(customerDesc, v))
                {
                    customerDesc = v;
                    OnChange(EventFlag.FldCustomerDesc);
                }
            }
        }

        public string CustomerTypeId
        {
            get { return customerTypeId; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(customerTypeId, v))
                {
                    customerTypeId = v;
                    OnChange(EventFlag.FldCustomerTypeId);
                }
            }
        }

        public string AreaId
        {
            get { return areaId; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(areaId, v))
                {
                    areaId = v;
                    OnChange(EventFlag.FldAreaId);
                }
            }
        }

        public string SalesManId
        {
            get { return salesManId; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(salesManId, v))
                {
                    salesManId = v;
                    OnChange(EventFlag.FldSalesManId);
                }
            }
        }

        public int IsStop
        {
            get { return isStop; }
            set
            {
                // A boxed int comparison is plain value equality, so assigning the current value
                // raises nothing.
                int v = value;
                if (!object.Equals(isStop, v))
                {
                    isStop = v;
                    OnChange(EventFlag.FldIsStop);
                }
            }
        }

        public string DefaultWarehouseId
        {
            get { return defaultWarehouseId; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(defaultWarehouseId, v))
                {
                    defaultWarehouseId = v;
                    OnChange(EventFlag.FldDefaultWarehouseId);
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

        public string Licence
        {
            get { return licence; }
            set
            {
                // The setter never rejects an over-long value. The 50-byte limit on licence is
                // checked only later, by Verify.
                string v = value == null ? null : value.Trim();
                if (!object.Equals(licence, v))
                {
                    licence = v;
                    OnChange(EventFlag.FldLicence);
                }
            }
        }

        public string ArtificialPerson
        {
            get { return artificialPerson; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(artificialPerson, v))
                {
                    artificialPerson = v;
                    OnChange(EventFlag.FldArtificialPerson);
                }
            }
        }

        public double RegisteredCapital
        {
            get { return registeredCapital; }
            set
            {
                // For example, with registeredCapital at 0.0, assigning -0.0 is judged equal and
                // the stored 0.0 stays.
                double v = value;
                if (!object.Equals(registeredCapital, v))
                {
                    registeredCapital = v;
                    OnChange(EventFlag.FldRegisteredCapital);
                }
            }
        }

        public string Zip
        {
            get { return zip; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(zip, v))
                {
                    zip = v;
                    OnChange(EventFlag.FldZip);
                }
            }
        }

        public string BankName
        {
            get { return bankName; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(bankName, v))
                {
                    bankName = v;
                    OnChange(EventFlag.FldBankName);
                }
            }
        }

        public string AccoId
        {
            get { return accoId; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(accoId, v))
                {
                    accoId = v;
                    OnChange(EventFlag.FldAccoId);
                }
            }
        }

        public string WebSite
        {
            get { return webSite; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(webSite, v))
                {
                    webSite = v;
                    OnChange(EventFlag.FldWebSite);
                }
            }
        }

        public double Credit
        {
            get { return credit; }
            set
            {
                // Credit has no bounds check here, so negative and NaN values are stored as given.
                double v = value;
                if (!object.Equals(credit, v))
                {
                    credit = v;
                    OnChange(EventFlag.FldCredit);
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

        /// <summary>
        /// CreatedTime is assignable like any other field, and nothing in this class fills it in.
        /// </summary>
        public DateTime CreatedTime
        {
            get { return createdTime; }
            set
            {
                // object.Equals on DateTime compares ticks and ignores Kind. A Local and a Utc
                // value with the same ticks count as unchanged, and the old Kind stays.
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
                // No field change sets updatedTime; it changes only when this setter is called.
                DateTime v = value;
                if (!object.Equals(updatedTime, v))
                {
                    updatedTime = v;
                    OnChange(EventFlag.FldUpdatedTime);
                }
            }
        }

        /// <summary>
        /// Version is a plain tracked DateTime, and nothing in this class increments or stamps it.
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

        /// <summary>
        /// Balance is stored as given and never checked in Verify.
        /// </summary>
        public double Balance
        {
            get { return balance; }
            set
            {
                double v = value;
                if (!object.Equals(balance, v))
                {
                    balance = v;
                    OnChange(EventFlag.FldBalance);
                }
            }
        }

        public int MoneyPeriod
        {
            get { return moneyPeriod; }
            set
            {
                // Assigning the value already held raises nothing. Any different int, including 0
                // after a nonzero value, fires FldMoneyPeriod.
                int v = value;
                if (!object.Equals(moneyPeriod, v))
                {
                    moneyPeriod = v;
                    OnChange(EventFlag.FldMoneyPeriod);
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

        public string FranchiseeId
        {
            get { return franchiseeId; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(franchiseeId, v))
                {
                    franchiseeId = v;
                    OnChange(EventFlag.FldFranchiseeId);
                }
            }
        }

        public int IsDiscountOfWholesale
        {
            get { return isDiscountOfWholesale; }
            set
            {
                int v = value;
                if (!object.Equals(isDiscountOfWholesale, v))
                {
                    isDiscountOfWholesale = v;
                    OnChange(EventFlag.FldIsDiscountOfWholesale);
                }
            }
        }

        public double DiscountOfWholesale
        {
            get { return discountOfWholesale; }
            set
            {
                // For example, assigning double.NaN when the field already holds NaN raises
                // nothing, because Double.Equals treats two NaNs as equal.
                double v = value;
                if (!object.Equals(discountOfWholesale, v))
                {
                    discountOfWholesale = v;
                    OnChange(EventFlag.FldDiscountOfWholesale);
                }
            }
        }

        public string Contact
        {
            get { return contact; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(contact, v))
                {
                    contact = v;
                    OnChange(EventFlag.FldContact);
                }
            }
        }

        public string Mobile
        {
            get { return mobile; }
            set
            {
                // Mobile, Tel and Contact are trimmed like every string, so surrounding spaces
                // never count toward their 50-byte limit in Verify.
                string v = value == null ? null : value.Trim();
                if (!object.Equals(mobile, v))
                {
                    mobile = v;
                    OnChange(EventFlag.FldMobile);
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
                // Verify never examines K3TransTime, and change detection looks only at its tick
                // value.
                DateTime v = value;
                if (!object.Equals(k3TransTime, v))
                {
                    k3TransTime = v;
                    OnChange(EventFlag.FldK3TransTime);
                }
            }
        }

        public string CustomerTypeNameOfT
        {
            get { return customerTypeNameOfT; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(customerTypeNameOfT, v))
                {
                    customerTypeNameOfT = v;
                    OnChange(EventFlag.FldCustomerTypeNameOfT);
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

        public string OriName
        {
            get { return oriName; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(oriName, v))
                {
                    oriName = v;
                    OnChange(EventFlag.FldOriName);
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
        /// Runs the same checks as the two-output overload and discards the name of the failing
        /// property.
        /// </summary>
        public bool Verify(out string err)
        {
            // This local only receives the discarded property name.
            String property;
            return Verify(out property, out err);
        }
        /// <summary>
        /// Checks each string field in a fixed order and stops at the first one whose GB18030 byte
        /// count exceeds its limit. It then returns false, with err naming the column and property
        /// set to the property name. On success both outputs are null. Null fields are skipped, and
        /// an empty string counts as zero bytes.
        /// </summary>
        public bool Verify(out string property, out string err)
        {
            // Limits count encoded bytes, not characters. ASCII takes one byte and common CJK
            // characters two, so 30 CJK characters in customerName give 60 bytes and pass, while
            // 31 give 62 and fail. On runtimes without built-in code pages, GetEncoding throws
            // unless a GB18030 provider is registered.
            Encoding goggo = Encoding.GetEncoding("GB18030");
            if (customerId != null)
                if (goggo.GetByteCount(customerId) > 36)
                {
                    // err carries the column-style name, while property carries the property name
                    // that a caller can match against bound properties.
                    err = "customer_id 长度溢出";
                    property = "CustomerId";
                    return false;
                }
            // Order matters here: when several fields overflow, only the first in this sequence is
            // reported. For example, an over-long customerNo hides an over-long address.
            if (customerNo != null)
                if (goggo.GetByteCount(customerNo) > 30)
                {
                    err = "customer_no 长度溢出";
                    property = "CustomerNo";
                    return false;
                }
            if (customerName != null)
                if (goggo.GetByteCount(customerName) > 60)
                {
                    err = "customer_name 长度溢出";
                    property = "CustomerName";
                    return false;
                }
            // customerDesc allows 300 bytes, about 150 common CJK characters.
            if (customerDesc != null)
                if (goggo.GetByteCount(customerDesc) > 300)
                {
                    err = "customer_desc 长度溢出";
                    property = "CustomerDesc";
                    return false;
                }
            if (customerTypeId != null)
                if (goggo.GetByteCount(customerTypeId) > 36)
                {
                    err = "customer_type_id 长度溢出";
                    property = "CustomerTypeId";
                    return false;
                }
            // areaId, salesManId and defaultWarehouseId follow the same 36-byte rule as
            // customerId.
            if (areaId != null)
                if (goggo.GetByteCount(areaId) > 36)
                {
                    err = "area_id 长度溢出";
                    property = "AreaId";
                    return false;
                }
            if (salesManId != null)
                if (goggo.GetByteCount(salesManId) > 36)
                {
                    err = "sales_man_id 长度溢出";
                    property = "SalesManId";
                    return false;
                }
            if (defaultWarehouseId != null)
                if (goggo.GetByteCount(defaultWarehouseId) > 36)
                {
                    err = "default_warehouse_id 长度溢出";
                    property = "DefaultWarehouseId";
                    return false;
                }
            // address, zip, bankName and accoId share the 255-byte limit. A value of exactly 255
            // bytes is accepted, since only greater counts fail.
            if (address != null)
                if (goggo.GetByteCount(address) > 255)
                {
                    err = "address 长度溢出";
                    property = "Address";
                    return false;
                }
            if (licence != null)
                if (goggo.GetByteCount(licence) > 50)
                {
                    err = "licence 长度溢出";
                    property = "Licence";
                    return false;
                }
            // At 20 bytes, artificialPerson fits ten common CJK characters or twenty ASCII ones.
            if (artificialPerson != null)
                if (goggo.GetByteCount(artificialPerson) > 20)
                {
                    err = "artificial_person 长度溢出";
                    property = "ArtificialPerson";
                    return false;
                }
            if (zip != null)
                if (goggo.GetByteCount(zip) > 255)
                {
                    err = "zip 长度溢出";
                    property = "Zip";
                    return false;
                }
            if (bankName != null)
                if (goggo.GetByteCount(bankName) > 255)
                {
                    err = "bank_name 长度溢出";
                    property = "BankName";
                    return false;
                }
            if (accoId != null)
                if (goggo.GetByteCount(accoId) > 255)
                {
                    err = "acco_id 长度溢出";
                    property = "AccoId";
                    return false;
                }
            // webSite is measured in bytes too, so a 60-character ASCII address passes and a
            // 61-character one fails.
            if (webSite != null)
                if (goggo.GetByteCount(webSite) > 60)
                {
                    err = "web_site 长度溢出";
                    property = "WebSite";
                    return false;
                }
            // For remark, a 500-byte value passes and a 501-byte value fails.
            if (remark != null)
                if (goggo.GetByteCount(remark) > 500)
                {
                    err = "remark 长度溢出";
                    property = "Remark";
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
            // priceTypeId, companyId and franchiseeId each allow 36 bytes, like the other id
            // fields above.
            if (priceTypeId != null)
                if (goggo.GetByteCount(priceTypeId) > 36)
                {
                    err = "price_type_id 长度溢出";
                    property = "PriceTypeId";
                    return false;
                }
            if (companyId != null)
                if (goggo.GetByteCount(companyId) > 36)
                {
                    err = "company_id 长度溢出";
                    property = "CompanyId";
                    return false;
                }
            if (franchiseeId != null)
                if (goggo.GetByteCount(franchiseeId) > 36)
                {
                    err = "franchisee_id 长度溢出";
                    property = "FranchiseeId";
                    return false;
                }
            if (contact != null)
                if (goggo.GetByteCount(contact) > 50)
                {
                    err = "contact 长度溢出";
                    property = "Contact";
                    return false;
                }
            if (mobile != null)
                if (goggo.GetByteCount(mobile) > 50)
                {
                    err = "mobile 长度溢出";
                    property = "Mobile";
                    return false;
                }
            if (tel != null)
                if (goggo.GetByteCount(tel) > 50)
                {
                    err = "tel 长度溢出";
                    property = "Tel";
                    return false;
                }
            // k3Id is the last check. Numeric fields, DateTime fields and the four trailing name
            // fields are never examined.
            if (k3Id != null)
                if (goggo.GetByteCount(k3Id) > 36)
                {
                    err = "k3_id 长度溢出";
                    property = "K3Id";
                    return false;
                }

            // Both outputs are assigned on every path, as out parameters require, and null here
            // marks success.
            err = null;
            property = null;
            return true;
        }
        /// <summary>
        /// Returns a new instance holding the same field values, with no snapshot, no subscribers
        /// and isModified false. The strings are shared references.
        /// </summary>
        public Customer Copy()
        {
            Customer v = new Customer();
            // This delegates to Copy(src), so both copy paths cover the same fields.
            v.Copy(this);
            return v;
        }
        /// <summary>
        /// Assigns the backing fields directly, so no setter runs. Values are not trimmed again, no
        /// events fire and isModified is untouched. A null src throws NullReferenceException.
        /// </summary>
        public void Copy(Customer src)
        {
            // These forty assignments must list every data field. A field left out here would not
            // be restored by CancelEdit and would be missing from Copy().
            customerId = src.customerId;
            customerNo = src.customerNo;
            customerName = src.customerName;
            customerDesc = src.customerDesc;
            customerTypeId = src.customerTypeId;
            areaId = src.areaId;
            salesManId = src.salesManId;
            isStop = src.isStop;
            defaultWarehouseId = src.defaultWarehouseId;
            address = src.address;
            licence = src.licence;
            artificialPerson = src.artificialPerson;
            registeredCapital = src.registeredCapital;
            zip = src.zip;
            bankName = src.bankName;
            accoId = src.accoId;
            webSite = src.webSite;
            credit = src.credit;
            remark = src.remark;
            createdBy = src.createdBy;
            createdTime = src.createdTime;
            updatedBy = src.updatedBy;
            updatedTime = src.updatedTime;
            version = src.version;
            balance = src.balance;
            moneyPeriod = src.moneyPeriod;
            priceTypeId = src.priceTypeId;
            companyId = src.companyId;
            franchiseeId = src.franchiseeId;
            isDiscountOfWholesale = src.isDiscountOfWholesale;
            discountOfWholesale = src.discountOfWholesale;
            contact = src.contact;
            mobile = src.mobile;
            tel = src.tel;
            k3Id = src.k3Id;
            k3TransTime = src.k3TransTime;
            customerTypeNameOfT = src.customerTypeNameOfT;
            empNameOfE = src.empNameOfE;
            oriName = src.oriName;
            warehouseNameOfW = src.warehouseNameOfW;
        }

        void IEditableObject.BeginEdit()
        {
            // Nested BeginEdit calls are ignored, so the snapshot keeps the state from the first
            // call. This is the only place a snapshot is made.
            if (bak == null)
            {
                bak = Copy();
                OnChange(EventFlag.BeginEdit);
            }
        }
        void IEditableObject.CancelEdit()
        {
            // Without a snapshot there is nothing to restore, so the call does nothing.
            if (bak != null)
            {
                // Reverting through Copy bypasses the setters. Listeners get only Changed with
                // CancelEdit, not a PropertyChanged for each field, and isModified stays true if
                // it was set during the edit.
                Copy(bak);
                bak = null;
                OnChange(EventFlag.CancelEdit);
            }
        }
        void IEditableObject.EndEdit()
        {
            // EndEdit without an open edit does nothing and raises no event.
            if (bak != null)
            {
                // Dropping the snapshot commits the edit and keeps the field values already in
                // place.
                bak = null;
                OnChange(EventFlag.EndEdit);
            }
        }
        protected void OnChange(EventFlag flag)
        {
            // Edit flags only pass through to Changed. Field flags also set isModified and raise
            // PropertyChanged first.
            switch (flag)
            {
                case EventFlag.BeginEdit:
                case EventFlag.CancelEdit:
                case EventFlag.EndEdit:
                    break;
                default:
                    // Every field change sets the flag, even one later reverted by CancelEdit.
                    isModified = true;
                    // Substring(3) strips the "Fld" prefix, so FldCustomerTypeNameOfT gives
                    // "CustomerTypeNameOfT".
                    if (PropertyChanged != null)
                        PropertyChanged(this, new PropertyChangedEventArgs(flag.ToString().Substring(3)));
                    break;
            }
            // Changed fires for every flag, including the edit flags, and always after
            // PropertyChanged.
            if (Changed != null)
                Changed(this, flag);
        }
        #endregion Methods

        #region object override
        public override bool Equals(object o)
        {
            // Null and non-Customer arguments give false before any field is read, while an
            // instance of a subclass passes the is test.
            if (o == null)
                return false;
            if (!(o is Customer))
                return false;
            Customer b = o as Customer;
            // Compares all forty data fields with object.Equals. Two instances that differ only in
            // the Kind of a DateTime, or that hold NaN in the same double field, are therefore
            // equal. bak and isModified are ignored.
            return object.Equals(customerId, b.customerId)
                && object.Equals(customerNo, b.customerNo)
                && object.Equals(customerName, b.customerName)
                && object.Equals(customerDesc, b.customerDesc)
                && object.Equals(customerTypeId, b.customerTypeId)
                && object.Equals(areaId, b.areaId)
                && object.Equals(salesManId, b.salesManId)
                && object.Equals(isStop, b.isStop)
                && object.Equals(defaultWarehouseId, b.defaultWarehouseId)
                && object.Equals(address, b.address)
                && object.Equals(licence, b.licence)
                && object.Equals(artificialPerson, b.artificialPerson)
                && object.Equals(registeredCapital, b.registeredCapital)
                && object.Equals(zip, b.zip)
                && object.Equals(bankName, b.bankName)
                && object.Equals(accoId, b.accoId)
                && object.Equals(webSite, b.webSite)
                && object.Equals(credit, b.credit)
                && object.Equals(remark, b.remark)
                && object.Equals(createdBy, b.createdBy)
                && object.Equals(createdTime, b.createdTime)
                && object.Equals(updatedBy, b.updatedBy)
                && object.Equals(updatedTime, b.updatedTime)
                && object.Equals(version, b.version)
                && object.Equals(balance, b.balance)
                && object.Equals(moneyPeriod, b.moneyPeriod)
                && object.Equals(priceTypeId, b.priceTypeId)
                && object.Equals(companyId, b.companyId)
                && object.Equals(franchiseeId, b.franchiseeId)
                && object.Equals(isDiscountOfWholesale, b.isDiscountOfWholesale)
                && object.Equals(discountOfWholesale, b.discountOfWholesale)
                && object.Equals(contact, b.contact)
                && object.Equals(mobile, b.mobile)
                && object.Equals(tel, b.tel)
                && object.Equals(k3Id, b.k3Id)
                && object.Equals(k3TransTime, b.k3TransTime)
                && object.Equals(customerTypeNameOfT, b.customerTypeNameOfT)
                && object.Equals(empNameOfE, b.empNameOfE)
                && object.Equals(oriName, b.oriName)
                && object.Equals(warehouseNameOfW, b.warehouseNameOfW)
                ;
        }
        public override int GetHashCode()
        {
            // Only customerId feeds the hash, so objects equal under Equals always hash alike. A
            // null id hashes to 0, and the hash changes when CustomerId is set.
            if (customerId == null)
                return 0;
            return customerId.GetHashCode();
        }
        #endregion object override

    }
}
