/*
 * Holds one inventory turnover row for a goods item in a warehouse: descriptive strings plus
 * opening, inbound, outbound and closing quantity totals, from which it derives a turnover ratio.
 * Every property setter stores a changed value and calls OnChange, which raises the typed Changed
 * event for an owning list and then PropertyChanged for data binding. The IEditableObject methods
 * keep a snapshot in bak between BeginEdit and EndEdit or CancelEdit, and CancelEdit writes that
 * snapshot back through Copy. Equals compares every stored field, while the derived Inventory
 * value is not stored and takes no part in copying or comparison.
 */
using System;
using System.ComponentModel;

namespace GARTEDOR.MOD
{
	/// <summary>
	/// 库存周转表
	/// </summary>
	[JavaClass("GARTEDOR.MOD.InventoryTurnoverQuery")]
	public class InventoryTurnoverQuery: IEditableObject, INotifyPropertyChanged
	{
		/// <summary>
		/// Signature of the Changed event; InventoryTurnoverQueryList subscribes with it to learn
		/// which field or edit step changed on which row.
		/// </summary>
		public delegate void ChangedHandler(InventoryTurnoverQuery src, EventFlag flag);
		
		/// <summary>
		/// The first three members mark edit lifecycle steps; every other member is "Fld" followed
		/// by the exact property name, because OnChange drops the first three characters to build
		/// the PropertyChanged name, so renaming a property needs the matching member renamed too.
		/// </summary>
		public enum EventFlag
		{
			BeginEdit,
			CancelEdit,
			EndEdit,
			FldGoodsId, //商品ID
			FldGoodsNo,  //商品编号
			FldGoodsName,  //名称
			FldBrandName,  //品牌
			FldGoodsTypeName,  //货品类型
			FldSizeValue,  //尺码
			FldColor,  //颜色
			FldProperty1,  //扩展属性1
			FldProperty2,  //扩展属性2
			FldProperty3,  //扩展属性3
			FldWarehouseId,  //仓库ID
			FldWarehouseNo,  //仓库编号
			FldWarehouseName,  //仓库名
			FldBeginQty,  //期初库存总和
			FldInBeginQty,  //期初入库数量总和
			FldOutBeginQty,  //期初出库数量总和
			FldInQty,  //本期入库数量总和
			FldOutQty,  //本期出库数量总和
			FldEndQty,  //期末库存数量总和
		}
		
		/// <summary>
		/// Raised for every field change and every edit step, before PropertyChanged; the flag lets
		/// listeners tell edit steps from field changes.
		/// </summary>
		public event ChangedHandler Changed;
		public event PropertyChangedEventHandler PropertyChanged;
		
		private string goodsId;
		private string goodsNo;
		private string goodsName;
		private string brandName;
		private string goodsTypeName;
		private string sizeValue;
		private string color;
		private string property1;
		private string property2;
		private string property3;
		private string warehouseId;
		private string warehouseNo;
		private string warehouseName;
		private Double beginQty;
		private Double inBeginQty;
		private Double outBeginQty;
		private Double inQty;
		private Double outQty;
		private Double endQty;
		
		/// <summary>
		/// Snapshot taken by BeginEdit; a non-null value means an edit is open. Serializers that
		/// honour NonSerialized skip it.
		/// </summary>
		[NonSerialized]
		private InventoryTurnoverQuery bak;
		
		
		/// <summary>
		/// 商品ID
		/// </summary>
		public string GoodsId
		{
			// Object.Equals treats two nulls as equal and compares strings by content, so
			// assigning the same text again raises no event; unlike ModCollection, strings are
			// stored as given, without trimming.
			set 
			{
				if (!Object.Equals(goodsId, value))
				{
					goodsId = value;
					OnChange(EventFlag.FldGoodsId);
				}
			}
			
			get { return goodsId; }
		}
		
