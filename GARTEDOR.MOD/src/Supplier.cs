/*
 * Holds one supplier record in private fields behind properties. Each setter trims strings,
 * ignores assignments that leave the value unchanged, and otherwise stores the value and calls
 * OnChange. OnChange marks the object modified, raises PropertyChanged with the property name
 * taken from the EventFlag member, and always raises Changed with the raw flag, so listeners also
 * see edit-session steps. The IEditableObject methods take a snapshot into bak with Copy, restore
 * it on cancel and drop it on end. Verify checks string fields against GB18030 byte limits in a
 * fixed order, and Equals compares every data field while GetHashCode uses only the id.
 */
using System;
using System.ComponentModel;
using System.Text;
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.Supplier")]
    public class Supplier : IEditableObject, INotifyPropertyChanged
    {
        /// <summary>
        /// Data fields are written either through their property setters, which raise change
        /// events, or directly by Copy, which raises none.
        /// </summary>
        private string supplierId;
        private string supplierNo;
        private string supplierName;
        private string supplierDesc;
        private string address;
        private string website;
        private string licence;
        private string artificialPerson;
        /// <summary>
        /// Numeric and DateTime fields start at their type defaults (0 and DateTime.MinValue) until
        /// a setter or Copy writes them.
        /// </summary>
        private double registeredCapital;
        private string remark;
        private int isStop;
        private double balance;
        private string createdBy;
        private DateTime createdTime;
        private string updatedBy;
        private DateTime updatedTime;
        private DateTime version;
        private string supplierTypeId;
        private int moneyPeriod;
        private string defaultWarehouseId;
        private int saleType;
        private string supplierCode;
        private string tel;
        private string companyId;
        private string refComId;
        private string contact;
        private string mobile;
        private string fax;
        private string k3Id;
        private DateTime k3TransTime;
        private string code;
        private string oriName;
        private string pid;
        private string supplierTypeNameOfT;
        private string warehouseNameOfW;
        private string warehouseNoOfW;
        /// <summary>
        /// Snapshot made by BeginEdit and cleared by CancelEdit or EndEdit, so a non-null value
        /// means an edit session is open. NonSerialized keeps it out of serialized data, so a
        /// deserialized object starts with no open session.
        /// </summary>
        [NonSerialized]
        private Supplier bak;
        /// <summary>
        /// OnChange sets this to true for every field flag and leaves it alone for the edit-session
        /// flags. Nothing in this class sets it back to false.
        /// </summary>
        [NonSerialized]
        private bool isModified = false;

        /// <summary>
        /// Writing false through this setter is the only way the flag returns to false after a
        /// field has changed.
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
        /// Receives the sender and the flag that fired. Unlike PropertyChanged, it is also called
        /// for BeginEdit, CancelEdit and EndEdit.
        /// </summary>
        public delegate void ChangedHandler(Supplier src, EventFlag flag);

        /// <summary>
        /// The first three members mark edit-session steps. Every other member is "Fld" followed by
        /// the exact property name, and OnChange strips those three characters to build the
        /// PropertyChanged name. Renaming a property without renaming its flag would send a name
        /// that matches no property.
        /// </summary>
        public enum EventFlag : int
        {
            BeginEdit,CancelEdit,EndEdit,FldSupplierId,FldSupplierNo,FldSupplierName,FldSupplierDesc,FldAddress,FldWebsite,FldLicence,FldArtificialPerson,FldRegisteredCapital,FldRemark,FldIsStop,FldBalance,FldCreatedBy,FldCreatedTime,FldUpdatedBy,FldUpdatedTime,FldVersion,FldSupplierTypeId,FldMoneyPeriod,FldDefaultWarehouseId,FldSaleType,FldSupplierCode,FldTel,FldCompanyId,FldRefComId,FldContact,FldMobile,FldFax,FldK3Id,FldK3TransTime,FldCode,FldOriName,FldPid,FldSupplierTypeNameOfT,FldWarehouseNameOfW,FldWarehouseNoOfW
        }

        /// <summary>
        /// Raised for every flag passed to OnChange, after any PropertyChanged for that flag.
        /// </summary>
        public event ChangedHandler Changed;
        /// <summary>
        /// Raised only for field flags, never for edit-session flags, and always carries a property
        /// name of this class.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        #region Properties

        public string SupplierId
        {
            get { return supplierId; }
            set
            {
                // Null passes through untouched so Trim is never called on it, while
                // whitespace-only text becomes an empty string rather than null.
                string v = value == null ? null : value.Trim();
                // Comparison happens after trimming: with supplierId "S01", assigning " S01 "
                // trims to "S01", object.Equals finds the two equal, and nothing is stored or
                // raised. object.Equals also accepts null on either side.
                if (!object.Equals(supplierId, v))
                {
                    supplierId = v;
                    // Called only after the field holds the new value, so handlers that read
                    // SupplierId already see the update.
                    OnChange(EventFlag.FldSupplierId);
                }
            }
        }

        public string SupplierNo
        {
            get { return supplierNo; }
            set
            {
                // The setter accepts text of any length. Verify limits this field to 30 GB18030
                // bytes, but that check runs only when Verify is called.
                string v = value == null ? null : value.Trim();
                if (!object.Equals(supplierNo, v))
                {
                    supplierNo = v;
                    OnChange(EventFlag.FldSupplierNo);
                }
            }
        }

        public string SupplierName
        {
            get { return supplierName; }
            set
            {
                // Verify allows 50 bytes here: 50 ASCII characters pass, and so do 25 common
                // Chinese characters at two bytes each, while 26 of them (52 bytes) fail.
                string v = value == null ? null : value.Trim();
                if (!object.Equals(supplierName, v))
                {
                    supplierName = v;
                    OnChange(EventFlag.FldSupplierName);
                }
            }
        }

        public string SupplierDesc
        {
            get { return supplierDesc; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(supplierDesc, v))
                {
                    supplierDesc = v;
                    OnChange(EventFlag.FldSupplierDesc);
                }
            }
        }

        public string Address
        {
            get { return address; }
            set
            {
                // Verify allows 200 bytes for this field, as it does for Website.
                string v = value == null ? null : value.Trim();
                if (!object.Equals(address, v))
                {
                    address = v;
                    OnChange(EventFlag.FldAddress);
                }
            }
        }

        public string Website
        {
            get { return website; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(website, v))
                {
                    website = v;
                    OnChange(EventFlag.FldWebsite);
                }
            }
        }

        public string Licence
        {
            get { return licence; }
            set
            {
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
                // Numeric values are stored exactly as given, with no trimming or range check.
                double v = value;
                // object.Equals boxes both doubles and uses Double.Equals, so 0.0 and -0.0 count
                // as equal, and assigning NaN over NaN raises no event.
                if (!object.Equals(registeredCapital, v))
                {
                    registeredCapital = v;
                    OnChange(EventFlag.FldRegisteredCapital);
                }
            }
        }

        public string Remark
        {
            get { return remark; }
            set
            {
                // Verify gives Remark its largest limit, 500 bytes.
                string v = value == null ? null : value.Trim();
                if (!object.Equals(remark, v))
                {
                    remark = v;
                    OnChange(EventFlag.FldRemark);
                }
            }
        }

        public int IsStop
        {
            get { return isStop; }
            set
            {
                // Any int is accepted, because the setter imposes no range.
                int v = value;
                if (!object.Equals(isStop, v))
                {
                    isStop = v;
                    OnChange(EventFlag.FldIsStop);
                }
            }
        }

        public double Balance
        {
            get { return balance; }
            set
            {
                // Compared the same way as RegisteredCapital, so an assignment that Double.Equals
                // finds equal raises nothing.
                double v = value;
                if (!object.Equals(balance, v))
                {
                    balance = v;
                    OnChange(EventFlag.FldBalance);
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
                // DateTime equality compares ticks only, so assigning the same instant with a
                // different DateTimeKind keeps the stored Kind and raises no event.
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
                // Uses the same tick-only comparison as CreatedTime. Equals also includes this
                // field, so two records that differ only in Version are not equal.
                DateTime v = value;
                if (!object.Equals(version, v))
                {
                    version = v;
                    OnChange(EventFlag.FldVersion);
                }
            }
        }

        public string SupplierTypeId
        {
            get { return supplierTypeId; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(supplierTypeId, v))
                {
                    supplierTypeId = v;
                    OnChange(EventFlag.FldSupplierTypeId);
                }
            }
        }

        public int MoneyPeriod
        {
            get { return moneyPeriod; }
            set
            {
                // Stored unchecked, so negative values are accepted as well.
                int v = value;
                if (!object.Equals(moneyPeriod, v))
                {
                    moneyPeriod = v;
                    OnChange(EventFlag.FldMoneyPeriod);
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

        public int SaleType
        {
            get { return saleType; }
            set
            {
                int v = value;
                if (!object.Equals(saleType, v))
                {
                    saleType = v;
                    OnChange(EventFlag.FldSaleType);
                }
            }
        }

        public string SupplierCode
        {
            get { return supplierCode; }
            set
            {
                // Verify gives SupplierCode its tightest limit, 10 bytes: "ABCDEFGHIJ" passes and
                // "ABCDEFGHIJK" (11 bytes) fails.
                string v = value == null ? null : value.Trim();
                if (!object.Equals(supplierCode, v))
                {
                    supplierCode = v;
                    OnChange(EventFlag.FldSupplierCode);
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

        public string CompanyId
        {
            get { return companyId; }
            set
            {
                // Verify allows 36 bytes here, as it does for the other id-style string fields.
                string v = value == null ? null : value.Trim();
                if (!object.Equals(companyId, v))
                {
                    companyId = v;
                    OnChange(EventFlag.FldCompanyId);
                }
            }
        }

        public string RefComId
        {
            get { return refComId; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(refComId, v))
                {
                    refComId = v;
                    OnChange(EventFlag.FldRefComId);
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
                string v = value == null ? null : value.Trim();
                if (!object.Equals(mobile, v))
                {
                    mobile = v;
                    OnChange(EventFlag.FldMobile);
                }
            }
        }

        public string Fax
        {
            get { return fax; }
            set
            {
                // Verify allows 30 bytes here, the same limit as SupplierNo.
                string v = value == null ? null : value.Trim();
                if (!object.Equals(fax, v))
                {
                    fax = v;
                    OnChange(EventFlag.FldFax);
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
                // Verify checks no DateTime fields. As with CreatedTime, a value differing only in
                // Kind counts as unchanged.
                DateTime v = value;
                if (!object.Equals(k3TransTime, v))
                {
                    k3TransTime = v;
                    OnChange(EventFlag.FldK3TransTime);
                }
            }
        }

        public string Code
        {
            get { return code; }
            set
            {
                // Verify applies no byte limit to Code, OriName, Pid or the three fields ending in
                // OfT or OfW, so any length passes for them.
                string v = value == null ? null : value.Trim();
                if (!object.Equals(code, v))
                {
                    code = v;
                    OnChange(EventFlag.FldCode);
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

        public string Pid
        {
            get { return pid; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(pid, v))
                {
                    pid = v;
                    OnChange(EventFlag.FldPid);
                }
            }
        }

        public string SupplierTypeNameOfT
        {
            get { return supplierTypeNameOfT; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(supplierTypeNameOfT, v))
                {
                    supplierTypeNameOfT = v;
                    // Substring(3) of FldSupplierTypeNameOfT yields "SupplierTypeNameOfT", which
                    // matches this property's name.
                    OnChange(EventFlag.FldSupplierTypeNameOfT);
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

        public bool Verify(out string err)
        {
            String property;
            return Verify(out property, out err);
        }
        /// <summary>
        /// Checks string fields in the order written and returns false at the first one whose
        /// GB18030 byte count exceeds its limit, so only one failure is reported per call even when
        /// several fields overflow. Null fields are skipped. Both outputs are assigned on every
        /// path and are null on success.
        /// </summary>
        public bool Verify(out string property, out string err)
        {
            // Byte counts, not character counts, are compared. In GB18030 an ASCII character takes
            // one byte and a common Chinese character two, so a 36-byte limit fits 36 ASCII
            // characters but only 18 such Chinese characters.
            Encoding goggo = Encoding.GetEncoding("GB18030");
            if (supplierId != null)
                if (goggo.GetByteCount(supplierId) > 36)
                {
                    // err names the field in column style inside the message, and property gives
                    // the matching C# property name, so both outputs refer to the same field.
                    err = "supplier_id 长度溢出";
                    property = "SupplierId";
                    return false;
                }
            if (supplierNo != null)
                if (goggo.GetByteCount(supplierNo) > 30)
                {
                    err = "supplier_no 长度溢出";
                    property = "SupplierNo";
                    return false;
                }
            if (supplierName != null)
                if (goggo.GetByteCount(supplierName) > 50)
                {
                    err = "supplier_name 长度溢出";
                    property = "SupplierName";
                    return false;
                }
            if (supplierDesc != null)
                if (goggo.GetByteCount(supplierDesc) > 50)
                {
                    err = "supplier_desc 长度溢出";
                    property = "SupplierDesc";
                    return false;
                }
            if (address != null)
                if (goggo.GetByteCount(address) > 200)
                {
                    err = "address 长度溢出";
                    property = "Address";
                    return false;
                }
            if (website != null)
                if (goggo.GetByteCount(website) > 200)
                {
                    err = "website 长度溢出";
                    property = "Website";
                    return false;
                }
            if (licence != null)
                if (goggo.GetByteCount(licence) > 50)
                {
                    err = "licence 长度溢出";
                    property = "Licence";
                    return false;
                }
            if (artificialPerson != null)
                if (goggo.GetByteCount(artificialPerson) > 50)
                {
                    err = "artificial_person 长度溢出";
                    property = "ArtificialPerson";
                    return false;
                }
            if (remark != null)
                if (goggo.GetByteCount(remark) > 500)
                {
                    err = "remark 长度溢出";
                    property = "Remark";
                    return false;
                }
            if (createdBy != null)
                if (goggo.GetByteCount(createdBy) > 36)
                {
                    err = "created_by 长度溢出";
                    property = "CreatedBy";
                    return false;
                }
            if (updatedBy != null)
                if (goggo.GetByteCount(updatedBy) > 36)
                {
                    err = "updated_by 长度溢出";
                    property = "UpdatedBy";
                    return false;
                }
            if (supplierTypeId != null)
                if (goggo.GetByteCount(supplierTypeId) > 36)
                {
                    err = "supplier_type_id 长度溢出";
                    property = "SupplierTypeId";
                    return false;
                }
            if (defaultWarehouseId != null)
                if (goggo.GetByteCount(defaultWarehouseId) > 36)
                {
                    err = "default_warehouse_id 长度溢出";
                    property = "DefaultWarehouseId";
                    return false;
                }
            if (supplierCode != null)
                if (goggo.GetByteCount(supplierCode) > 10)
                {
                    err = "supplier_code 长度溢出";
                    property = "SupplierCode";
                    return false;
                }
            if (tel != null)
                if (goggo.GetByteCount(tel) > 50)
                {
                    err = "tel 长度溢出";
                    property = "Tel";
                    return false;
                }
            if (companyId != null)
                if (goggo.GetByteCount(companyId) > 36)
                {
                    err = "company_id 长度溢出";
                    property = "CompanyId";
                    return false;
                }
            if (refComId != null)
                if (goggo.GetByteCount(refComId) > 36)
                {
                    err = "ref_com_id 长度溢出";
                    property = "RefComId";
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
            if (fax != null)
                if (goggo.GetByteCount(fax) > 30)
                {
                    err = "fax 长度溢出";
                    property = "Fax";
                    return false;
                }
            if (k3Id != null)
                if (goggo.GetByteCount(k3Id) > 36)
                {
                    err = "k3_id 长度溢出";
                    property = "K3Id";
                    return false;
                }

            // Reached only when every checked field is null or within its limit.
            err = null;
            property = null;
            return true;
        }
        /// <summary>
        /// Returns a new Supplier with the same data field values. The new object has no snapshot,
        /// IsModified false and no event subscribers.
        /// </summary>
        public Supplier Copy()
        {
            Supplier v = new Supplier();
            v.Copy(this);
            return v;
        }
        /// <summary>
        /// Assigns fields directly instead of through the setters, so the target gets no trimming,
        /// no events and no change to isModified. This object's bak, isModified and subscribers are
        /// left as they were. A null src throws NullReferenceException at the first field read.
        /// </summary>
        public void Copy(Supplier src)
        {
            supplierId = src.supplierId;
            supplierNo = src.supplierNo;
            supplierName = src.supplierName;
            supplierDesc = src.supplierDesc;
            address = src.address;
            website = src.website;
            licence = src.licence;
            artificialPerson = src.artificialPerson;
            registeredCapital = src.registeredCapital;
            remark = src.remark;
            isStop = src.isStop;
            balance = src.balance;
            createdBy = src.createdBy;
            createdTime = src.createdTime;
            updatedBy = src.updatedBy;
            updatedTime = src.updatedTime;
            version = src.version;
            supplierTypeId = src.supplierTypeId;
            moneyPeriod = src.moneyPeriod;
            defaultWarehouseId = src.defaultWarehouseId;
            saleType = src.saleType;
            supplierCode = src.supplierCode;
            tel = src.tel;
            companyId = src.companyId;
            refComId = src.refComId;
            contact = src.contact;
            mobile = src.mobile;
            fax = src.fax;
            k3Id = src.k3Id;
            k3TransTime = src.k3TransTime;
            code = src.code;
            oriName = src.oriName;
            pid = src.pid;
            supplierTypeNameOfT = src.supplierTypeNameOfT;
            warehouseNameOfW = src.warehouseNameOfW;
            warehouseNoOfW = src.warehouseNoOfW;
        }

        /// <summary>
        /// Takes a snapshot only when no session is open. A second BeginEdit before EndEdit or
        /// CancelEdit keeps the first snapshot, so CancelEdit goes back to the state at the
        /// outermost BeginEdit. Raises Changed with BeginEdit but no PropertyChanged.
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
        /// Restores every data field from the snapshot through Copy, which raises no per-field
        /// PropertyChanged, so listeners learn of the rollback only from Changed with CancelEdit.
        /// isModified stays true if any setter ran during the session. With no open session the
        /// call does nothing.
        /// </summary>
        void IEditableObject.CancelEdit()
        {
            if (bak != null)
            {
                Copy(bak);
                // Cleared after Copy has read the snapshot, so a later BeginEdit takes a fresh
                // one.
                bak = null;
                OnChange(EventFlag.CancelEdit);
            }
        }
        /// <summary>
        /// Keeps the current values and discards the snapshot. Each field already raised its events
        /// when it was set, so only the EndEdit flag is sent here. With no open session nothing
        /// happens.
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
        /// Edit-session flags skip both isModified and PropertyChanged. Every field flag sets
        /// isModified and raises PropertyChanged. Changed follows in both cases.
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
            // With no subscribers the event field is null, so this check prevents a
            // NullReferenceException.
            if (Changed != null)
                Changed(this, flag);
        }
        #endregion Methods

        #region object override
        /// <summary>
        /// Value equality over all data fields, ignoring bak, isModified and subscribers. Because
        /// the test is "is Supplier", an instance of a derived type can compare equal.
        /// </summary>
        public override bool Equals(object o)
        {
            if (o == null)
                return false;
            if (!(o is Supplier))
                return false;
            // The is check above guarantees that b is not null here.
            Supplier b = o as Supplier;
            // Strings compare ordinally and case-sensitively, doubles and DateTimes compare as in
            // the setters, and evaluation stops at the first field that differs.
            return object.Equals(supplierId, b.supplierId)
                && object.Equals(supplierNo, b.supplierNo)
                && object.Equals(supplierName, b.supplierName)
                && object.Equals(supplierDesc, b.supplierDesc)
                && object.Equals(address, b.address)
                && object.Equals(website, b.website)
                && object.Equals(licence, b.licence)
                && object.Equals(artificialPerson, b.artificialPerson)
                && object.Equals(registeredCapital, b.registeredCapital)
                && object.Equals(remark, b.remark)
                && object.Equals(isStop, b.isStop)
                && object.Equals(balance, b.balance)
                && object.Equals(createdBy, b.createdBy)
                && object.Equals(createdTime, b.createdTime)
                && object.Equals(updatedBy, b.updatedBy)
                && object.Equals(updatedTime, b.updatedTime)
                && object.Equals(version, b.version)
                && object.Equals(supplierTypeId, b.supplierTypeId)
                && object.Equals(moneyPeriod, b.moneyPeriod)
                && object.Equals(defaultWarehouseId, b.defaultWarehouseId)
                && object.Equals(saleType, b.saleType)
                && object.Equals(supplierCode, b.supplierCode)
                && object.Equals(tel, b.tel)
                && object.Equals(companyId, b.companyId)
                && object.Equals(refComId, b.refComId)
                && object.Equals(contact, b.contact)
                && object.Equals(mobile, b.mobile)
                && object.Equals(fax, b.fax)
                && object.Equals(k3Id, b.k3Id)
                && object.Equals(k3TransTime, b.k3TransTime)
                && object.Equals(code, b.code)
                && object.Equals(oriName, b.oriName)
                && object.Equals(pid, b.pid)
                && object.Equals(supplierTypeNameOfT, b.supplierTypeNameOfT)
                && object.Equals(warehouseNameOfW, b.warehouseNameOfW)
                && object.Equals(warehouseNoOfW, b.warehouseNoOfW)
                ;
        }
        /// <summary>
        /// The hash uses only supplierId, which Equals also compares, so equal objects always hash
        /// alike. The hash follows the current SupplierId, so setting that property changes it, and
        /// a null id hashes to 0.
        /// </summary>
        public override int GetHashCode()
        {
            if (supplierId == null)
                return 0;
            return supplierId.GetHashCode();
        }
        #endregion object override

    }
}
