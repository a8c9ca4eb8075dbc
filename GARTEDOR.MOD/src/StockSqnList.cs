/*
 * Holds StockSqn objects in a list that tracks changes to its items. Each insert or replacement
 * subscribes the list's Item_Changed handler to the item's Changed event, and each removal or
 * clear unsubscribes it. Adds, removals, replacements and item field changes mark the list
 * modified and raise list or item notifications. The EndEdit and CancelEdit flags release or
 * remove the item referenced by newItem.
 */
using System;
using System.ComponentModel;

namespace GARTEDOR.MOD
{
	/// <summary>
	/// 列表类 StockSqn
	/// </summary>
	[JavaClass("GARTEDOR.MOD.StockSqnList")]
	public class StockSqnList : AbstractList<StockSqn>
	{
		#region 构造函数(Structor)
		
		/// <summary>
		/// 构造函数
		/// </summary>
		public StockSqnList() { }

		/// <summary>
		/// 用另一个集合中的元素来生成新列表
		/// </summary>
		public StockSqnList(System.Collections.Generic.IEnumerable<StockSqn> list)
		{
			this.AddRange(list);
		}

		/// <summary>
		/// 用另一个集合中的元素来生成新列表
		/// </summary>
		public StockSqnList(System.Collections.IList list)
		{
			// Each element is cast to StockSqn, so a non-StockSqn element throws
			// InvalidCastException partway through, leaving the earlier elements added.
			foreach (System.Object obj in list)
			{
				this.Add((StockSqn)obj);
			}
		}

		#endregion
		#region 功能(Function)

		/// <summary>
		/// 验证列表中的每一个对象
		/// </summary>
		public bool VerifyEach(out string err)
		{
			// Stops at the first item that fails and returns that item's message; an empty list
			// returns true with err null.
			foreach (StockSqn i in this)
				if (!i.Verify(out err))
					return false;
			err = null;
			return true;
		}
		
		#endregion
		#region 扩展(Extended)

		/// <summary>
		/// 重载OnClear方法以维护事件
		/// </summary>
		protected override void OnClear()
		{
			// Unsubscribes every item before the list is cleared, so cleared items no longer
			// report to this list.
			foreach (StockSqn i in this.List)
			{
				if (i != null) i.Changed -= Item_Changed;
			}
		}
		
		/// <summary>
		/// 重载OnInsertComplete方法以维护对象修改事件, 并保存修改数据
		/// </summary>
		protected override void OnInsertComplete(int index, object value)
		{
			StockSqn i = value as StockSqn;
			if (i != null)
			{
				// Removing before adding keeps at most one Item_Changed subscription per item,
				// even if the same object is inserted again.
				i.Changed -= Item_Changed;
				i.Changed += Item_Changed;
			}
			IsModified = true;
			OnListChanged(new ListChangedEventArgs(ListChangedType.ItemAdded, index));
		}

		// 当集合中的元素发生变化时的响应函数
		private void Item_Changed(StockSqn src, StockSqn.EventFlag flag)
		{
			switch (flag)
			{
			case StockSqn.EventFlag.BeginEdit:
				break;
			//------------------------------
			case StockSqn.EventFlag.EndEdit:
				// When the item that finished editing is the one held in newItem, the reference is
				// released and the item stays in the list.
				if (object.ReferenceEquals(this.newItem, src))
				{
					this.newItem = null; // 删除新增对象的引用
				}
				break;
			//-----------------------------------------
			case StockSqn.EventFlag.CancelEdit:
				if (object.ReferenceEquals(this.newItem, src))
				{
					this.newItem = null; // 删除新增对象的引用
					// Cancelling the edit of the item held in newItem removes that item from the
					// list; for any other item the list does nothing.
					this.List.Remove(src); // 自动删除对象
				}
				break;
			//------------------------------
			default:
				// Every field flag marks the list modified and passes the item to OnItemChange.
				IsModified = true;
				OnItemChange(src);
				break;
			}
		}

		/// <summary>
		/// 重载OnRemoveComplete方法以维护对象修改事件, 并保存修改数据
		/// </summary>
		protected override void OnRemoveComplete(int index, object value)
		{
			StockSqn i = value as StockSqn;
			if (i != null) i.Changed -= Item_Changed;
			IsModified = true;
			OnListChanged(new ListChangedEventArgs(ListChangedType.ItemDeleted, index));
		}
		
		/// <summary>
		/// 重载OnSetComplete方法以维护对象修改事件, 并保存修改数据
		/// </summary>
		protected override void OnSetComplete(int index, object oldValue, object newValue)
		{
			// Assigning the same reference at an index does nothing; otherwise the old item is
			// unsubscribed and the new one is subscribed once.
			if (oldValue != newValue)
			{
				StockSqn oldi = oldValue as StockSqn;
				StockSqn newi = newValue as StockSqn;
				if (oldi != null)
					oldi.Changed -= Item_Changed;
				if (newi != null)
				{
					newi.Changed -= Item_Changed;
					newi.Changed += Item_Changed;
				}
				IsModified = true;
				OnListChanged(new ListChangedEventArgs(ListChangedType.ItemChanged, index));
			}
		}

		#endregion
	}
}
