/*
 * Keeps a list of Employee items wired to their Changed events. Every insert or set subscribes the
 * list to the incoming item, and every remove, replace or clear unsubscribes it. Field edits on an
 * item mark the list modified and are passed on through OnItemChange. Inserts, removals and
 * replacements mark it modified and raise OnListChanged with the index. If the item held in
 * newItem has its edit cancelled, it is taken back out of the list.
 */
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.EmployeeList")]
    public class EmployeeList : AbstractList<Employee>
    {

        public EmployeeList()
        {
        }

        public EmployeeList(System.Collections.Generic.IEnumerable<Employee> list)
        {
            AddRange(list);
        }

        /// <summary>
        /// The foreach casts each element to Employee, so a non-Employee element throws. Null
        /// elements are added as null.
        /// </summary>
        public EmployeeList(System.Collections.IList list)
        {
            foreach (Employee item in list)
            {
                Add(item);
            }
        }

        protected override void OnClear()
        {
            // Runs while the items are still present, so it only detaches handlers. It neither
            // sets IsModified nor raises a list event.
            foreach (Employee item in this.List)
                if (item != null)
                    item.Changed -= new Employee.ChangedHandler(Item_Changed);
        }

        protected override void OnInsertComplete(int index, object value)
        {
            Employee item = value as Employee;
            if (item != null)
            {
                // Removing before adding leaves exactly one handler from this list on the item,
                // even if the same Employee is inserted twice.
                item.Changed -= new Employee.ChangedHandler(Item_Changed);
                item.Changed += new Employee.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemAdded, index));
        }

        void Item_Changed(Employee src, Employee.EventFlag flag)
        {
            switch (flag)
            {
                // Opening an edit neither marks the list nor notifies anyone.
                case Employee.EventFlag.BeginEdit:
                    break;
                case Employee.EventFlag.EndEdit:
                    // Only the item currently held in newItem is affected. Ending its edit just
                    // clears the reference and keeps the item in the list.
                    if (object.ReferenceEquals(newItem, src))
                        newItem = null;
                    break;
                case Employee.EventFlag.CancelEdit:
                    if (object.ReferenceEquals(newItem, src))
                    {
                        newItem = null;
                        // The removal runs through OnRemoveComplete, which detaches the handler
                        // and raises ItemDeleted for the old index.
                        this.List.Remove(src);
                    }
                    break;
                default:
                    IsModified = true;
                    OnItemChange(src);
                    break;
            }
        }

        protected override void OnRemoveComplete(int index, object value)
        {
            Employee item = value as Employee;
            if (item != null)
                item.Changed -= new Employee.ChangedHandler(Item_Changed);
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemDeleted, index));
        }

        protected override void OnSetComplete(int index, object oldValue, object newValue)
        {
            // This is a reference comparison, so putting the same object back at its index changes
            // no handlers and raises no event.
            if (oldValue == newValue)
                return;

            Employee oldItem = oldValue as Employee;
            Employee newItem = newValue as Employee;
            if (oldItem != null)
                oldItem.Changed -= new Employee.ChangedHandler(Item_Changed);
            if (newItem != null)
            {
                newItem.Changed -= new Employee.ChangedHandler(Item_Changed);
                newItem.Changed += new Employee.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemChanged, index));
        }
    }
}
