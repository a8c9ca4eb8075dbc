/*
 * Base class for the entity lists: a CollectionBase that also implements IBindingList and
 * IEnumerable<T>. Writes go through List so the CollectionBase hooks run; each hook sets
 * IsModified and raises ListChanged, which bound controls follow. Reads and queries go straight to
 * InnerList, so they raise nothing. Derived lists override the hooks to subscribe to each item's
 * own change event, and they use newItem together with the item's EndEdit and CancelEdit to
 * complete or undo AddNew.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using GARTEDOR.MOD.LinQ;

namespace GARTEDOR.MOD
{
    /// <summary>
    /// 所有实体集合的基类: 可绑定的集合 (IBindingList)。派生的 XxxList 在 OnInsertComplete /
    /// OnRemoveComplete / OnSetComplete / OnClear 中挂接各项的 Changed 事件, 设置 IsModified 并调用
    /// OnListChanged; 项目的数据变化经 OnItemChange 通知为 ItemChanged。
    /// </summary>
    public abstract class AbstractList<T> : CollectionBase, IBindingList, IEnumerable<T>
    {
        /// <summary>
        /// AddNew 新增而尚未 EndEdit 的项; 派生类在该项 CancelEdit 时把它移出集合。
        /// </summary>
        [NonSerialized]
        protected T newItem;
        /// <summary>
        /// Becomes true on every insert, remove or replace and is never cleared in this class; only
        /// callers reset it through the setter.
        /// </summary>
        [NonSerialized]
        private bool isModified = false;

        public bool IsModified
        {
            get { return isModified; }
            set { isModified = value; }
        }

        public event ListChangedEventHandler ListChanged;

        protected void OnListChanged(ListChangedEventArgs e)
        {
            if (ListChanged != null)
                ListChanged(this, e);
        }

        /// <summary>
        /// 项目的数据变化: 以该项 (按引用查找) 的位置发出 ItemChanged。
        /// </summary>
        protected virtual void OnItemChange(T item)
        {
            // Searches by reference instead of IndexOf because items such as AccountBillType
            // override Equals by field values. With two equal items, IndexOf would report the
            // first one, not the one that changed. An item that is no longer in the list raises
            // nothing.
            int index = -1;
            for (int i = 0; i < InnerList.Count; i++)
            {
                if (object.ReferenceEquals(InnerList[i], item))
                {
                    index = i;
                    break;
                }
            }
            if (index >= 0)
                OnListChanged(new ListChangedEventArgs(ListChangedType.ItemChanged, index));
        }

        /// <summary>
        /// 集合变化 (未被派生类接管时) 经此发出; 派生类可在此挂接新增的项。
        /// </summary>
        protected virtual void OnItemChanged(ListChangedEventArgs ev)
        {
            OnListChanged(ev);
        }

        /// <summary>
        /// The base hooks route through the virtual OnItemChanged. Derived lists that override
        /// these hooks raise ListChanged themselves and bypass that route.
        /// </summary>
        protected override void OnInsertComplete(int index, object value)
        {
            IsModified = true;
            OnItemChanged(new ListChangedEventArgs(ListChangedType.ItemAdded, index));
        }

        protected override void OnRemoveComplete(int index, object value)
        {
            IsModified = true;
            OnItemChanged(new ListChangedEventArgs(ListChangedType.ItemDeleted, index));
        }

        protected override void OnSetComplete(int index, object oldValue, object newValue)
        {
            IsModified = true;
            OnItemChanged(new ListChangedEventArgs(ListChangedType.ItemChanged, index));
        }

        /// <summary>
        /// Clearing raises Reset with index -1 and leaves IsModified as it was.
        /// </summary>
        protected override void OnClearComplete()
        {
            OnListChanged(new ListChangedEventArgs(ListChangedType.Reset, -1));
        }

        #region 集合操作

        public T this[int index]
        {
            // Goes through List rather than InnerList so that setting an index runs
            // OnSet/OnSetComplete and raises ItemChanged.
            get { return (T)List[index]; }
            set { List[index] = value; }
        }

        public int Add(T item)
        {
            return List.Add(item);
        }

        /// <summary>
        /// Adds items one at a time, so each raises its own ItemAdded and insert hook.
        /// </summary>
        public void AddRange(IEnumerable<T> items)
        {
            foreach (T item in items)
                List.Add(item);
        }

        public void Insert(int index, T item)
        {
            List.Insert(index, item);
        }

        public void Remove(T item)
        {
            // List.Remove finds the item with Equals, so among value-equal items the first one is
            // removed. CollectionBase throws ArgumentException when no item matches.
            List.Remove(item);
        }

        public int IndexOf(T item)
        {
            return List.IndexOf(item);
        }

        public bool Contains(T item)
        {
            return List.Contains(item);
        }

        /// <summary>
        /// 按位置遍历: 调用方可在 foreach 中往集合里添加项, 新加的项也会遍历到。
        /// </summary>
        public new IEnumerator<T> GetEnumerator()
        {
            // Reads Count on every pass, so items added during the loop are also returned.
            // Removing an item shifts the later items down, and the one that moves into the
            // current slot is skipped.
            for (int i = 0; i < InnerList.Count; i++)
                yield return (T)InnerList[i];
        }

        public T[] ToArray()
        {
            T[] array = new T[InnerList.Count];
            // A snapshot copy: later changes to the list do not affect the returned array.
            InnerList.CopyTo(array);
            return array;
        }

        /// <summary>
        /// 在最前面插入一个空项: 字符串属性都为空串, 供下拉框选择"不限"。
        /// </summary>
        public void InsertEmpty()
        {
            // T needs a public parameterless constructor. Any change events from the setters below
            // fire before insertion, while the list is not yet subscribed to the item.
            T item = Activator.CreateInstance<T>();
            foreach (System.Reflection.PropertyInfo p in typeof(T).GetProperties())
            {
                // Read-only and indexed string properties are skipped, and non-string properties
                // keep their defaults.
                if (p.PropertyType == typeof(string) && p.CanWrite && p.GetIndexParameters().Length == 0)
                    p.SetValue(item, string.Empty, null);
            }
            // Inserting at 0 shifts every existing item down one index and raises ItemAdded at 0.
            List.Insert(0, item);
        }

        /// <summary>
        /// 排序后通知 Reset。
        /// </summary>
        public void Sort(Comparison<T> comparison)
        {
            // Sorts InnerList directly, bypassing the set hooks, so IsModified stays as it was and
            // only the Reset event tells bound controls.
            InnerList.Sort(new ComparisonComparer(comparison));
            OnListChanged(new ListChangedEventArgs(ListChangedType.Reset, -1));
        }

        private class ComparisonComparer : IComparer
        {
            private Comparison<T> comparison;
            public ComparisonComparer(Comparison<T> comparison)
            {
                this.comparison = comparison;
            }
            public int Compare(object x, object y)
            {
                return comparison((T)x, (T)y);
            }
        }

        #endregion

        #region 查询

        public List<T> FindAll(Predicate<T> match)
        {
            List<T> result = new List<T>();
            // Returns a new List, so removing from the result does not touch this collection.
            foreach (T item in InnerList)
            {
                if (match(item))
                    result.Add(item);
            }
            return result;
        }

        public T FirstOrDefault(Predicate<T> condition)
        {
            return LinQ_VS_05.FirstOrDefault(this, condition);
        }

        public bool Any(LinQ.Func<T, bool> func)
        {
            return LinQ_VS_05.Any(this, func);
        }

        public void ForEach(Action<T> action)
        {
            LinQ_VS_05.ForEach(this, action);
        }

        public void ForEach(LinQ.ActionAndIndex<T> action)
        {
            LinQ_VS_05.ForEach(this, action);
        }

        /// <summary>
        /// 从后往前遍历 (先复制), 可在 action 中移除当前项。
        /// </summary>
        public void ForReverse(Action<T> action)
        {
            LinQ_VS_05.ForReverse(this, action);
        }

        public void ReseveFor(Action<T> action)
        {
            // Another name for ForReverse that behaves the same way.
            ForReverse(action);
        }

        /// <summary>
        /// 从后往前, 对满足 where 的项执行 action。
        /// </summary>
        public void ReseveFor(LinQ.Func<T, bool> where, Action<T> action)
        {
            // The filter is applied inside the reverse walk, so action can still remove the
            // current item.
            ForReverse(delegate(T item)
            {
                if (where(item))
                    action(item);
            });
        }

        public IList<TRESULT> Select<TRESULT>(LinQ.Func<T, bool> where, LinQ.Func<T, TRESULT> resultReturn)
        {
            return LinQ_VS_05.Select(this, where, resultReturn);
        }

        public TRESULT[] CastToArray<TRESULT>(LinQ.Func<T, TRESULT> convert)
        {
            return LinQ_VS_05.CastToArray(this, convert);
        }

        public IDictionary<TFIELD, List<T>> GroupBy<TFIELD>(LinQ.Func<T, TFIELD> func)
        {
            return LinQ_VS_05.GroupBy(this, func);
        }

        /// <summary>
        /// 每个键只保留第一项, 保持原顺序。
        /// </summary>
        public IList<T> UniqueKey<TFIELD>(LinQ.Func<T, TFIELD> func)
        {
            List<T> result = new List<T>();
            // Remembers keys already taken. For keys A, B, A, null the result holds the first two
            // items only.
            Dictionary<TFIELD, bool> keys = new Dictionary<TFIELD, bool>();
            foreach (T item in InnerList)
            {
                TFIELD key = func(item);
                // For value-type keys the boxed key is never null, so only reference-type null
                // keys are skipped.
                if (ReferenceEquals(key, null) || keys.ContainsKey(key))
                    continue;
                keys.Add(key, true);
                result.Add(item);
            }
            return result;
        }

        /// <summary>
        /// 各项键值去重 (保持顺序, 忽略 null)。
        /// </summary>
        public IList<TFIELD> Unique<TFIELD>(LinQ.Func<T, TFIELD> func)
        {
            List<TFIELD> result = new List<TFIELD>();
            foreach (T item in InnerList)
            {
                TFIELD key = func(item);
                // Uses List.Contains, which makes the cost grow with the square of the item count
                // on large lists.
                if (!ReferenceEquals(key, null) && !result.Contains(key))
                    result.Add(key);
            }
            return result;
        }

        public double SumThat(LinQ.Func<T, double> func)
        {
            // An empty list sums to 0.
            double sum = 0d;
            foreach (T item in InnerList)
                sum += func(item);
            return sum;
        }

        /// <summary>
        /// 按 keys 给出的各值 (逐个 object.Equals) 判断是否有重复项; obj 为后出现的那一项。
        /// </summary>
        public bool IsDuplicate(out T obj, LinQ.Func<T, object[]> keys)
        {
            // Compares each key array with every earlier one. For keys {1,"a"}, {2,"b"}, {1,"a"}
            // it returns true with obj set to the third item.
            List<object[]> seen = new List<object[]>();
            foreach (T item in InnerList)
            {
                object[] key = keys(item);
                foreach (object[] other in seen)
                {
                    if (SameKey(key, other))
                    {
                        obj = item;
                        return true;
                    }
                }
                seen.Add(key);
            }
            // With no duplicate, obj is the default of T (null for reference types).
            obj = default(T);
            return false;
        }

        public bool IsDuplicate(LinQ.Func<T, object[]> keys)
        {
            T obj;
            return IsDuplicate(out obj, keys);
        }

        private static bool SameKey(object[] a, object[] b)
        {
            // Arrays of different length never match, even when their shared part is equal.
            if (a.Length != b.Length)
                return false;
            for (int i = 0; i < a.Length; i++)
            {
                if (!object.Equals(a[i], b[i]))
                    return false;
            }
            return true;
        }

        #endregion

        #region IBindingList

        /// <summary>
        /// 新增一项并记为 newItem; 该项 EndEdit 后成为正式项, CancelEdit 则由派生类移除。
        /// </summary>
        public object AddNew()
        {
            // T needs a public parameterless constructor. List.Add runs the insert hooks, so
            // ItemAdded is raised before the item is returned to the binder.
            T item = Activator.CreateInstance<T>();
            newItem = item;
            List.Add(item);
            return item;
        }

        public bool AllowEdit
        {
            // Always true, so binders allow editing, adding and removing without asking the list.
            get { return true; }
        }

        public bool AllowNew
        {
            get { return true; }
        }

        public bool AllowRemove
        {
            get { return true; }
        }

        public bool SupportsChangeNotification
        {
            get { return true; }
        }

        public bool SupportsSearching
        {
            get { return false; }
        }

        public bool SupportsSorting
        {
            // Reports false even though Sort exists; Sort is a separate method and binders do not
            // use it.
            get { return false; }
        }

        public bool IsSorted
        {
            get { return false; }
        }

        public PropertyDescriptor SortProperty
        {
            get { return null; }
        }

        public ListSortDirection SortDirection
        {
            get { return ListSortDirection.Ascending; }
        }

        /// <summary>
        /// Does nothing, since searching is not supported.
        /// </summary>
        public void AddIndex(PropertyDescriptor property)
        {
        }

        public void RemoveIndex(PropertyDescriptor property)
        {
        }

        public void ApplySort(PropertyDescriptor property, ListSortDirection direction)
        {
            // Binders must not call this, because SupportsSorting is false.
            throw new NotSupportedException();
        }

        public void RemoveSort()
        {
            throw new NotSupportedException();
        }

        public int Find(PropertyDescriptor property, object key)
        {
            throw new NotSupportedException();
        }

        #endregion
    }
}
