/*
 * Holds one stock-selection row of eight fields and reports each real change through two events:
 * the typed Changed event, which carries an EventFlag, and the standard PropertyChanged event.
 * Each property setter stores a value and calls OnChange only when the value differs from the
 * stored one. The IEditableObject methods save the fields into bak on BeginEdit, restore them from
 * it on CancelEdit and drop it on EndEdit. Each of these raises Changed with the matching edit
 * flag. Copy moves field values directly, so it raises no events.
 */
using System;
using System.ComponentModel;

namespace GARTEDOR.MOD
{
	[JavaClass("GARTEDOR.MOD.SelectStockQuery")]
	public class SelectStockQuery
		: IEditableObject
		, INotifyPropertyChanged
	{
		#region 字段
		string warehouseId;
		string goodsName;
		string goodsId;
		string goodsNo;
		int saleType;
		string code;
		string brandName;
		int qty;
	
		/// <summary>
		/// Snapshot taken by BeginEdit. A non-null value means an edit is in progress. The field is
		/// excluded from serialization.
		/// </summary>
		[NonSerialized]
		SelectStockQuery bak;
		#endregion

		#region 事件
		/// <summary>
		/// The first three values mark edit transitions. Each Fld value's text after the
		/// three-letter Fld prefix must equal its property name, because OnChange builds the
		/// PropertyChanged name from it.
		/// </summary>
		public enum EventFlag
		{
			BeginEdit = 0,
			CancelEdit = 1,
			EndEdit = 2,

			FldWarehouseId = 3,
			FldGoodsName = 4,
			FldGoodsId = 5,
			FldGoodsNo = 6,
			FldSaleType = 7,
			FldCode = 8,
			FldBrandName = 9,
			FldQty = 10
		}
			
		public delegate void ChangedHandler(SelectStockQuery src, EventFlag flag);
		public event ChangedHandler Changed;
		
		#endregion
		
		#region INotifyPropertyChanged接口
		public event PropertyChangedEventHandler PropertyChanged;
		#endregion
		
		#region 属性
		#region 仓库编号
		public string WarehouseId
		{
			get { return warehouseId; }
			
			set 
			{
				// object.Equals treats two nulls as equal, so assigning null over null raises
				// nothing.
				if (!object.Equals(warehouseId, value))
				{
					warehouseId = value;
					OnChange(EventFlag.FldWarehouseId);
				}
			}
		}
		#endregion
		#region 产品名称
		public string GoodsName
		{
			get { return goodsName; }
			
			set 
			{
				if (!object.Equals(goodsName, value))
				{
					goodsName = value;
					OnChange(EventFlag.FldGoodsName);
				}
			}
		}
		#endregion
		#region 产品编号
		public string GoodsId
		{
			get { return goodsId; }
			
			set 
			{
				if (!object.Equals(goodsId, value))
				{
					goodsId = value;
					OnChange(EventFlag.FldGoodsId);
				}
			}
		}
		#endregion
		#region 产品货号
		public string GoodsNo
		{
			get { return goodsNo; }
			
			set 
			{
				if (!object.Equals(goodsNo, value))
				{
					goodsNo = value;
					OnChange(EventFlag.FldGoodsNo);
				}
			}
		}
		#endregion
		#region 销售类型
		public int SaleType
		{
			get { return saleType; }
			
			set 
			{
				if (!object.Equals(saleType, value))
				{
					saleType = value;
					OnChange(EventFlag.FldSaleType);
				}
			}
		}
		#endregion
		#region 编码
		public string Code
		{
			get { return code; }
			
			set 
			{
				if (!object.Equals(code, value))
				{
					code = value;
					OnChange(EventFlag.FldCode);
				}
			}
		}
		#endregion
		#region 产品品牌
		public string BrandName
		{
			get { return brandName; }
			
			set 
			{
				if (!object.Equals(brandName, value))
				{
					brandName = value;
					OnChange(EventFlag.FldBrandName);
				}
			}
		}
		#endregion
		#region 数量
		public int Qty
		{
			get { return qty; }
			
			set 
			{
				if (!object.Equals(qty, value))
				{
					qty = value;
					OnChange(EventFlag.FldQty);
				}
			}
		}
		#endregion
		#endregion

		public string SaleTypeName
		
		{
			get
			{
				// Values 0 and 1 both give the first label, and any other value, including
				// negatives, gives the second.
				if (SaleType == 0)
					return "购销";
				return SaleType == 1 ? "购销" :  "代销" ;
			}
		}
		
		#region 对象操作
		public SelectStockQuery Copy()
		{
			SelectStockQuery dst = new SelectStockQuery();
			dst.Copy(this);
			
			return dst;
		}
		
		/// <summary>
		/// Writes the fields directly rather than through the setters, so no Changed or
		/// PropertyChanged event fires, and bak is left untouched.
		/// </summary>
		public void Copy(SelectStockQuery src)
		{
			warehouseId = src.warehouseId;
			goodsName = src.goodsName;
			goodsId = src.goodsId;
			goodsNo = src.goodsNo;
			saleType = src.saleType;
			code = src.code;
			brandName = src.brandName;
			qty = src.qty;
		}
		#endregion

		#region IEditableObject接口
		void IEditableObject.BeginEdit()
		{
			// Only the first BeginEdit takes a snapshot. Repeated calls before EndEdit or
			// CancelEdit do nothing, so CancelEdit restores the state from the first call.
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
				// Restoring through Copy raises no per-field events, so listeners see only the
				// CancelEdit flag.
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
		#endregion
		
		protected void OnChange(EventFlag flag)
		{
			if (Changed != null)
				Changed(this, flag);

			if (PropertyChanged != null)
			{
				switch (flag)
				{
					// Edit transitions are not property changes, so only Changed reports them.
					case EventFlag.BeginEdit:
					case EventFlag.CancelEdit:
					case EventFlag.EndEdit:
						break;

					default:
						// Example: EventFlag.FldQty gives "FldQty", and Substring(3) yields "Qty",
						// the property name.
						PropertyChanged(this, new PropertyChangedEventArgs(flag.ToString().Substring(3)));
						break;
				}
			}
		}
		
		public override bool Equals(object o)
		{
			if (o == null)
				return false;
			else if (!(o is SelectStockQuery))
				return false;
			
			SelectStockQuery src = o as SelectStockQuery;

			return object.Equals(warehouseId, src.warehouseId)
				&& object.Equals(goodsName, src.goodsName)
				&& object.Equals(goodsId, src.goodsId)
				&& object.Equals(goodsNo, src.goodsNo)
				&& object.Equals(saleType, src.saleType)
				&& object.Equals(code, src.code)
				&& object.Equals(brandName, src.brandName)
				&& object.Equals(qty, src.qty);
		}
			
		public override int GetHashCode()
		{
			// Hashes only goodsId. Objects that are Equal share goodsId and therefore share a hash
			// code, and a null goodsId hashes to 0.
			return goodsId == null ? 0 : goodsId.GetHashCode();
		}
	}
}
