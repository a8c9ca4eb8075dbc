/*
 * Keeps a list of collection entries, validates them together and mirrors each entry's changes
 * into the list. The insert, replace and remove hooks rewire the Item_Changed subscription, set
 * the list's IsModified flag and raise ListChanged with the index. Item_Changed resolves the
 * pending newItem when its edit ends or is cancelled, and marks the list modified for any field
 * change.
 */
using System;
using System.Collections.Generic;

namespace GARTEDOR.MOD
{
	[JavaClass("GARTEDOR.MOD.ModCollectionList")]
	public class ModCollectionList : AbstractList<ModCollection>
	{
		#region 单独验证
		
		/// <summary>
		/// 返回每一项的校验结果
		/// False 则有不符合验证的项
		/// True 则全部符合验证
		/// 无异常
		/// </summary>
		/// <param name="err">出错原因</param>
		/// <returns>返回校验结果</returns>
		public bool VerifyEach(out string err)
		{
			// Stops at the first entry that fails and returns that entry's message; an empty list
			// passes with err null.
			foreach(ModCollection elem in this)
			{
				if (!elem.Verify(out err))
					return false;
			}
			err = null;
			return true;
		}
		#endregion
		#region 数据集合类操作
		protected override void OnClear()
		{
			foreach(ModCollection item in List)
			{
				if (item != null)
					item.Changed -= new GARTEDOR.MOD.ModCollection.ChangedHandler(Item_Changed);
			}
		}
		
		protected override void OnInsertComplete(int index, Object value)
		{
			ModCollection src = value as ModCollection;
			if (src != null)
			{
				// Removing the handler before adding it keeps at most one subscription when the
				// same entry is inserted again; removing a handler that is not attached does
				// nothing.
				src.Changed -= new GARTEDOR.MOD.ModCollection.ChangedHandler(Item_Changed);
				src.Changed += new GARTEDOR.MOD.ModCollection.ChangedHandler(Item_Changed);
			}
			IsModified = true;
			OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemAdded, index));
		}
		
		private void Item_Changed(ModCollection src, ModCollection.EventFlag flag) 
		{
			// EndEdit keeps the row held in newItem and clears newItem; CancelEdit clears it and
			// removes that row from List. Edit steps do not mark the list modified; only field
			// flags do, before reaching OnItemChange.
			switch (flag)
			{
				case ModCollection.EventFlag.BeginEdit:
					break;
				case ModCollection.EventFlag.EndEdit:
					if (ReferenceEquals(newItem, src))
						newItem = null;
					break;
				case ModCollection.EventFlag.CancelEdit:
					if (ReferenceEquals(newItem, src))
					{
						newItem = null;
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
			ModCollection src = value as ModCollection;
			if (src != null)
				src.Changed -= new GARTEDOR.MOD.ModCollection.ChangedHandler(Item_Changed);
			IsModified = true;
			OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemDeleted, index));
		}
		
		protected override void OnSetComplete(int index, Object oldValue, Object newValue)
		{
			// This is a reference comparison: putting the same entry back in its slot rewires
			// nothing, leaves IsModified alone and raises no event.
			if (oldValue != newValue)
			{
				ModCollection oldItem = oldValue as ModCollection;
				ModCollection newItem = newValue as ModCollection;
				if (oldItem != null)
					oldItem.Changed -= new GARTEDOR.MOD.ModCollection.ChangedHandler(Item_Changed);
				if (newItem != null)
				{
					newItem.Changed -= new GARTEDOR.MOD.ModCollection.ChangedHandler(Item_Changed);
					newItem.Changed += new GARTEDOR.MOD.ModCollection.ChangedHandler(Item_Changed);
				}
				IsModified = true;
				OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemChanged, index));
			}
		}
		#endregion
	}
}
