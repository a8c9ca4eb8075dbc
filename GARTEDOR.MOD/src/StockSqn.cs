/*
 * Holds one stock-sequence row as an editable object that reports its own changes. Each property
 * setter trims strings and compares the new value with the stored one. Only on a real change does
 * it store the value and call OnChange with that field's flag. OnChange marks the object modified,
 * raises PropertyChanged with the property name, and forwards every flag, edit flags included, to
 * the Changed event that an owning list listens to. The IEditableObject methods keep a backup copy
 * in bak between BeginEdit and EndEdit or CancelEdit, and Copy moves field values without raising
 * any events. Verify reports the first invalid field with a message; Equals compares every field
 * while the hash uses only stockId.
 */
using System;
using System.ComponentModel;

namespace GARTEDOR.MOD
{
	/// <summary>
	/// 实体类 StockSqn(stock_sqn : 库存Sqn)
	/// </summary>
	[JavaClass("GARTEDOR.MOD.StockSqn")]
	public class StockSqn : IEditableObject, INotifyPropertyChanged
	{
		#region 属性(Property)

		private int qty; // int(11) : Not Null
		private int enRouteQty; // int(11) : Not Null
		private int outRouteQty; // int(11) : Not Null
		private string property1; // varchar(36) : Null
		private string property2; // varchar(36) : Null
		private string property3; // varchar(36) : Null
		private string stockId; // varchar(36) : Primary, Not Null
		private string companyId; // varchar(36) : Not Null
		private string warehouseId; // varchar(36) : Null
		private string goodsId; // varchar(36) : Not Null
		private string color; // varchar(10) : Null
		private string sizeValue; // varchar(10) : Not Null
		private string sqn; // varchar(24) : Null
		private DateTime inTime; // datetime : Null
		private DateTime outTime; // datetime : Null
		private DateTime version; // timestamp : Not Null
		private string warehouseNoOfW; // varchar(20) : Null
		private string warehouseNameOfW; // varchar(50) : Null
		private string goodsNoOfG; // varchar(20) : Null
		private string goodsNameOfG; // varchar(36) : Null
		private string goodsTypeNameOfT; // varchar(36) : Null

