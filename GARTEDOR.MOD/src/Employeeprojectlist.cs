/*
 * Keeps a typed list of EmployeeProject items that are subscribed to each item's Changed event
 * while in the list and unsubscribed once they leave it. The insert, remove and replace hooks mark
 * the list modified and raise the matching ListChanged notification. Field changes on an item are
 * passed on through OnItemChange.
 */
namespace GARTEDOR.MOD
{
	/// <summary>
	/// EmployeeprojectList
	/// </summary>
	[JavaClassAttribute("GARTEDOR.MOD.EmployeeProjectList")]
	public class EmployeeProjectList:AbstractList<EmployeeProject>
	{
		protected override void OnClear()
		{
			foreach(EmployeeProject itm in this.List)
			{
				if(itm!=null)
					itm.Changed-=new EmployeeProject.ChangedHandler(Item_Changed);
			}
		}
		protected override void OnInsertComplete(int index,object value)
		{
			EmployeeProject itm=value as EmployeeProject;
			if(itm!=null)
			{
				// Unsubscribing first leaves exactly one subscription, even if the same item is
				// inserted again.
				itm.Changed-=new EmployeeProject.ChangedHandler(Item_Changed);
				itm.Changed+=new EmployeeProject.ChangedHandler(Item_Changed);
			}
			this.IsModified=true;
			OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemAdded,index));
		}
		private void Item_Changed(EmployeeProject src,EmployeeProject.EventFlag flag)
		{
			switch(flag)
			{
				case EmployeeProject.EventFlag.BeginEdit:
					break;
				case EmployeeProject.EventFlag.EndEdit:
					if(object.ReferenceEquals(newItem,src))
						newItem=null;
					break;
				// Cancelling the edit of the item held in newItem removes that item from the list
				// again.
				case EmployeeProject.EventFlag.CancelEdit:
					if(object.ReferenceEquals(newItem,src))
					{
						newItem=null;
						this.List.Remove(src);
					}
					break;
				default:
					this.IsModified=true;
					OnItemChange(src);
					break;
			}
		}
		protected override void OnRemoveComplete(int index,object value)
		{
			EmployeeProject itm=value as EmployeeProject;
			if(itm!=null)
				itm.Changed-=new EmployeeProject.ChangedHandler(Item_Changed);
			this.IsModified=true;
			OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemDeleted,index));
		}
		protected override void OnSetComplete(int index,object oldValue,object newValue)
		{
			// Compares by reference, so assigning the same instance to its own slot changes no
			// subscriptions and raises no notification.
			if(oldValue != newValue)
			{
				EmployeeProject olditm=oldValue as EmployeeProject;
				EmployeeProject newitm=newValue as EmployeeProject;
				if(olditm!=null)
					olditm.Changed-=new EmployeeProject.ChangedHandler(Item_Changed);
				if(newitm!=null)
				{
					newitm.Changed-=new EmployeeProject.ChangedHandler(Item_Changed);
					newitm.Changed+=new EmployeeProject.ChangedHandler(Item_Changed);
				}
				this.IsModified=true;
				OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemChanged,index));
			}
		}
	}
}
