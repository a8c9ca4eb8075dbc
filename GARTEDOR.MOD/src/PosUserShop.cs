/*
 * Holds one user-to-shop assignment row (user, shop, a manage flag and a version timestamp, plus
 * looked-up warehouse and department text) and a list type that tracks edits to such rows. Each
 * setter trims strings, skips unchanged values, and calls OnChange. OnChange marks the row
 * modified, raises PropertyChanged for data binding, then raises Changed. PosUserShopList
 * subscribes to Changed on every item it holds and turns item edits into list-level modification
 * and change notifications. BeginEdit, CancelEdit and EndEdit use a snapshot copy so a bound grid
 * can roll a row back.
 */
using System;
using System.ComponentModel;

namespace GARTEDOR.MOD {
	/// <summary>
	/// PosUserShop
	/// </summary>
	[JavaClassAttribute("GARTEDOR.MOD.PosUserShop")]
	public class PosUserShop: IEditableObject,INotifyPropertyChanged {
		// Fields...
		private string pkId;
		private string empId;
		private string warehoueId;
		private int canManage;
		private DateTime version;
		private string warehouseNoOfW;
		private string warehouseNameOfW;
		private string deptNameOfD;
		private bool isCanManage;

		[NonSerialized]
		private PosUserShop bak;
		[NonSerialized]
		private bool isModified;
		/// <summary>
		/// 是否被修改过，数据库保存成功后设为false
		/// </summary>
		public bool IsModified {
			get { return isModified; }
			set { isModified = value; }
		}
		/// <summary>
		/// Enum of changed event type
		/// </summary>
		public enum EventFlag {
			BeginEdit,
			CancelEdit,
			EndEdit,
			FldPkId,
			FldEmpId,
			FldWarehoueId,
			FldCanManage,
			FldVersion,
			FldWarehouseNoOfW,
			FldWarehouseNameOfW,
			FldDeptNameOfD,
			FldIsCanManage,
		};
		/// <summary>
		/// Event delegate infrastructure definition
		/// </summary>
		public delegate void ChangedHandler(PosUserShop src,EventFlag flag);
		/// <summary>
		/// Changed event
		/// </summary>
		public event ChangedHandler Changed;

		/// <summary>
		/// type of PropertyChanged event , used by WinForm DataBinding
		/// </summary>
		public event PropertyChangedEventHandler PropertyChanged;

		public string PkId { 
			get { return pkId; }
			set {
				// Trimming happens before the comparison, so assigning " A01 " when the field
				// already holds "A01" raises no event and leaves IsModified unchanged.
				string value2=value==null?null:value.Trim();
				if (!object.Equals(pkId,value2)) {
					pkId = value2;
					OnChange(EventFlag.FldPkId);
				}
			}
		}

		/// <summary>
		/// 用户
		/// </summary>
		public string EmpId { 
			get { return empId; }
			set {
				string value2=value==null?null:value.Trim();
				if (!object.Equals(empId,value2)) {
					empId = value2;
					OnChange(EventFlag.FldEmpId);
				}
			}
		}

		/// <summary>
		/// 店铺
		/// </summary>
		public string WarehoueId { 
			get { return warehoueId; }
			set {
				string value2=value==null?null:value.Trim();
				if (!object.Equals(warehoueId,value2)) {
					warehoueId = value2;
					OnChange(EventFlag.FldWarehoueId);
				}
			}
		}

		/// <summary>
		/// 可管理
		/// </summary>
		public int CanManage { 
			get { return canManage; }
			set {
				if (!object.Equals(canManage,value)) {
					canManage = value;
					OnChange(EventFlag.FldCanManage);
				}
			}
		}

		/// <summary>
		/// 保留多用户同时修改的情况
		/// </summary>
		public DateTime Version { 
			get { return version; }
			set {
				if (!object.Equals(version,value)) {
					version = value;
					OnChange(EventFlag.FldVersion);
				}
			}
		}

		/// <summary>
		/// 仓库代码
		/// </summary>
		public string WarehouseNoOfW { 
			get { return warehouseNoOfW; }
			set {
				string value2=value==null?null:value.Trim();
				if (!object.Equals(warehouseNoOfW,value2)) {
					warehouseNoOfW = value2;
					OnChange(EventFlag.FldWarehouseNoOfW);
				}
			}
		}

