/*
 * Holds one row of a query result for consignment sale entries not yet matched in settlement, with
 * stock-in, sale and settled quantities and amounts, and a list type that relays row changes.
 * Setters store values as given, without trimming, and call OnChange only when the value differs.
 * OnChange raises Changed first and then PropertyChanged, using the flag name to derive the
 * property name. The list attaches its handler to each inserted item and forwards field changes
 * and edit-state changes to its own notifications. Unlike the shop assignment row, these types
 * keep no modified flag and have no Verify.
 */
using System;
using System.ComponentModel;

namespace GARTEDOR.MOD {
	/// <summary>
	/// ProxySaleNotMatchedQuery
	/// </summary>
	[JavaClassAttribute("GARTEDOR.MOD.ProxySaleNotMatchedQuery")]
	public class ProxySaleNotMatchedQuery: IEditableObject,INotifyPropertyChanged {
		// Fields...
		private string supplierNameOfSupplier;
		private string settledFlag;
		private double payableAmount;
		private double settledMoney;
		private int flowId;
		private double inPrice;
		private double inQty;
		private double inMoney;
		private double saleQty;
		private double saleMoney;
		private double otherQty;
		private double otherMoney;
		private double leftQty;
		private double settledQty;
		private string colorOfDetail;
		private string sizeValueOfDetail;
		private string ioTypeNameOfIoType;
		private DateTime lastPayDateOfIo;
		private string billNoOfIo;
		private string warehouseIdOfIo;
		private DateTime billDateOfIo;
		private double unSettledQty;

		[NonSerialized]
		private ProxySaleNotMatchedQuery bak;
		/// <summary>
		/// Enum of changed event type
		/// </summary>
		public enum EventFlag {
			BeginEdit,
			CancelEdit,
			EndEdit,
			FldSupplierNameOfSupplier,
			FldSettledFlag,
			FldPayableAmount,
			FldSettledMoney,
			FldFlowId,
			FldInPrice,
			FldInQty,
			FldInMoney,
			FldSaleQty,
			FldSaleMoney,
			FldOtherQty,
			FldOtherMoney,
			FldLeftQty,
			FldSettledQty,
			FldColorOfDetail,
			FldSizeValueOfDetail,
			FldIoTypeNameOfIoType,
			FldLastPayDateOfIo,
			FldBillNoOfIo,
			FldWarehouseIdOfIo,
			FldBillDateOfIo,
			FldUnSettledQty,
		};
		/// <summary>
		/// Event delegate infrastructure definition
		/// </summary>
		public delegate void ChangedHandler(ProxySaleNotMatchedQuery src,EventFlag flag);
		/// <summary>
		/// Changed event
		/// </summary>
		public event ChangedHandler Changed;

		/// <summary>
		/// type of PropertyChanged event , used by WinForm DataBinding
		/// </summary>
		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// 供应商名称
		/// </summary>
		public string SupplierNameOfSupplier { 
			get { return supplierNameOfSupplier; }
			set {
				// Strings are stored as given, so " X" and "X" count as different values and both
				// raise the change event.
				if (!object.Equals(supplierNameOfSupplier,value)) {
					supplierNameOfSupplier = value;
					OnChange(EventFlag.FldSupplierNameOfSupplier);
				}
			}
		}

		/// <summary>
		/// 是否结算
		/// </summary>
		public string SettledFlag { 
			get { return settledFlag; }
			set {
				if (!object.Equals(settledFlag,value)) {
					settledFlag = value;
					OnChange(EventFlag.FldSettledFlag);
				}
			}
		}

		/// <summary>
		/// 结算应付
		/// </summary>
		public double PayableAmount { 
			get { return payableAmount; }
			set {
				// object.Equals on two doubles compares exactly, so 0.1+0.2 differs from 0.3 and
				// still raises the event. A NaN assigned over NaN counts as equal and raises
				// nothing.
				if (!object.Equals(payableAmount,value)) {
					payableAmount = value;
					OnChange(EventFlag.FldPayableAmount);
				}
			}
		}

		/// <summary>
		/// 已结算金额
		/// </summary>
		public double SettledMoney { 
			get { return settledMoney; }
			set {
				if (!object.Equals(settledMoney,value)) {
					settledMoney = value;
					OnChange(EventFlag.FldSettledMoney);
				}
			}
		}

		/// <summary>
		/// 明细ID
		/// </summary>
		public int FlowId { 
			get { return flowId; }
			set {
				if (!object.Equals(flowId,value)) {
					flowId = value;
					OnChange(EventFlag.FldFlowId);
				}
			}
		}

		/// <summary>
		/// 入库价
		/// </summary>
		public double InPrice { 
			get { return inPrice; }
			set {
				if (!object.Equals(inPrice,value)) {
					inPrice = value;
					OnChange(EventFlag.FldInPrice);
				}
			}
		}

