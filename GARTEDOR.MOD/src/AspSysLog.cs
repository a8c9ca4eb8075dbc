/*
 * Holds one log entry (who acted, when, in which module, on which bill, from which host and
 * client) as an editable, change-notifying object. Setters trim strings and call OnChange only
 * when the stored value changes, which sets the modified flag and raises PropertyChanged and
 * Changed, the event AspSysLogList subscribes to. BeginEdit, CancelEdit and EndEdit keep a
 * snapshot in bak through Copy so an edit can be rolled back. Verify checks required fields, then
 * GB18030 byte lengths, and stops at the first problem; Equals compares every field while
 * GetHashCode uses only LogId.
 */
namespace GARTEDOR.MOD
{
using System;
using System.Text;
using System.Xml.Serialization;
using System.Reflection;
using System.ComponentModel;



[JavaClass("GARTEDOR.MOD.AspSysLog")]
public class AspSysLog : System.ComponentModel.IEditableObject, System.ComponentModel.INotifyPropertyChanged
{
	#region Instance Variables

	/// <summary>
	/// Copy and Equals each name every one of these backing fields, so a new field has to be added
	/// there and to EventFlag.
	/// </summary>
	string logId;
	string customerNo;
	string customerName;
	string userName;
	DateTime actionTime;
	string module;
	string action;
	string billType;
	string billNo;
	string host;
	string ipAddress;
	string mac;
	string companyName;
	string appVersion;
	string appOem;
	string appClientType;
	/// <summary>
	/// Non-null only between BeginEdit and EndEdit or CancelEdit; holds the values to restore on
	/// cancel.
	/// </summary>
	[NonSerialized] AspSysLog bak;
	/// <summary>
	/// Set to true by OnChange for any field change; only the IsModified setter clears it.
	/// </summary>
	[NonSerialized] bool isModified;
	#endregion

	#region Events

	/// <summary>
	/// Fires for every flag, edit transitions included; AspSysLogList subscribes to it to follow
	/// edits and changes of its items.
	/// </summary>
	public event ChangedHandler Changed;
	public delegate void ChangedHandler(AspSysLog src, EventFlag flag);
	public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
	#endregion

	#region Public Properties
	/// <summary>
	/// 是否已修改。
	/// </summary>
	public bool IsModified
	{
		get { return isModified; }
		set { isModified = value; }
	}

	/// <summary>
	/// Field flags are the property names with an Fld prefix, which OnChange strips; the three edit
	/// flags name no property.
	/// </summary>
	public enum EventFlag
	{
		BeginEdit,
		CancelEdit,
		EndEdit,
		FldLogId,
		FldCustomerNo,
		FldCustomerName,
		FldUserName,
		FldActionTime,
		FldModule,
		FldAction,
		FldBillType,
		FldBillNo,
		FldHost,
		FldIpAddress,
		FldMac,
		FldCompanyName,
		FldAppVersion,
		FldAppOem,
		FldAppClientType
	}
	#endregion Public Properties

	#region Field Properties

