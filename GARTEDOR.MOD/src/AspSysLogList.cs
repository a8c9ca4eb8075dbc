/*
 * Keeps a list of AspSysLog entries in step with their edits: inserted or replaced items get the
 * Changed handler, removed ones lose it, and each insert, remove, set or item field change marks
 * the list modified and reports the change.
 */
namespace GARTEDOR.MOD
{
using System.Xml.Serialization;

[JavaClass("GARTEDOR.MOD.AspSysLogList")]
public class AspSysLogList : AbstractList<AspSysLog>
{
	#region Verify

	public bool VerifyEach(out string err)
	{
		foreach(AspSysLog o in this)
		{
			// Stops at the first invalid entry and passes its message out.
			if(!o.Verify(out err)) return false;
		}
		err = null;
		return true;
	}
	#endregion Verify

	#region Event Handlers
	protected override void OnClear()
	{
		foreach(AspSysLog o in this.List)
		{
			if(o != null) o.Changed -= Item_Changed;
		}
	}

	protected override void OnInsertComplete(int index, object value)
	{
		AspSysLog src = value as AspSysLog;
		if(src != null)
		{
			// Removing before adding keeps a single subscription even when the handler was already
			// attached.
			src.Changed -= Item_Changed;
			src.Changed += Item_Changed;
		}
		base.IsModified = true;
		OnListChanged(new System.ComponentModel.ListChangedEventArgs(
			System.ComponentModel.ListChangedType.ItemAdded, index));
	}

	void Item_Changed(AspSysLog src, AspSysLog.EventFlag flag)
	{
		switch(flag)
		{
			case AspSysLog.EventFlag.BeginEdit:
				break;
			case AspSysLog.EventFlag.EndEdit:
				// When the entry is the one held in newItem, ending its edit just clears newItem,
				// while cancelling also removes the entry from the list.
				if(object.ReferenceEquals(newItem , src)) newItem = null;
				break;
			case AspSysLog.EventFlag.CancelEdit:
				if(object.ReferenceEquals(newItem , src))
				{
					newItem = null;
					List.Remove(src);
				}
				break;
			default:
				base.IsModified = true;
				OnItemChange(src);
				break;
		}
	}

	protected override void OnRemoveComplete(int index, object value)
	{
		AspSysLog src = value as AspSysLog;
		if(src != null) src.Changed -= Item_Changed;
		base.IsModified = true;
		OnListChanged(new System.ComponentModel.ListChangedEventArgs(
			System.ComponentModel.ListChangedType.ItemDeleted, index));
	}

	protected override void OnSetComplete(int index, object oldValue, object newValue)
	{
		// Reference comparison: putting the same entry back at its index changes nothing.
		if(oldValue == newValue) return;
		AspSysLog src = oldValue as AspSysLog;
		AspSysLog dstNew = newValue as AspSysLog;
		if(src != null) src.Changed -= Item_Changed;
		if(dstNew != null)
		{
			dstNew.Changed -= Item_Changed;
			dstNew.Changed += Item_Changed;
		}
		base.IsModified = true;
		OnListChanged(new System.ComponentModel.ListChangedEventArgs(
			System.ComponentModel.ListChangedType.ItemChanged, index));
	}
	#endregion Event Handlers
}
}