		/// <summary>
		/// 仓库名称
		/// </summary>
		public string WarehouseNameOfW { 
			get { return warehouseNameOfW; }
			set {
				string value2=value==null?null:value.Trim();
				if (!object.Equals(warehouseNameOfW,value2)) {
					warehouseNameOfW = value2;
					OnChange(EventFlag.FldWarehouseNameOfW);
				}
			}
		}

		/// <summary>
		/// 部门名称
		/// </summary>
		public string DeptNameOfD { 
			get { return deptNameOfD; }
			set {
				string value2=value==null?null:value.Trim();
				if (!object.Equals(deptNameOfD,value2)) {
					deptNameOfD = value2;
					OnChange(EventFlag.FldDeptNameOfD);
				}
			}
		}
		/// <summary>
		/// 可管理
		/// </summary>
		public bool IsCanManage {
			// Exposes the int CanManage as a bool: 1 reads as true and any other value reads as
			// false. Setting it goes through CanManage, so the FldCanManage event fires, not
			// FldIsCanManage.
			get { return CanManage == 1; }
			set { CanManage = value?1:0; }
		}

		public bool Verify(out string err) {
			string property;
			return Verify(out property,out err);
		}
		public bool Verify(out string property,out string err) {
			// Checks run in a fixed order and stop at the first failure, so only one property and
			// message come back. The empty checks come first, so the byte-length checks below only
			// see non-empty strings.
			if(string.IsNullOrEmpty(empId)) {
				property = "EmpId";
				err = "请输入 用户";
				return false;
			} else if(string.IsNullOrEmpty(warehoueId)) {
				property = "WarehoueId";
				err = "请输入 店铺";
				return false;
			} else {
				// The 36 limit is measured in GB18030 bytes, not characters. An ASCII character
				// counts as one byte and a common Chinese character as two, so 18 Chinese
				// characters pass and 19 fail.
				System.Text.Encoding currentEncoding = System.Text.Encoding.GetEncoding("GB18030");
				if (empId!=null && currentEncoding.GetByteCount(empId)>36) {
					property = "EmpId";
					err = "用户 长度溢出";
					return false;
				}
				if (warehoueId!=null && currentEncoding.GetByteCount(warehoueId)>36) {
					property = "WarehoueId";
					err = "店铺 长度溢出";
					return false;
				}
			}

			property = null;
			err = null;
			return true;
		}

		public PosUserShop Copy() {
			PosUserShop copy=new PosUserShop();
			copy.Copy(this);
			return copy;
		}
		/// <summary>
		/// Assigns the fields directly instead of using the setters, so no Changed or
		/// PropertyChanged event fires and IsModified is not touched. Event subscribers and the
		/// edit snapshot are not copied.
		/// </summary>
		public void Copy(PosUserShop src) {
			pkId = src.pkId;
			empId = src.empId;
			warehoueId = src.warehoueId;
			canManage = src.canManage;
			version = src.version;
			warehouseNoOfW = src.warehouseNoOfW;
			warehouseNameOfW = src.warehouseNameOfW;
			deptNameOfD = src.deptNameOfD;
			isCanManage = src.isCanManage;
		}
		void IEditableObject.BeginEdit() {
			// A second BeginEdit while an edit is open does nothing, so the first snapshot is
			// kept.
			if(bak==null) {
				bak = Copy();
				OnChange(EventFlag.BeginEdit);
			}
		}
		void IEditableObject.CancelEdit() {
			if(bak!=null) {
				// Restores every field silently. Only the CancelEdit flag is raised afterwards, so
				// no per-property notification reports the restored values, and IsModified stays
				// as the edit left it.
				Copy(bak);
				bak = null;
				OnChange(EventFlag.CancelEdit);
			}
		}
		void IEditableObject.EndEdit() {
			if(bak!=null) {
				bak = null;
				OnChange(EventFlag.EndEdit);
			}
		}
		protected void OnChange(EventFlag flag) {
			switch(flag) {
			case EventFlag.BeginEdit:
			case EventFlag.CancelEdit:
			case EventFlag.EndEdit:
				break;
			default:
				// Only field flags mark the row modified. The three edit-state flags skip straight
				// to the Changed event below.
				isModified = true;
				// The property name comes from the flag name with its "Fld" prefix dropped:
				// FldEmpId becomes "EmpId". A new flag must follow that naming for binding to
				// work.
				if(PropertyChanged!=null) PropertyChanged(this,new PropertyChangedEventArgs(flag.ToString().Substring(3)));
				break;
			}
			if(Changed!=null) Changed(this,flag);
		}
		public override bool Equals(object o) {
			if(o==null) return false;
			if(!(o is PosUserShop)) return false;
			PosUserShop other=o as PosUserShop;
			return object.Equals(pkId,other.pkId)
				&& object.Equals(empId,other.empId)
				&& object.Equals(warehoueId,other.warehoueId)
				&& object.Equals(canManage,other.canManage)
				&& object.Equals(version,other.version)
				&& object.Equals(warehouseNoOfW,other.warehouseNoOfW)
				&& object.Equals(warehouseNameOfW,other.warehouseNameOfW)
				&& object.Equals(deptNameOfD,other.deptNameOfD)
				&& object.Equals(isCanManage,other.isCanManage);
		}
		/// <summary>
		/// The hash uses only pkId, and Equals requires equal pkId, so equal rows always hash
		/// alike. A row with no pkId hashes to 0.
		/// </summary>
		public override int GetHashCode() {
			if(pkId==null) return 0;
			return pkId.GetHashCode();
		}
	}