	/// <summary>
	/// 【主键】
	/// </summary>
	public string LogId
	{
		get { return logId; }
		set
		{
			// LogId is trimmed like the other strings but is not checked by Verify at all; it is
			// the only value GetHashCode uses.
			string save = value == null ? value : value.Trim();
			if(!object.Equals(this.logId , save))
			{
				logId = save;
				OnChange(EventFlag.FldLogId);
			}
		}
	}
	public string CustomerNo
	{
		get { return customerNo; }
		set
		{
			string save = value == null ? value : value.Trim();
			if(!object.Equals(this.customerNo , save))
			{
				customerNo = save;
				OnChange(EventFlag.FldCustomerNo);
			}
		}
	}
	public string CustomerName
	{
		get { return customerName; }
		set
		{
			string save = value == null ? value : value.Trim();
			if(!object.Equals(this.customerName , save))
			{
				customerName = save;
				OnChange(EventFlag.FldCustomerName);
			}
		}
	}
	public string UserName
	{
		get { return userName; }
		set
		{
			string save = value == null ? value : value.Trim();
			if(!object.Equals(this.userName , save))
			{
				userName = save;
				OnChange(EventFlag.FldUserName);
			}
		}
	}
	/// <summary>
	/// DateTime.MinValue, the default, is what Verify treats as a time not yet set, so an unset
	/// ActionTime fails validation.
	/// </summary>
	public DateTime ActionTime
	{
		get { return actionTime; }
		set
		{
			// An assignment equal to the stored time raises no event.
			if(!object.Equals(this.actionTime , value))
			{
				actionTime = value;
				OnChange(EventFlag.FldActionTime);
			}
		}
	}
	public string Module
	{
		get { return module; }
		set
		{
			string save = value == null ? value : value.Trim();
			if(!object.Equals(this.module , save))
			{
				module = save;
				OnChange(EventFlag.FldModule);
			}
		}
	}
	public string Action
	{
		get { return action; }
		set
		{
			string save = value == null ? value : value.Trim();
			if(!object.Equals(this.action , save))
			{
				action = save;
				OnChange(EventFlag.FldAction);
			}
		}
	}
	public string BillType
	{
		get { return billType; }
		set
		{
			string save = value == null ? value : value.Trim();
			if(!object.Equals(this.billType , save))
			{
				billType = save;
				OnChange(EventFlag.FldBillType);
			}
		}
	}
	public string BillNo
	{
		get { return billNo; }
		set
		{
			string save = value == null ? value : value.Trim();
			if(!object.Equals(this.billNo , save))
			{
				billNo = save;
				OnChange(EventFlag.FldBillNo);
			}
		}
	}
	public string Host
	{
		get { return host; }
		set
		{
			string save = value == null ? value : value.Trim();
			if(!object.Equals(this.host , save))
			{
				host = save;
				OnChange(EventFlag.FldHost);
			}
		}
	}
	public string IpAddress
	{
		get { return ipAddress; }
		set
		{
			string save = value == null ? value : value.Trim();
			if(!object.Equals(this.ipAddress , save))
			{
				ipAddress = save;
				OnChange(EventFlag.FldIpAddress);
			}
		}
	}
	public string Mac
	{
		get { return mac; }
		set
		{
			string save = value == null ? value : value.Trim();
			if(!object.Equals(this.mac , save))
			{
				mac = save;
				OnChange(EventFlag.FldMac);
			}
		}
	}
	public string CompanyName
	{
		get { return companyName; }
		set
		{
			string save = value == null ? value : value.Trim();
			if(!object.Equals(this.companyName , save))
			{
				companyName = save;
				OnChange(EventFlag.FldCompanyName);
			}
		}
	}
	public string AppVersion
	{
		get { return appVersion; }
		set
		{
			string save = value == null ? value : value.Trim();
			if(!object.Equals(this.appVersion , save))
			{
				appVersion = save;
				OnChange(EventFlag.FldAppVersion);
			}
		}
	}
	public string AppOem
	{
		get { return appOem; }
		set
		{
			string save = value == null ? value : value.Trim();
			if(!object.Equals(this.appOem , save))
			{
				appOem = save;
				OnChange(EventFlag.FldAppOem);
			}
		}
	}
	public string AppClientType
	{
		get { return appClientType; }
		set
		{
			string save = value == null ? value : value.Trim();
			if(!object.Equals(this.appClientType , save))
			{
				appClientType = save;
				OnChange(EventFlag.FldAppClientType);
			}
		}
	}
	#endregion Field Properties

	#region Verify

	/// <summary>
	/// 检查数据完整性
	/// </summary>
	public bool Verify(out string err)
	{
		string property;
		return Verify(out property, out err);
	}

