/*
 * Holds one customer contact record that reports its changes to data binding. Each string setter
 * trims the value, skips values that have not changed and calls OnChange. OnChange marks the
 * record modified, raises PropertyChanged with the property name and then raises Changed, which
 * owning lists such as AspCustomerContactList listen to. BeginEdit saves the fields into bak,
 * CancelEdit writes them back and EndEdit drops them, so an edit is open only between BeginEdit
 * and the matching EndEdit or CancelEdit. Verify applies the required and length rules, and Copy
 * moves field values without raising any event.
 */
using System;
using System.Text;

namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.AspCustomerContact")]
    public class AspCustomerContact : System.ComponentModel.IEditableObject
                                     ,System.ComponentModel.INotifyPropertyChanged
    {
        /// <summary>
        /// Order matters here. The three edit flags come first and are the only members OnChange
        /// treats as non-field events. Every other member must be "Fld" followed by the exact
        /// property name, because OnChange cuts off the first three characters to build the
        /// PropertyChanged name.
        /// </summary>
        public enum EventFlag
        {
            BeginEdit = 0,
            CancelEdit,
            EndEdit,
            FldContactId,
            FldCustomerId,
            FldContactTime,
            FldContactName,
            FldContactTel,
            FldContactResult,
            FldContactRemark,
            FldCreatedBy,
        }
        #region Fileds
        private string contactId;
        private string customerId;
        private DateTime contactTime;
        private string contactName;
        private string contactTel;
        private string contactResult;
        private string contactRemark;
        private string createdBy;
        /// <summary>
        /// Snapshot taken by BeginEdit; while it is non-null an edit is open.
        /// </summary>
        [NonSerialized]
        AspCustomerContact bak;
        /// <summary>
        /// A setter call that changes a field sets this to true. Edit flags, Copy and CancelEdit
        /// leave it alone, so only the IsModified setter can reset it.
        /// </summary>
        [NonSerialized]
        private bool isModified = false;
        #endregion
        #region Events
        public delegate void ChangedHandler(AspCustomerContact src, EventFlag flag);
        public event ChangedHandler Changed;
        public bool IsModified
        {
            get { return isModified; }
            set { isModified = value; }
        }
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        #endregion
        #region Properties
        public string ContactId
        {
            get { return this.contactId; }
            set
            { 
                // The value is trimmed before the comparison, so assigning " A01 " when "A01" is
                // stored raises no event. Null stays null and does not become empty; the other
                // string setters work the same way.
                string newValue=value==null?null:value.Trim();
                if (!object.Equals(this.contactId,newValue))
                {
                    this.contactId=newValue;
                    OnChange(EventFlag.FldContactId); 
                }
            }
        }

        public string CustomerId
        {
            get { return this.customerId; }
            set
            { 
                string newValue=value==null?null:value.Trim();
                if (!object.Equals(this.customerId,newValue))
                {
                    this.customerId=newValue;
                    OnChange(EventFlag.FldCustomerId); 
                }
            }
        }

        public DateTime ContactTime
        {
            get { return this.contactTime; }
            set
            { 
                if (!object.Equals(this.contactTime,value))
                {
                    this.contactTime=value;
                    OnChange(EventFlag.FldContactTime); 
                }
            }
        }

        public string ContactName
        {
            get { return this.contactName; }
            set
            { 
                string newValue=value==null?null:value.Trim();
                if (!object.Equals(this.contactName,newValue))
                {
                    this.contactName=newValue;
                    OnChange(EventFlag.FldContactName); 
                }
            }
        }

        public string ContactTel
        {
            get { return this.contactTel; }
            set
            { 
                string newValue=value==null?null:value.Trim();
                if (!object.Equals(this.contactTel,newValue))
                {
                    this.contactTel=newValue;
                    OnChange(EventFlag.FldContactTel); 
                }
            }
        }

        public string ContactResult
        {
            get { return this.contactResult; }
            set
            { 
                string newValue=value==null?null:value.Trim();
                if (!object.Equals(this.contactResult,newValue))
                {
                    this.contactResult=newValue;
                    OnChange(EventFlag.FldContactResult); 
                }
            }
        }

        public string ContactRemark
        {
            get { return this.contactRemark; }
            set
            { 
                string newValue=value==null?null:value.Trim();
                if (!object.Equals(this.contactRemark,newValue))
                {
                    this.contactRemark=newValue;
                    OnChange(EventFlag.FldContactRemark); 
                }
            }
        }

        public string CreatedBy
        {
            get { return this.createdBy; }
            set
            { 
                string newValue=value==null?null:value.Trim();
                if (!object.Equals(this.createdBy,newValue))
                {
                    this.createdBy=newValue;
                    OnChange(EventFlag.FldCreatedBy); 
                }
            }
        }
        #endregion
        #region Public Methods
        /// <summary>
        /// Overload that discards the name of the failing property.
        /// </summary>
        public bool Verify(out string err) { string p; return Verify(out p, out err); }
        /// <summary>
        /// Rules run in a fixed order and the method returns false at the first failure, so each
        /// call reports one problem at most. It sets property and err for that failure. ContactId,
        /// ContactTime and CreatedBy are not checked.
        /// </summary>
        public bool Verify(out string property, out string err)
        {
            // CustomerId is required, and both null and "" fail.
            if (string.IsNullOrEmpty(this.customerId))
            {
                property = "CustomerId";
                err = "请输入 customer_id";
                return false;
            }
            // Limits count GB18030 bytes, not characters. ASCII uses one byte and common Chinese
            // characters use two, so ContactName accepts 50 Latin letters but only 25 such
            // characters, and a 26th makes it fail.
            Encoding gb = Encoding.GetEncoding("GB18030");
            if (this.customerId!=null && gb.GetByteCount(this.customerId) > 36)
            {
                property = "CustomerId";
                err = "customer_id 长度溢出";
                return false;
            }

            if (this.contactName!=null && gb.GetByteCount(this.contactName) > 50)
            {
                property = "ContactName";
                err = "contact_name 长度溢出";
                return false;
            }

            if (this.contactTel!=null && gb.GetByteCount(this.contactTel) > 50)
            {
                property = "ContactTel";
                err = "contact_tel 长度溢出";
                return false;
            }

            if (this.contactResult!=null && gb.GetByteCount(this.contactResult) > 50)
            {
                property = "ContactResult";
                err = "contact_result 长度溢出";
                return false;
            }

            // The remark allows up to 200 bytes, the largest limit here.
            if (this.contactRemark!=null && gb.GetByteCount(this.contactRemark) > 200)
            {
                property = "ContactRemark";
                err = "contact_remark 长度溢出";
                return false;
            }

            // On success both outputs are null.
            property = null;
            err = null;
            return true;
        }

        /// <summary>
        /// The new instance has no subscribers, no snapshot and isModified false; only the eight
        /// data fields are carried over.
        /// </summary>
        public AspCustomerContact Copy()
        {
            AspCustomerContact o=new AspCustomerContact();
            o.Copy(this);
            return o;
        }
        /// <summary>
        /// Fields are written directly, bypassing the setters. Nothing is trimmed, no Changed or
        /// PropertyChanged event fires and isModified is untouched, which lets CancelEdit restore
        /// values silently. A null src throws NullReferenceException.
        /// </summary>
        public void Copy(AspCustomerContact src)
        {
            this.contactId=src.contactId;
            this.customerId=src.customerId;
            this.contactTime=src.contactTime;
            this.contactName=src.contactName;
            this.contactTel=src.contactTel;
            this.contactResult=src.contactResult;
            this.contactRemark=src.contactRemark;
            this.createdBy=src.createdBy;
        }
        #endregion
        #region IEditableObject Members

        void System.ComponentModel.IEditableObject.BeginEdit()
        {
            // A second BeginEdit while an edit is open keeps the first snapshot, so a cancel
            // returns to the state before the first call.
            if (bak == null)
            {
                bak = Copy();
                OnChange(EventFlag.BeginEdit);
            }
        }

        void System.ComponentModel.IEditableObject.CancelEdit()
        {
            if (bak != null)
            {
                // Restores all eight fields at once and raises only the CancelEdit notification,
                // with no per-field events. isModified keeps whatever value the edit gave it.
                Copy(bak);
                bak = null; ;
                OnChange(EventFlag.CancelEdit);
            }
        }

        void System.ComponentModel.IEditableObject.EndEdit()
        {
            if (bak != null)
            {
                // Committing only discards the snapshot, because the setters already applied the
                // values.
                bak = null;
                OnChange(EventFlag.EndEdit);
            }
        }
        #endregion
        /// <summary>
        /// Edit flags raise only Changed. Field flags first set isModified and raise
        /// PropertyChanged, then raise Changed, so list listeners hear of the change after binding
        /// has. For example, FldContactTel yields the name "ContactTel".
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
                    if (PropertyChanged != null) PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(flag.ToString().Substring(3)));
                    break;
            }
            if (Changed != null) Changed(this, flag);
        }
        #region Overrides
        /// <summary>
        /// Compares all eight fields by value; a null field equals only null.
        /// </summary>
        public override bool Equals(object o)
        {
            if (o == null) return false;
            if (!(o is AspCustomerContact)) return false;
            AspCustomerContact src = o as AspCustomerContact;
            return
                 object.Equals(this.contactId, src.contactId)
                && object.Equals(this.customerId, src.customerId)
                && object.Equals(this.contactTime, src.contactTime)
                && object.Equals(this.contactName, src.contactName)
                && object.Equals(this.contactTel, src.contactTel)
                && object.Equals(this.contactResult, src.contactResult)
                && object.Equals(this.contactRemark, src.contactRemark)
                && object.Equals(this.createdBy, src.createdBy)
                ;
        }

        /// <summary>
        /// Only contactId is hashed. This agrees with Equals because equal records share contactId.
        /// Every record with a null contactId hashes to 0, and changing ContactId while the record
        /// is in a hashed collection changes its hash.
        /// </summary>
        public override int GetHashCode()
        {
            if (this.contactId == null) return 0;
            return this.contactId.GetHashCode();
        }
        #endregion
    }
}
