/*
 * Keeps a list of special price types wired to each item's Changed event, so item field edits mark
 * the list modified and are passed on, and every insert, removal or replacement raises the
 * matching ListChanged notice. Handlers are detached on clear, removal and replacement so removed
 * items no longer reach the list. An item still held as newItem whose edit is cancelled is taken
 * out of the list again.
 */
using System.ComponentModel;
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.RetailSpePriceTypeList")]
    public class	RetailSpePriceTypeList : AbstractList<RetailSpePriceType>
    {
		/// <summary>
		/// Stops at the first item that fails and returns that item's message.
		/// </summary>
		public bool VerifyEach(out string err)
		{   foreach(RetailSpePriceType val in this) 
			{  if(!val.Verify(out err)) return false; }
			err=null; return true;
		}
    //==========================================
        protected override void OnClear()
        {
	        foreach(RetailSpePriceType val in List) 
	        {   if(val==null) continue;    val.Changed -=new RetailSpePriceType.ChangedHandler(Item_Changed);   }
        }
        protected override void OnInsertComplete(int index, object value)
        { 
	        RetailSpePriceType val = value as RetailSpePriceType; 
	        if(val!=null) 
	        {  val.Changed -=new RetailSpePriceType.ChangedHandler(Item_Changed);
	           val.Changed +=new RetailSpePriceType.ChangedHandler(Item_Changed);  
	        }
	        base.IsModified=true; 
            OnListChanged(new ListChangedEventArgs(ListChangedType.ItemAdded,index));
        }
        private void Item_Changed(RetailSpePriceType src, RetailSpePriceType.EventFlag flag)
        {
	        switch(flag)
	        {
		        case RetailSpePriceType.EventFlag.BeginEdit:	break;
		        // Committing the pending new item keeps it and clears newItem; cancelling it below
		        // removes it from the list.
		        case RetailSpePriceType.EventFlag.EndEdit:		if(object.ReferenceEquals(newItem,src))  newItem=null;	break;
		        case RetailSpePriceType.EventFlag.CancelEdit:		
			        if( object.ReferenceEquals(newItem,src))	{  newItem=null; List.Remove(src);	}
					break;
		        default: 	 base.IsModified=true;  base.OnItemChange(src);   break;
	        }
        }
        protected override void OnRemoveComplete(int index, object value)
        {
	        RetailSpePriceType val = value as RetailSpePriceType; 
	        if(val!=null) val.Changed -=new RetailSpePriceType.ChangedHandler(Item_Changed);    
	        base.IsModified=true;     
	        OnListChanged(new ListChangedEventArgs(ListChangedType.ItemDeleted,index));	
        }
        protected override void OnSetComplete(int index, object oldValue, object newValue)
        {
	        // Compares references, so putting the same object back in its slot does nothing.
	        if(oldValue!=newValue) 
	        {   RetailSpePriceType oldVal=oldValue as RetailSpePriceType;
		        RetailSpePriceType newVal=newValue as RetailSpePriceType;
		        if(oldVal!=null) oldVal.Changed -=new RetailSpePriceType.ChangedHandler(Item_Changed);    
		        if(newVal!=null)
		        {   newVal.Changed -=new RetailSpePriceType.ChangedHandler(Item_Changed); 
			        newVal.Changed +=new RetailSpePriceType.ChangedHandler(Item_Changed); 
		        }
		        base.IsModified=true;  
		        OnListChanged(new ListChangedEventArgs(ListChangedType.ItemChanged,index));	
	        }
        }
    }
}
