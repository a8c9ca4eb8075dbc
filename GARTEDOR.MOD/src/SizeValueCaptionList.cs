/*
 * Keeps a list of SizeValueCaption items wired to each item's Changed event. Insert, remove and
 * replace mark the list modified and raise the matching ListChanged notice. Item edit events
 * settle a pending new item: EndEdit keeps it, CancelEdit drops it from the list.
 */
#region Auto generate by Java2CSharp via ASTParser 1.2-beta-1 on 2014年6月25日
using System.Collections.Generic;
using System.ComponentModel;
namespace GARTEDOR.MOD
{
	[JavaClassAttribute("GARTEDOR.MOD.SizeValueCaptionList")]	
	public class SizeValueCaptionList : AbstractList<SizeValueCaption>
	{
		/// <summary>
		/// Stops at the first item whose Verify fails and passes on its message; an empty list
		/// returns true with err null.
		/// </summary>
		public bool VerifyEach(out string err)
		{
			
				foreach (SizeValueCaption item in this)
				{
					if (!item.Verify(out err))
					{
						return false;
					}
				}
			err = null;
			return true;
		}

		protected override void OnClear()
		{
			// Detaching here stops cleared items from still calling Item_Changed.
			foreach (SizeValueCaption item in List)
			{
				if (item != null)
				{
					item.Changed -= new SizeValueCaption.ChangedHandler( Item_Changed);
				}
			}
		}

		protected override void OnInsertComplete(int index,object value)
		{
			SizeValueCaption sizeValueCaption = value as SizeValueCaption;
			if (sizeValueCaption!=null)
			{
				// Detaching before attaching keeps one subscription even if the same item is
				// inserted twice.
				sizeValueCaption.Changed -= new SizeValueCaption.ChangedHandler( Item_Changed);
				sizeValueCaption.Changed += new SizeValueCaption.ChangedHandler( Item_Changed);
			}
			IsModified = true;
			OnListChanged(new ListChangedEventArgs(ListChangedType.ItemAdded, index));
		}

		private void Item_Changed(SizeValueCaption src, SizeValueCaption.EventFlag flag)
		{
			switch (flag)
			{
				case SizeValueCaption.EventFlag.BeginEdit:
					break;
				case SizeValueCaption.EventFlag.EndEdit:
					// Ending an edit on the pending new item keeps it and clears the pending mark.
					if (newItem == src)
					{
						newItem = null;
					}
					break;
				case SizeValueCaption.EventFlag.CancelEdit:
					if (newItem == src)
					{
						newItem = null;
						// The removal runs OnRemoveComplete, which detaches the handler and raises
						// ItemDeleted.
						List.Remove(src);
					}
					break;
				default:
					// Any other flag counts as a value change to the item.
					IsModified = true;
					OnItemChange(src);
					break;
			}
		}

    
		protected override void OnRemoveComplete(int index,object value)
		{
			SizeValueCaption sizeValueCaption = value as SizeValueCaption;
			if (sizeValueCaption!=null)
			{
				sizeValueCaption.Changed -= new SizeValueCaption.ChangedHandler( Item_Changed);
			}
			IsModified = true;
			OnListChanged(new ListChangedEventArgs(ListChangedType.ItemDeleted, index));
		}

		protected override void OnSetComplete(int index,object oldValue,object newValue)
		{
			// Reference comparison, so assigning the same instance again changes nothing.
			if (oldValue != newValue)
			{
				SizeValueCaption sizeValueCaption = oldValue as SizeValueCaption;
				SizeValueCaption sizeValueCaption2 = newValue as SizeValueCaption;
				if (sizeValueCaption!=null)
				{
					sizeValueCaption.Changed -= new SizeValueCaption.ChangedHandler( Item_Changed);
				}
				if (sizeValueCaption2!=null)
				{
					sizeValueCaption2.Changed -= new SizeValueCaption.ChangedHandler( Item_Changed);
					sizeValueCaption2.Changed += new SizeValueCaption.ChangedHandler( Item_Changed);
				}
				IsModified = true;
				OnListChanged(new ListChangedEventArgs(ListChangedType.ItemChanged, index));
			}
		}
	}
}
#endregion