		/// <summary>
		/// 商品编号
		/// </summary>
		public string GoodsNo
		{
			set 
			{
				if (!Object.Equals(goodsNo, value))
				{
					goodsNo = value;
					OnChange(EventFlag.FldGoodsNo);
				}
			}
			
			get { return goodsNo; }
		}
		
		/// <summary>
		/// 名称
		/// </summary>
		public string GoodsName
		{
			set 
			{
				if (!Object.Equals(goodsName, value))
				{
					goodsName = value;
					OnChange(EventFlag.FldGoodsName);
				}
			}
			
			get { return goodsName; }
		}
		
		/// <summary>
		/// 品牌
		/// </summary>
		public string BrandName
		{
			set 
			{
				if (!Object.Equals(brandName, value))
				{
					brandName = value;
					OnChange(EventFlag.FldBrandName);
				}
			}
			
			get { return brandName; }
		}
		
		/// <summary>
		/// 货品类型
		/// </summary>
		public string GoodsTypeName
		{
			set 
			{
				if (!Object.Equals(goodsTypeName, value))
				{
					goodsTypeName = value;
					OnChange(EventFlag.FldGoodsTypeName);
				}
			}
			
			get { return goodsTypeName; }
		}
		
		/// <summary>
		/// 尺码
		/// </summary>
		public string SizeValue
		{
			set 
			{
				if (!Object.Equals(sizeValue, value))
				{
					sizeValue = value;
					OnChange(EventFlag.FldSizeValue);
				}
			}
			
			get { return sizeValue; }
		}
		
		/// <summary>
		/// 颜色
		/// </summary>
		public string Color
		{
			set 
			{
				if (!Object.Equals(color, value))
				{
					color = value;
					OnChange(EventFlag.FldColor);
				}
			}
			
			get { return color; }
		}
		
		/// <summary>
		/// 扩展属性1
		/// </summary>
		public string Property1
		{
			set 
			{
				if (!Object.Equals(property1, value))
				{
					property1 = value;
					OnChange(EventFlag.FldProperty1);
				}
			}
			
			get { return property1; }
		}
		
		/// <summary>
		/// 扩展属性2
		/// </summary>
		public string Property2
		{
			set 
			{
				if (!Object.Equals(property2, value))
				{
					property2 = value;
					OnChange(EventFlag.FldProperty2);
				}
			}
			
			get { return property2; }
		}
		
		/// <summary>
		/// 扩展属性3
		/// </summary>
		public string Property3
		{
			set 
			{
				if (!Object.Equals(property3, value))
				{
					property3 = value;
					OnChange(EventFlag.FldProperty3);
				}
			}
			
			get { return property3; }
		}
		
		/// <summary>
		/// 仓库ID
		/// </summary>
		public string WarehouseId
		{
			set 
			{
				if (!Object.Equals(warehouseId, value))
				{
					warehouseId = value;
					OnChange(EventFlag.FldWarehouseId);
				}
			}
			
			get { return warehouseId; }
		}
		
		/// <summary>
		/// 仓库编号
		/// </summary>
		public string WarehouseNo
		{
			set 
			{
				if (!Object.Equals(warehouseNo, value))
				{
					warehouseNo = value;
					OnChange(EventFlag.FldWarehouseNo);
				}
			}
			
			get { return warehouseNo; }
		}
		
		/// <summary>
		/// 仓库名
		/// </summary>
		public string WarehouseName
		{
			set 
			{
				if (!Object.Equals(warehouseName, value))
				{
					warehouseName = value;
					OnChange(EventFlag.FldWarehouseName);
				}
			}
			
			get { return warehouseName; }
		}
		
		/// <summary>
		/// 期初库存总和
		/// </summary>
		public Double BeginQty
		{
			// The doubles are boxed for Object.Equals, which uses Double.Equals, so assigning the
			// same number again, NaN included, counts as unchanged and raises no event.
			set 
			{
				if (!Object.Equals(beginQty, value))
				{
					beginQty = value;
					OnChange(EventFlag.FldBeginQty);
				}
			}
			
			get { return beginQty; }
		}
		