	/// <summary>
	/// PosUserShop Collection
	/// </summary>
	[JavaClassAttribute("GARTEDOR.MOD.PosUserShopList")]
	public class PosUserShopList: AbstractList<PosUserShop>{
		/// <summary>
		/// Stops at the first row that fails and returns that row's message. An empty list passes
		/// with err set to null.
		/// </summary>
		public bool VerifyEach(out string err) {
			foreach(PosUserShop item in this) {
				if(!item.Verify(out err)) return false;
			}
			err=null;
			return true;
		}
		protected override void OnClear() {
			// Detaches this list's handler from every held item so cleared items no longer report
			// into it. Null entries are skipped.
			foreach(PosUserShop item in List) {
				if(item!=null) item.Changed -= new PosUserShop.ChangedHandler(Item_Changed);
			}
		}
		protected override void OnInsertComplete(int index,object value) {
			PosUserShop item=value as PosUserShop;
			if(item!=null) {
				// Removing before adding keeps one subscription even if the same item is inserted
				// twice or was already attached.
				item.Changed -= new PosUserShop.ChangedHandler(Item_Changed);
				item.Changed += new PosUserShop.ChangedHandler(Item_Changed);
			}
			IsModified = true;
			OnListChanged(new ListChangedEventArgs(ListChangedType.ItemAdded,index));
		}
		private void Item_Changed(PosUserShop src,PosUserShop.EventFlag flag) {
			switch(flag) {
			case (PosUserShop.EventFlag.BeginEdit):break;
			case (PosUserShop.EventFlag.EndEdit):
				// When the list's pending newItem finishes its edit, it stops being pending and
				// stays in the list.
				if(object.ReferenceEquals(newItem,src)) newItem = null;
				break;
			case (PosUserShop.EventFlag.CancelEdit):
				if(object.ReferenceEquals(newItem,src)) {
					newItem = null;
					// Cancelling the edit of the pending newItem removes that row from the list
					// instead of keeping a blank one.
					List.Remove(src);
				}
				break;
			default:
				// Every field change on any held item marks the whole list modified and is
				// forwarded through OnItemChange.
				IsModified = true;
				OnItemChange(src);
				break;
			}
		}
		protected override void OnRemoveComplete(int index,object value) {
			PosUserShop item=value as PosUserShop;
			if(item!=null) item.Changed -= new PosUserShop.ChangedHandler(Item_Changed);
			IsModified = true;
			OnListChanged(new ListChangedEventArgs(ListChangedType.ItemDeleted,index));
		}
		protected override void OnSetComplete(int index,object oldValue,object newValue) {
			// This is a reference comparison, so setting a slot to the item it already holds
			// raises nothing.
			if(oldValue!=newValue) {
				PosUserShop oldItem=oldValue as PosUserShop;
				PosUserShop newItem=newValue as PosUserShop;
				if(oldItem!=null) oldItem.Changed -= new PosUserShop.ChangedHandler(Item_Changed);
				if(newItem!=null) {
					newItem.Changed -= new PosUserShop.ChangedHandler(Item_Changed);
					newItem.Changed += new PosUserShop.ChangedHandler(Item_Changed);
				}
				IsModified = true;
				OnListChanged(new ListChangedEventArgs(ListChangedType.ItemChanged,index));
			}
		}
	}
}
