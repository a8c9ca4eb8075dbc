/*
 * Holds SizeValueGroup items and relays their edits the same way as the other item list. It also
 * sets IsModified on every insert, removal, replacement and field change. On top of that it adds
 * validation across all items and a duplicate check keyed on GroupId.
 */
using System.Collections;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.ComponentModel;

namespace GARTEDOR.MOD
{
	[JavaClass("GARTEDOR.MOD.SizeValueGroupList")]
	public class SizeValueGroupList : AbstractList<SizeValueGroup>
	{
		#region 构造
		public SizeValueGroupList()
		{
		}
		
		public SizeValueGroupList(IEnumerable<SizeValueGroup> list)
		{
			AddRange(list);
		}
		
		/// <summary>
		/// Casts each element, so any element that is not a SizeValueGroup throws
		/// InvalidCastException.
		/// </summary>
		public SizeValueGroupList(IList list)
		{
			foreach (object o in list)
				Add((SizeValueGroup)o);
		}
		#endregion
		
		#region 校验
		/// <summary>
		/// Stops at the first item that fails and returns that item's message in err. An empty list
		/// passes, with err set to null.
		/// </summary>
		public bool VerifyEach(out string err)
		{
			foreach (SizeValueGroup item in this)
				if (!item.Verify(out err))
					return false;
			
			err = null;
			return true;
		}
		#endregion
		
		#region 检查重复项
		public bool IsGroupIdDuplicate()
		{
			SizeValueGroup obj; return IsGroupIdDuplicate(out obj);
		}
		
		public bool IsGroupIdDuplicate(out SizeValueGroup obj)
		{
			// The key delegate wraps GroupId in a one-element array, and obj is passed straight
			// through to IsDuplicate.
			return IsDuplicate(out obj, delegate(SizeValueGroup item) { return new object[] { item.GroupId }; });
		}
		
		#endregion
		
		protected override void OnClear()
		{
			foreach (SizeValueGroup item in List)
				if (item != null)
					item.Changed -= Item_Changed;
		}

		protected override void OnInsertComplete(int index, object value)
		{
			SizeValueGroup item = value as SizeValueGroup;
			if (item != null)
			{
				// Removing before adding keeps a single subscription even when the item was
				// already subscribed, for example when it is inserted twice.
				item.Changed -= Item_Changed;
				item.Changed += Item_Changed;
			}

			IsModified = true;
			OnListChanged(new ListChangedEventArgs(ListChangedType.ItemAdded, index));
		}
		
		void Item_Changed(SizeValueGroup src, SizeValueGroup.EventFlag flag)
		{
			switch (flag)
			{
				case SizeValueGroup.EventFlag.BeginEdit:
					break;
				case SizeValueGroup.EventFlag.EndEdit:
					if (ReferenceEquals(newItem, src)) newItem = null;
					break;
				case SizeValueGroup.EventFlag.CancelEdit:
					if (ReferenceEquals(newItem, src))
					{
						newItem = null;
						List.Remove(src);
					}
					break;
					
				default:
					// Only field flags mark the list modified. BeginEdit, EndEdit and CancelEdit
					// do not do so themselves, though removing a cancelled new row does, through
					// OnRemoveComplete.
					IsModified = true;
					OnItemChange(src);
					break;
			}

		}

		protected override void OnRemoveComplete(int index, object value)
		{
			SizeValueGroup item = value as SizeValueGroup;
			if (item != null) item.Changed -= Item_Changed;

			IsModified = true;
			OnListChanged(new ListChangedEventArgs(ListChangedType.ItemDeleted, index));
		}

		protected override void OnSetComplete(int index, object oldValue, object newValue)
		{
			if (oldValue != newValue)
			{
				SizeValueGroup oldItem = oldValue as SizeValueGroup;
				SizeValueGroup newItem = newValue as SizeValueGroup;

				if (oldItem != null) oldItem.Changed -= Item_Changed;
				if (newItem != null)
				{
					newItem.Changed -= Item_Changed;
					newItem.Changed += Item_Changed;
				}

				IsModified = true;
				OnListChanged(new ListChangedEventArgs(ListChangedType.ItemChanged, index));
			}
		}
	}
}
