/*
 * Holds a single query row (item, quantity, sequence number) that supports begin/cancel/end
 * editing and raises change notifications, plus a list that watches every row it holds. The row
 * raises Changed for edit steps and field updates, and PropertyChanged for field updates only. The
 * list subscribes to a row's Changed when the row is inserted or set into it, and unsubscribes
 * when the row is removed, replaced or cleared. Field changes are passed to OnItemChange, and the
 * end or cancel of an edit on the list's newItem decides whether that row stays.
 */
using System;
using System.ComponentModel;
using GARTEDOR.MOD;
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.OperationQuery")]
    public class OperationQuery : IEditableObject, INotifyPropertyChanged
    {
        public delegate void ChangedHandler(OperationQuery src, EventFlag flag);
        /// <summary>
        /// Field flags are "Fld" followed by the property name, because OnChange strips the first
        /// three characters to build the PropertyChanged name, so any new field flag must keep that
        /// prefix.
        /// </summary>
        public enum EventFlag
        {
            BeginEdit,
            CancelEdit,
            EndEdit,
            FldItem,
            FldQuantity,
            FldSequenceNo
        }
        string item;
        int quantity;
        int sequenceNo;
        /// <summary>
        /// Snapshot taken by BeginEdit; while it is non-null an edit is in progress, and null means
        /// none is.
        /// </summary>
        [NonSerialized()]
        OperationQuery bak;
        ChangedHandler eventChanged;
        PropertyChangedEventHandler eventPropertyChanged;
        /// <summary>
        /// Subscription uses a compare-and-swap loop: if another thread replaces the delegate
        /// between the read and the swap, CompareExchange returns a different value and the combine
        /// is retried, so no concurrent subscription is lost.
        /// </summary>
        public event ChangedHandler Changed
        {
            add
            {
                ChangedHandler h, n;
                do
                {
                    h = eventChanged;
                    n = (ChangedHandler)Delegate.Combine(h, value);
                }
                while (System.Threading.Interlocked.CompareExchange(ref eventChanged, n, h) != h);
            }
            remove
            {
                ChangedHandler h, n;
                do
                {
                    h = eventChanged;
                    n = (ChangedHandler)Delegate.Remove(h, value);
                }
                while (System.Threading.Interlocked.CompareExchange(ref eventChanged, n, h) != h);
            }
        }
        /// <summary>
        /// Same retry pattern as Changed, applied to the PropertyChanged delegate.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged
        {
            add
            {
                PropertyChangedEventHandler h, n;
                do
                {
                    h = eventPropertyChanged;
                    n = (PropertyChangedEventHandler)Delegate.Combine(h, value);
                }
                while (System.Threading.Interlocked.CompareExchange(ref eventPropertyChanged, n, h) != h);
            }
            remove
            {
                PropertyChangedEventHandler h, n;
                do
                {
                    h = eventPropertyChanged;
                    n = (PropertyChangedEventHandler)Delegate.Remove(h, value);
                }
                while (System.Threading.Interlocked.CompareExchange(ref eventPropertyChanged, n, h) != h);
            }
        }
        public string Item
        {
            get
            {
                return this.item;
            }
            set
            {
                // Notifies only on a real change, so assigning the current value, including null
                // over null, raises nothing.
                if (!object.Equals(this.item, value))
                {
                    this.item = value;
                    this.OnChange(EventFlag.FldItem);
                }
            }
        }
        public int Quantity
        {
            get
            {
                return this.quantity;
            }
            set
            {
                if (!object.Equals(this.quantity, value))
                {
                    this.quantity = value;
                    this.OnChange(EventFlag.FldQuantity);
                }
            }
        }
        public int SequenceNo
        {
            get
            {
                return this.sequenceNo;
            }
            set
            {
                if (!object.Equals(this.sequenceNo, value))
                {
                    this.sequenceNo = value;
                    this.OnChange(EventFlag.FldSequenceNo);
                }
            }
        }
        /// <summary>
        /// The clone gets only the three values; it has no subscribers and no snapshot.
        /// </summary>
        public OperationQuery Copy()
        {
            OperationQuery target = new OperationQuery();
            target.Copy(this);
            return target;
        }
        /// <summary>
        /// Assigns the fields directly and raises no field events, so restoring a snapshot during
        /// CancelEdit produces only the CancelEdit notification.
        /// </summary>
        public void Copy(OperationQuery src)
        {
            this.item = src.item;
            this.quantity = src.quantity;
            this.sequenceNo = src.sequenceNo;
        }
        void IEditableObject.BeginEdit()
        {
            // A second BeginEdit while a snapshot exists is ignored, so the values from the first
            // call are the ones CancelEdit restores.
            if (this.bak == null)
            {
                this.bak = this.Copy();
                this.OnChange(EventFlag.BeginEdit);
            }
        }
        void IEditableObject.CancelEdit()
        {
            if (this.bak != null)
            {
                // Values are restored before the snapshot is cleared and before subscribers are
                // told, so handlers see the reverted state.
                this.Copy(bak);
                this.bak = null;
                this.OnChange(EventFlag.CancelEdit);
            }
        }
        void IEditableObject.EndEdit()
        {
            if (this.bak != null)
            {
                // Keeps the current values and drops the snapshot; calling this with no edit in
                // progress does nothing.
                this.bak = null;
                this.OnChange(EventFlag.EndEdit);
            }
        }
        protected void OnChange(EventFlag flag)
        {
            // Changed receives every flag, while PropertyChanged skips the three edit-step flags.
            if (eventChanged != null)
                eventChanged(this, flag);
            if (eventPropertyChanged != null)
            {
                switch (flag)
                {
                    case EventFlag.BeginEdit:
                    case EventFlag.CancelEdit:
                    case EventFlag.EndEdit:
                        break;
                    default:
                        // For example, FldQuantity becomes "Quantity", which matches the property
                        // name.
                        eventPropertyChanged(this, new PropertyChangedEventArgs(flag.ToString().Substring(3)));
                        break;
                }
            }
        }
        /// <summary>
        /// Rows are equal when all three values match, regardless of subscribers or edit state.
        /// </summary>
        public override bool Equals(object o)
        {
            if (o == null)
                return false;
            if (!(o is OperationQuery))
                return false;
            OperationQuery x = o as OperationQuery;
            return object.Equals(this.item, x.item) &&
            object.Equals(this.quantity, x.quantity) &&
            object.Equals(this.sequenceNo, x.sequenceNo);
        }
        /// <summary>
        /// Example: item null, quantity 2, sequence 3 gives 0*31+2 = 2, then 2*31+3 = 65; unchecked
        /// lets large values wrap instead of throwing.
        /// </summary>
        public override int GetHashCode()
        {
            unchecked
            {
                int h = this.item == null ? 0 : this.item.GetHashCode();
                h = h * 31 + this.quantity;
                h = h * 31 + this.sequenceNo;
                return h;
            }
        }
    }
    [JavaClass("GARTEDOR.MOD.OperationQueryList")]
    public class OperationQueryList : AbstractList<OperationQuery>
    {
        /// <summary>
        /// Detaches the list's handler from each row so cleared rows stop calling back into the
        /// list; null entries are skipped.
        /// </summary>
        protected override void OnClear()
        {
            foreach (OperationQuery entity in this.List)
            {
                if (entity != null)
                    entity.Changed -= new OperationQuery.ChangedHandler(Item_Changed);
            }
        }
        /// <summary>
        /// The row is hooked up before ItemAdded is raised, so listeners reacting to the add
        /// already see its later changes forwarded.
        /// </summary>
        protected override void OnInsertComplete(int index, object value)
        {
            OperationQuery entity = value as OperationQuery;
            if (entity != null)
                entity.Changed += new OperationQuery.ChangedHandler(this.Item_Changed);
            this.OnListChanged(new ListChangedEventArgs(ListChangedType.ItemAdded, index));
        }
        void Item_Changed(OperationQuery src, OperationQuery.EventFlag flag)
        {
            switch (flag)
            {
                case OperationQuery.EventFlag.BeginEdit:
                    break;
                case OperationQuery.EventFlag.EndEdit:
                    // Finishing the edit of the pending new row commits it by releasing the
                    // newItem reference.
                    if (object.ReferenceEquals(this.newItem, src))
                        this.newItem = null;
                    break;
                case OperationQuery.EventFlag.CancelEdit:
                    // Cancelling the edit of the pending new row discards it from the list
                    // entirely; cancelling any other row only reverts its values.
                    if (object.ReferenceEquals(this.newItem, src))
                    {
                        this.newItem = null;
                        this.List.Remove(src);
                    }
                    break;
                default:
                    // Field flags are forwarded so the list can report the row as changed.
                    this.OnItemChange(src);
                    break;
            }
        }
        protected override void OnRemoveComplete(int index, object value)
        {
            OperationQuery entity = value as OperationQuery;
            // Unsubscribing before ItemDeleted is raised keeps the removed row from reaching the
            // list through later edits.
            if (entity != null)
                entity.Changed -= new OperationQuery.ChangedHandler(this.Item_Changed);
            this.OnListChanged(new ListChangedEventArgs(ListChangedType.ItemDeleted, index));
        }
        protected override void OnSetComplete(int index, object oldValue, object newValue)
        {
            // This is a reference comparison, so setting the same instance back at its index
            // raises nothing and keeps a single subscription.
            if (oldValue != newValue)
            {
                OperationQuery oldEntity = oldValue as OperationQuery;
                OperationQuery newEntity = newValue as OperationQuery;
                if (oldEntity != null)
                    oldEntity.Changed -= new OperationQuery.ChangedHandler(this.Item_Changed);
                if (newEntity != null)
                    newEntity.Changed += new OperationQuery.ChangedHandler(this.Item_Changed);
                this.OnListChanged(new ListChangedEventArgs(ListChangedType.ItemChanged, index));
            }
        }
    }
}