		/// <summary>
		/// 期初入库数量总和
		/// </summary>
		public Double InBeginQty
		{
			set 
			{
				if (!Object.Equals(inBeginQty, value))
				{
					inBeginQty = value;
					OnChange(EventFlag.FldInBeginQty);
				}
			}
			
			get { return inBeginQty; }
		}
		
		/// <summary>
		/// 期初出库数量总和
		/// </summary>
		public Double OutBeginQty
		{
			set 
			{
				if (!Object.Equals(outBeginQty, value))
				{
					outBeginQty = value;
					OnChange(EventFlag.FldOutBeginQty);
				}
			}
			
			get { return outBeginQty; }
		}
		
		/// <summary>
		/// 本期入库数量总和
		/// </summary>
		public Double InQty
		{
			set 
			{
				if (!Object.Equals(inQty, value))
				{
					inQty = value;
					OnChange(EventFlag.FldInQty);
				}
			}
			
			get { return inQty; }
		}
		
		/// <summary>
		/// 本期出库数量总和
		/// </summary>
		public Double OutQty
		{
			set 
			{
				if (!Object.Equals(outQty, value))
				{
					outQty = value;
					OnChange(EventFlag.FldOutQty);
				}
			}
			
			get { return outQty; }
		}
		
		/// <summary>
		/// 期末库存数量总和
		/// </summary>
		public Double EndQty
		{
			set 
			{
				if (!Object.Equals(endQty, value))
				{
					endQty = value;
					OnChange(EventFlag.FldEndQty);
				}
			}
			
			get { return endQty; }
		}
		
		
		/// <summary>
		/// Turnover ratio: outbound quantity divided by the average of opening and closing stock,
		/// rounded to two decimals with Math.Round's default to-even midpoint rule. Example:
		/// beginQty 100, endQty 60 and outQty 40 give 40 / 80 = 0.5. When opening plus closing
		/// stock sum to zero, the division is skipped and 1 is returned. There is no setter and no
		/// EventFlag member for it, so no PropertyChanged is ever raised under this name.
		/// </summary>
		public Double Inventory
		{
			get
			{
				if (beginQty + endQty != 0)
					return Math.Round(outQty / ((beginQty + endQty) / 2),2);
				else
					return 1;
			} 
		}
		
		/// <summary>
		/// 对象复制
		/// </summary>
		/// <returns></returns>
		public InventoryTurnoverQuery Copy()
		{
			// Builds a new row and fills it through Copy(src); the new object starts with no
			// subscribers and no open edit.
			InventoryTurnoverQuery obj = new InventoryTurnoverQuery();
			obj.Copy(this);
			return obj;
		}
		
		/// <summary>
		/// 复制对象
		/// </summary>
		/// <param name="src">源对象</param>
		public void Copy(InventoryTurnoverQuery src)
		{
			// Fields are assigned directly rather than through the properties, so no Changed or
			// PropertyChanged events fire, and afterwards Equals holds between the source and the
			// target. A null src throws NullReferenceException.
			this.goodsId = src.goodsId;
			this.goodsNo = src.goodsNo;
			this.goodsName = src.goodsName;
			this.brandName = src.brandName;
			this.goodsTypeName = src.goodsTypeName;
			this.sizeValue = src.sizeValue;
			this.color = src.color;
			this.property1 = src.property1;
			this.property2 = src.property2;
			this.property3 = src.property3;
			this.warehouseId = src.warehouseId;
			this.warehouseNo = src.warehouseNo;
			this.warehouseName = src.warehouseName;
			this.beginQty = src.beginQty;
			this.inBeginQty = src.inBeginQty;
			this.outBeginQty = src.outBeginQty;
			this.inQty = src.inQty;
			this.outQty = src.outQty;
			this.endQty = src.endQty;
		}
		#region 修改事件
		
