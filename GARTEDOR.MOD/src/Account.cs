/*
 * Holds one account record as a change-tracking object, plus a list type that watches its items.
 * Each string setter trims its input, and every setter ignores values equal to the current one. A
 * real change goes through OnChange, which sets the modified flag, raises PropertyChanged with the
 * property name and then raises Changed. BeginEdit, CancelEdit and EndEdit keep a snapshot so an
 * edit can be rolled back. K3AccountList subscribes to each item's Changed event when the item is
 * added, drops the subscription when it is removed, and uses the edit flags to settle or discard a
 * pending new item.
 */
using System;
using System.ComponentModel;
using System.Collections;
using System.Collections.Generic;
namespace GARTEDOR.MOD
{
[JavaClassAttribute("GARTEDOR.MOD.K3Account")]
	#region K3Account : 
	public class K3Account : IEditableObject, INotifyPropertyChanged
	{
		#region internal flags
		/// <summary>
		/// Every field flag must be "Fld" followed by the exact property name, because OnChange
		/// strips the first three characters to build the PropertyChanged name.
		/// </summary>
		public enum EventFlag{
			BeginEdit, CancelEdit, EndEdit,
			FldCompanyId, FldAccountId, FldAccountNo, FldAccountCode, FldAccountName, FldFullName, FldLevel, FldDetail, FldParentId, FldDc, FldDetailId, FldK3Id, FldVersion
			, FldIsCash, FldIsBank
		}
		#endregion

		#region myVars
		private String	companyId;
		private String	accountId;
		private String	accountNo;
		private String	accountCode;
		private String	accountName;
		private String	fullName;
		private int     level;
		private int     detail;
		private String	parentId;
		private int     dc;
		private int     detailId;
		private String	k3Id;
		private DateTime	version;
		private int     isCash;
		private int     isBank;
		[NonSerialized]
		private K3Account	bak;
		[NonSerialized]
		private bool isModified;
		#endregion

		#region IModified 成员

		public bool IsModified {
			get { return isModified; }
			set { isModified = value; }
		}
		#endregion

		#region public events

		/// <summary>
		/// Raised for every flag, including the three edit flags, so list owners can follow the
		/// edit lifecycle.
		/// </summary>
		public event ChangedHandler Changed;
		public delegate void ChangedHandler(K3Account src, EventFlag flag);
		public event PropertyChangedEventHandler PropertyChanged;
		#endregion

		#region public properties
		public String CompanyId{
			get{ return companyId;}
			set{ 
				// Input "  A01 " is stored as "A01", so setting " A01" afterwards raises no event.
				// An empty string stays empty rather than becoming null.
				String tempCompanyId = value == null ? null : value.Trim() ;
				if (!Equals(companyId, tempCompanyId)){
					companyId = tempCompanyId;
					OnChange(EventFlag.FldCompanyId);
				}
			}
		}

		public String AccountId{
			get{ return accountId;}
			set{ 
				String tempAccountId = value == null ? null : value.Trim() ;
				if (!Equals(accountId, tempAccountId)){
					accountId = tempAccountId;
					OnChange(EventFlag.FldAccountId);
				}
			}
		}

		public String AccountNo{
			get{ return accountNo;}
			set{ 
				String tempAccountNo = value == null ? null : value.Trim() ;
				if (!Equals(accountNo, tempAccountNo)){
					accountNo = tempAccountNo;
					OnChange(EventFlag.FldAccountNo);
				}
			}
		}

		public String AccountCode{
			get{ return accountCode;}
			set{ 
				String tempAccountCode = value == null ? null : value.Trim() ;
				if (!Equals(accountCode, tempAccountCode)){
					accountCode = tempAccountCode;
					OnChange(EventFlag.FldAccountCode);
				}
			}
		}

		public String AccountName{
			get{ return accountName;}
			set{ 
				String tempAccountName = value == null ? null : value.Trim() ;
				if (!Equals(accountName, tempAccountName)){
					accountName = tempAccountName;
					OnChange(EventFlag.FldAccountName);
				}
			}
		}

