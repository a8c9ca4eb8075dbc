/*
 * Holds one data source record (database type, server, port, JDBC settings and a few extra
 * strings) as an editable, change-notifying object. Every string setter trims its value and, only
 * when the stored value actually changes, goes through OnChange, which marks the object modified
 * and raises PropertyChanged and Changed. BeginEdit snapshots the fields into bak through Copy,
 * CancelEdit copies the snapshot back, and EndEdit discards it. Verify checks required fields
 * first and then GB18030 byte lengths, stopping at the first failure. Equality compares every
 * field, while the hash uses only DatasourceId.
 */
namespace GARTEDOR.MOD
{
using System;
using System.Text;
using System.Xml.Serialization;
using System.ComponentModel;



[JavaClass("GARTEDOR.MOD.AspDatasource")]
public class AspDatasource : System.ComponentModel.IEditableObject, System.ComponentModel.INotifyPropertyChanged
{
	#region Instance Variables

	/// <summary>
	/// Copy and Equals each list every one of these backing fields, so a new field has to be added
	/// to both, and to EventFlag if it gets a setter.
	/// </summary>
	string datasourceId;
	string databaseType;
	string datasourceName;
	string serverAddress;
	string databaseName;
	int serverPort;
	string remark;
	string jdbcDriver;
	string jdbcUrl;
	string jdbcAccount;
	string jdbcPassword;
	string customerNameOfC;
	string statusFlagOfC;
	string confirmPassword;
	/// <summary>
	/// Snapshot taken by BeginEdit; it is non-null only while an edit is open, and like isModified
	/// it is marked NonSerialized.
	/// </summary>
	[NonSerialized] AspDatasource bak;
	/// <summary>
	/// Set by OnChange on any field change and never cleared by this class itself; callers reset it
	/// through IsModified.
	/// </summary>
	[NonSerialized] bool isModified;
	#endregion

	#region Events

	/// <summary>
	/// Raised for every flag, including the three edit-state flags, so listeners learn both field
	/// changes and edit transitions.
	/// </summary>
	public event ChangedHandler Changed;
	public delegate void ChangedHandler(AspDatasource src, EventFlag flag);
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
	/// The first three values mark edit transitions; each Fld value is a property name with an Fld
	/// prefix, which OnChange strips by cutting three characters to build the PropertyChanged name.
	/// </summary>
	public enum EventFlag
	{
		BeginEdit,
		CancelEdit,
		EndEdit,
		FldDatasourceId,
		FldDatabaseType,
		FldDatasourceName,
		FldServerAddress,
		FldDatabaseName,
		FldServerPort,
		FldRemark,
		FldJdbcDriver,
		FldJdbcUrl,
		FldJdbcAccount,
		FldJdbcPassword,
		FldCustomerNameOfC,
		FldStatusFlagOfC,
		FldConfirmPassword
	}
	#endregion Public Properties

	#region Field Properties

