/*
 * A list of ReportContentSimple that subscribes to each item's Changed event while the item is in
 * the list. The insert, set, remove and clear hooks add and remove that subscription. Field
 * changes go to OnItemChange. EndEdit and CancelEdit settle a pending newItem, and a cancelled
 * newItem is taken out of the list. Insert, remove and set raise ItemAdded, ItemDeleted and
 * ItemChanged.
 */
using System.ComponentModel;

namespace GARTEDOR.MOD {
	[JavaClass("GARTEDOR.MOD.ReportContentSimpleList")]
	public class ReportContentSimpleList:AbstractList<ReportContentSimple> {
		public ReportContentSimpleList() {}
		public ReportContentSimpleList(System.Collections.Generic.IEnumerable<ReportContentSimple> list) {
			AddRange(list);
		}
		/// <summary>
		/// Each element is cast, so an element of another type throws InvalidCastException, while a
		/// null element passes.
		/// </summary>
		public ReportContentSimpleList(System.Collections.IList list) {
			foreach (var e in list) Add((ReportContentSimple)e);
		}
		/// <summary>
		/// Only removes the subscriptions and raises no list-changed notification.
		/// </summary>
		protected override void OnClear() {
			foreach (ReportContentSimple e in List) if (e!=null) e.Changed -= Item_Changed;
		}
		protected override void OnInsertComplete(int index, object value) {
			var model = value as ReportContentSimple;
			if(model!=null)model.Changed+=Item_Changed;
			OnListChanged(new ListChangedEventArgs(ListChangedType.ItemAdded, index));
		}
		void Item_Changed(ReportContentSimple src, ReportContentSimple.EventFlag flag) {
			switch (flag) {
				case ReportContentSimple.EventFlag.BeginEdit: break;
				case ReportContentSimple.EventFlag.EndEdit:
					if (ReferenceEquals(newItem,src)) newItem=null;
					break;
				case ReportContentSimple.EventFlag.CancelEdit:
					// Only the item held in newItem is removed on cancel. For other items the
					// cancel restores fields without field events, so OnItemChange is not called.
					if(ReferenceEquals(newItem,src)) {
						newItem=null;
						List.Remove(src);
					}
					break;
				default:
					OnItemChange(src);
					break;
			}
		}
		protected override void OnRemoveComplete(int index, object value) {
			var model = value as ReportContentSimple;
			if(model!=null)model.Changed-=Item_Changed;
			OnListChanged(new ListChangedEventArgs(ListChangedType.ItemDeleted, index));
		}
		protected override void OnSetComplete(int index, object oldValue, object newValue) {
			// This is a reference comparison, so putting the same instance back in its slot
			// neither subscribes it twice nor raises ItemChanged.
			if (oldValue!=newValue) {
				var item0 = oldValue as ReportContentSimple;
				var item = newValue as ReportContentSimple;
				if (item0!=null)item0.Changed-=Item_Changed;
				if (item!=null)item.Changed+=Item_Changed;
				OnListChanged(new ListChangedEventArgs(ListChangedType.ItemChanged,index));
			}
		}
	}
}