		/// <summary>
		/// 数量(Column : qty)
		/// </summary>
		public int Qty
		{
			get { return qty; }
			// object.Equals compares the two ints by value, so assigning the current value again
			// raises no event and leaves isModified unchanged.
			set { if(!object.Equals(qty, value)){ qty = value; OnChange( EventFlag.FldQty); } }
		}
		/// <summary>
		/// 在途入库数量(Column : en_route_qty)
		/// </summary>
		public int EnRouteQty
		{
			get { return enRouteQty; }
			set { if(!object.Equals(enRouteQty, value)){ enRouteQty = value; OnChange( EventFlag.FldEnRouteQty); } }
		}
		/// <summary>
		/// 在途出库数量(Column : out_route_qty)
		/// </summary>
		public int OutRouteQty
		{
			get { return outRouteQty; }
			set { if(!object.Equals(outRouteQty, value)){ outRouteQty = value; OnChange( EventFlag.FldOutRouteQty); } }
		}
		/// <summary>
		/// 属性1(Column : property1)
		/// </summary>
		public string Property1
		{
			get { return property1; }
			// Trimming happens before the comparison, so if property1 is "A", setting " A " stores
			// nothing and raises no event; null stays null. The other string setters follow the
			// same pattern.
			set { var val=(value==null?null:value.Trim()); if(!object.Equals(property1, val)){ property1 = val; OnChange( EventFlag.FldProperty1); } }
		}
		/// <summary>
		/// 属性2(Column : property2)
		/// </summary>
		public string Property2
		{
			get { return property2; }
			set { var val=(value==null?null:value.Trim()); if(!object.Equals(property2, val)){ property2 = val; OnChange( EventFlag.FldProperty2); } }
		}
		/// <summary>
		/// 属性3(Column : property3)
		/// </summary>
		public string Property3
		{
			get { return property3; }
			set { var val=(value==null?null:value.Trim()); if(!object.Equals(property3, val)){ property3 = val; OnChange( EventFlag.FldProperty3); } }
		}
		/// <summary>
		/// 库存主键(Column : stock_id)
		/// </summary>
		public string StockId
		{
			get { return stockId; }
			set { var val=(value==null?null:value.Trim()); if(!object.Equals(stockId, val)){ stockId = val; OnChange( EventFlag.FldStockId); } }
		}
		/// <summary>
		/// 所属公司主键(Column : company_id)
		/// </summary>
		public string CompanyId
		{
			get { return companyId; }
			set { var val=(value==null?null:value.Trim()); if(!object.Equals(companyId, val)){ companyId = val; OnChange( EventFlag.FldCompanyId); } }
		}
		/// <summary>
		/// 仓库主键(Column : warehouse_id)
		/// </summary>
		public string WarehouseId
		{
			get { return warehouseId; }
			set { var val=(value==null?null:value.Trim()); if(!object.Equals(warehouseId, val)){ warehouseId = val; OnChange( EventFlag.FldWarehouseId); } }
		}
		/// <summary>
		/// 产品主键(Column : goods_id)
		/// </summary>
		public string GoodsId
		{
			get { return goodsId; }
			set { var val=(value==null?null:value.Trim()); if(!object.Equals(goodsId, val)){ goodsId = val; OnChange( EventFlag.FldGoodsId); } }
		}
		/// <summary>
		/// 颜色(Column : color)
		/// </summary>
		public string Color
		{
			get { return color; }
			set { var val=(value==null?null:value.Trim()); if(!object.Equals(color, val)){ color = val; OnChange( EventFlag.FldColor); } }
		}
		/// <summary>
		/// 尺码(Column : size_value)
		/// </summary>
		public string SizeValue
		{
			get { return sizeValue; }
			set { var val=(value==null?null:value.Trim()); if(!object.Equals(sizeValue, val)){ sizeValue = val; OnChange( EventFlag.FldSizeValue); } }
		}
		/// <summary>
		/// 序列号(Column : sqn)
		/// </summary>
		public string Sqn
		{
			get { return sqn; }
			set { var val=(value==null?null:value.Trim()); if(!object.Equals(sqn, val)){ sqn = val; OnChange( EventFlag.FldSqn); } }
		}
		/// <summary>
		/// 入库时间(Column : in_time)
		/// </summary>
		public DateTime InTime
		{
			get { return inTime; }
			// DateTime setters compare by value with no trimming or normalization, so a difference
			// in ticks alone counts as a change.
			set { if(!object.Equals(inTime, value)){ inTime = value; OnChange( EventFlag.FldInTime); } }
		}
		/// <summary>
		/// 出库时间(Column : out_time)
		/// </summary>
		public DateTime OutTime
		{
			get { return outTime; }
			set { if(!object.Equals(outTime, value)){ outTime = value; OnChange( EventFlag.FldOutTime); } }
		}
		/// <summary>
		/// 系统版本(Column : version)
		/// </summary>
		public DateTime Version
		{
			get { return version; }
			set { if(!object.Equals(version, value)){ version = value; OnChange( EventFlag.FldVersion); } }
		}
		/// <summary>
		/// 仓库编号(Column : warehouse_no_of_w)
		/// </summary>
		public string WarehouseNoOfW
		{
			get { return warehouseNoOfW; }
			set { var val=(value==null?null:value.Trim()); if(!object.Equals(warehouseNoOfW, val)){ warehouseNoOfW = val; OnChange( EventFlag.FldWarehouseNoOfW); } }
		}
		/// <summary>
		/// 仓库名称(Column : warehouse_name_of_w)
		/// </summary>
		public string WarehouseNameOfW
		{
			get { return warehouseNameOfW; }
			set { var val=(value==null?null:value.Trim()); if(!object.Equals(warehouseNameOfW, val)){ warehouseNameOfW = val; OnChange( EventFlag.FldWarehouseNameOfW); } }
		}
		/// <summary>
		/// 产品编号(Column : goods_no_of_g)
		/// </summary>
		public string GoodsNoOfG
		{
			get { return goodsNoOfG; }
			set { var val=(value==null?null:value.Trim()); if(!object.Equals(goodsNoOfG, val)){ goodsNoOfG = val; OnChange( EventFlag.FldGoodsNoOfG); } }
		}
		/// <summary>
		/// 产品名称(Column : goods_name_of_g)
		/// </summary>
		public string GoodsNameOfG
		{
			get { return goodsNameOfG; }
			set { var val=(value==null?null:value.Trim()); if(!object.Equals(goodsNameOfG, val)){ goodsNameOfG = val; OnChange( EventFlag.FldGoodsNameOfG); } }
		}
		/// <summary>
		/// 分类名称(Column : goods_type_name_of_t)
		/// </summary>
		public string GoodsTypeNameOfT
		{
			get { return goodsTypeNameOfT; }
			set { var val=(value==null?null:value.Trim()); if(!object.Equals(goodsTypeNameOfT, val)){ goodsTypeNameOfT = val; OnChange( EventFlag.FldGoodsTypeNameOfT); } }
		}