		public String FullName{
			get{ return fullName;}
			set{ 
				String tempFullName = value == null ? null : value.Trim() ;
				if (!Equals(fullName, tempFullName)){
					fullName = tempFullName;
					OnChange(EventFlag.FldFullName);
				}
			}
		}

		public int Level{
			get{ return level;}
			set{ 
				if (!Equals(level, value)){
					level = value;
					OnChange(EventFlag.FldLevel);
				}
			}
		}

		public int Detail{
			get{ return detail;}
			set{ 
				if (!Equals(detail, value)){
					detail = value;
					OnChange(EventFlag.FldDetail);
				}
			}
		}

		public String ParentId{
			get{ return parentId;}
			set{ 
				String tempParentId = value == null ? null : value.Trim() ;
				if (!Equals(parentId, tempParentId)){
					parentId = tempParentId;
					OnChange(EventFlag.FldParentId);
				}
			}
		}

		public int Dc{
			get{ return dc;}
			set{ 
				if (!Equals(dc, value)){
					dc = value;
					OnChange(EventFlag.FldDc);
				}
			}
		}
		
		
		public int DetailId{
			get{ return detailId;}
			set{ 
				if (!Equals(detailId, value)){
					detailId = value;
					OnChange(EventFlag.FldDetailId);
				}
			}
		}

		public String K3Id{
			get{ return k3Id;}
			set{ 
				String tempK3Id = value == null ? null : value.Trim() ;
				if (!Equals(k3Id, tempK3Id)){
					k3Id = tempK3Id;
					OnChange(EventFlag.FldK3Id);
				}
			}
		}

		public DateTime Version{
			get{ return version;}
			set{ 
				if (!Equals(version, value)){
					version = value;
					OnChange(EventFlag.FldVersion);
				}
			}
		}

		public int IsCash{
			get{ return isCash;}
			set{ 
				if (!Equals(isCash, value)){
					isCash = value;
					OnChange(EventFlag.FldIsCash);
				}
			}
		}

		public int IsBank{
			get{ return isBank;}
			set{ 
				if (!Equals(isBank, value)){
					isBank = value;
					OnChange(EventFlag.FldIsBank);
				}
			}
		}
		#endregion

		public bool IsBankBool
		{
			// Any stored value other than 1, such as 0 or 2, reads as false. Setting false always
			// writes 0.
			get { return IsBank==1; }
			set { IsBank = value?1:0; }
		}
		public bool IsCashBool
		{
			get { return IsCash== 1; }
			set { IsCash = value ?1:0; }
		}
		public String DcText
		{
			// Dc equal to 1 gives the first label; any other value, including the default 0, gives
			// the second.
			get { return Dc == 1 ? "借方" : "贷方"; }
		}

		#region public methods
		/// <summary>
		/// Runs the full check and drops the name of the failing property.
		/// </summary>
		public bool Verify(out string err)
		{
			String property;
			return Verify(out property, out err);
		}
		/// <summary>
		/// Required-field checks all run before the length checks, and the first failure wins. For
		/// example, a null companyId with a 40-character accountNo reports CompanyId. Length limits
		/// are 36 for the id fields, 30 for number, code and name, and 100 for the full name.
		/// </summary>
		public bool Verify(out String property, out String err)
		{
			if (String.IsNullOrEmpty(companyId)){
				property = "CompanyId";
				err = "请输入 company_id"; 
				return false; 
			}
			if (String.IsNullOrEmpty(accountNo)){
				property = "AccountNo";
				err = "请输入 account_no"; 
				return false; 
			}
			if (String.IsNullOrEmpty(accountCode)){
				property = "AccountCode";
				err = "请输入 account_code"; 
				return false; 
			}
			if (String.IsNullOrEmpty(accountName)){
				property = "AccountName";
				err = "请输入 account_name"; 
				return false; 
			}
			if(companyId != null && companyId.Length > 36)
			{
				property = "CompanyId";
				err = "company_id 长度溢出";
				return false;
			}
			if(accountNo != null && accountNo.Length > 30)
			{
				property = "AccountNo";
				err = "account_no 长度溢出";
				return false;
			}
			if(accountCode != null && accountCode.Length > 30)
			{
				property = "AccountCode";
				err = "account_code 长度溢出";
				return false;
			}
			if(accountName != null && accountName.Length > 30)
			{
				property = "AccountName";
				err = "account_name 长度溢出";
				return false;
			}
			if(fullName != null && fullName.Length > 100)
			{
				property = "FullName";
				err = "full_name 长度溢出";
				return false;
			}
			if(parentId != null && parentId.Length > 36)
			{
				property = "ParentId";
				err = "parent_id 长度溢出";
				return false;
			}
			if(k3Id != null && k3Id.Length > 36)
			{
				property = "K3Id";
				err = "k3_id 长度溢出";
				return false;
			}
			property = null;
			err = null;
			return true;
		}

