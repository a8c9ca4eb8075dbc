/*
 * Keeps a list of inventory turnover rows and relays each row's Changed event into the list's own
 * notifications. The insert, replace and remove hooks attach or detach Item_Changed and raise the
 * matching ListChanged event with the index, and clearing first detaches every row. Item_Changed
 * ends or rolls back the pending newItem when its edit closes, and passes field changes to
 * OnItemChange.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;

namespace GARTEDOR.MOD
{
	/// <summary>
	/// 库存周转表列表
	/// </summary>
	[JavaClass("GARTEDOR.MOD.InventoryTurnoverQueryList")]
	public class InventoryTurnoverQueryList : AbstractList<InventoryTurnoverQuery>
	{
		protected override void OnClear()
		{
			// Handlers are removed from each non-null row so that cleared rows stop calling back
			// into this list.
			foreach(InventoryTurnoverQuery item in List)
			{
				if (item != null)
					item.Changed -= new GARTEDOR.MOD.InventoryTurnoverQuery.ChangedHandler(Item_Changed);
			}
		}
		
		protected override void OnInsertComplete(int index, Object value)
		{
			InventoryTurnoverQuery src = value as InventoryTurnoverQuery;
			if (src != null)
			{
				src.Changed += new GARTEDOR.MOD.InventoryTurnoverQuery.ChangedHandler(Item_Changed);
			}
			OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemAdded, index));
		}
		
		/// <summary>
		/// Edit steps affect only the row held in newItem: EndEdit keeps that row and clears
		/// newItem, while CancelEdit clears newItem and removes the row from List. Every field flag
		/// goes to OnItemChange.
		/// </summary>
		private void Item_Changed(InventoryTurnoverQuery src, InventoryTurnoverQuery.EventFlag flag) 
		{
			switch (flag)
			{
				case InventoryTurnoverQuery.EventFlag.BeginEdit:
					break;
				case InventoryTurnoverQuery.EventFlag.EndEdit:
					if (ReferenceEquals(newItem, src))
						newItem = null;
					break;
				case InventoryTurnoverQuery.EventFlag.CancelEdit:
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
		
		protected override void OnRemoveComplete(int index, Object value)
		{
			InventoryTurnoverQuery src = value as InventoryTurnoverQuery;
			if (src != null)
				src.Changed -= new GARTEDOR.MOD.InventoryTurnoverQuery.ChangedHandler(Item_Changed);
			OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemDeleted, index));
		}
		
		protected override void OnSetComplete(int index, Object oldValue, Object newValue)
		{
			// oldValue != newValue compares references, so assigning the same row to its own slot
			// neither rewires handlers nor raises ItemChanged.
			if (oldValue != newValue)
			{
				InventoryTurnoverQuery oldItem = oldValue as InventoryTurnoverQuery;
				InventoryTurnoverQuery newItem = newValue as InventoryTurnoverQuery;
				if (oldItem != null)
					oldItem.Changed -= new GARTEDOR.MOD.InventoryTurnoverQuery.ChangedHandler(Item_Changed);
				if (newItem != null)
					newItem.Changed += new GARTEDOR.MOD.InventoryTurnoverQuery.ChangedHandler(Item_Changed);
				OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemChanged, index));
			}
		}
	}
}