		void IEditableObject.BeginEdit()
		{
			// A second BeginEdit while an edit is open is ignored, so the snapshot keeps the
			// values from the first call.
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
				// Restores every field from the snapshot without per-field events; listeners learn
				// of the rollback only through the CancelEdit flag.
				Copy(bak);
				bak = null;
				OnChange(EventFlag.CancelEdit);
			}
		}
		
		void IEditableObject.EndEdit()
		{
			if (bak != null)
			{
				// Keeps the current values and only drops the snapshot; a call with no open edit
				// does nothing.
				bak = null;
				OnChange(EventFlag.EndEdit);
			}
		}
		
		protected void OnChange(EventFlag flag) 
		{
			// Changed fires before PropertyChanged, so a list handler runs before bound controls
			// are notified.
			if (Changed != null)
				Changed(this, flag);
			if (PropertyChanged != null)
			{
				// Edit lifecycle flags have no matching property, so only field flags reach
				// PropertyChanged. Example: FldEndQty becomes the name "EndQty".
				switch (flag)
				{
					case EventFlag.BeginEdit :
					case EventFlag.CancelEdit:
					case EventFlag.EndEdit :
						break;
					default :
						PropertyChanged(this, new PropertyChangedEventArgs(flag.ToString().Substring(3)));
						break;
				}
			}
		}
		#endregion
		#region 比较
		/// <summary>
		/// Two rows are equal when all nineteen stored fields match, with strings compared by
		/// content and quantities by Double.Equals.
		/// </summary>
		public override bool Equals(object o)
		{
			if (o == null)
				return false;
			if (!(o is InventoryTurnoverQuery))
				return false;
			InventoryTurnoverQuery src = o as InventoryTurnoverQuery;
			return
				  Object.Equals(this.goodsId, src.goodsId) 
				&& Object.Equals(this.goodsNo, src.goodsNo) 
				&& Object.Equals(this.goodsName, src.goodsName) 
				&& Object.Equals(this.brandName, src.brandName) 
				&& Object.Equals(this.goodsTypeName, src.goodsTypeName) 
				&& Object.Equals(this.sizeValue, src.sizeValue) 
				&& Object.Equals(this.color, src.color) 
				&& Object.Equals(this.property1, src.property1) 
				&& Object.Equals(this.property2, src.property2) 
				&& Object.Equals(this.property3, src.property3) 
				&& Object.Equals(this.warehouseId, src.warehouseId) 
				&& Object.Equals(this.warehouseNo, src.warehouseNo) 
				&& Object.Equals(this.warehouseName, src.warehouseName) 
				&& Object.Equals(this.beginQty, src.beginQty) 
				&& Object.Equals(this.inBeginQty, src.inBeginQty) 
				&& Object.Equals(this.outBeginQty, src.outBeginQty) 
				&& Object.Equals(this.inQty, src.inQty) 
				&& Object.Equals(this.outQty, src.outQty) 
				&& Object.Equals(this.endQty, src.endQty) 
				;
		}
		
		public override int GetHashCode()
		{
			// Only string fields that Equals compares are hashed, so equal objects hash alike.
			unchecked
			{
				// The mix of 17 and 31 runs in unchecked arithmetic so that overflow wraps instead
				// of throwing; a null field contributes 0.
				int h = 17;
				h = h * 31 + (goodsId == null ? 0 : goodsId.GetHashCode());
				h = h * 31 + (goodsNo == null ? 0 : goodsNo.GetHashCode());
				h = h * 31 + (sizeValue == null ? 0 : sizeValue.GetHashCode());
				h = h * 31 + (color == null ? 0 : color.GetHashCode());
				h = h * 31 + (warehouseId == null ? 0 : warehouseId.GetHashCode());
				h = h * 31 + (warehouseNo == null ? 0 : warehouseNo.GetHashCode());
				return h;
			}
		}
		#endregion
		/// <summary>
		/// All strings start null and all quantities start at 0, so Inventory on a new row returns
		/// 1.
		/// </summary>
		public InventoryTurnoverQuery()
		{
		
		}
		
	}
}