		/// <summary>
		/// 入库数量
		/// </summary>
		public double InQty { 
			get { return inQty; }
			set {
				if (!object.Equals(inQty,value)) {
					inQty = value;
					OnChange(EventFlag.FldInQty);
				}
			}
		}

		/// <summary>
		/// 入库金额
		/// </summary>
		public double InMoney { 
			get { return inMoney; }
			set {
				if (!object.Equals(inMoney,value)) {
					inMoney = value;
					OnChange(EventFlag.FldInMoney);
				}
			}
		}

		/// <summary>
		/// 销售数量
		/// </summary>
		public double SaleQty { 
			get { return saleQty; }
			set {
				if (!object.Equals(saleQty,value)) {
					saleQty = value;
					OnChange(EventFlag.FldSaleQty);
				}
			}
		}

		/// <summary>
		/// 销售金额
		/// </summary>
		public double SaleMoney { 
			get { return saleMoney; }
			set {
				if (!object.Equals(saleMoney,value)) {
					saleMoney = value;
					OnChange(EventFlag.FldSaleMoney);
				}
			}
		}

		/// <summary>
		/// 其它数量
		/// </summary>
		public double OtherQty { 
			get { return otherQty; }
			set {
				if (!object.Equals(otherQty,value)) {
					otherQty = value;
					OnChange(EventFlag.FldOtherQty);
				}
			}
		}

		/// <summary>
		/// 其它金额
		/// </summary>
		public double OtherMoney { 
			get { return otherMoney; }
			set {
				if (!object.Equals(otherMoney,value)) {
					otherMoney = value;
					OnChange(EventFlag.FldOtherMoney);
				}
			}
		}

		/// <summary>
		/// 剩余数量
		/// </summary>
		public double LeftQty { 
			get { return leftQty; }
			set {
				if (!object.Equals(leftQty,value)) {
					leftQty = value;
					OnChange(EventFlag.FldLeftQty);
				}
			}
		}

		/// <summary>
		/// 已结算数量
		/// </summary>
		public double SettledQty { 
			get { return settledQty; }
			set {
				if (!object.Equals(settledQty,value)) {
					settledQty = value;
					OnChange(EventFlag.FldSettledQty);
				}
			}
		}

		/// <summary>
		/// 颜色
		/// </summary>
		public string ColorOfDetail { 
			get { return colorOfDetail; }
			set {
				if (!object.Equals(colorOfDetail,value)) {
					colorOfDetail = value;
					OnChange(EventFlag.FldColorOfDetail);
				}
			}
		}

		/// <summary>
		/// 尺码
		/// </summary>
		public string SizeValueOfDetail { 
			get { return sizeValueOfDetail; }
			set {
				if (!object.Equals(sizeValueOfDetail,value)) {
					sizeValueOfDetail = value;
					OnChange(EventFlag.FldSizeValueOfDetail);
				}
			}
		}

		/// <summary>
		/// 入库类型
		/// </summary>
		public string IoTypeNameOfIoType { 
			get { return ioTypeNameOfIoType; }
			set {
				if (!object.Equals(ioTypeNameOfIoType,value)) {
					ioTypeNameOfIoType = value;
					OnChange(EventFlag.FldIoTypeNameOfIoType);
				}
			}
		}

		/// <summary>
		/// 最后付款日
		/// </summary>
		public DateTime LastPayDateOfIo { 
			get { return lastPayDateOfIo; }
			set {
				if (!object.Equals(lastPayDateOfIo,value)) {
					lastPayDateOfIo = value;
					OnChange(EventFlag.FldLastPayDateOfIo);
				}
			}
		}
		/// <summary>
		/// Read-only text form of LastPayDateOfIo. The unset DateTime default returns null rather
		/// than "0001-01-01", and any other value gives a date such as "2020-03-05" with no time
		/// part.
		/// </summary>
		public string LastPayDateOfIoText { 
			get {
				if (lastPayDateOfIo == default(DateTime)) return null;
				return lastPayDateOfIo.ToString("yyyy-MM-dd");
			}
		}

		/// <summary>
		/// 入库单据号
		/// </summary>
		public string BillNoOfIo { 
			get { return billNoOfIo; }
			set {
				if (!object.Equals(billNoOfIo,value)) {
					billNoOfIo = value;
					OnChange(EventFlag.FldBillNoOfIo);
				}
			}
		}

		/// <summary>
		/// 仓库代码
		/// </summary>
		public string WarehouseIdOfIo { 
			get { return warehouseIdOfIo; }
			set {
				if (!object.Equals(warehouseIdOfIo,value)) {
					warehouseIdOfIo = value;
					OnChange(EventFlag.FldWarehouseIdOfIo);
				}
			}
		}