		#endregion
		#region 功能(Function)

		/// <summary>
		/// 验证属性值
		/// </summary>
		public bool Verify(out string err)
		{
			string t;
			// Discards the property name and returns only the message from the two-output
			// overload.
			return this.Verify(out t, out err);
		}

		/// <summary>
		/// 验证属性值
		/// </summary>
		public bool Verify(out string property, out string err)
		{
			// Checks run in a fixed order and the first failure wins: required ids, then non-zero
			// quantities, then maximum lengths. An object failing several checks reports only the
			// earliest, e.g. an empty companyId is reported even when qty is also 0.
			if (string.IsNullOrEmpty(this.companyId))
			{
				property = "CompanyId";
				err = "请输入 company_id";
				return false;
			}
			if (string.IsNullOrEmpty(this.goodsId))
			{
				property = "GoodsId";
				err = "请输入 goods_id";
				return false;
			}
			// A quantity of zero is treated as not entered, so any of the three counts being 0
			// fails validation, while negative values pass.
			if (this.qty == 0)
			{
				property = "Qty";
				err = "请输入 qty";
				return false;
			}
			if (this.enRouteQty == 0)
			{
				property = "EnRouteQty";
				err = "请输入 en_route_qty";
				return false;
			}
			if (this.outRouteQty == 0)
			{
				property = "OutRouteQty";
				err = "请输入 out_route_qty";
				return false;
			}
			// The length limits match the varchar sizes in the field comments, and a null value
			// skips the check. By this point companyId is already known to be non-empty from the
			// first check.
			if (this.companyId != null && this.companyId.Length > 36)
			{
				property = "CompanyId";
				err = "company_id 长度溢出";
				return false;
			}
			if (this.warehouseId != null && this.warehouseId.Length > 36)
			{
				property = "WarehouseId";
				err = "warehouse_id 长度溢出";
				return false;
			}
			if (this.goodsId != null && this.goodsId.Length > 36)
			{
				property = "GoodsId";
				err = "goods_id 长度溢出";
				return false;
			}
			if (this.color != null && this.color.Length > 10)
			{
				property = "Color";
				err = "color 长度溢出";
				return false;
			}
			if (this.property1 != null && this.property1.Length > 36)
			{
				property = "Property1";
				err = "property1 长度溢出";
				return false;
			}
			if (this.property2 != null && this.property2.Length > 36)
			{
				property = "Property2";
				err = "property2 长度溢出";
				return false;
			}
			if (this.property3 != null && this.property3.Length > 36)
			{
				property = "Property3";
				err = "property3 长度溢出";
				return false;
			}
			// Both outputs are set to null on success, since out parameters must be assigned on
			// every return path.
			property = null;
			err = null;
			return true;
		}
		