	public string DatasourceId
	{
		get { return datasourceId; }
		set
		{
			// Trimming before comparing means assigning " abc " when "abc" is stored raises no
			// event; null is stored as null. The other string setters follow the same pattern.
			string save = value == null ? value : value.Trim();
			if(!object.Equals(this.datasourceId , save))
			{
				datasourceId = save;
				OnChange(EventFlag.FldDatasourceId);
			}
		}
	}
	/// <summary>
	/// 【非空】
	/// </summary>
	public string DatabaseType
	{
		get { return databaseType; }
		set
		{
			// Whitespace-only input is stored as an empty string, which Verify then reports as
			// missing for this required field.
			string save = value == null ? value : value.Trim();
			if(!object.Equals(this.databaseType , save))
			{
				databaseType = save;
				OnChange(EventFlag.FldDatabaseType);
			}
		}
	}
	/// <summary>
	/// 【非空】
	/// </summary>
	public string DatasourceName
	{
		get { return datasourceName; }
		set
		{
			string save = value == null ? value : value.Trim();
			if(!object.Equals(this.datasourceName , save))
			{
				datasourceName = save;
				OnChange(EventFlag.FldDatasourceName);
			}
		}
	}
	/// <summary>
	/// 【非空】
	/// </summary>
	public string ServerAddress
	{
		get { return serverAddress; }
		set
		{
			string save = value == null ? value : value.Trim();
			if(!object.Equals(this.serverAddress , save))
			{
				serverAddress = save;
				OnChange(EventFlag.FldServerAddress);
			}
		}
	}
	/// <summary>
	/// 【非空】
	/// </summary>
	public string DatabaseName
	{
		get { return databaseName; }
		set
		{
			string save = value == null ? value : value.Trim();
			if(!object.Equals(this.databaseName , save))
			{
				databaseName = save;
				OnChange(EventFlag.FldDatabaseName);
			}
		}
	}
	/// <summary>
	/// 【非空】
	/// </summary>
	public int ServerPort
	{
		get { return serverPort; }
		set
		{
			// Zero, the int default, is what Verify treats as a port not yet entered.
			if(!object.Equals(this.serverPort , value))
			{
				serverPort = value;
				OnChange(EventFlag.FldServerPort);
			}
		}
	}
	public string Remark
	{
		get { return remark; }
		set
		{
			string save = value == null ? value : value.Trim();
			if(!object.Equals(this.remark , save))
			{
				remark = save;
				OnChange(EventFlag.FldRemark);
			}
		}
	}
	/// <summary>
	/// 【非空】
	/// </summary>
	public string JdbcDriver
	{
		get { return jdbcDriver; }
		set
		{
			string save = value == null ? value : value.Trim();
			if(!object.Equals(this.jdbcDriver , save))
			{
				jdbcDriver = save;
				OnChange(EventFlag.FldJdbcDriver);
			}
		}
	}
	/// <summary>
	/// 【非空】
	/// </summary>
	public string JdbcUrl
	{
		get { return jdbcUrl; }
		set
		{
			string save = value == null ? value : value.Trim();
			if(!object.Equals(this.jdbcUrl , save))
			{
				jdbcUrl = save;
				OnChange(EventFlag.FldJdbcUrl);
			}
		}
	}
	/// <summary>
	/// 【非空】
	/// </summary>
	public string JdbcAccount
	{
		get { return jdbcAccount; }
		set
		{
			string save = value == null ? value : value.Trim();
			if(!object.Equals(this.jdbcAccount , save))
			{
				jdbcAccount = save;
				OnChange(EventFlag.FldJdbcAccount);
			}
		}
	}
	/// <summary>
	/// 【非空】
	/// </summary>
	public string JdbcPassword
	{
		get { return jdbcPassword; }
		set
		{
			string save = value == null ? value : value.Trim();
			if(!object.Equals(this.jdbcPassword , save))
			{
				jdbcPassword = save;
				OnChange(EventFlag.FldJdbcPassword);
			}
		}
	}
	public string CustomerNameOfC
	{
		get { return customerNameOfC; }
		set
		{
			string save = value == null ? value : value.Trim();
			if(!object.Equals(this.customerNameOfC , save))
			{
				customerNameOfC = save;
				OnChange(EventFlag.FldCustomerNameOfC);
			}
		}
	}
	public string StatusFlagOfC
	{
		get { return statusFlagOfC; }
		set
		{
			string save = value == null ? value : value.Trim();
			if(!object.Equals(this.statusFlagOfC , save))
			{
				statusFlagOfC = save;
				OnChange(EventFlag.FldStatusFlagOfC);
			}
		}
	}
	public string ConfirmPassword
	{
		get { return confirmPassword; }
		set
		{
			string save = value == null ? value : value.Trim();
			if(!object.Equals(this.confirmPassword , save))
			{
				confirmPassword = save;
				OnChange(EventFlag.FldConfirmPassword);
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
	/// At the first failed check it returns false, with property set to the offending property name
	/// and err to a user-facing message; on success both are null. All presence checks run before
	/// any length check, so an empty JdbcPassword is reported ahead of an over-long DatabaseType.
	/// </summary>
	public bool Verify(out string property, out string err)
	{
		if(databaseType == null || databaseType == "")
		{
			property = "DatabaseType";
			err = "请输入 数据库类型";
			return false;
		}
		if(datasourceName == null || datasourceName == "")
		{
			property = "DatasourceName";
			err = "请输入 数据源简称";
			return false;
		}
		if(serverAddress == null || serverAddress == "")
		{
			property = "ServerAddress";
			err = "请输入 服务器地址";
			return false;
		}
		if(databaseName == null || databaseName == "")
		{
			property = "DatabaseName";
			err = "请输入 数据库名";
			return false;
		}
		if(serverPort == 0)
		{
			property = "ServerPort";
			err = "请输入 端口号";
			return false;
		}
		if(jdbcDriver == null || jdbcDriver == "")
		{
			property = "JdbcDriver";
			err = "请输入 JDBC驱动";
			return false;
		}
		if(jdbcUrl == null || jdbcUrl == "")
		{
			property = "JdbcUrl";
			err = "请输入 JDBC连接";
			return false;
		}
		if(jdbcAccount == null || jdbcAccount == "")
		{
			property = "JdbcAccount";
			err = "请输入 JDBC帐号";
			return false;
		}
		if(jdbcPassword == null || jdbcPassword == "")
		{
			property = "JdbcPassword";
			err = "请输入 JDBC密码";
			return false;
		}
		// Limits are byte counts in GB18030, not character counts: an ASCII character takes 1 byte
		// and a common Chinese character 2, so 30 such characters fit the 60-byte limit for
		// DatabaseType and 31 exceed it.
		System.Text.Encoding encoding = System.Text.Encoding.GetEncoding("GB18030");
		if(databaseType != null && encoding.GetByteCount(databaseType) > 60)
		{
			property = "DatabaseType";
			err = "数据库类型 长度溢出";
			return false;
		}
		if(datasourceName != null && encoding.GetByteCount(datasourceName) > 60)
		{
			property = "DatasourceName";
			err = "数据源简称 长度溢出";
			return false;
		}
		if(serverAddress != null && encoding.GetByteCount(serverAddress) > 60)
		{
			property = "ServerAddress";
			err = "服务器地址 长度溢出";
			return false;
		}
		if(databaseName != null && encoding.GetByteCount(databaseName) > 60)
		{
			property = "DatabaseName";
			err = "数据库名 长度溢出";
			return false;
		}
		if(remark != null && encoding.GetByteCount(remark) > 500)
		{
			property = "Remark";
			err = "备注 长度溢出";
			return false;
		}
		if(jdbcDriver != null && encoding.GetByteCount(jdbcDriver) > 50)
		{
			property = "JdbcDriver";
			err = "JDBC驱动 长度溢出";
			return false;
		}
		if(jdbcUrl != null && encoding.GetByteCount(jdbcUrl) > 500)
		{
			property = "JdbcUrl";
			err = "JDBC连接 长度溢出";
			return false;
		}
		if(jdbcAccount != null && encoding.GetByteCount(jdbcAccount) > 50)
		{
			property = "JdbcAccount";
			err = "JDBC帐号 长度溢出";
			return false;
		}
		if(jdbcPassword != null && encoding.GetByteCount(jdbcPassword) > 50)
		{
			property = "JdbcPassword";
			err = "JDBC密码 长度溢出";
			return false;
		}
		property = null;
		err = null;
		return true;
	}
	#endregion Verify

	#region Copy

	/// <summary>
	/// Builds a field-by-field duplicate; bak, isModified and event subscribers are not carried
	/// over to it.
	/// </summary>
	public AspDatasource Copy()
	{
		AspDatasource dst = new AspDatasource();
		dst.Copy(this);
		return dst;
	}

	/// <summary>
	/// Assigns fields directly rather than through the setters, so nothing is trimmed, no event is
	/// raised and isModified is untouched; CancelEdit restores through it, so a cancel raises only
	/// the CancelEdit flag.
	/// </summary>
	public void Copy(AspDatasource src)
	{
		this.datasourceId = src.datasourceId;
		this.databaseType = src.databaseType;
		this.datasourceName = src.datasourceName;
		this.serverAddress = src.serverAddress;
		this.databaseName = src.databaseName;
		this.serverPort = src.serverPort;
		this.remark = src.remark;
		this.jdbcDriver = src.jdbcDriver;
		this.jdbcUrl = src.jdbcUrl;
		this.jdbcAccount = src.jdbcAccount;
		this.jdbcPassword = src.jdbcPassword;
		this.customerNameOfC = src.customerNameOfC;
		this.statusFlagOfC = src.statusFlagOfC;
		this.confirmPassword = src.confirmPassword;
	}

	#endregion


	#region IEditableObject

	void IEditableObject.BeginEdit()
	{
		// Only the first BeginEdit takes a snapshot; repeated calls while an edit is open are
		// ignored, so CancelEdit returns to the state at the outermost begin.
		if(this.bak == null)
		{
			this.bak = this.Copy();
			this.OnChange(EventFlag.BeginEdit);
		}
	}

	void IEditableObject.CancelEdit()
	{
		if(this.bak != null)
		{
			// Restores the snapshot values, but isModified stays true if any setter ran during the
			// edit.
			this.Copy(this.bak);
			this.bak = null;
			this.OnChange(EventFlag.CancelEdit);
		}
	}

	void IEditableObject.EndEdit()
	{
		// Dropping the snapshot keeps the current values; without an open edit nothing is raised.
		if(this.bak != null)
		{
			this.bak = null;
			this.OnChange(EventFlag.EndEdit);
		}
	}
	protected void OnChange(EventFlag flag)
	{
		switch(flag)
		{
			case EventFlag.BeginEdit:
			case EventFlag.CancelEdit:
			case EventFlag.EndEdit:
				break;
			default:
				isModified = true;
				// PropertyChanged gets the flag name minus its Fld prefix, for example
				// FldServerPort becomes ServerPort.
				if(PropertyChanged != null) PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(flag.ToString().Substring(3)));
				break;
		}
		if(Changed != null) Changed(this, flag);
	}
	#endregion IEditableObject

	#region Object Members
	/// <summary>
	/// Compares all fourteen fields with object.Equals, which handles nulls; strings compare
	/// ordinally and case-sensitively.
	/// </summary>
	public override bool Equals(object o)
	{
		if(o == null)
			return false;
		if(!(o is AspDatasource))
			return false;
		AspDatasource x = o as AspDatasource;
		return object.Equals(this.datasourceId , x.datasourceId) &&
			object.Equals(this.databaseType , x.databaseType) &&
			object.Equals(this.datasourceName , x.datasourceName) &&
			object.Equals(this.serverAddress , x.serverAddress) &&
			object.Equals(this.databaseName , x.databaseName) &&
			object.Equals(this.serverPort , x.serverPort) &&
			object.Equals(this.remark , x.remark) &&
			object.Equals(this.jdbcDriver , x.jdbcDriver) &&
			object.Equals(this.jdbcUrl , x.jdbcUrl) &&
			object.Equals(this.jdbcAccount , x.jdbcAccount) &&
			object.Equals(this.jdbcPassword , x.jdbcPassword) &&
			object.Equals(this.customerNameOfC , x.customerNameOfC) &&
			object.Equals(this.statusFlagOfC , x.statusFlagOfC) &&
			object.Equals(this.confirmPassword , x.confirmPassword);
	}

	/// <summary>
	/// Uses only DatasourceId, so equal objects always hash alike and all objects with a null id
	/// hash to 0; changing DatasourceId while the object sits in a hashed collection changes its
	/// hash.
	/// </summary>
	public override int GetHashCode()
	{
		return this.datasourceId == null ? 0 : this.datasourceId.GetHashCode();
	}
	#endregion Object Members
}
}
