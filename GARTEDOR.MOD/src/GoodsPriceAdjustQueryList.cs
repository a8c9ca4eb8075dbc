/*
 * Keeps each GoodsPriceAdjustQuery row subscribed to its Changed event while the row is in the
 * list, and turns row events into list notifications: inserts, removals and replacements raise
 * ListChanged, field changes go to OnItemChange, and the edit flags settle the inherited newItem.
 */
using System.Collections.Generic;
using System.ComponentModel;

namespace GARTEDOR.MOD
{
	[JavaClassAttribute("GARTEDOR.MOD.GoodsPriceAdjustQueryList")]
	public class GoodsPriceAdjustQueryList : AbstractList<GoodsPriceAdjustQuery>
	{
		protected override void OnClear()
		{
			foreach (GoodsPriceAdjustQuery x in List)
			{
				if (x != null) x.Changed -= Item_Changed;
			}
		}
		protected override void OnInsertComplete(int index, object value)
		{
			GoodsPriceAdjustQuery o = value as GoodsPriceAdjustQuery;
			if (o != null) o.Changed += Item_Changed;
			OnListChanged(new ListChangedEventArgs(ListChangedType.ItemAdded, index));
		}
		private void Item_Changed(GoodsPriceAdjustQuery src, GoodsPriceAdjustQuery.EventFlag flag)
		{
			switch (flag)
			{
				case GoodsPriceAdjustQuery.EventFlag.BeginEdit:
					break;
				case GoodsPriceAdjustQuery.EventFlag.EndEdit:
					// EndEdit on the row held in newItem keeps it in the list and only clears
					// newItem.
					if (object.ReferenceEquals(newItem, src)) newItem = null;
					break;
				case GoodsPriceAdjustQuery.EventFlag.CancelEdit:
					// Cancelling the edit of the row held in newItem removes that row from the
					// list; cancelling any other row only restores its fields.
					if (object.ReferenceEquals(newItem, src))
					{
						newItem = null;
						List.Remove(src);
					}
					break;

				default:
					this.OnItemChange(src);
					break;
			}
		}
		protected override void OnRemoveComplete(int index, object value)
		{
			GoodsPriceAdjustQuery o = value as GoodsPriceAdjustQuery;
			if (o != null) o.Changed -= Item_Changed;
			OnListChanged(new ListChangedEventArgs(ListChangedType.ItemDeleted, index));
		}
		protected override void OnSetComplete(int index, object oldValue, object newValue)
		{
			// The same instance set again is a no-op with no rewiring or notification; the local
			// newItem below is the incoming value, not the inherited field.
			if (oldValue == newValue) return;

			GoodsPriceAdjustQuery oldItem = oldValue as GoodsPriceAdjustQuery;
			GoodsPriceAdjustQuery newItem = newValue as GoodsPriceAdjustQuery;
			if (oldItem != null) oldItem.Changed -= Item_Changed;
			if (newItem != null) newItem.Changed += Item_Changed;
			OnListChanged(new ListChangedEventArgs(ListChangedType.ItemChanged, index));
		}
	}
}
