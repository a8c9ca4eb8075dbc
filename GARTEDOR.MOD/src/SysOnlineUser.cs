/*
 * Holds one online-user record as trimmed string fields plus a login time, and reports every real
 * change through OnChange. OnChange sets isModified, raises PropertyChanged with the property name
 * taken from the EventFlag name, and then raises Changed. IEditableObject support keeps a snapshot
 * in bak made by Copy() at BeginEdit; CancelEdit restores it and EndEdit drops it. Verify checks
 * seven required fields in a fixed order, then checks ten byte-length limits measured in GB18030,
 * and reports only the first failure. Equals compares all fields, while GetHashCode uses only
 * pkId.
 */
using System;
using System.Text;

namespace GARTEDOR.MOD {
    using ComponentModel = System.ComponentModel;
    
    [ JavaClass("GARTEDOR.MOD.SysOnlineUser") ]
    public class SysOnlineUser: ComponentModel.IEditableObject, ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// The first three values mark edit-transaction steps, which OnChange only forwards to
        /// Changed. Every other value must be "Fld" followed by the exact property name, because
        /// OnChange cuts off the first three characters to form the PropertyChanged name, so
        /// FldPkId becomes "PkId".
        /// </summary>
        public enum EventFlag {
            BeginEdit, 
            CancelEdit, 
            EndEdit, 
            /// <summary>
        /// 后台主键
        ///
        /// 字段名：PK_ID
        /// </summary>
            FldPkId, 
            
            /// <summary>
        /// 业主代码
        ///
        /// 字段名：CUSTOMER_ID
        /// </summary>
            FldCustomerId, 
            
            /// <summary>
        /// 业主编号(参考业主表VID_CUS_INFO)
        ///
        /// 字段名：CUSTOMER_CODE
        /// </summary>
            FldCustomerCode, 
            
            /// <summary>
        /// 业主名称(参考业主表VID_CUS_INFO)
        ///
        /// 字段名：CUSTOMER_NAME
        /// </summary>
            FldCustomerName, 
            
            /// <summary>
        /// 商户名称
        ///
        /// 字段名：COMPANY_NAME
        /// </summary>
            FldCompanyName, 
            
            /// <summary>
        /// 门店名称
        ///
        /// 字段名：SHOP_NAME
        /// </summary>
            FldShopName, 
            
            /// <summary>
        /// 用户帐号
        ///
        /// 字段名：USER_ID
        /// </summary>
            FldUserId, 
            
            /// <summary>
        /// 用户名称
        ///
        /// 字段名：USER_NAME
        /// </summary>
            FldUserName, 
            
            /// <summary>
        /// 登录时间
        ///
        /// 字段名：LOGIN_TIME
        /// </summary>
            FldLoginTime, 
            
            /// <summary>
        /// 所属部门
        ///
        /// 字段名：DEPT_NAME
        /// </summary>
            FldDeptName, 
            
            /// <summary>
        /// 当前模块
        ///
        /// 字段名：MODULE
        /// </summary>
            FldModule, 
            
            /// <summary>
        /// 当前操作
        ///
        /// 字段名：ACTION
        /// </summary>
            FldAction, 
            
            /// <summary>
        /// 主机名
        ///
        /// 字段名：HOST
        /// </summary>
            FldHost, 
            
            /// <summary>
        /// IP地址
        ///
        /// 字段名：IP_ADDRESS
        /// </summary>
            FldIpAddress, 
            
            /// <summary>
        /// MAC地址
        ///
        /// 字段名：MAC
        /// </summary>
            FldMac, 
            
        }
        #region NotifyChanged
        /// <summary>
        /// Raised for field changes and also for BeginEdit, CancelEdit and EndEdit, so a handler
        /// must check the flag before treating the call as a data change.
        /// </summary>
        public delegate void ChangedHandler(SysOnlineUser src, EventFlag flag);
  	/// <summary>
  	/// Snapshot made by BeginEdit; a non-null value means an edit is open, and the edit methods
  	/// test it to ignore calls made out of order.
  	/// </summary>
  	[NonSerialized()]
        private SysOnlineUser bak;
  	/// <summary>
  	/// Set to true by OnChange on any field change and never set back to false inside this class;
  	/// Copy and CancelEdit leave it unchanged.
  	/// </summary>
  	[NonSerialized()]
        private bool isModified;
  	/// <summary>
  	/// The public setter is the only way inside this class to clear the flag, so callers reset it
  	/// after saving.
  	/// </summary>
  	public bool IsModified { get { return isModified; } set { isModified = value; } }
        public event ChangedHandler Changed;
        public event ComponentModel.PropertyChangedEventHandler PropertyChanged;
        #endregion
        
/// <summary>
        /// 后台主键
        ///
        /// 字段名：PK_ID
        /// </summary>
        private string pkId;
        
