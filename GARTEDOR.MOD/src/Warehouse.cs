/*
 * Holds one warehouse record with identifiers, type and flag columns, contact text, audit users
 * and times, and reference ids. Every real change is reported as in the other records: setters
 * trim strings, compare, and call OnChange. OnChange marks IsModified, raises PropertyChanged with
 * the name derived from the flag, then raises Changed. Verify checks string lengths against byte
 * limits in the GB18030 encoding and reports the first property that fails. BeginEdit keeps a
 * whole-record snapshot in bak so CancelEdit can restore every field. Copy, Equals and EventFlag
 * each name every field, so a new field must be added to all of them.
 */
using System;
using System.ComponentModel;
using System.Text;
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.Warehouse")]
    public class Warehouse : IEditableObject, INotifyPropertyChanged
    {
        /// <summary>
        /// The record's identity for hashing: GetHashCode uses it alone, and Verify caps it at 36
        /// bytes.
        /// </summary>
        private string warehouseId;
        private string warehouseNo;
        private string warehouseName;
        private string warehouseType;
        /// <summary>
        /// These int columns take any value the setter is given; no range is enforced anywhere in
        /// this class.
        /// </summary>
        private int isStop;
        private int canReturn;
        private int canRation;
        private int canRetail;
        private string address;
        private string area;
        private string principalId;
        private string tel;
        private string fax;
        private string remark;
        private string deptBy;
        private string createdBy;
        /// <summary>
        /// The DateTime fields hold DateTime.MinValue until set, and Verify checks none of them.
        /// </summary>
        private DateTime createdTime;
        private string updatedBy;
        private DateTime updatedTime;
        private DateTime version;
        private string parentId;
        private string priceTypeId;
        private string companyId;
        /// <summary>
        /// A plain int, not covered by Verify.
        /// </summary>
        private int barcodeScanType;
        private string k3Id;
        private DateTime k3TransTime;
        /// <summary>
        /// These three strings are trimmed by their setters but have no length check in Verify.
        /// </summary>
        private string empNameOfE;
        private string refCustomerId;
        private string refCustomerIdOfC;
        /// <summary>
        /// Whole-record snapshot made by BeginEdit; NonSerialized keeps it, and isModified below,
        /// out of data written by a serializer that honours the attribute.
        /// </summary>
        [NonSerialized]
        private Warehouse bak;
        [NonSerialized]
        private bool isModified = false;

        /// <summary>
        /// True after any setter changes a value. Nothing in this class clears it, not even
        /// CancelEdit or Copy, so callers reset it themselves.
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
        public delegate void ChangedHandler(Warehouse src, EventFlag flag);

        public enum EventFlag : int
        {
            /// <summary>
            /// The three edit flags come first, then one Fld entry per field in field order. Each
            /// Fld name must be "Fld" plus the exact property name, because OnChange cuts three
            /// characters off to name the property.
            /// </summary>
            BeginEdit,CancelEdit,EndEdit,FldWarehouseId,FldWarehouseNo,FldWarehouseName,FldWarehouseType,FldIsStop,FldCanReturn,FldCanRation,FldCanRetail,FldAddress,FldArea,FldPrincipalId,FldTel,FldFax,FldRemark,FldDeptBy,FldCreatedBy,FldCreatedTime,FldUpdatedBy,FldUpdatedTime,FldVersion,FldParentId,FldPriceTypeId,FldCompanyId,FldBarcodeScanType,FldK3Id,FldK3TransTime,FldEmpNameOfE,FldRefCustomerId,FldRefCustomerIdOfC
        }

        public event ChangedHandler Changed;
        public event PropertyChangedEventHandler PropertyChanged;

        #region Properties

        public string WarehouseId
        {
            get { return warehouseId; }
            set
            {
                // All string setters follow this rule. Null passes through; other values are
                // trimmed, so "   " becomes an empty string, which differs from null and does
                // raise an event.
                string v = value == null ? null : value.Trim();
                if (!object.Equals(warehouseId, v))
                {
                    warehouseId = v;
                    OnChange(EventFlag.FldWarehouseId);
                }
            }
        }

        public string WarehouseNo
        {
            get { return warehouseNo; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(warehouseNo, v))
                {
                    warehouseNo = v;
                    OnChange(EventFlag.FldWarehouseNo);
                }
            }
        }

        public string WarehouseName
        {
            get { return warehouseName; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(warehouseName, v))
                {
                    warehouseName = v;
                    OnChange(EventFlag.FldWarehouseName);
                }
            }
        }

        public string WarehouseType
        {
            get { return warehouseType; }
            set
            {
                // The setter accepts any length, but Verify allows only 2 bytes here. "01" or one
                // common Chinese character fits, while "001" fails.
                string v = value == null ? null : value.Trim();
                if (!object.Equals(warehouseType, v))
                {
                    warehouseType = v;
                    OnChange(EventFlag.FldWarehouseType);
                }
            }
        }

        public int IsStop
        {
            get { return isStop; }
            set
            {
                int v = value;
                // Boxing for object.Equals still compares by value, so setting the current number
                // again raises nothing.
                if (!object.Equals(isStop, v))
                {
                    isStop = v;
                    OnChange(EventFlag.FldIsStop);
                }
            }
        }

        public int CanReturn
        {
            get { return canReturn; }
            set
            {
                int v = value;
                if (!object.Equals(canReturn, v))
                {
                    canReturn = v;
                    OnChange(EventFlag.FldCanReturn);
                }
            }
        }

        public int CanRation
        {
            get { return canRation; }
            set
            {
                int v = value;
                if (!object.Equals(canRation, v))
                {
                    canRation = v;
                    OnChange(EventFlag.FldCanRation);
                }
            }
        }

        public int CanRetail
        {
            get { return canRetail; }
            set
            {
                int v = value;
                if (!object.Equals(canRetail, v))
                {
                    canRetail = v;
                    OnChange(EventFlag.FldCanRetail);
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

        public string Area
        {
            get { return area; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(area, v))
                {
                    area = v;
                    OnChange(EventFlag.FldArea);
                }
            }
        }

        public string PrincipalId
        {
            get { return principalId; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(principalId, v))
                {
                    principalId = v;
                    OnChange(EventFlag.FldPrincipalId);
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

        public string Fax
        {
            get { return fax; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(fax, v))
                {
                    fax = v;
                    OnChange(EventFlag.FldFax);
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
                // DateTime equality compares ticks and ignores Kind, so the same ticks with a
                // different Kind count as unchanged and raise no event.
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

        public int BarcodeScanType
        {
            get { return barcodeScanType; }
            set
            {
                int v = value;
                if (!object.Equals(barcodeScanType, v))
                {
                    barcodeScanType = v;
                    OnChange(EventFlag.FldBarcodeScanType);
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

        public string RefCustomerId
        {
            get { return refCustomerId; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(refCustomerId, v))
                {
                    refCustomerId = v;
                    OnChange(EventFlag.FldRefCustomerId);
                }
            }
        }

        public string RefCustomerIdOfC
        {
            get { return refCustomerIdOfC; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(refCustomerIdOfC, v))
                {
                    refCustomerIdOfC = v;
                    OnChange(EventFlag.FldRefCustomerIdOfC);
                }
            }
        }

        #endregion Properties

        #region Methods

        /// <summary>
        /// Runs the full check and discards the property name; err is null on success.
        /// </summary>
        public bool Verify(out string err)
        {
            String property;
            return Verify(out property, out err);
        }
        /// <summary>
        /// Returns true only when every checked string fits its limit. On false, property and err
        /// name the first field that failed.
        /// </summary>
        public bool Verify(out string property, out string err)
        {
            // Limits are compared with GB18030 byte counts, not character counts. ASCII takes one
            // byte per character, common Chinese characters two and others up to four. So "WH-01"
            // is 5 bytes, while a 26-character Chinese name is 52 bytes and fails the 50-byte
            // warehouse_name check. On runtimes that need code page encodings registered, this
            // lookup fails unless a provider is registered first.
            Encoding goggo = Encoding.GetEncoding("GB18030");
            // Checks run in a fixed order and return at the first failure, so one call reports
            // only one problem. Null fields always pass.
            if (warehouseId != null)
                if (goggo.GetByteCount(warehouseId) > 36)
                {
                    // err is the column name in snake case followed by a fixed suffix; property
                    // carries the matching C# property name so a caller can point at it.
                    err = "warehouse_id 长度溢出";
                    property = "WarehouseId";
                    return false;
                }
            if (warehouseNo != null)
                if (goggo.GetByteCount(warehouseNo) > 50)
                {
                    err = "warehouse_no 长度溢出";
                    property = "WarehouseNo";
                    return false;
                }
            if (warehouseName != null)
                if (goggo.GetByteCount(warehouseName) > 50)
                {
                    err = "warehouse_name 长度溢出";
                    property = "WarehouseName";
                    return false;
                }
            if (warehouseType != null)
                if (goggo.GetByteCount(warehouseType) > 2)
                {
                    err = "warehouse_type 长度溢出";
                    property = "WarehouseType";
                    return false;
                }
            if (address != null)
                if (goggo.GetByteCount(address) > 200)
                {
                    err = "address 长度溢出";
                    property = "Address";
                    return false;
                }
            if (area != null)
                if (goggo.GetByteCount(area) > 50)
                {
                    err = "area 长度溢出";
                    property = "Area";
                    return false;
                }
            if (principalId != null)
                if (goggo.GetByteCount(principalId) > 36)
                {
                    err = "principal_id 长度溢出";
                    property = "PrincipalId";
                    return false;
                }
            if (tel != null)
                if (goggo.GetByteCount(tel) > 50)
                {
                    err = "tel 长度溢出";
                    property = "Tel";
                    return false;
                }
            if (fax != null)
                if (goggo.GetByteCount(fax) > 50)
                {
                    err = "fax 长度溢出";
                    property = "Fax";
                    return false;
                }
            // remark has the largest limit at 500 bytes, then address at 200. The id-style columns
            // are capped at 36.
            if (remark != null)
                if (goggo.GetByteCount(remark) > 500)
                {
                    err = "remark 长度溢出";
                    property = "Remark";
                    return false;
                }
            if (deptBy != null)
                if (goggo.GetByteCount(deptBy) > 36)
                {
                    err = "dept_by 长度溢出";
                    property = "DeptBy";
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
            if (parentId != null)
                if (goggo.GetByteCount(parentId) > 36)
                {
                    err = "parent_id 长度溢出";
                    property = "ParentId";
                    return false;
                }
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
            // k3Id is the last check. The int and DateTime fields, empNameOfE, refCustomerId and
            // refCustomerIdOfC are never checked.
            if (k3Id != null)
                if (goggo.GetByteCount(k3Id) > 36)
                {
                    err = "k3_id 长度溢出";
                    property = "K3Id";
                    return false;
                }

            // Both outs are set on every path, as out parameters require; success leaves both
            // null.
            err = null;
            property = null;
            return true;
        }
        /// <summary>
        /// The new instance has the same field values but no event subscribers, no snapshot and
        /// IsModified false.
        /// </summary>
        public Warehouse Copy()
        {
            Warehouse v = new Warehouse();
            v.Copy(this);
            return v;
        }
        /// <summary>
        /// Copies all 29 fields straight into the backing fields, bypassing the setters. That means
        /// no trimming, no events, and IsModified is unchanged. A null src throws.
        /// </summary>
        public void Copy(Warehouse src)
        {
            warehouseId = src.warehouseId;
            warehouseNo = src.warehouseNo;
            warehouseName = src.warehouseName;
            warehouseType = src.warehouseType;
            isStop = src.isStop;
            canReturn = src.canReturn;
            canRation = src.canRation;
            canRetail = src.canRetail;
            address = src.address;
            area = src.area;
            principalId = src.principalId;
            tel = src.tel;
            fax = src.fax;
            remark = src.remark;
            deptBy = src.deptBy;
            createdBy = src.createdBy;
            createdTime = src.createdTime;
            updatedBy = src.updatedBy;
            updatedTime = src.updatedTime;
            version = src.version;
            parentId = src.parentId;
            priceTypeId = src.priceTypeId;
            companyId = src.companyId;
            barcodeScanType = src.barcodeScanType;
            k3Id = src.k3Id;
            k3TransTime = src.k3TransTime;
            empNameOfE = src.empNameOfE;
            refCustomerId = src.refCustomerId;
            refCustomerIdOfC = src.refCustomerIdOfC;
        }

        void IEditableObject.BeginEdit()
        {
            // A repeated BeginEdit without EndEdit or CancelEdit keeps the first snapshot and
            // raises nothing.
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
                // Every field reverts at once without per-field events. Listeners see only the
                // CancelEdit flag, and IsModified keeps whatever value the edit left.
                Copy(bak);
                bak = null;
                OnChange(EventFlag.CancelEdit);
            }
        }
        void IEditableObject.EndEdit()
        {
            if (bak != null)
            {
                // The edited values are kept and only the snapshot is discarded, so a later
                // CancelEdit does nothing.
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
                    // Edit flags skip isModified and PropertyChanged but still reach Changed
                    // below.
                    break;
                default:
                    isModified = true;
                    if (PropertyChanged != null)
                        PropertyChanged(this, new PropertyChangedEventArgs(flag.ToString().Substring(3)));
                    break;
            }
            // Changed is raised last, after PropertyChanged, for every flag.
            if (Changed != null)
                Changed(this, flag);
        }
        #endregion Methods

        #region object override
        public override bool Equals(object o)
        {
            if (o == null)
                return false;
            if (!(o is Warehouse))
                return false;
            Warehouse b = o as Warehouse;
            // Equality covers all 29 fields, including the audit users, times and Version. Two
            // records with the same WarehouseId but different UpdatedTime are therefore not equal.
            return object.Equals(warehouseId, b.warehouseId)
                && object.Equals(warehouseNo, b.warehouseNo)
                && object.Equals(warehouseName, b.warehouseName)
                && object.Equals(warehouseType, b.warehouseType)
                && object.Equals(isStop, b.isStop)
                && object.Equals(canReturn, b.canReturn)
                && object.Equals(canRation, b.canRation)
                && object.Equals(canRetail, b.canRetail)
                && object.Equals(address, b.address)
                && object.Equals(area, b.area)
                && object.Equals(principalId, b.principalId)
                && object.Equals(tel, b.tel)
                && object.Equals(fax, b.fax)
                && object.Equals(remark, b.remark)
                && object.Equals(deptBy, b.deptBy)
                && object.Equals(createdBy, b.createdBy)
                && object.Equals(createdTime, b.createdTime)
                && object.Equals(updatedBy, b.updatedBy)
                && object.Equals(updatedTime, b.updatedTime)
                && object.Equals(version, b.version)
                && object.Equals(parentId, b.parentId)
                && object.Equals(priceTypeId, b.priceTypeId)
                && object.Equals(companyId, b.companyId)
                && object.Equals(barcodeScanType, b.barcodeScanType)
                && object.Equals(k3Id, b.k3Id)
                && object.Equals(k3TransTime, b.k3TransTime)
                && object.Equals(empNameOfE, b.empNameOfE)
                && object.Equals(refCustomerId, b.refCustomerId)
                && object.Equals(refCustomerIdOfC, b.refCustomerIdOfC)
                ;
        }
        public override int GetHashCode()
        {
            // The hash comes from warehouseId alone, which stays consistent with Equals because
            // equal records share it. A null id gives 0, and changing WarehouseId changes the hash
            // of an instance already in a hash-based collection.
            if (warehouseId == null)
                return 0;
            return warehouseId.GetHashCode();
        }
        #endregion object override

    }
}