		/// <summary>
		/// 入库日期
		/// </summary>
		public DateTime BillDateOfIo { 
			get { return billDateOfIo; }
			set {
				if (!object.Equals(billDateOfIo,value)) {
					billDateOfIo = value;
					OnChange(EventFlag.FldBillDateOfIo);
				}
			}
		}
		public string BillDateOfIoText { 
			get {
				// Same rule as LastPayDateOfIoText: the default date gives null, and any other
				// value gives yyyy-MM-dd.
				if (billDateOfIo == default(DateTime)) return null;
				return billDateOfIo.ToString("yyyy-MM-dd");
			}
		}

		/// <summary>
		/// 未结数量
		/// </summary>
		public double UnSettledQty { 
			// The getter ignores the stored field and computes SaleQty minus SettledQty, for
			// example 10 − 4 = 6. The setter only updates the field and raises FldUnSettledQty.
			// That stored value is still copied and compared in Copy and Equals.
			get { return SaleQty-SettledQty; }
			set {
				if (!object.Equals(unSettledQty,value)) {
					unSettledQty = value;
					OnChange(EventFlag.FldUnSettledQty);
				}
			}
		}

		public ProxySaleNotMatchedQuery Copy() {
			ProxySaleNotMatchedQuery copy=new ProxySaleNotMatchedQuery();
			copy.Copy(this);
			return copy;
		}
		/// <summary>
		/// Direct field assignment copies every value column, including the stored unSettledQty,
		/// without raising events. Subscribers and the snapshot are not copied.
		/// </summary>
		public void Copy(ProxySaleNotMatchedQuery src) {
			supplierNameOfSupplier = src.supplierNameOfSupplier;
			settledFlag = src.settledFlag;
			payableAmount = src.payableAmount;
			settledMoney = src.settledMoney;
			flowId = src.flowId;
			inPrice = src.inPrice;
			inQty = src.inQty;
			inMoney = src.inMoney;
			saleQty = src.saleQty;
			saleMoney = src.saleMoney;
			otherQty = src.otherQty;
			otherMoney = src.otherMoney;
			leftQty = src.leftQty;
			settledQty = src.settledQty;
			colorOfDetail = src.colorOfDetail;
			sizeValueOfDetail = src.sizeValueOfDetail;
			ioTypeNameOfIoType = src.ioTypeNameOfIoType;
			lastPayDateOfIo = src.lastPayDateOfIo;
			billNoOfIo = src.billNoOfIo;
			warehouseIdOfIo = src.warehouseIdOfIo;
			billDateOfIo = src.billDateOfIo;
			unSettledQty = src.unSettledQty;
		}
		void IEditableObject.BeginEdit() {
			// A repeated BeginEdit keeps the first snapshot, so CancelEdit always returns to the
			// state at the first BeginEdit.
			if(bak==null) {
				bak = Copy();
				OnChange(EventFlag.BeginEdit);
			}
		}
		void IEditableObject.CancelEdit() {
			if(bak!=null) {
				// The restore is silent. Only the CancelEdit flag is raised, so bound controls get
				// no per-property notice for the restored fields.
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
			// Changed fires before PropertyChanged here, the reverse of the shop assignment row.
			// Changed fires for every flag, including the three edit-state flags, so a list
			// handler sees a field change before binding does.
			if(Changed!=null) Changed(this,flag);
			if(PropertyChanged!=null) {
				switch(flag) {
				case EventFlag.BeginEdit:
				case EventFlag.CancelEdit:
				case EventFlag.EndEdit:
					break;
				default:
					// Dropping the three-letter "Fld" prefix turns FldBillNoOfIo into
					// "BillNoOfIo", which must match the property name for WinForms binding to
					// refresh it.
					PropertyChanged(this,new PropertyChangedEventArgs(flag.ToString().Substring(3)));
					break;
				}
			}
		}
		public override bool Equals(object o) {
			if(o==null) return false;
			if(!(o is ProxySaleNotMatchedQuery)) return false;
			ProxySaleNotMatchedQuery other=o as ProxySaleNotMatchedQuery;
			// All value columns must match, with doubles compared exactly, so two rows for the
			// same FlowId whose amounts differ by rounding are not equal.
			return object.Equals(supplierNameOfSupplier,other.supplierNameOfSupplier)
				&& object.Equals(settledFlag,other.settledFlag)
				&& object.Equals(payableAmount,other.payableAmount)
				&& object.Equals(settledMoney,other.settledMoney)
				&& object.Equals(flowId,other.flowId)
				&& object.Equals(inPrice,other.inPrice)
				&& object.Equals(inQty,other.inQty)
				&& object.Equals(inMoney,other.inMoney)
				&& object.Equals(saleQty,other.saleQty)
				&& object.Equals(saleMoney,other.saleMoney)
				&& object.Equals(otherQty,other.otherQty)
				&& object.Equals(otherMoney,other.otherMoney)
				&& object.Equals(leftQty,other.leftQty)
				&& object.Equals(settledQty,other.settledQty)
				&& object.Equals(colorOfDetail,other.colorOfDetail)
				&& object.Equals(sizeValueOfDetail,other.sizeValueOfDetail)
				&& object.Equals(ioTypeNameOfIoType,other.ioTypeNameOfIoType)
				&& object.Equals(lastPayDateOfIo,other.lastPayDateOfIo)
				&& object.Equals(billNoOfIo,other.billNoOfIo)
				&& object.Equals(warehouseIdOfIo,other.warehouseIdOfIo)
				&& object.Equals(billDateOfIo,other.billDateOfIo)
				&& object.Equals(unSettledQty,other.unSettledQty);
		}
		public override int GetHashCode() {
			// Equal rows share a flowId, so hashing on it alone keeps the hash consistent with
			// Equals. Rows with different amounts but the same FlowId collide without being equal.
			return flowId;
		}
	}

