/*
 * Typed list of AgreedPurchPrice records. It subscribes to each member's Changed event as items
 * are inserted or set and unsubscribes them on removal or clear, so a field edit on any member
 * marks the list modified and is passed on through OnItemChange. It also validates every item and
 * checks for duplicates on the GoodsId and SupplierId pair.
 */
using System.ComponentModel;

namespace GARTEDOR.MOD
{
	/// <summary>
	/// 供应商 商品禁采信息
	/// </summary>
	[JavaClass("GARTEDOR.MOD.AgreedPurchPriceList")]
	public class AgreedPurchPriceList : AbstractList<AgreedPurchPrice>
	{
		/// <summary>
		/// 校验集合中的每一个元素是否满足规则
		/// </summary>
		/// <param name="err">错误信息</param>
		/// <returns>成功与否</returns>
		public bool VerifyEach(out string err)
		{
			foreach (AgreedPurchPrice obj in this)
			{
				// Stops at the first invalid item and returns that item's message. An empty list
				// passes with err set to null.
				if (!obj.Verify(out err)) return false;
			}
			err = null;
			return true;
		}

		/// <summary>
		/// AgreedPurchPrice间联合主键查重
		/// </summary>
		public bool IsGoodsIdSupplierIdDuplicate()
		{
			AgreedPurchPrice obj;
			return IsGoodsIdSupplierIdDuplicate(out obj);
		}

		/// <summary>
		/// AgreedPurchPrice间联合主键查重
		/// </summary>
		/// <param name="obj">若有重复, 将有一个重复对象</param>
		public bool IsGoodsIdSupplierIdDuplicate(out AgreedPurchPrice obj)
		{
			// Items are compared on GoodsId then SupplierId, the values the setters have already
			// trimmed.
			return base.IsDuplicate(out obj, item => new object[] { item.GoodsId, item.SupplierId });
		}

		#region 当集合被修改, 触发事件统一处理
		protected override void OnClear()
		{
			// Detaches every item from Item_Changed, so items that are no longer held stop
			// updating this list.
			foreach (AgreedPurchPrice item in this.List)
			{
				if(item != null) item.Changed -= this.Item_Changed;
			}
		}
		protected override void OnInsertComplete(int index, object value)
		{
			AgreedPurchPrice item = value as AgreedPurchPrice;
			if(item != null)
			{
				// Removing the handler first leaves exactly one subscription even if the same
				// instance is inserted again, so one change is not handled twice.
				item.Changed -= this.Item_Changed;
				item.Changed += this.Item_Changed;
			}
			IsModified = true;
			OnListChanged(new ListChangedEventArgs(ListChangedType.ItemAdded, index));
		}
		private void Item_Changed(AgreedPurchPrice src, AgreedPurchPrice.EventFlag flag)
		{
			switch (flag)
			{
				case AgreedPurchPrice.EventFlag.BeginEdit:
					break;
				case AgreedPurchPrice.EventFlag.EndEdit:
					// Committing the item held in newItem only releases that reference, and the
					// item stays in the list.
					if(object.ReferenceEquals(this.newItem, src)) this.newItem = null;
					break;
				case AgreedPurchPrice.EventFlag.CancelEdit:
					// Cancelling the edit of the item held in newItem also takes it out of the
					// list.
					if(object.ReferenceEquals(this.newItem, src)){
						this.newItem = null;
						this.List.Remove(src);
					}
					break;
				default:
					// Only field flags mark the list modified. BeginEdit is ignored, and the other
					// two edit flags only affect newItem.
					IsModified = true;
					OnItemChange(src);
					break;
			}
		}
		protected override void OnRemoveComplete(int index, object value)
		{
			AgreedPurchPrice item = value as AgreedPurchPrice;
			if(item != null) item.Changed -= this.Item_Changed;
			IsModified = true;
			OnListChanged(new ListChangedEventArgs(ListChangedType.ItemDeleted, index));
		}
		protected override void OnSetComplete(int index, object oldValue, object newValue)
		{
			// A reference comparison, so setting the same instance back at the same index does
			// nothing and raises no event.
			if(oldValue != newValue){
				AgreedPurchPrice item;
				item = oldValue as AgreedPurchPrice;
				if(item != null) item.Changed -= this.Item_Changed;
				item = newValue as AgreedPurchPrice;
				if(item != null){
					item.Changed -= this.Item_Changed;
					item.Changed += this.Item_Changed;
				}
				IsModified = true;
				OnListChanged(new ListChangedEventArgs(ListChangedType.ItemChanged, index));
			}
		}
		#endregion
	}
}