	/// <summary>
	/// On failure, property names the offending property and err holds a message built from a
	/// snake_case field name; on success both are null. CustomerNo, CustomerName, UserName,
	/// ActionTime, Module and IpAddress are required; every other field except LogId is optional
	/// and only length-checked.
	/// </summary>
	public bool Verify(out string property, out string err)
	{
		// The setter trims whitespace-only input to an empty string, which IsNullOrEmpty rejects
		// here.
		if(string.IsNullOrEmpty(customerNo))
		{
			property = "CustomerNo";
			err = "请输入 customer_no";
			return false;
		}
		if(string.IsNullOrEmpty(customerName))
		{
			property = "CustomerName";
			err = "请输入 customer_name";
			return false;
		}
		if(string.IsNullOrEmpty(userName))
		{
			property = "UserName";
			err = "请输入 user_name";
			return false;
		}
		if(actionTime == DateTime.MinValue)
		{
			property = "ActionTime";
			err = "请输入 action_time";
			return false;
		}
		if(string.IsNullOrEmpty(module))
		{
			property = "Module";
			err = "请输入 module";
			return false;
		}
		if(string.IsNullOrEmpty(ipAddress))
		{
			property = "IpAddress";
			err = "请输入 ip_address";
			return false;
		}
		// Limits count GB18030 bytes: ASCII takes 1 byte and a common Chinese character 2, so a
		// CompanyName of 18 such characters is exactly at its 36-byte limit and 19 fail.
		var encoding = Encoding.GetEncoding("GB18030");
		// The null guard matters only for optional fields; the required ones are already known to
		// be non-empty at this point.
		if(null != customerNo && encoding.GetByteCount(customerNo) > 50)
		{
			property = "CustomerNo";
			err = "customer_no 长度溢出";
			return false;
		}
		if(null != customerName && encoding.GetByteCount(customerName) > 100)
		{
			property = "CustomerName";
			err = "customer_name 长度溢出";
			return false;
		}
		if(null != userName && encoding.GetByteCount(userName) > 60)
		{
			property = "UserName";
			err = "user_name 长度溢出";
			return false;
		}
		if(null != module && encoding.GetByteCount(module) > 200)
		{
			property = "Module";
			err = "module 长度溢出";
			return false;
		}
		if(null != action && encoding.GetByteCount(action) > 200)
		{
			property = "Action";
			err = "action 长度溢出";
			return false;
		}
		if(null != billType && encoding.GetByteCount(billType) > 200)
		{
			property = "BillType";
			err = "bill_type 长度溢出";
			return false;
		}
		if(null != billNo && encoding.GetByteCount(billNo) > 600)
		{
			property = "BillNo";
			err = "bill_no 长度溢出";
			return false;
		}
		if(null != host && encoding.GetByteCount(host) > 60)
		{
			property = "Host";
			err = "host 长度溢出";
			return false;
		}
		if(null != ipAddress && encoding.GetByteCount(ipAddress) > 60)
		{
			property = "IpAddress";
			err = "ip_address 长度溢出";
			return false;
		}
		if(null != mac && encoding.GetByteCount(mac) > 500)
		{
			property = "Mac";
			err = "mac 长度溢出";
			return false;
		}
		if(null != companyName && encoding.GetByteCount(companyName) > 36)
		{
			property = "CompanyName";
			err = "company_name 长度溢出";
			return false;
		}
		if(null != appVersion && encoding.GetByteCount(appVersion) > 20)
		{
			property = "AppVersion";
			err = "app_version 长度溢出";
			return false;
		}
		if(null != appOem && encoding.GetByteCount(appOem) > 30)
		{
			property = "AppOem";
			err = "app_oem 长度溢出";
			return false;
		}
		if(null != appClientType && encoding.GetByteCount(appClientType) > 30)
		{
			property = "AppClientType";
			err = "app_client_type 长度溢出";
			return false;
		}
		property = null;
		err = null;
		return true;
	}
	#endregion Verify