        /// <summary>
        /// 后台主键
        ///
        /// 字段名：PK_ID
        /// </summary>
        public string PkId {
            get { return pkId; }
            set {
                // Trimming happens before the comparison, so "  A1 " is stored as "A1" and a later
                // "A1 " raises no event. A string of only spaces becomes "", which Verify then
                // rejects as empty for required fields.
                string newValue = (value == null)? null: value.Trim();
                // object.Equals accepts null on either side, so a change from null to a value or
                // back is detected, and setting the same value again does not call OnChange.
                if (!object.Equals(pkId, newValue)) {
                    pkId = newValue;
                    OnChange(EventFlag.FldPkId);
                }
            }
        }
        
        /// <summary>
        /// 业主代码
        ///
        /// 字段名：CUSTOMER_ID
        /// </summary>
        private string customerId;
        
        /// <summary>
        /// 业主代码
        ///
        /// 字段名：CUSTOMER_ID
        /// </summary>
        public string CustomerId {
            get { return customerId; }
            set {
                string newValue = (value == null)? null: value.Trim();
                if (!object.Equals(customerId, newValue)) {
                    customerId = newValue;
                    OnChange(EventFlag.FldCustomerId);
                }
            }
        }
        
        /// <summary>
        /// 业主编号(参考业主表VID_CUS_INFO)
        ///
        /// 字段名：CUSTOMER_CODE
        /// </summary>
        private string customerCode;
        
        /// <summary>
        /// 业主编号(参考业主表VID_CUS_INFO)
        ///
        /// 字段名：CUSTOMER_CODE
        /// </summary>
        public string CustomerCode {
            get { return customerCode; }
            set {
                string newValue = (value == null)? null: value.Trim();
                if (!object.Equals(customerCode, newValue)) {
                    customerCode = newValue;
                    OnChange(EventFlag.FldCustomerCode);
                }
            }
        }
        
        /// <summary>
        /// 业主名称(参考业主表VID_CUS_INFO)
        ///
        /// 字段名：CUSTOMER_NAME
        /// </summary>
        private string customerName;
        
        /// <summary>
        /// 业主名称(参考业主表VID_CUS_INFO)
        ///
        /// 字段名：CUSTOMER_NAME
        /// </summary>
        public string CustomerName {
            get { return customerName; }
            set {
                string newValue = (value == null)? null: value.Trim();
                if (!object.Equals(customerName, newValue)) {
                    customerName = newValue;
                    OnChange(EventFlag.FldCustomerName);
                }
            }
        }
        
        /// <summary>
        /// 商户名称
        ///
        /// 字段名：COMPANY_NAME
        /// </summary>
        private string companyName;
        
        /// <summary>
        /// 商户名称
        ///
        /// 字段名：COMPANY_NAME
        /// </summary>
        public string CompanyName {
            get { return companyName; }
            set {
                string newValue = (value == null)? null: value.Trim();
                if (!object.Equals(companyName, newValue)) {
                    companyName = newValue;
                    OnChange(EventFlag.FldCompanyName);
                }
            }
        }
        
        /// <summary>
        /// 门店名称
        ///
        /// 字段名：SHOP_NAME
        /// </summary>
        private string shopName;
        
        /// <summary>
        /// 门店名称
        ///
        /// 字段名：SHOP_NAME
        /// </summary>
        public string ShopName {
            get { return shopName; }
            set {
                string newValue = (value == null)? null: value.Trim();
                if (!object.Equals(shopName, newValue)) {
                    shopName = newValue;
                    OnChange(EventFlag.FldShopName);
                }
            }
        }
        
        /// <summary>
        /// 用户帐号
        ///
        /// 字段名：USER_ID
        /// </summary>
        private string userId;
        
        /// <summary>
        /// 用户帐号
        ///
        /// 字段名：USER_ID
        /// </summary>
        public string UserId {
            get { return userId; }
            set {
                string newValue = (value == null)? null: value.Trim();
                if (!object.Equals(userId, newValue)) {
                    userId = newValue;
                    OnChange(EventFlag.FldUserId);
                }
            }
        }
        
