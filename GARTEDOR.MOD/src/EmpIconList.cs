/*
 * Keeps a list of EmpIcon items and subscribes to each item's Changed event while the list holds
 * it. Insertions, removals, replacements and item field edits set IsModified and raise list-change
 * notifications. The list also completes the edit cycle of newItem: ending its edit releases it,
 * and cancelling its edit removes it from the list.
 */
using System;
using System.Xml.Serialization;
using System.ComponentModel;
namespace GARTEDOR.MOD
{
	[JavaClassAttribute(@"GARTEDOR.MOD.EmpIconList")]
	public class EmpIconList: AbstractList<EmpIcon>
	{
		protected override void OnClear()
		{
			foreach (EmpIcon i in List)
			{
				if (i != null)
					i.Changed -= Item_Changed;
			}
		}		

		protected override void OnInsertComplete(int index, Object value)
		{
			EmpIcon v = value as EmpIcon;
			if ( v != null)
			{
				// Unsubscribing first means an item inserted twice is still subscribed only once.
				v.Changed -= Item_Changed;
				v.Changed += Item_Changed;
			}
			IsModified = true;
			OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemAdded, index));
		}
		
		private void Item_Changed(EmpIcon src, EmpIcon.EventFlag flag)
		{
			switch (flag)
			{
				case EmpIcon.EventFlag.BeginEdit:
					break;
				case EmpIcon.EventFlag.EndEdit:
					if (Object.ReferenceEquals(newItem, src))
						newItem = null;
					break;
				case EmpIcon.EventFlag.CancelEdit:
					if (Object.ReferenceEquals(newItem, src))
					{
						newItem = null;
						// A cancelled new item is dropped instead of being kept with its restored
						// values.
						List.Remove(src);
					}
					break;
				default:
					IsModified = true;
					OnItemChange(src);
					break;
			}
		}
		
		protected override void OnRemoveComplete(int index, Object value)
		{
			EmpIcon v = value as EmpIcon;
			if (v != null)
				v.Changed -= Item_Changed;
			IsModified = true;
			OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemDeleted, index));
		}
		
		protected override void OnSetComplete(int index, Object oldValue, Object newValue)
		{
			// Putting the same reference back into a slot is ignored, with no resubscription and
			// no notification.
			if (oldValue != newValue)
			{
				EmpIcon ov = oldValue as EmpIcon;
				EmpIcon nv = newValue as EmpIcon;
				if (ov != null)
					ov.Changed -= Item_Changed;
				if (nv != null)
				{
					nv.Changed -= Item_Changed;
					nv.Changed += Item_Changed;
				}
				IsModified = true;
				OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemChanged, index));
			}
		}
	}
}
