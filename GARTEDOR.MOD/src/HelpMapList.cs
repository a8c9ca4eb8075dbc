/*
 * Keeps each HelpMap row subscribed to its Changed event while it is in the list. Marks the list
 * modified on every insert, removal, replacement and field change, and forwards these as
 * ListChanged or OnItemChange. VerifyEach validates the rows in order.
 */
using System.Collections.Generic;
using System.ComponentModel;

namespace GARTEDOR.MOD
{
	[JavaClassAttribute("GARTEDOR.MOD.HelpMapList")]
	public class HelpMapList : AbstractList<HelpMap>
	{
		/// <summary>
		/// Returns the first failing row's message and stops; an empty list passes with err null.
		/// </summary>
		public bool VerifyEach(out string err)
		{
			foreach (HelpMap x in this)
			{
				if (!x.Verify(out err)) return false;
			}
			err = null;
			return true;
		}

		protected override void OnClear()
		{
			foreach (HelpMap x in List)
			{
				if (x != null) x.Changed -= Item_Changed;
			}
		}
		protected override void OnInsertComplete(int index, object value)
		{
			HelpMap o = value as HelpMap;

			if (o != null)
			{
				o.Changed -= Item_Changed;
				o.Changed += Item_Changed;
			}

			this.IsModified = true;
			OnListChanged(new ListChangedEventArgs(ListChangedType.ItemAdded, index));
		}
		private void Item_Changed(HelpMap src, HelpMap.EventFlag flag)
		{
			switch (flag)
			{
				case HelpMap.EventFlag.BeginEdit:
					break;
				case HelpMap.EventFlag.EndEdit:
					// EndEdit on the row held in newItem keeps it in the list and only clears
					// newItem.
					if (object.ReferenceEquals(newItem, src)) newItem = null;
					break;
				case HelpMap.EventFlag.CancelEdit:
					if (object.ReferenceEquals(newItem, src))
					{
						newItem = null;
						List.Remove(src);
					}
					break;

				default:
					this.IsModified = true;
					this.OnItemChange(src);
					break;
			}
		}
		protected override void OnRemoveComplete(int index, object value)
		{
			HelpMap o = value as HelpMap;
			if (o != null) o.Changed -= Item_Changed;

			this.IsModified = true;
			OnListChanged(new ListChangedEventArgs(ListChangedType.ItemDeleted, index));
		}
		protected override void OnSetComplete(int index, object oldValue, object newValue)
		{
			// The same instance set again is a no-op. The local newItem is the incoming value, not
			// the inherited field, and is unsubscribed before subscribing so it never gets two
			// handlers.
			if (oldValue == newValue) return;

			HelpMap oldItem = oldValue as HelpMap;
			HelpMap newItem = newValue as HelpMap;
			if (oldItem != null) oldItem.Changed -= Item_Changed;
			if (newItem != null)
			{
				newItem.Changed -= Item_Changed;
				newItem.Changed += Item_Changed;
			}

			this.IsModified = true;
			OnListChanged(new ListChangedEventArgs(ListChangedType.ItemChanged, index));
		}
	}
}