        /// <summary>
        /// 用户名称
        ///
        /// 字段名：USER_NAME
        /// </summary>
        private string userName;
        
        /// <summary>
        /// 用户名称
        ///
        /// 字段名：USER_NAME
        /// </summary>
        public string UserName {
            get { return userName; }
            set {
                string newValue = (value == null)? null: value.Trim();
                if (!object.Equals(userName, newValue)) {
                    userName = newValue;
                    OnChange(EventFlag.FldUserName);
                }
            }
        }
        
        /// <summary>
        /// 登录时间
        ///
        /// 字段名：LOGIN_TIME
        /// </summary>
        private System.DateTime loginTime;
        
        /// <summary>
        /// 登录时间
        ///
        /// 字段名：LOGIN_TIME
        /// </summary>
        public System.DateTime LoginTime {
            get { return loginTime; }
            set {
                // A DateTime is not trimmed; DateTime equality compares ticks only, so a value
                // that differs only in Kind counts as unchanged and raises no event.
                if (!object.Equals(loginTime, value)) {
                    loginTime = value;
                    OnChange(EventFlag.FldLoginTime);
                }
            }
        }
          /// <summary>
        /// 登录时间
        ///
        /// 字段名：LOGIN_TIME
        /// </summary>
		public string LoginTimeText {
			get {
			    // MinValue is the default of an unset DateTime field, so a new object gives null
			    // here rather than a formatted year-1 timestamp.
			    if (loginTime == System.DateTime.MinValue) return null;
				// Uses HH, the 24-hour clock with two digits, so 2:05:09 PM is shown with
				// "14:05:09" as its time part.
				return loginTime.ToString("yyyy-MM-dd HH:mm:ss");
			}
		}
		
        /// <summary>
        /// 所属部门
        ///
        /// 字段名：DEPT_NAME
        /// </summary>
        private string deptName;
        
        /// <summary>
        /// 所属部门
        ///
        /// 字段名：DEPT_NAME
        /// </summary>
        public string DeptName {
            get { return deptName; }
            set {
                string newValue = (value == null)? null: value.Trim();
                if (!object.Equals(deptName, newValue)) {
                    deptName = newValue;
                    OnChange(EventFlag.FldDeptName);
                }
            }
        }
        
        /// <summary>
        /// 当前模块
        ///
        /// 字段名：MODULE
        /// </summary>
        private string module;
        
        /// <summary>
        /// 当前模块
        ///
        /// 字段名：MODULE
        /// </summary>
        public string Module {
            get { return module; }
            set {
                string newValue = (value == null)? null: value.Trim();
                if (!object.Equals(module, newValue)) {
                    module = newValue;
                    OnChange(EventFlag.FldModule);
                }
            }
        }
        
        /// <summary>
        /// 当前操作
        ///
        /// 字段名：ACTION
        /// </summary>
        private string action;
        
        /// <summary>
        /// 当前操作
        ///
        /// 字段名：ACTION
        /// </summary>
        public string Action {
            get { return action; }
            set {
                string newValue = (value == null)? null: value.Trim();
                if (!object.Equals(action, newValue)) {
                    action = newValue;
                    OnChange(EventFlag.FldAction);
                }
            }
        }
        
        /// <summary>
        /// 主机名
        ///
        /// 字段名：HOST
        /// </summary>
        private string host;
        
        /// <summary>
        /// 主机名
        ///
        /// 字段名：HOST
        /// </summary>
        public string Host {
            get { return host; }
            set {
                string newValue = (value == null)? null: value.Trim();
                if (!object.Equals(host, newValue)) {
                    host = newValue;
                    OnChange(EventFlag.FldHost);
                }
            }
        }
        
        /// <summary>
        /// IP地址
        ///
        /// 字段名：IP_ADDRESS
        /// </summary>
        private string ipAddress;
        
        /// <summary>
        /// IP地址
        ///
        /// 字段名：IP_ADDRESS
        /// </summary>
        public string IpAddress {
            get { return ipAddress; }
            set {
                string newValue = (value == null)? null: value.Trim();
                if (!object.Equals(ipAddress, newValue)) {
                    ipAddress = newValue;
                    OnChange(EventFlag.FldIpAddress);
                }
            }
        }
        
