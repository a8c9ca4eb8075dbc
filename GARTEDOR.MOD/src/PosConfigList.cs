/*
 * Keeps a list of PosConfig entries, validates them together and relays each entry's Changed event
 * to Item_Changed. Item_Changed closes or rolls back the pending newItem and marks the list
 * modified on field changes. The insert, replace and remove hooks rewire that subscription, set
 * IsModified and raise ListChanged with the index. The three constructors build an empty list or
 * fill it from a typed sequence or from an untyped IList.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace GARTEDOR.MOD
{
	[JavaClass("GARTEDOR.MOD.PosConfigList")]
	public class PosConfigList : AbstractList<PosConfig>
	{
		#region 构造函数
		public PosConfigList()
		{}
		
		public PosConfigList(IEnumerable<PosConfig> list)
		{
			// Fills the list through AddRange, so entries arrive in the order of the sequence.
			AddRange(list);
		}
		
		public PosConfigList(IList list)
		{
			// Each element is cast to PosConfig, so an element of another type throws
			// InvalidCastException and stops the copy with the earlier elements already added;
			// null elements pass the cast.
			foreach(object o in list)
			{
				Add((PosConfig)o);
			}
		}
		#endregion
		
		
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
			// Returns at the first entry whose Verify fails, with that entry's message; an empty
			// list passes and err is null.
			foreach(PosConfig elem in this)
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
			foreach(PosConfig item in List)
			{
				if (item != null)
					item.Changed -= new GARTEDOR.MOD.PosConfig.ChangedHandler(Item_Changed);
			}
		}
		
		protected override void OnInsertComplete(int index, Object value)
		{
			PosConfig src = value as PosConfig;
			if (src != null)
			{
				// Detaching first keeps an entry that is inserted again from being subscribed
				// twice.
				src.Changed -= new GARTEDOR.MOD.PosConfig.ChangedHandler(Item_Changed);
				src.Changed += new GARTEDOR.MOD.PosConfig.ChangedHandler(Item_Changed);
			}
			IsModified = true;
			OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemAdded, index));
		}
		
		private void Item_Changed(PosConfig src, PosConfig.EventFlag flag) 
		{
			// Only the entry held in newItem reacts to edit steps: EndEdit clears newItem, and
			// CancelEdit clears it and removes the entry from List. Field flags mark the list
			// modified and go to OnItemChange.
			switch (flag)
			{
				case PosConfig.EventFlag.BeginEdit:
					break;
				case PosConfig.EventFlag.EndEdit:
					if (ReferenceEquals(newItem, src))
						newItem = null;
					break;
				case PosConfig.EventFlag.CancelEdit:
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
			PosConfig src = value as PosConfig;
			if (src != null)
				src.Changed -= new GARTEDOR.MOD.PosConfig.ChangedHandler(Item_Changed);
			IsModified = true;
			OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemDeleted, index));
		}
		
		protected override void OnSetComplete(int index, Object oldValue, Object newValue)
		{
			// Compared by reference, so assigning the same entry to its own slot rewires nothing
			// and raises no event.
			if (oldValue != newValue)
			{
				PosConfig oldItem = oldValue as PosConfig;
				PosConfig newItem = newValue as PosConfig;
				if (oldItem != null)
					oldItem.Changed -= new GARTEDOR.MOD.PosConfig.ChangedHandler(Item_Changed);
				if (newItem != null)
				{
					newItem.Changed -= new GARTEDOR.MOD.PosConfig.ChangedHandler(Item_Changed);
					newItem.Changed += new GARTEDOR.MOD.PosConfig.ChangedHandler(Item_Changed);
				}
				IsModified = true;
				OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemChanged, index));
			}
		}
		#endregion
	}
}
