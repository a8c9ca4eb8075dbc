/*
 * Keeps each SelectStockQuery row in the list subscribed to its Changed event, so the list can
 * relay row edits and raise ListChanged for inserts, removals and replacements. Subscriptions are
 * added on insert and set, and removed on remove, set and clear.
 */
using System.Collections.Generic;
using System.Data.SqlClient;
using System.ComponentModel;

namespace GARTEDOR.MOD
{
	[JavaClass("GARTEDOR.MOD.SelectStockQueryList")]
	public class SelectStockQueryList : AbstractList<SelectStockQuery>
	{
		protected override void OnClear()
		{
			foreach (SelectStockQuery item in List)
				if (item != null)
					item.Changed -= Item_Changed;
		}

		protected override void OnInsertComplete(int index, object value)
		{
			SelectStockQuery item = value as SelectStockQuery;
			if (item != null) item.Changed += Item_Changed;

			OnListChanged(new ListChangedEventArgs(ListChangedType.ItemAdded, index));
		}
		
		/// <summary>
		/// An EndEdit on newItem commits that pending row. A CancelEdit on it removes the row from
		/// the list, which unsubscribes it through OnRemoveComplete. Field flags go to
		/// OnItemChange.
		/// </summary>
		void Item_Changed(SelectStockQuery src, SelectStockQuery.EventFlag flag)
		{
			switch (flag)
			{
				case SelectStockQuery.EventFlag.BeginEdit:
					break;
				case SelectStockQuery.EventFlag.EndEdit:
					if (ReferenceEquals(newItem, src)) newItem = null;
					break;
				case SelectStockQuery.EventFlag.CancelEdit:
					if (ReferenceEquals(newItem, src))
					{
						newItem = null;
						List.Remove(src);
					}
					break;
					
				default:
					OnItemChange(src);
					break;
			}

		}

		protected override void OnRemoveComplete(int index, object value)
		{
			SelectStockQuery item = value as SelectStockQuery;
			if (item != null) item.Changed -= Item_Changed;

			OnListChanged(new ListChangedEventArgs(ListChangedType.ItemDeleted, index));
		}

		protected override void OnSetComplete(int index, object oldValue, object newValue)
		{
			// Reassigning the same instance changes no subscription and raises no event.
			if (oldValue != newValue)
			{
				SelectStockQuery oldItem = oldValue as SelectStockQuery;
				SelectStockQuery newItem = newValue as SelectStockQuery;

				if (oldItem != null) oldItem.Changed -= Item_Changed;
				if (newItem != null) newItem.Changed += Item_Changed;

				OnListChanged(new ListChangedEventArgs(ListChangedType.ItemChanged, index));
			}
		}
	}
}