        /// <summary>
        /// MAC地址
        ///
        /// 字段名：MAC
        /// </summary>
        private string mac;
        
        /// <summary>
        /// MAC地址
        ///
        /// 字段名：MAC
        /// </summary>
        public string Mac {
            get { return mac; }
            set {
                string newValue = (value == null)? null: value.Trim();
                if (!object.Equals(mac, newValue)) {
                    mac = newValue;
                    OnChange(EventFlag.FldMac);
                }
            }
        }
        
        /// <summary>
        /// Verify the eigen value.
        /// </summary>
        public bool Verify(out string err) {
            // Calls the two-output overload and throws away the failing property name.
            string property;
            return Verify(out property, out err);
        }
        /// <summary>
        /// Verify the eigen value.
        /// </summary>
        public bool Verify(out string property, out string err) {
          	// Checks run in this fixed order and the first failure returns, so a record missing
          	// both CustomerId and UserId reports only CustomerId. Because setters trim,
          	// whitespace-only input arrives here as "" and fails IsNullOrEmpty.
          	if (string.IsNullOrEmpty(customerId))  {
				property = "CustomerId";
				err = "请输入 业主代码";
				return false;
			}
			if (string.IsNullOrEmpty(companyName))  {
				property = "CompanyName";
				err = "请输入 商户名称";
				return false;
			}
			if (string.IsNullOrEmpty(userId))  {
				property = "UserId";
				err = "请输入 用户帐号";
				return false;
			}
			if (string.IsNullOrEmpty(userName))  {
				property = "UserName";
				err = "请输入 用户名称";
				return false;
			}
			if (string.IsNullOrEmpty(module))  {
				property = "Module";
				err = "请输入 当前模块";
				return false;
			}
			if (string.IsNullOrEmpty(action))  {
				property = "Action";
				err = "请输入 当前操作";
				return false;
			}
			if (string.IsNullOrEmpty(ipAddress))  {
				property = "IpAddress";
				err = "请输入 IP地址";
				return false;
			}
			// Limits count encoded bytes, not characters. GB18030 uses one byte for ASCII and two
			// for common Chinese characters, so a 50-byte limit holds 50 Latin letters or 25 such
			// characters.
			Encoding encoding = Encoding.GetEncoding("GB18030");
			if (customerId != null && encoding.GetByteCount(customerId) > 50) {
				property = "CustomerId";
				err = "业主代码 长度溢出";
				return false;
			}
			if (companyName != null && encoding.GetByteCount(companyName) > 50) {
				property = "CompanyName";
				err = "商户名称 长度溢出";
				return false;
			}
			// The limits differ per field: 36 bytes for UserId, 30 for Host, 20 for IpAddress, 200
			// for Mac, and 50 for the others checked.
			if (userId != null && encoding.GetByteCount(userId) > 36) {
				property = "UserId";
				err = "用户帐号 长度溢出";
				return false;
			}
			if (userName != null && encoding.GetByteCount(userName) > 50) {
				property = "UserName";
				err = "用户名称 长度溢出";
				return false;
			}
			// DeptName, Host and Mac are not required, so null passes and only their length is
			// checked. PkId, CustomerCode, CustomerName and ShopName are not checked at all.
			if (deptName != null && encoding.GetByteCount(deptName) > 50) {
				property = "DeptName";
				err = "所属部门 长度溢出";
				return false;
			}
			if (module != null && encoding.GetByteCount(module) > 50) {
				property = "Module";
				err = "当前模块 长度溢出";
				return false;
			}
			if (action != null && encoding.GetByteCount(action) > 50) {
				property = "Action";
				err = "当前操作 长度溢出";
				return false;
			}
			if (host != null && encoding.GetByteCount(host) > 30) {
				property = "Host";
				err = "主机名 长度溢出";
				return false;
			}
			if (ipAddress != null && encoding.GetByteCount(ipAddress) > 20) {
				property = "IpAddress";
				err = "IP地址 长度溢出";
				return false;
			}
			if (mac != null && encoding.GetByteCount(mac) > 200) {
				property = "Mac";
				err = "MAC地址 长度溢出";
				return false;
			}
            // Both outputs are null only on success, so callers can read property and err only
            // after a false return.
            property = null;
            err = null;
			return true;
		}
        