	#region Copy

	/// <summary>
	/// The new object receives only field values; its bak, isModified and event subscribers start
	/// empty.
	/// </summary>
	public AspSysLog Copy()
	{
		var dst = new AspSysLog();
		dst.Copy(this);
		return dst;
	}

	/// <summary>
	/// Writes fields directly, bypassing the setters, so nothing is trimmed, no event fires and the
	/// modified flag is untouched; CancelEdit restores through it.
	/// </summary>
	public void Copy(AspSysLog src)
	{
		logId = src.logId;
		customerNo = src.customerNo;
		customerName = src.customerName;
		userName = src.userName;
		actionTime = src.actionTime;
		module = src.module;
		action = src.action;
		billType = src.billType;
		billNo = src.billNo;
		host = src.host;
		ipAddress = src.ipAddress;
		mac = src.mac;
		companyName = src.companyName;
		appVersion = src.appVersion;
		appOem = src.appOem;
		appClientType = src.appClientType;
	}

	#endregion


	#region IEditableObject

	void IEditableObject.BeginEdit()
	{
		// Nested BeginEdit calls keep the first snapshot, so a cancel returns to the state before
		// the outermost begin.
		if(bak == null)
		{
			bak = this.Copy();
			OnChange(EventFlag.BeginEdit);
		}
	}

	void IEditableObject.CancelEdit()
	{
		if(bak != null)
		{
			// Values are restored silently; only the CancelEdit flag is raised, and isModified
			// keeps whatever value the edit left.
			this.Copy(bak);
			bak = null;
			OnChange(EventFlag.CancelEdit);
		}
	}

	void IEditableObject.EndEdit()
	{
		if(bak != null)
		{
			// Discarding the snapshot keeps the edited values; EndEdit with no open edit does
			// nothing.
			bak = null;
			OnChange(EventFlag.EndEdit);
		}
	}
	protected void OnChange(EventFlag flag)
	{
		// Edit flags skip the modified mark and PropertyChanged; for field flags, Substring(3)
		// turns FldBillNo into BillNo.
		switch(flag)
		{
			case EventFlag.BeginEdit:
			case EventFlag.CancelEdit:
			case EventFlag.EndEdit:
				break;
			default:
				isModified = true;
				if(PropertyChanged != null) PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(flag.ToString().Substring(3)));
				break;
		}
		if(Changed != null) Changed(this, flag);
	}
	#endregion IEditableObject

	#region Object Members
	/// <summary>
	/// All sixteen fields must match; object.Equals handles nulls and compares strings ordinally.
	/// </summary>
	public override bool Equals(object o)
	{
		if(o == null)
			return false;
		if(!(o is AspSysLog))
			return false;
		AspSysLog x = o as AspSysLog;
		return object.Equals(logId , x.logId) &&
			object.Equals(customerNo , x.customerNo) &&
			object.Equals(customerName , x.customerName) &&
			object.Equals(userName , x.userName) &&
			object.Equals(actionTime , x.actionTime) &&
			object.Equals(module , x.module) &&
			object.Equals(action , x.action) &&
			object.Equals(billType , x.billType) &&
			object.Equals(billNo , x.billNo) &&
			object.Equals(host , x.host) &&
			object.Equals(ipAddress , x.ipAddress) &&
			object.Equals(mac , x.mac) &&
			object.Equals(companyName , x.companyName) &&
			object.Equals(appVersion , x.appVersion) &&
			object.Equals(appOem , x.appOem) &&
			object.Equals(appClientType , x.appClientType);
	}

	/// <summary>
	/// Only LogId feeds the hash, which keeps equal objects hashing alike; entries without an id
	/// all hash to 0.
	/// </summary>
	public override int GetHashCode()
	{
		return logId == null ? 0 : logId.GetHashCode();
	}
	#endregion Object Members
}
}