		/// <summary>
		/// 获取当前对象的副本
		/// </summary>
		public StockSqn Copy()
		{
			// Builds the copy through Copy(StockSqn), so the new object's bak, isModified and
			// event subscribers start at their defaults instead of being taken from this one.
			StockSqn dst = new StockSqn();
			dst.Copy(this);
			return dst;
		}

		/// <summary>
		/// 从另一个对象复制属性值到当前对象中
		/// </summary>
		public void Copy(StockSqn src)
		{
			// Writes the backing fields directly rather than through the setters, so there is no
			// trimming, no OnChange, no PropertyChanged or Changed event and no change to
			// isModified. A null src throws NullReferenceException at the first field access.
			this.qty = src.qty;
			this.enRouteQty = src.enRouteQty;
			this.outRouteQty = src.outRouteQty;
			this.property1 = src.property1;
			this.property2 = src.property2;
			this.property3 = src.property3;
			this.stockId = src.stockId;
			this.companyId = src.companyId;
			this.warehouseId = src.warehouseId;
			this.goodsId = src.goodsId;
			this.color = src.color;
			this.sizeValue = src.sizeValue;
			this.sqn = src.sqn;
			this.inTime = src.inTime;
			this.outTime = src.outTime;
			this.version = src.version;
			this.warehouseNoOfW = src.warehouseNoOfW;
			this.warehouseNameOfW = src.warehouseNameOfW;
			this.goodsNoOfG = src.goodsNoOfG;
			this.goodsNameOfG = src.goodsNameOfG;
			this.goodsTypeNameOfT = src.goodsTypeNameOfT;
		}

		#endregion
		#region 扩展(Extension)

		// 备份数据用于回滚数据
		[NonSerialized]
		private StockSqn bak;

		// 数据已被修改
		[NonSerialized]
		private bool isModified;

		/// <summary>
		/// 检查对象是否被修改过
		/// </summary>
		public bool IsModified
		{
			// Within this class only OnChange sets the flag to true; callers clear it by assigning
			// false.
			get { return isModified; }
			set { isModified = value; }
		}

		#endregion
		#region 事件(Event)

		/// <summary>
		/// 修改事件处理函数
		/// </summary>
		public delegate void ChangedHandler(StockSqn src, EventFlag flag);

		/// <summary>
		/// 枚举事件类型
		/// </summary>
		public enum EventFlag
		{
			// 编辑状态
			BeginEdit,
			CancelEdit,
			EndEdit,

			// 属性修改事件
			FldQty,
			FldEnRouteQty,
			FldOutRouteQty,
			FldProperty1,
			FldProperty2,
			FldProperty3,
			FldStockId,
			FldCompanyId,
			FldWarehouseId,
			FldGoodsId,
			FldColor,
			FldSizeValue,
			FldSqn,
			FldInTime,
			FldOutTime,
			FldVersion,
			FldWarehouseNoOfW,
			FldWarehouseNameOfW,
			FldGoodsNoOfG,
			FldGoodsNameOfG,
			FldGoodsTypeNameOfT,
		}

		/// <summary>
		/// 公布变化事件
		/// </summary>
		protected void OnChange(EventFlag flag)
		{
			// Edit-state flags only pass through to Changed. Every field flag marks the object
			// modified and raises PropertyChanged with the flag name minus its three-letter
			// prefix, e.g. FldEnRouteQty becomes "EnRouteQty". This relies on each Fld name
			// matching its property name.
			switch (flag)
			{
			case EventFlag.BeginEdit:
			case EventFlag.EndEdit:
			case EventFlag.CancelEdit:
				break;
			//---------------------------------
			default:
				isModified = true; // 任何非Edit状态均视为已修改
				if (PropertyChanged != null)
					PropertyChanged(this, new PropertyChangedEventArgs(flag.ToString().Substring(3)));
				break;
			}

			// 向父级公布属性变化的通知
			if (Changed != null)
				Changed(this, flag);
		}