        /// <summary>
        /// Create a clone of this object.
        /// </summary>
        public SysOnlineUser Copy() {
            // The clone starts with no event subscribers, a null bak and isModified false, so it
            // does not carry the source's edit or modified state.
            SysOnlineUser that = new SysOnlineUser();
            that.Copy(this);
            return that;
        }
        
        /// <summary>
        /// Copy all the properties from source.
        /// </summary>
        public void Copy(SysOnlineUser src) {
            // Assigns fields directly and bypasses the setters, so values are not re-trimmed and
            // neither Changed nor PropertyChanged is raised. A null src throws
            // NullReferenceException.
            this.pkId = src.pkId;
            this.customerId = src.customerId;
            this.customerCode = src.customerCode;
            this.customerName = src.customerName;
            this.companyName = src.companyName;
            this.shopName = src.shopName;
            this.userId = src.userId;
            this.userName = src.userName;
            this.loginTime = src.loginTime;
            this.deptName = src.deptName;
            this.module = src.module;
            this.action = src.action;
            this.host = src.host;
            this.ipAddress = src.ipAddress;
            this.mac = src.mac;
        }
        
        /// <summary>
        /// Only the first BeginEdit takes a snapshot; repeated calls while an edit is open keep the
        /// original values, so a later cancel returns to the state before the first call.
        /// </summary>
        void ComponentModel.IEditableObject.BeginEdit() {
            if (bak == null) {
                bak = Copy();
                OnChange(EventFlag.BeginEdit);
            }
        }

        /// <summary>
        /// Copy(bak) bypasses the setters, so the restore raises no per-field PropertyChanged and
        /// only the CancelEdit flag reaches Changed. bak is cleared before that notice, so a
        /// handler sees no open edit.
        /// </summary>
        void ComponentModel.IEditableObject.CancelEdit() {
            if (bak != null) {
                Copy(bak);
                bak = null;
                OnChange(EventFlag.CancelEdit);
            }
        }

        /// <summary>
        /// Keeps the current values and only drops the snapshot; nothing is written back.
        /// </summary>
        void ComponentModel.IEditableObject.EndEdit() {
            if (bak != null) {
                bak = null;
                OnChange(EventFlag.EndEdit);
            }
        }
        
        /// <summary>
        /// Edit flags skip isModified and PropertyChanged. Field flags set isModified, then raise
        /// PropertyChanged with the name cut from the flag, so FldUserName gives "UserName".
        /// Changed is raised last in both cases.
        /// </summary>
        protected void OnChange(EventFlag flag) {
            switch (flag) {
                case EventFlag.BeginEdit:
                case EventFlag.CancelEdit:
                case EventFlag.EndEdit:
                    break;
                default:
                    isModified = true;
                    if (PropertyChanged != null) PropertyChanged(this, new ComponentModel.PropertyChangedEventArgs(flag.ToString().Substring(3)));
                    break;
            }
            if (Changed != null) Changed(this, flag);
        }
        
        /// <summary>
        /// Override.
        /// </summary>
        public override bool Equals(object o) {
            // The type test also accepts subclasses. Every stored field is compared, including
            // pkId and loginTime.
            if (o == null) return false;
            if (!(o is SysOnlineUser)) return false;
            SysOnlineUser that = (o as SysOnlineUser);
            return (
                object.Equals(this.pkId, that.pkId) && 
                object.Equals(this.customerId, that.customerId) && 
                object.Equals(this.customerCode, that.customerCode) && 
                object.Equals(this.customerName, that.customerName) && 
                object.Equals(this.companyName, that.companyName) && 
                object.Equals(this.shopName, that.shopName) && 
                object.Equals(this.userId, that.userId) && 
                object.Equals(this.userName, that.userName) && 
                object.Equals(this.loginTime, that.loginTime) && 
                object.Equals(this.deptName, that.deptName) && 
                object.Equals(this.module, that.module) && 
                object.Equals(this.action, that.action) && 
                object.Equals(this.host, that.host) && 
                object.Equals(this.ipAddress, that.ipAddress) && 
                object.Equals(this.mac, that.mac) && 
                true);
        }

        /// <summary>
        /// Override.
        /// </summary>
        public override int GetHashCode() {
            // Only pkId feeds the hash. Objects that are equal share pkId and so share a hash, and
            // every object with a null pkId hashes to 0. Changing PkId alters the hash of an
            // object already stored in a hash-based collection.
            if (this.pkId == null) return 0;
            return this.pkId.GetHashCode();
        }
    }
}
