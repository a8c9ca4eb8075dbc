/*
 * Holds one customer type record (company, ids, name, parent link, remark and a version timestamp)
 * with change tracking for data binding. Every setter trims strings and calls OnChange with the
 * field's flag only when the stored value really changes; OnChange marks the object modified and
 * raises PropertyChanged and Changed. The IEditableObject methods keep a snapshot in bak between
 * BeginEdit and CancelEdit or EndEdit so an edit can be rolled back. Equals compares all fields,
 * while the hash uses only the type id.
 */
using System;
using System.ComponentModel;
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.CustomerType")]
    public class CustomerType : IEditableObject, INotifyPropertyChanged
    {
        private string companyId;
        private string customerTypeId;
        private string customerTypeName;
        private string insideId;
        private string parentId;
        private string remark;
        private DateTime version;
        /// <summary>
        /// Snapshot taken by BeginEdit. It is non-null exactly while an edit is open, since only
        /// BeginEdit sets it and CancelEdit and EndEdit clear it.
        /// </summary>
        [NonSerialized]
        private CustomerType bak;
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
        public delegate void ChangedHandler(CustomerType src, EventFlag flag);

        public enum EventFlag : int
        {
            BeginEdit,CancelEdit,EndEdit,FldCompanyId,FldCustomerTypeId,FldCustomerTypeName,FldInsideId,FldParentId,FldRemark,FldVersion
        }

        public event ChangedHandler Changed;
        public event PropertyChangedEventHandler PropertyChanged;

        #region Properties

        public string CompanyId
        {
            get { return companyId; }
            set
            {
                // Null stays null and other input is trimmed before the comparison. So with
                // companyId "A01", a value of " A01 " counts as unchanged and raises no events.
                string v = value == null ? null : value.Trim();
                if (!object.Equals(companyId, v))
                {
                    companyId = v;
                    OnChange(EventFlag.FldCompanyId);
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

        public string CustomerTypeName
        {
            get { return customerTypeName; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(customerTypeName, v))
                {
                    customerTypeName = v;
                    OnChange(EventFlag.FldCustomerTypeName);
                }
            }
        }

        public string InsideId
        {
            get { return insideId; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(insideId, v))
                {
                    insideId = v;
                    OnChange(EventFlag.FldInsideId);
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
                // DateTime equality compares ticks only, so a value that differs just in Kind is
                // treated as unchanged and raises no FldVersion.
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
            String property;
            return Verify(out property, out err);
        }
        /// <summary>
        /// No rule is checked: the result is always true with both outputs null. The one-argument
        /// overload returns the same result after discarding the property name.
        /// </summary>
        public bool Verify(out string property, out string err)
        {
            err = null;
            property = null;
            return true;
        }
        public CustomerType Copy()
        {
            CustomerType v = new CustomerType();
            v.Copy(this);
            return v;
        }
        /// <summary>
        /// Assigns the fields directly rather than through the setters. Copying therefore raises no
        /// events and leaves isModified, bak and the target's subscribers untouched.
        /// </summary>
        public void Copy(CustomerType src)
        {
            companyId = src.companyId;
            customerTypeId = src.customerTypeId;
            customerTypeName = src.customerTypeName;
            insideId = src.insideId;
            parentId = src.parentId;
            remark = src.remark;
            version = src.version;
        }

        void IEditableObject.BeginEdit()
        {
            if (bak == null)
            {
                bak = Copy();
                OnChange(EventFlag.BeginEdit);
            }
        }
        /// <summary>
        /// Restores the snapshot before clearing bak. Because the restore bypasses the setters,
        /// bound views get no per-field PropertyChanged, and isModified stays true if any field was
        /// changed during the edit.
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
        void IEditableObject.EndEdit()
        {
            if (bak != null)
            {
                bak = null;
                OnChange(EventFlag.EndEdit);
            }
        }
        /// <summary>
        /// Edit flags only pass through to Changed. Field flags also set isModified and raise
        /// PropertyChanged with the flag name minus its three-letter prefix; for example,
        /// FldCustomerTypeName becomes CustomerTypeName. Each field flag must therefore stay named
        /// after its property.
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
        /// Returns true only for another CustomerType whose seven fields all match, with strings
        /// compared by value and null equal to null.
        /// </summary>
        public override bool Equals(object o)
        {
            if (o == null)
                return false;
            if (!(o is CustomerType))
                return false;
            CustomerType b = o as CustomerType;
            return object.Equals(companyId, b.companyId)
                && object.Equals(customerTypeId, b.customerTypeId)
                && object.Equals(customerTypeName, b.customerTypeName)
                && object.Equals(insideId, b.insideId)
                && object.Equals(parentId, b.parentId)
                && object.Equals(remark, b.remark)
                && object.Equals(version, b.version)
                ;
        }
        /// <summary>
        /// Hashes only customerTypeId, which is consistent with Equals because equal objects share
        /// that id. A null id hashes to 0.
        /// </summary>
        public override int GetHashCode()
        {
            if (customerTypeId == null)
                return 0;
            return customerTypeId.GetHashCode();
        }
        #endregion object override

    }
}
