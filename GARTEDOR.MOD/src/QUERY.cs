/*
 * Eager, LINQ-like helpers over sequences: counting, maximum, duplicate detection, projection,
 * de-duplication, filtering, iteration with an index or an early stop, reverse iteration, summing,
 * first match and grouping. Each call walks its source immediately and returns a new list, array,
 * dictionary or scalar, or runs the given action as it goes. Several skip null items, and many
 * treat a null predicate or action as matching nothing or doing nothing. Uniqueness is judged by
 * Equals through List.Contains, which scans the list built so far for every item.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Diagnostics;
using System.Collections;

namespace GARTEDOR.MOD
{
    [DebuggerStepThrough]
    public static class QUERY
    {
        /// <summary>
        /// Appends every item of source to target in order without clearing target; a null source
        /// or target makes the call do nothing.
        /// </summary>
        public static void Clone<T>(IEnumerable<T> source,IList<T> target)
        {
            if (ReferenceEquals(source, null) || ReferenceEquals(target, null))
            {
                return;
            }
            if (!ReferenceEquals(source, null) && !ReferenceEquals(target, null))
            {
                foreach (var item in source)
                {
                    target.Add(item);
                }
            }
        }
        #region Count
        /// <summary>
        /// A null match still walks the whole source and returns 0; source itself must not be null.
        /// </summary>
        public static int Count<T>(IEnumerable<T> source, Predicate<T> match)
        {
            var count = 0;
            foreach (var item in source)
            {
                if (!ReferenceEquals(match, null))
                {
                    if (match(item))
                    {
                        count++;
                    }
                }

            }
            return count;
        }
        #endregion


        #region Max
        /// <summary>
        /// Returns the largest func value; an empty source gives 0, and so does meeting any null
        /// item, which ends the scan at once. The first value seeds max, so {-5, -2} gives -2
        /// rather than 0.
        /// </summary>
        public static int Max<T>(IEnumerable<T> source, Func<T, int> func) {
            int max = 0;
            var hasValue = false;
            foreach (var item in source) {
                if (item == null) return 0;
                var current = func(item);
                if (!hasValue) {
                    hasValue = true;
                    max = current;
                }
                if (max < current) {
                    max = current;
                }
            }
            return max;
        }
        #endregion


        #region IsRepeat
        /// <summary>
        /// Returns true as soon as a key repeats; null items and null keys are skipped, and a null
        /// getKey skips every item so the result is false. Example: keys a, b, a return true at the
        /// third item.
        /// </summary>
        public static bool IsRepeat<TInput, TKey>(IEnumerable<TInput> source, Func<TInput, TKey> getKey)
        {
            IList<TKey> keys = new List<TKey>();
            foreach (var item in source)
            {
                if (ReferenceEquals(item, null))
                {
                    continue;
                }
                if (ReferenceEquals(getKey, null))
                {
                    continue;
                }
                TKey key = getKey(item);
                if (!ReferenceEquals(key, null))
                {
                    if (!keys.Contains(key))
                    {
                        keys.Add(key);
                    }
                    else
                        return true;

                }
            }
            return false;
        }
        #endregion
        #region Select
        /// <summary>
        /// Keeps non-null items that satisfy where and returns their projections in source order; a
        /// null where yields an empty list, while a null func throws once an item passes.
        /// </summary>
        public static IList<TResult> Select<TInput, TResult>(IEnumerable<TInput> source, Predicate<TInput> where, Func<TInput, TResult> func)
        {
            var targer = new List<TResult>();
            foreach (var item in source)
            {
                if (item == null)
                {
                    continue;
                }
                else if (where != null && where(item))
                {
                    targer.Add(func(item));
                }

            }
            return targer;
        }
        #endregion

        #region Unique
        /// <summary>
        /// Returns projected values in first-seen order, with duplicates and null results dropped.
        /// </summary>
        public static IList<TResult> Unique<TInput, TResult>(IEnumerable<TInput> source, Func<TInput, TResult> func)
        {
            IList<TResult> targer = new List<TResult>();
            foreach (var item in source)
            {
                if (item == null)
                {
                    continue;
                }
                TResult temp = func(item);
                if ((!targer.Contains(temp)) && (!ReferenceEquals(temp, null)))
                {
                    targer.Add(temp);
                }
            }
            return targer;
        }
        #endregion


        #region  UniqueKey
        /// <summary>
        /// Keeps the first item for each key and drops later items with an equal key. A null key is
        /// treated like any other key, so only the first item producing null is kept.
        /// </summary>
        public static IList<TInput> UniqueKey<TInput, TKey>(IEnumerable<TInput> source, Func<TInput, TKey> func)
        {
            IList<TInput> result = new List<TInput>();
            var lsKeys = new List<TKey>();
            foreach (var item in source)
            {
                if (item == null)
                {
                    continue;
                }
                TKey key = func(item);
                if (!lsKeys.Contains(key) && (!ReferenceEquals(item, null)))
                {
                    lsKeys.Add(key);
                    result.Add(item);
                }
            }
            return result;
        }
        #endregion

        #region Any
        /// <summary>
        /// Stops at the first match; a null predicate gives false after walking the whole source.
        /// </summary>
        public static bool Any<T>(IEnumerable<T> source, Predicate<T> predicate)
        {
            foreach (var item in source)
            {
                if (predicate != null && predicate(item))
                {
                    return true;
                }
            }
            return false;
        }
        #endregion

        #region Any
        /// <summary>
        /// foreach casts each element to T, so an element of another type throws
        /// InvalidCastException.
        /// </summary>
        public static bool Any<T>(IEnumerable source, Predicate<T> predicate)
        {
            foreach (T item in source)
            {
                if (!(predicate == null) && (predicate(item)))
                {
                    return true;
                }
            }
            return false;
        }
        #endregion

        #region ReserveForEach
        /// <summary>
        /// Copies source into a list first, so action may add to or remove from the underlying
        /// collection, then visits items from last to first. Null items are passed to predicate.
        /// </summary>
        public static void ReseveFor<T>(IEnumerable<T> source, Predicate<T> predicate, Action<T> action)
        {
            IList<T> items = new List<T>(source);
            for (int i = items.Count - 1; i>=0; i--)
            {
                var item = items[i];

                if (predicate != null && predicate(item))
                {
                    if (action != null)
                    {
                        action(item);
                    }
                }
            }
        }
        /// <summary>
        /// Same reverse walk over a copy, but with no predicate; null items are skipped.
        /// </summary>
        public static void ReseveFor<T>(IEnumerable<T> source,Action<T> action)
        {
            IList<T> items = new List<T>(source);
            for (int i = items.Count - 1; i >= 0; i--)
            {
                var item = items[i];

                if (action != null && item!=null)
                {
                    action(item);
                }
            }
        }
        #endregion ReserveForEach

        #region ForEach
        /// <summary>
        /// 扫描所有的列表项，如果满足条件就执行action
        /// </summary>
        public static void ForEach<T>(IEnumerable<T> source, Predicate<T> predicate, Action<T> action)
        {
            // Enumerates source itself, not a copy, so an action that adds to or removes from a
            // List source makes the enumerator throw.
            foreach (var item in source)
            {
                if (predicate != null && predicate(item))
                {
                    if (action != null)
                    {
                        action(item);
                    }
                }
            }
        }

        /// <summary>
        /// 扫描列表项，满足条件则执行action
        /// </summary>
        public static void ForEach<T>(IEnumerable<T> source, Predicate<T> predicate, ActionAndIndex<T> action)
        {
            // The copy lets action change the source; i is the item's position in the copy and
            // counts items that fail the predicate, so with a, b, c and a predicate matching only
            // c the action gets (c, 2).
            var tmpSource = new List<T>(source);
            for (int i = 0; i < tmpSource.Count; i++)
            {
                if (predicate != null && predicate(tmpSource[i]))
                {
                    if (action != null)
                    {
                        action(tmpSource[i], i);
                    }
                }
            }
        }
        public static void ForEach<T>(IEnumerable<T> source, Predicate<T> predicate, Func<T, int, bool> func)
        {
            var tmpSource = new List<T>(source);
            for (int i = 0; i < tmpSource.Count; i++)
            {
                if (predicate != null && predicate(tmpSource[i]))
                {
                    // func returning false ends the scan; items failing the predicate never reach
                    // func and do not stop it.
                    if (func != null && (!func(tmpSource[i], i)))
                    {
                        break;
                    }
                }
            }
        }
        public static void ForEach<T>(IEnumerable<T> source, ActionAndIndex<T> action)
        {
            var tmpSource = new List<T>(source);
            for (int i = 0; i < tmpSource.Count; i++)
            {

                if (action != null)
                {
                    action(tmpSource[i], i);
                }

            }
        }
        public static void ForEach<T>(IEnumerable<T> source, Func<T, int, bool> action)
        {
            var tmpSource = new List<T>(source);
            for (int i = 0; i < tmpSource.Count; i++)
            {

                // Returning false from action ends the walk; a null action visits every item and
                // does nothing.
                if (action != null && (!action(tmpSource[i], i)))
                {
                    return;
                }

            }
        }
        /// <summary>
        /// 扫描列表项，执行action
        /// </summary>
        public static void ForEach<T>(IEnumerable<T> source, Action<T> action)
        {
            foreach (var item in source)
            {
                if (action != null)
                {
                    action(item);
                }
            }
        }


        public static void ForEach(IEnumerable source, Action<object> aciton)
        {
            // Cast<object> adapts a non-generic sequence, boxing value-type elements.
            QUERY.ForEach(source.Cast<object>(),aciton);
        }
        /// <summary>
        /// Calls func once for every pair, so 2 and 3 items make 6 calls, and ignores its bool
        /// result. source2 is enumerated again for each item of source1, so it must be
        /// re-enumerable.
        /// </summary>
        public static void ForEach<T>(IEnumerable<T> source1, IEnumerable<T> source2, Func<T, T, bool> func)
        {
            foreach (var item1 in source1)
            {
                foreach (var item2 in source2)
                {
                    if (!ReferenceEquals(func, null))
                    {
                        func(item1, item2);
                    }
                }
            }
        }
        #endregion

        #region Filter OR Cast
        /// <summary>
        /// A null predicate yields an empty array.
        /// </summary>
        public static T[] Filter<T>(IEnumerable<T> source, Predicate<T> predicate)
        {
            List<T> items = new List<T>();
            foreach (var item in source)
            {
                if (predicate != null && predicate(item))
                {
                    items.Add(item);
                }
            }
            return items.ToArray();
        }

        /// <summary>
        /// Projects non-null items with func rather than performing a type cast; a null func yields
        /// an empty array.
        /// </summary>
        public static TResult[] Cast<TInput, TResult>(IEnumerable<TInput> source, Func<TInput, TResult> func)
        {

            List<TResult> items = new List<TResult>();
            foreach (var item in source)
            {
                if (ReferenceEquals(item, null))
                {
                    continue;
                }
                if (!ReferenceEquals(func, null))
                {
                    items.Add(func(item));
                }

            }
            return items.ToArray();
        }
        public static object[] Filter(IEnumerable source, Predicate<object> predicate)
        {
            return QUERY.Filter<object>(source.Cast<object>(), predicate);
        }
        #endregion
        #region While
        /// <summary>
        /// It does not stop at the first item that fails the predicate; it runs action on every
        /// non-null match.
        /// </summary>
        public static void While<T>(IEnumerable<T> source, Predicate<T> predicate, Action<T> action)
        {
            foreach (var item in source)
            {
                if (item == null)
                {
                    continue;
                }
                if (predicate != null && predicate(item))
                {
                    if (action != null)
                    {
                        action(item);
                    }

                }
            }
        }
        #endregion
        #region IndexOf
        /// <summary>
        /// 返回匹配项首次出现的所引 如果未找到，返回-1
        /// </summary>
        public static int IndexOf<TINPUT>(IEnumerable<TINPUT> source, Predicate<TINPUT> predicate)
        {
            // The index counts every item, matching or not; a null predicate scans everything and
            // returns -1.
            var index = 0;
            foreach (var item in source)
            {
                if (!ReferenceEquals(predicate, null) && predicate(item))
                {
                    return index;
                }
                index++;
            }
            return -1;
        }

        #endregion

        #region Sum
        /// <summary>
        /// Null items are skipped; decimal addition throws OverflowException if the total leaves
        /// the decimal range, while the double overload below reaches infinity instead.
        /// </summary>
        public static decimal Sum<TINPUT>(IEnumerable<TINPUT> source, Func<TINPUT, decimal> func)
        {
            decimal total = 0.0M;
            foreach (var item in source)
            {
                if (item == null)
                {
                    continue;
                }
                total += func(item);
            }
            return total;
        }
        public static double Sum<TINPUT>(IEnumerable<TINPUT> source, Func<TINPUT, double> func)
        {
            double total = 0.0;
            foreach (var item in source)
            {
                if (item == null)
                {
                    continue;
                }
                total += func(item);
            }
            return total;
        }
        #endregion

        #region FirstOrDefault
        /// <summary>
        /// Returns default(T) both when nothing matches and when predicate is null, so a matched
        /// item equal to default(T) looks like no match.
        /// </summary>
        public static T FirstOrDefault<T>(IEnumerable<T> source, Predicate<T> predicate)
        {
            foreach (var item in source)
            {
                if (predicate != null && predicate(item))
                {
                    return item;
                }
            }
            return default(T);
        }
        /// <summary>
        /// Each element is cast to T by foreach, as in the non-generic Any.
        /// </summary>
        public static T FirstOrDefault<T>(IEnumerable source, Predicate<T> predicate)
        {
            foreach (T item in source)
            {
                if (predicate != null && predicate(item))
                {
                    return item;
                }
            }
            return default(T);
        }
        #endregion
        #region GroupBy
        /// <summary>
        /// Groups non-null items by non-null keys, keeping each group in source order and dropping
        /// an item that is already in its group by Equals. Example: a(1), b(2), c(1), a(1) gives 1:
        /// [a, c] and 2: [b]. The key type's Equals and GetHashCode decide grouping, so CombineKey
        /// values can serve as keys.
        /// </summary>
        public static IDictionary<TFIELD, List<TRESULT>> GroupBy<TRESULT, TFIELD>(IEnumerable<TRESULT> source, Func<TRESULT, TFIELD> func)
        {
            IDictionary<TFIELD, List<TRESULT>> target = new Dictionary<TFIELD, List<TRESULT>>();
            foreach (var item in source)
            {
                if (item == null)
                    continue;
                var field = func(item);
                if (field == null)
                    continue;
                if (!target.ContainsKey(field))
                {
                    var list = new List<TRESULT>();
                    list.Add(item);
                    target.Add(field, list);
                }
                else
                {
                    if (!target[field].Contains(item))
                    {
                        target[field].Add(item);
                    }
                }

            }
            return target;
        }
        #endregion
    }
}