		/// <summary>
		/// Builds a new instance without raising events. The snapshot and the modified flag are not
		/// carried over.
		/// </summary>
		public K3Account Copy()
		{
			K3Account ret = new K3Account();
			ret.Copy(this);
			return ret;
		}

		/// <summary>
		/// Assigns fields directly instead of going through the setters, so no Changed or
		/// PropertyChanged fires and IsModified is left unchanged. CancelEdit depends on this to
		/// restore values silently.
		/// </summary>
		public void Copy(K3Account src)
		{
			this.companyId	 = src.companyId;
			this.accountId	 = src.accountId;
			this.accountNo	 = src.accountNo;
			this.accountCode	 = src.accountCode;
			this.accountName	 = src.accountName;
			this.fullName	 = src.fullName;
			this.level	 = src.level;
			this.detail	 = src.detail;
			this.parentId	 = src.parentId;
			this.dc	 = src.dc;
			this.detailId	 = src.detailId;
			this.k3Id	 = src.k3Id;
			this.version	 = src.version;
			this.isCash	 = src.isCash;
			this.isBank	 = src.isBank;
		}
		#endregion

		#region IEditableObject Members

		void IEditableObject.BeginEdit()
		{
			// A nested BeginEdit is ignored, so the first snapshot is kept until the edit ends or
			// is cancelled.
			if(this.bak == null)
			{
				bak = Copy();
				OnChange(EventFlag.BeginEdit);
			}
		}

		void IEditableObject.CancelEdit()
		{
			if (this.bak != null)
			{
				// Restores every field from the snapshot, then clears it. Only the CancelEdit flag
				// is raised, not one event per field.
				this.Copy(bak);
				bak = null;
				OnChange(EventFlag.CancelEdit);
			}
		}

		void IEditableObject.EndEdit()
		{
			if (this.bak != null)
			{
				// Keeps the current values and simply discards the snapshot.
				bak = null;
				OnChange(EventFlag.EndEdit);
			}
		}
		#endregion