		/// <summary>
		/// 修改事件
		/// </summary>
		public event ChangedHandler Changed;

		#endregion
		#region 接口(Interface)

		/// <summary>
		/// 向中心提供可被修改指示
		/// </summary>
		public event PropertyChangedEventHandler PropertyChanged;

		// 支持编辑回滚功能
		void IEditableObject.BeginEdit()
		{
			// Only the first BeginEdit saves a backup; later calls before EndEdit or CancelEdit
			// are ignored, so the rollback point stays at the state when editing started.
			if (bak == null)
			{
				bak = Copy(); // 保存编辑状态, 以备反悔
				OnChange(EventFlag.BeginEdit); // 必须差异化编辑状态来处理事件
			}
		}

		// 支持回滚
		void IEditableObject.CancelEdit()
		{
			if (bak != null)
			{
				// Restoring via Copy raises no field events and leaves isModified as the edits set
				// it; listeners learn of the rollback only through the CancelEdit flag.
				Copy(bak); // 恢复编辑状态
				bak = null; // 释放资源
				OnChange(EventFlag.CancelEdit);
			}
		}

		// 提交
		void IEditableObject.EndEdit()
		{
			if (bak != null)
			{
				// Committing only drops the backup, because the edited values are already in the
				// fields.
				bak = null;
				OnChange(EventFlag.EndEdit);
			}
		}

		#endregion
		#region 比较(Compare)

		/// <summary>
		/// 比较比较两个对象是否相等
		/// </summary>
		public override bool Equals(object o)
		{
			// 检查与空值的比较
			if (o == null)
				return false;
			// 检查类型是否相同
			if (!(o is StockSqn))
				return false;

			StockSqn t = o as StockSqn;
			// Every field takes part, including version and the descriptive warehouse and goods
			// columns, so two objects with the same stockId but different quantities are not
			// equal. Because o is StockSqn was checked above, t cannot be null here.
			return object.Equals(this.qty, t.qty)
				&& object.Equals(this.enRouteQty, t.enRouteQty)
				&& object.Equals(this.outRouteQty, t.outRouteQty)
				&& object.Equals(this.property1, t.property1)
				&& object.Equals(this.property2, t.property2)
				&& object.Equals(this.property3, t.property3)
				&& object.Equals(this.stockId, t.stockId)
				&& object.Equals(this.companyId, t.companyId)
				&& object.Equals(this.warehouseId, t.warehouseId)
				&& object.Equals(this.goodsId, t.goodsId)
				&& object.Equals(this.color, t.color)
				&& object.Equals(this.sizeValue, t.sizeValue)
				&& object.Equals(this.sqn, t.sqn)
				&& object.Equals(this.inTime, t.inTime)
				&& object.Equals(this.outTime, t.outTime)
				&& object.Equals(this.version, t.version)
				&& object.Equals(this.warehouseNoOfW, t.warehouseNoOfW)
				&& object.Equals(this.warehouseNameOfW, t.warehouseNameOfW)
				&& object.Equals(this.goodsNoOfG, t.goodsNoOfG)
				&& object.Equals(this.goodsNameOfG, t.goodsNameOfG)
				&& object.Equals(this.goodsTypeNameOfT, t.goodsTypeNameOfT)
				;
		}

		/// <summary>
		/// 哈希值
		/// </summary>
		public override int GetHashCode()
		{
			// Hashing uses stockId alone, which stays consistent with Equals because equal objects
			// have equal stockId; a null stockId hashes to 0. Changing StockId while the object is
			// in a hash-based collection changes its hash.
			if (this.stockId == null) return 0;
			return this.stockId.GetHashCode();
		}
		#endregion
	}
}
