/*
 * Keeps each GridLayout row subscribed to its Changed event while it is in the list. Marks the
 * list modified on inserts, removals, replacements and field changes, and forwards these as
 * ListChanged or OnItemChange. VerifyEach checks the rows in order.
 */
using System.Collections.Generic;
using System.ComponentModel;

namespace GARTEDOR.MOD
{
	[JavaClassAttribute("GARTEDOR.MOD.GridLayoutList")]
	public class GridLayoutList : AbstractList<GridLayout>
	{
		/// <summary>
		/// Stops at the first invalid row and returns its message; the property name from Verify is
		/// dropped. An empty list returns true with err null.
		/// </summary>
		public bool VerifyEach(out string err)
		{
			foreach (GridLayout x in this)
			{
				if (!x.Verify(out err)) return false;
			}
			err = null;
			return true;
		}

		protected override void OnClear()
		{
			foreach (GridLayout x in List)
			{
				if (x != null) x.Changed -= Item_Changed;
			}
		}
		protected override void OnInsertComplete(int index, object value)
		{
			GridLayout o = value as GridLayout;

			if (o != null)
			{
				// Removing before adding leaves exactly one subscription if the same row is
				// inserted again, since removing a handler that is not attached does nothing.
				o.Changed -= Item_Changed;
				o.Changed += Item_Changed;
			}

			this.IsModified = true;
			OnListChanged(new ListChangedEventArgs(ListChangedType.ItemAdded, index));
		}
		private void Item_Changed(GridLayout src, GridLayout.EventFlag flag)
		{
			switch (flag)
			{
				case GridLayout.EventFlag.BeginEdit:
					break;
				case GridLayout.EventFlag.EndEdit:
					if (object.ReferenceEquals(newItem, src)) newItem = null;
					break;
				// Cancelling the edit of the row held in newItem removes it from the list;
				// cancelling any other row only restores its fields.
				case GridLayout.EventFlag.CancelEdit:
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
			GridLayout o = value as GridLayout;
			if (o != null) o.Changed -= Item_Changed;

			this.IsModified = true;
			OnListChanged(new ListChangedEventArgs(ListChangedType.ItemDeleted, index));
		}
		protected override void OnSetComplete(int index, object oldValue, object newValue)
		{
			if (oldValue == newValue) return;

			GridLayout oldItem = oldValue as GridLayout;
			GridLayout newItem = newValue as GridLayout;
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