		#region protected methods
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
					if(PropertyChanged != null)
						PropertyChanged(this, new PropertyChangedEventArgs(flag.ToString().Substring(3)));
					break;
			}
			if(Changed != null)
				Changed(this, flag);
		}
		#endregion

		#region Object override
		public override bool Equals(object o)
		{
			if(o == null) return false;
			if(!(o is K3Account)) return false;
			K3Account t = o as K3Account;
			// Compares all fifteen data fields; edit state and the modified flag are not part of
			// equality.
			return Equals(this.companyId, t.companyId)&& Equals(this.accountId, t.accountId)&& Equals(this.accountNo, t.accountNo)&& Equals(this.accountCode, t.accountCode)&& Equals(this.accountName, t.accountName)&& Equals(this.fullName, t.fullName)&& Equals(this.level, t.level)&& Equals(this.detail, t.detail)&& Equals(this.parentId, t.parentId)&& Equals(this.dc, t.dc)&& Equals(this.detailId, t.detailId)&& Equals(this.k3Id, t.k3Id)&& Equals(this.version, t.version)&& Equals(this.isCash, t.isCash)&& Equals(this.isBank, t.isBank);
		}

		public override int GetHashCode()
		{
			// Uses only accountId. Objects that are equal share an accountId and therefore the
			// same hash.
			if(this.accountId == null) return 0;
			return this.accountId.GetHashCode();
		}
		#endregion
	}
	#endregion

	#region K3AccountList
	[JavaClassAttribute("GARTEDOR.MOD.K3AccountList")]
	public class K3AccountList : AbstractList<K3Account>
	{
		public K3AccountList(){}
		/// <summary>
		/// Adds each item through the base list; the insert hook below then subscribes to it.
		/// </summary>
		public K3AccountList(IEnumerable<K3Account> list){ base.AddRange(list);}
		/// <summary>
		/// Each element is cast; an element of another type throws InvalidCastException, while a
		/// null element passes the cast.
		/// </summary>
		public K3AccountList(IList list){foreach(Object o in list) base.Add((K3Account)o); }

		#region extra methods
		/// <summary>
		/// Returns true for an empty list. It stops at the first invalid item and passes back that
		/// item's message only.
		/// </summary>
		public bool VerifyEach(out string err)
		{
			foreach(K3Account o in this){
				if(!o.Verify(out err)) return false;
			}
			err = null;
			return true;
		}
		#endregion

		#region override methods
		protected override void OnClear()
		{
			// Clearing does not go through the per-item remove hook, so subscriptions are dropped
			// here.
			foreach(K3Account o in base.List)
				if(o != null) o.Changed -= new K3Account.ChangedHandler(Item_Changed);
		}
		protected override void OnInsertComplete(int index, object value)
		{
			K3Account o = value as K3Account;
			if(o != null){
				// Unsubscribing first means an item inserted twice still gets a single handler
				// from this list.
				o.Changed -= new K3Account.ChangedHandler(Item_Changed);
				o.Changed += new K3Account.ChangedHandler(Item_Changed);
			}
			base.IsModified = true;

			OnListChanged(new ListChangedEventArgs(ListChangedType.ItemAdded, index));
		}

		void Item_Changed(K3Account src, K3Account.EventFlag flag)
		{
			switch(flag)
			{
				case K3Account.EventFlag.BeginEdit:
					break;
				case K3Account.EventFlag.EndEdit:
					// A pending new item that finishes its edit is kept; the list stops treating
					// it as pending.
					if(ReferenceEquals(this.newItem, src)) this.newItem = null;
					break;
				case K3Account.EventFlag.CancelEdit:
					// A pending new item whose edit is cancelled is removed from the list, which
					// also runs the remove hook.
					if(ReferenceEquals(this.newItem, src))
					{
						this.newItem = null;
						this.List.Remove(src);
					}
					break;
				default:
					// Any field change marks the whole list modified before the base list is told
					// which item changed.
					base.IsModified = true;
					base.OnItemChange(src);
					break;
			}
		}

		protected override void OnRemoveComplete(int index, object value)
		{
			K3Account o = value as K3Account;
			if(o != null) o.Changed -= new K3Account.ChangedHandler(Item_Changed);
			base.IsModified = true;

			OnListChanged(new ListChangedEventArgs(ListChangedType.ItemDeleted, index));
		}

		protected override void OnSetComplete(int index, object oldValue, object newValue)
		{
			// This is a reference comparison, so assigning the same instance to its own slot does
			// nothing.
			if(oldValue != newValue) {
				K3Account oldElement = oldValue as K3Account;
				K3Account newElement = newValue as K3Account;

				if(oldElement != null) oldElement.Changed -= new K3Account.ChangedHandler(Item_Changed);
				if(newElement != null) {
					// The same unsubscribe-then-subscribe pattern used on insert keeps exactly one
					// handler on the new element.
					newElement.Changed -= new K3Account.ChangedHandler(Item_Changed);
					newElement.Changed += new K3Account.ChangedHandler(Item_Changed);
				}

				base.IsModified = true;

				OnListChanged(new ListChangedEventArgs(ListChangedType.ItemChanged, index));
			}
		}
		#endregion

	}
	#endregion
}