	/// <summary>
	/// 进销存（往来未达）  Collection
	/// </summary>
	[JavaClassAttribute("GARTEDOR.MOD.ProxySaleNotMatchedQueryList")]
	public class ProxySaleNotMatchedQueryList: AbstractList<ProxySaleNotMatchedQuery>{
		protected override void OnClear() {
			// Detaches the handler from each held item before the list empties, so old rows stop
			// reporting into this list.
			foreach(ProxySaleNotMatchedQuery item in List) {
				if(item!=null) item.Changed -= new ProxySaleNotMatchedQuery.ChangedHandler(Item_Changed);
			}
		}
		protected override void OnInsertComplete(int index,object value) {
			ProxySaleNotMatchedQuery item=value as ProxySaleNotMatchedQuery;
			// Subscribes on insert without removing first, unlike the shop assignment list, so
			// inserting the same instance twice attaches the handler twice.
			if(item!=null) item.Changed += new ProxySaleNotMatchedQuery.ChangedHandler(Item_Changed);
			OnListChanged(new ListChangedEventArgs(ListChangedType.ItemAdded,index));
		}
		private void Item_Changed(ProxySaleNotMatchedQuery src,ProxySaleNotMatchedQuery.EventFlag flag) {
			switch(flag) {
			// BeginEdit needs no list action, since nothing has changed yet.
			case (ProxySaleNotMatchedQuery.EventFlag.BeginEdit):break;
			case (ProxySaleNotMatchedQuery.EventFlag.EndEdit):
				// Finishing the edit of the pending newItem clears the pending marker and keeps
				// the row in the list.
				if(object.ReferenceEquals(newItem,src)) newItem = null;
				break;
			case (ProxySaleNotMatchedQuery.EventFlag.CancelEdit):
				if(object.ReferenceEquals(newItem,src)) {
					newItem = null;
					// Cancelling the edit of the pending newItem drops that row from the list, so
					// an abandoned new row does not remain.
					List.Remove(src);
				}
				break;
			default:
				// Field changes are only forwarded through OnItemChange. No modified flag is set,
				// because this list type keeps none.
				OnItemChange(src);
				break;
			}
		}
		protected override void OnRemoveComplete(int index,object value) {
			ProxySaleNotMatchedQuery item=value as ProxySaleNotMatchedQuery;
			// Unhooks the removed row so later edits to it no longer reach this list, then reports
			// the deletion at its old index.
			if(item!=null) item.Changed -= new ProxySaleNotMatchedQuery.ChangedHandler(Item_Changed);
			OnListChanged(new ListChangedEventArgs(ListChangedType.ItemDeleted,index));
		}
		protected override void OnSetComplete(int index,object oldValue,object newValue) {
			// A reference comparison: re-setting a slot to the same instance changes no
			// subscription and raises no notification.
			if(oldValue!=newValue) {
				ProxySaleNotMatchedQuery oldItem=oldValue as ProxySaleNotMatchedQuery;
				// This local shadows the list's newItem field, so only the replacing item is
				// hooked here and the pending-new-item marker is not touched.
				ProxySaleNotMatchedQuery newItem=newValue as ProxySaleNotMatchedQuery;
				if(oldItem!=null) oldItem.Changed -= new ProxySaleNotMatchedQuery.ChangedHandler(Item_Changed);
				if(newItem!=null) newItem.Changed += new ProxySaleNotMatchedQuery.ChangedHandler(Item_Changed);
				OnListChanged(new ListChangedEventArgs(ListChangedType.ItemChanged,index));
			}
		}
	}
}
