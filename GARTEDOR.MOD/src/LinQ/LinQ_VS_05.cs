/*
 * Extension methods that iterate, filter, project, aggregate and search sequences, each offered
 * for a typed IEnumerable<T> and for a non-generic IEnumerable whose elements are cast to the
 * requested type as they are read. Many methods skip null elements before calling the supplied
 * delegate, and many treat a null delegate as "do nothing" or as "match nothing". Several
 * non-generic overloads copy the sequence into a typed list and hand it to the matching generic
 * overload. The Average methods build on ForEach through closures that update a running total and
 * count. Methods that read the source do so during the call and return new lists, arrays or
 * dictionaries rather than deferring work.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace GARTEDOR.MOD.LinQ
{
    public static class LinQ_VS_05
    {
        /// <summary>
        /// Hands off to the indexed overload, which skips null elements; the wrapper lambda drops
        /// the index and turns a null action into a no-op instead of a call on null.
        /// </summary>
        public static void ForEach<T_INPUT>(this IEnumerable<T_INPUT> array, Action<T_INPUT> action)
        {
            ForEach(array, (input, index) =>
            {
                if (ReferenceEquals(action, null) == false)
                    action(input);
            });
        }

        /// <summary>
        /// Casts each non-null element to T_INPUT as it is visited, so an element of another type
        /// raises InvalidCastException partway through, after earlier elements have already been
        /// handled. With a null action the loop still runs but calls nothing.
        /// </summary>
        public static void ForEach<T_INPUT>(this IEnumerable array, Action<T_INPUT> action)
        {
            foreach (var input in array)
            {
                if (ReferenceEquals(input, null))
                    continue;

                if (ReferenceEquals(action, null) == false)
                    action((T_INPUT)input);
            }
        }

        /// <summary>
        /// The index counts every position, null elements included, so it matches the element's
        /// place in the source: for a, null, b the action receives (a, 0) and then (b, 2).
        /// </summary>
        public static void ForEach<T_INPUT>(this IEnumerable<T_INPUT> array, ActionAndIndex<T_INPUT> action)
        {
            int index = 0;

            foreach (var input in array)
            {
                if (ReferenceEquals(input, null) == false)
                    action(input, index);

                // Incremented outside the null check so that skipped nulls still advance the
                // position.
                index++;
            }
        }

        /// <summary>
        /// Same walk as the typed indexed overload, with each non-null element cast to T_INPUT just
        /// before the call.
        /// </summary>
        public static void ForEach<T_INPUT>(this IEnumerable array, ActionAndIndex<T_INPUT> action)
        {
            int index = 0;

            foreach (var input in array)
            {
                if (ReferenceEquals(input, null) == false)
                    action((T_INPUT)input, index);

                index++;
            }
        }

        /// <summary>
        /// Reverse walk that passes only the element. It reuses the indexed reverse overload, which
        /// does not filter nulls, so unlike ForEach the action can receive null elements here.
        /// </summary>
        public static void ForReverse<T_INPUT>(this IEnumerable<T_INPUT> array, Action<T_INPUT> action)
        {
            ForReverse(array, (input, index) =>
            {
                if (ReferenceEquals(action, null) == false)
                    action(input);
            });
        }

        /// <summary>
        /// Buffers the whole sequence into an ArrayList first, because a forward-only enumerator
        /// cannot be walked backwards. The cast in the foreach header happens during buffering, so
        /// a mismatched element throws before any action runs.
        /// </summary>
        public static void ForReverse<T_INPUT>(this IEnumerable array, Action<T_INPUT> action)
        {
            ArrayList list = new ArrayList();

            foreach (T_INPUT temp in array)
            {
                list.Add(temp);
            }

            // Runs from the last buffered item to the first; for an empty source Count is 0, the
            // start index is -1 and the body never runs.
            for (int index = list.Count - 1; index >= 0; index--)
            {
                if (ReferenceEquals(action, null) == false)
                    action((T_INPUT)list[index]);
            }
        }

        /// <summary>
        /// Copies into a List&lt;T_INPUT&gt; and walks it backwards, passing each element's
        /// original forward position: for a, b, c the calls are (c, 2), (b, 1), (a, 0). Null
        /// elements are passed on as well.
        /// </summary>
        public static void ForReverse<T_INPUT>(this IEnumerable<T_INPUT> array, ActionAndIndex<T_INPUT> action)
        {
            List<T_INPUT> list = new List<T_INPUT>(array);

            for (int index = list.Count - 1; index >= 0; index--)
            {
                if (ReferenceEquals(action, null) == false)
                    action((T_INPUT)list[index], index);
            }
        }

        /// <summary>
        /// Projection without filtering: supplies a where that accepts everything and no validity
        /// check, so every element, null ones included, is projected. A null resultReturn yields an
        /// empty list.
        /// </summary>
        public static IList<T_RESULT> Select<T_INPUT, T_RESULT>(this IEnumerable<T_INPUT> array, Func<T_INPUT, T_RESULT> resultReturn)
        {
            return Select(array, i => true, null, resultReturn);
        }

        /// <summary>
        /// Filters with where, projects with resultReturn, then keeps only results that pass valid
        /// when valid is given. Example: for 1, 2, 3 with where x &gt; 1, projection x * 10 and
        /// valid r != 30, the result is [20]. A null where matches nothing, so the list comes back
        /// empty; a null valid keeps every projected result.
        /// </summary>
        public static IList<T_RESULT> Select<T_INPUT, T_RESULT>(this IEnumerable<T_INPUT> array, Func<T_INPUT, bool> where, Predicate<T_RESULT> valid, Func<T_INPUT, T_RESULT> resultReturn)
        {
            IList<T_RESULT> list = new List<T_RESULT>();

            foreach (var item in array)
            {
                // The null test on where is part of the match condition, so a missing filter
                // rejects each item rather than accepting it.
                if (where != null && where(item))
                {
                    // Tested per item inside the match branch, so with a null projection where is
                    // still called for each element but nothing is added.
                    if (resultReturn == null)
                        continue;

                    T_RESULT result = resultReturn(item);

                    if (valid != null)
                    {
                        if (valid(result))
                            list.Add(result);                        
                    }
                    else
                    {
                        list.Add(result);
                    }
                }
            }

            return list;
        }

        /// <summary>
        /// Same filter-then-project as the four-argument overload without the validity step; a null
        /// where or a null resultReturn gives an empty list.
        /// </summary>
        public static IList<T_RESULT> Select<T_INPUT, T_RESULT>(this IEnumerable<T_INPUT> array, Func<T_INPUT, bool> where, Func<T_INPUT, T_RESULT> resultReturn)
        {
            IList<T_RESULT> list = new List<T_RESULT>();

            foreach (var item in array)
            {
                if (where != null && where(item))
                {
                    if (resultReturn == null)
                        continue;

                    list.Add(resultReturn(item));
                }
            }

            return list;
        }

        /// <summary>
        /// Non-generic form of the filtered projection; the foreach header casts each element to
        /// T_INPUT before where sees it, and elements are not screened for null first.
        /// </summary>
        public static IList<T_RESULT> Select<T_INPUT, T_RESULT>(this IEnumerable array, Func<T_INPUT, bool> where, Predicate<T_RESULT> valid, Func<T_INPUT, T_RESULT> resultReturn)
        {
            IList<T_RESULT> list = new List<T_RESULT>();

            foreach (T_INPUT item in array)
            {
                if (where != null && where(item))
                {
                    if (resultReturn == null)
                        continue;

                    T_RESULT result = resultReturn(item);

                    if (valid != null)
                    {
                        if (valid(result))
                            list.Add(result);
                    }
                    else
                    {
                        list.Add(result);
                    }
                }
            }

            return list;
        }

        /// <summary>
        /// Acts as a filtered ForEach: runs action on each non-null element that satisfies
        /// condition. Iteration continues past elements that fail condition, and a null condition
        /// means no element qualifies.
        /// </summary>
        public static void While<T_INPUT>(this IEnumerable<T_INPUT> array, Predicate<T_INPUT> condition, Action<T_INPUT> action)
        {
            foreach (var input in array)
            {
                if (ReferenceEquals(input, null))
                    continue;

                if (ReferenceEquals(condition, null) == false && condition(input))
                {
                    if(ReferenceEquals(action, null) == false)
                        action(input);
                }
            }
        }

        /// <summary>
        /// Non-generic version; each element is cast to T_INPUT in the foreach header before the
        /// null check, so a mismatched type throws InvalidCastException.
        /// </summary>
        public static void While<T_INPUT>(this IEnumerable array, Predicate<T_INPUT> condition, Action<T_INPUT> action)
        {
            foreach (T_INPUT input in array)
            {
                if (ReferenceEquals(input, null))
                    continue;

                if (ReferenceEquals(condition, null) == false && condition(input))
                {
                    if (ReferenceEquals(action, null) == false)
                        action(input);
                }
            }
        }

        /// <summary>
        /// Adds func's value for every non-null element. An empty sequence or a null func returns
        /// 0; for two strings with lengths 3 and 4 summed by length the result is 7.
        /// </summary>
        public static int Sum<T_INPUT>(this IEnumerable<T_INPUT> array, Func<T_INPUT, int> func)
        {
            int sum = 0;

            foreach (var input in array)
            {
                if (ReferenceEquals(input, null))
                    continue;

                if (ReferenceEquals(func, null) == false)
                    sum += func(input);
            }

            return sum;
        }

        /// <summary>
        /// Non-generic int sum; elements are cast to T_INPUT in the loop header, then summed as in
        /// the typed overload.
        /// </summary>
        public static int Sum<T_INPUT>(this IEnumerable array, Func<T_INPUT, int> func)
        {
            int sum = 0;

            foreach (T_INPUT input in array)
            {
                if (ReferenceEquals(input, null))
                    continue;

                if (ReferenceEquals(func, null) == false)
                    sum += func(input);
            }

            return sum;
        }

        /// <summary>
        /// Starts from null rather than 0 so a caller can tell "no values" from a total of zero:
        /// results 2, null, 3 give 5, while an empty source, or one where func returns only null,
        /// gives null.
        /// </summary>
        public static int? Sum<T_INPUT>(this IEnumerable<T_INPUT> array, Func<T_INPUT, int?> func)
        {
            int? sum = null;

            foreach (var input in array)
            {
                if (ReferenceEquals(input, null))
                    continue;

                if (ReferenceEquals(input, null) == false)
                {
                    int? result = func(input);

                    if (result.HasValue)
                        sum = (sum ?? 0) + result;
                }
            }

            return sum;
        }

        /// <summary>
        /// Non-generic int? sum with the same null-start rule, after casting each element to
        /// T_INPUT.
        /// </summary>
        public static int? Sum<T_INPUT>(this IEnumerable array, Func<T_INPUT, int?> func)
        {
            int? sum = null;

            foreach (T_INPUT input in array)
            {
                if (ReferenceEquals(input, null))
                    continue;

                if (ReferenceEquals(input, null) == false)
                {
                    int? result = func(input);

                    if (result.HasValue)
                        sum = (sum ?? 0) + result;
                }
            }

            return sum;
        }

        /// <summary>
        /// Decimal total of func over non-null elements; 0 for an empty source or a null func.
        /// </summary>
        public static decimal Sum<T_INPUT>(this IEnumerable<T_INPUT> array, Func<T_INPUT, decimal> func)
        {
            decimal sum = 0;

            foreach (var input in array)
            {
                if (ReferenceEquals(input, null))
                    continue;

                if (ReferenceEquals(func, null) == false)
                    sum += func(input);
            }

            return sum;
        }

        /// <summary>
        /// Non-generic decimal sum; each element is cast to T_INPUT before the null check.
        /// </summary>
        public static decimal Sum<T_INPUT>(this IEnumerable array, Func<T_INPUT, decimal> func)
        {
            decimal sum = 0;

            foreach (T_INPUT input in array)
            {
                if (ReferenceEquals(input, null))
                    continue;

                if (ReferenceEquals(func, null) == false)
                    sum += func(input);
            }

            return sum;
        }

        /// <summary>
        /// Null-start decimal? sum: 1.5, null, 2.5 give 4.0, and a source with no values gives
        /// null.
        /// </summary>
        public static decimal? Sum<T_INPUT>(this IEnumerable<T_INPUT> array, Func<T_INPUT, decimal?> func)
        {
            decimal? sum = null;

            foreach (var input in array)
            {
                if (ReferenceEquals(input, null))
                    continue;

                if (ReferenceEquals(input, null) == false)
                {
                    decimal? result = func(input);

                    if (result.HasValue)
                        sum = (sum ?? 0) + result;
                }
            }

            return sum;
        }

        /// <summary>
        /// Non-generic decimal? sum with the same null-start rule.
        /// </summary>
        public static decimal? Sum<T_INPUT>(this IEnumerable array, Func<T_INPUT, decimal?> func)
        {
            decimal? sum = null;

            foreach (T_INPUT input in array)
            {
                if (ReferenceEquals(input, null))
                    continue;

                if (ReferenceEquals(input, null) == false)
                {
                    decimal? result = func(input);

                    if (result.HasValue)
                        sum = (sum ?? 0) + result;
                }
            }

            return sum;
        }

        /// <summary>
        /// Floating-point total, so the order of elements can change the low-order bits of the
        /// result; 0 for empty input or a null func.
        /// </summary>
        public static double Sum<T_INPUT>(this IEnumerable<T_INPUT> array, Func<T_INPUT, double> func)
        {
            double sum = 0;

            foreach (var input in array)
            {
                if (ReferenceEquals(input, null))
                    continue;

                if (ReferenceEquals(func, null) == false)
                    sum += func(input);
            }

            return sum;
        }

        /// <summary>
        /// Non-generic double sum; elements are cast to T_INPUT in the loop header.
        /// </summary>
        public static double Sum<T_INPUT>(this IEnumerable array, Func<T_INPUT, double> func)
        {
            double sum = 0;

            foreach (T_INPUT input in array)
            {
                if (ReferenceEquals(input, null))
                    continue;

                if (ReferenceEquals(func, null) == false)
                    sum += func(input);
            }

            return sum;
        }

        /// <summary>
        /// Null-start double? sum: null results are ignored and an all-null or empty source gives
        /// null.
        /// </summary>
        public static double? Sum<T_INPUT>(this IEnumerable<T_INPUT> array, Func<T_INPUT, double?> func)
        {
            double? sum = null;

            foreach (var input in array)
            {
                if (ReferenceEquals(input, null))
                    continue;

                if (ReferenceEquals(input, null) == false)
                {
                    double? result = func(input);

                    if (result.HasValue)
                        sum = (sum ?? 0) + result;
                }
            }

            return sum;
        }

        /// <summary>
        /// Non-generic double? sum with the same null-start rule.
        /// </summary>
        public static double? Sum<T_INPUT>(this IEnumerable array, Func<T_INPUT, double?> func)
        {
            double? sum = null;

            foreach (T_INPUT input in array)
            {
                if (ReferenceEquals(input, null))
                    continue;

                if (ReferenceEquals(input, null) == false)
                {
                    double? result = func(input);

                    if (result.HasValue)
                        sum = (sum ?? 0) + result;
                }
            }

            return sum;
        }

        /// <summary>
        /// Same as the int sum with a 64-bit accumulator and 64-bit per-element values.
        /// </summary>
        public static long Sum<T_INPUT>(this IEnumerable<T_INPUT> array, Func<T_INPUT, long> func)
        {
            long sum = 0;

            foreach (var input in array)
            {
                if (ReferenceEquals(input, null))
                    continue;

                if (ReferenceEquals(func, null) == false)
                    sum += func(input);
            }

            return sum;
        }

        /// <summary>
        /// Non-generic long sum; elements are cast to T_INPUT in the loop header.
        /// </summary>
        public static long Sum<T_INPUT>(this IEnumerable array, Func<T_INPUT, long> func)
        {
            long sum = 0;

            foreach (T_INPUT input in array)
            {
                if (ReferenceEquals(input, null))
                    continue;

                if (ReferenceEquals(func, null) == false)
                    sum += func(input);
            }

            return sum;
        }

        /// <summary>
        /// Null-start long? sum: null results are ignored and a source with no values gives null.
        /// </summary>
        public static long? Sum<T_INPUT>(this IEnumerable<T_INPUT> array, Func<T_INPUT, long?> func)
        {
            long? sum = null;

            foreach (var input in array)
            {
                if (ReferenceEquals(input, null))
                    continue;

                if (ReferenceEquals(input, null) == false)
                {
                    long? result = func(input);

                    if (result.HasValue)
                        sum = (sum ?? 0) + result;
                }
            }

            return sum;
        }

        /// <summary>
        /// Non-generic long? sum with the same null-start rule.
        /// </summary>
        public static long? Sum<T_INPUT>(this IEnumerable array, Func<T_INPUT, long?> func)
        {
            long? sum = null;

            foreach (T_INPUT input in array)
            {
                if (ReferenceEquals(input, null))
                    continue;

                if (ReferenceEquals(input, null) == false)
                {
                    long? result = func(input);

                    if (result.HasValue)
                        sum = (sum ?? 0) + result;
                }
            }

            return sum;
        }

        /// <summary>
        /// Collects total and count through a closure passed to ForEach, which already skips null
        /// elements. Integer division truncates toward zero: values 1 and 2 give 3 / 2 = 1, and -1,
        /// -2 give -1. With no elements count stays 0 and the division throws
        /// DivideByZeroException.
        /// </summary>
        public static int Average<T_INPUT>(this IEnumerable<T_INPUT> array, Func<T_INPUT, int> func)
        {
            // bal and count are captured by the lambda and updated in place, so after ForEach
            // returns they hold the totals for every visited element.
            int bal = 0;
            int count = 0;

            ForEach(array, input =>
            {
                if(ReferenceEquals(input, null))
                    return;

                bal += func(input);
                count++;
            });

            return bal / count;
        }

        /// <summary>
        /// The explicit type argument selects the ForEach&lt;T_INPUT&gt;(IEnumerable,
        /// Action&lt;T_INPUT&gt;) overload, which casts each element and skips nulls before the
        /// lambda runs.
        /// </summary>
        public static int Average<T_INPUT>(this IEnumerable array, Func<T_INPUT, int> func)
        {
            int bal = 0;
            int count = 0;

            ForEach<T_INPUT>(array, input =>
            {
                if (ReferenceEquals(input, null))
                    return;

                bal += func(input);
                count++;
            });

            return bal / count;
        }

        /// <summary>
        /// Elements whose func result is null count toward neither total nor count: 4, null, 8 give
        /// 12 / 2 = 6. bal starts at 0 rather than null, so with no values the lifted division of 0
        /// by 0 throws DivideByZeroException instead of returning null.
        /// </summary>
        public static int? Average<T_INPUT>(this IEnumerable<T_INPUT> array, Func<T_INPUT, int?> func)
        {
            int? bal = 0;
            int count = 0;

            ForEach(array, input =>
            {
                if (ReferenceEquals(input, null))
                    return;

                int? temp = func(input);

                // A null int? boxes to a null reference, so ReferenceEquals detects a missing
                // value here.
                if (ReferenceEquals(temp, null) == false)
                {
                    bal += temp;
                    count++;
                }
            });

            return bal / count;
        }

        /// <summary>
        /// Non-generic int? average; elements are cast and null elements skipped by the non-generic
        /// ForEach, then averaged as in the typed overload.
        /// </summary>
        public static int? Average<T_INPUT>(this IEnumerable array, Func<T_INPUT, int?> func)
        {
            int? bal = 0;
            int count = 0;

            ForEach<T_INPUT>(array, input =>
            {
                if (ReferenceEquals(input, null))
                    return;

                int? temp = func(input);

                if (ReferenceEquals(temp, null) == false)
                {
                    bal += temp;
                    count++;
                }
            });

            return bal / count;
        }

        /// <summary>
        /// Decimal division keeps the fraction: values 1 and 2 give 1.5. With no elements count is
        /// 0 and the division throws DivideByZeroException.
        /// </summary>
        public static decimal Average<T_INPUT>(this IEnumerable<T_INPUT> array, Func<T_INPUT, decimal> func)
        {
            decimal bal = 0;
            int count = 0;

            ForEach(array, input =>
            {
                if (ReferenceEquals(input, null))
                    return;

                bal += func(input);
                count++;
            });

            return bal / count;
        }

        /// <summary>
        /// Non-generic decimal average built on the casting ForEach overload.
        /// </summary>
        public static decimal Average<T_INPUT>(this IEnumerable array, Func<T_INPUT, decimal> func)
        {
            decimal bal = 0;
            int count = 0;

            ForEach<T_INPUT>(array, input =>
            {
                if (ReferenceEquals(input, null))
                    return;

                bal += func(input);
                count++;
            });

            return bal / count;
        }

        /// <summary>
        /// Null func results are left out of total and count; with none left, 0m divided by 0
        /// throws DivideByZeroException.
        /// </summary>
        public static decimal? Average<T_INPUT>(this IEnumerable<T_INPUT> array, Func<T_INPUT, decimal?> func)
        {
            decimal? bal = 0;
            int count = 0;

            ForEach(array, input =>
            {
                if (ReferenceEquals(input, null))
                    return;

                decimal? temp = func(input);

                if (ReferenceEquals(temp, null) == false)
                {
                    bal += temp;
                    count++;
                }
            });

            return bal / count;
        }

        /// <summary>
        /// Non-generic decimal? average with the same exclusion of null results.
        /// </summary>
        public static decimal? Average<T_INPUT>(this IEnumerable array, Func<T_INPUT, decimal?> func)
        {
            decimal? bal = 0;
            int count = 0;

            ForEach<T_INPUT>(array, input =>
            {
                if (ReferenceEquals(input, null))
                    return;

                decimal? temp = func(input);

                if (ReferenceEquals(temp, null) == false)
                {
                    bal += temp;
                    count++;
                }
            });

            return bal / count;
        }

        /// <summary>
        /// Floating-point division, so an empty input yields 0 / 0 = NaN rather than an exception;
        /// 1 and 2 give 1.5.
        /// </summary>
        public static double Average<T_INPUT>(this IEnumerable<T_INPUT> array, Func<T_INPUT, double> func)
        {
            double bal = 0;
            int count = 0;

            ForEach(array, input =>
            {
                if (ReferenceEquals(input, null))
                    return;

                bal += func(input);
                count++;
            });

            return bal / count;
        }

        /// <summary>
        /// Non-generic double average built on the casting ForEach overload.
        /// </summary>
        public static double Average<T_INPUT>(this IEnumerable array, Func<T_INPUT, double> func)
        {
            double bal = 0;
            int count = 0;

            ForEach<T_INPUT>(array, input =>
            {
                if (ReferenceEquals(input, null))
                    return;

                bal += func(input);
                count++;
            });

            return bal / count;
        }

        /// <summary>
        /// Null func results are left out; with no values the result is NaN wrapped in double?, not
        /// null.
        /// </summary>
        public static double? Average<T_INPUT>(this IEnumerable<T_INPUT> array, Func<T_INPUT, double?> func)
        {
            double? bal = 0;
            int count = 0;

            ForEach(array, input =>
            {
                if (ReferenceEquals(input, null))
                    return;

                double? temp = func(input);

                if (ReferenceEquals(temp, null) == false)
                {
                    bal += temp;
                    count++;
                }
            });

            return bal / count;
        }

        /// <summary>
        /// Non-generic double? average with the same exclusion of null results.
        /// </summary>
        public static double? Average<T_INPUT>(this IEnumerable array, Func<T_INPUT, double?> func)
        {
            double? bal = 0;
            int count = 0;

            ForEach<T_INPUT>(array, input =>
            {
                if (ReferenceEquals(input, null))
                    return;

                double? temp = func(input);

                if (ReferenceEquals(temp, null) == false)
                {
                    bal += temp;
                    count++;
                }
            });

            return bal / count;
        }

        /// <summary>
        /// Integer division truncates toward zero as in the int version; with no elements it throws
        /// DivideByZeroException.
        /// </summary>
        public static long Average<T_INPUT>(this IEnumerable<T_INPUT> array, Func<T_INPUT, long> func)
        {
            long bal = 0;
            int count = 0;

            ForEach(array, input =>
            {
                if (ReferenceEquals(input, null))
                    return;

                bal += func(input);
                count++;
            });

            return bal / count;
        }

        /// <summary>
        /// Non-generic long average built on the casting ForEach overload.
        /// </summary>
        public static long Average<T_INPUT>(this IEnumerable array, Func<T_INPUT, long> func)
        {
            long bal = 0;
            int count = 0;

            ForEach<T_INPUT>(array, input =>
            {
                if (ReferenceEquals(input, null))
                    return;

                bal += func(input);
                count++;
            });

            return bal / count;
        }

        /// <summary>
        /// Null func results are left out of total and count: 10, null, 20 give 15.
        /// </summary>
        public static long? Average<T_INPUT>(this IEnumerable<T_INPUT> array, Func<T_INPUT, long?> func)
        {
            long? bal = 0;
            int count = 0;

            ForEach(array, input =>
            {
                if (ReferenceEquals(input, null))
                    return;

                long? temp = func(input);

                if (ReferenceEquals(temp, null) == false)
                {
                    bal += temp;
                    count++;
                }
            });

            return bal / count;
        }

        /// <summary>
        /// Non-generic long? average with the same exclusion of null results.
        /// </summary>
        public static long? Average<T_INPUT>(this IEnumerable array, Func<T_INPUT, long?> func)
        {
            long? bal = 0;
            int count = 0;

            ForEach<T_INPUT>(array, input =>
            {
                if (ReferenceEquals(input, null))
                    return;

                long? temp = func(input);

                if (ReferenceEquals(temp, null) == false)
                {
                    bal += temp;
                    count++;
                }
            });

            return bal / count;
        }

        /// <summary>
        /// Returns the first non-null element for which condition is true and stops enumerating
        /// there. With no match, or a null condition, returns default(T_RESULT), which is null for
        /// reference types and the zero value for value types.
        /// </summary>
        public static T_RESULT FirstOrDefault<T_RESULT>(this IEnumerable<T_RESULT> array, Predicate<T_RESULT> condition)
        {
            foreach (var input in array)
            {
                if (ReferenceEquals(input, null))
                    continue;

                if (ReferenceEquals(condition, null) == false)
                    if (condition(input))
                        return input;
            }

            return default(T_RESULT);
        }

        /// <summary>
        /// Non-generic version; each element is cast to T_RESULT in the loop header before the null
        /// check.
        /// </summary>
        public static T_RESULT FirstOrDefault<T_RESULT>(this IEnumerable array, Predicate<T_RESULT> condition)
        {
            foreach (T_RESULT input in array)
            {
                if (ReferenceEquals(input, null))
                    continue;

                if (ReferenceEquals(condition, null) == false)
                    if (condition(input))
                        return input;
            }

            return default(T_RESULT);
        }

        /// <summary>
        /// Copies the sequence into a list so it can be scanned from the end; the first match going
        /// backwards is the last in source order: for 1, 4, 6 with an even test it returns 6.
        /// </summary>
        public static T_RESULT LastOrDefault<T_RESULT>(this IEnumerable<T_RESULT> array, Predicate<T_RESULT> condition)
        {
            IList<T_RESULT> list = new List<T_RESULT>(array);
            int index = list.Count - 1;

            while (index >= 0)
            {
                if (ReferenceEquals(list[index], null))
                {
                    // Decrementing before continue is required; without it the loop would test the
                    // same null slot forever.
                    index--;
                    continue;
                }

                if (ReferenceEquals(condition, null) == false)
                    if (condition(list[index]))
                        return list[index];

                index--;
            }

            return default(T_RESULT);
        }

        /// <summary>
        /// Buffers through the raw enumerator, casting every element, nulls included, then scans
        /// backwards and skips nulls as the typed overload does.
        /// </summary>
        public static T_RESULT LastOrDefault<T_RESULT>(this IEnumerable array, Predicate<T_RESULT> condition)
        {
            IList<T_RESULT> list = new List<T_RESULT>();

            IEnumerator enumeartor = array.GetEnumerator();

            while(enumeartor.MoveNext())
            {
                list.Add((T_RESULT)enumeartor.Current);
            }

            for (int index = list.Count - 1; index >= 0; index--)
            {
                if (ReferenceEquals(list[index], null))
                    continue;

                if (ReferenceEquals(condition, null) == false)
                    if (condition(list[index]))
                        return list[index];
            }

            return default(T_RESULT);
        }
                
        /// <summary>
        /// Keeps the first element seen for each key from func; later elements with an equal key,
        /// and elements whose key is null, are dropped. Example: "ab", "cd", "ae" keyed by first
        /// character keep "ab" and "cd". The result is the dictionary's Values collection.
        /// </summary>
        public static ICollection<T_RESULT> Distinct<T_RESULT, T_KEY>(this IEnumerable<T_RESULT> array, Func<T_RESULT, T_KEY> func)
        {
            IDictionary<T_KEY, T_RESULT> dict = new Dictionary<T_KEY, T_RESULT>();

            foreach (var input in array)
            {
                if (ReferenceEquals(input, null))
                    continue;

                T_KEY key = func(input);

                if (ReferenceEquals(key, null) == false && dict.ContainsKey(key) == false)
                    dict.Add(key, input);
            }

            return dict.Values;
        }
        
        /// <summary>
        /// Non-generic version of the key-based distinct; elements are cast to T_RESULT in the loop
        /// header.
        /// </summary>
        public static ICollection<T_RESULT> Distinct<T_RESULT, T_KEY>(this IEnumerable array, Func<T_RESULT, T_KEY> func)
        {
            IDictionary<T_KEY, T_RESULT> dict = new Dictionary<T_KEY, T_RESULT>();

            foreach (T_RESULT input in array)
            {
                if (ReferenceEquals(input, null))
                    continue;

                T_KEY key = func(input);

                if (ReferenceEquals(key, null) == false && dict.ContainsKey(key) == false)
                    dict.Add(key, input);
            }

            return dict.Values;
        }

        /// <summary>
        /// Stops at the first non-null element for which func returns true. Null elements are never
        /// passed to func, and an empty or all-null sequence gives false.
        /// </summary>
        public static bool Any<T_INPUT>(this IEnumerable<T_INPUT> array, Func<T_INPUT, bool> func)
        {
            foreach (var input in array)
            {
                if (ReferenceEquals(input, null))
                    continue;

                if (func(input))
                    return true;
            }

            return false;
        }
        
        /// <summary>
        /// Non-generic version; elements are cast to T_INPUT before the null check.
        /// </summary>
        public static bool Any<T_INPUT>(this IEnumerable array, Func<T_INPUT, bool> func)
        {
            foreach (T_INPUT input in array)
            {
                if (ReferenceEquals(input, null))
                    continue;

                if (func(input))
                    return true;
            }

            return false;
        }

        public static bool OrderBy<T_INPUT, T_KEY>(this IEnumerable<T_INPUT> array, Func<T_INPUT, T_KEY> selector)
        {
            return true;
        }

        public static bool OrderBy<T_INPUT, T_KEY>(this IEnumerable array, Func<T_INPUT, T_KEY> selector)
        {
            return true;
        }

        public static bool OrderByDescending<T_INPUT, T_KEY>(this IEnumerable<T_INPUT> array, Func<T_INPUT, T_KEY> selector)
        {            
            return true;
        }

        public static bool OrderByDescending<T_INPUT, T_KEY>(this IEnumerable array, Func<T_INPUT, T_KEY> selector)
        {
            return true;
        }

        /// <summary>
        /// Collects up to count non-null elements in source order; nulls are skipped without using
        /// up the quota, so x, null, y, z with count 2 gives [x, y]. A count of 0 or less gives an
        /// empty list.
        /// </summary>
        public static IEnumerable<T_RESULT> Take<T_RESULT>(this IEnumerable<T_RESULT> array, int count)
        {
            IList<T_RESULT> list = new List<T_RESULT>();

            int i = 0;
            foreach (var input in array)
            {
                if (ReferenceEquals(input, null))
                    continue;

                if (i < count)
                {
                    list.Add(input);
                    i++;
                }
                else
                {
                    // Stops reading once another non-null element arrives after the quota is full,
                    // so the rest of the source is not enumerated.
                    break;
                }
            }

            return list;
        }

        /// <summary>
        /// Non-generic version; elements are cast to T_RESULT in the loop header.
        /// </summary>
        public static IEnumerable<T_RESULT> Take<T_RESULT>(this IEnumerable array, int count)
        {
            IList<T_RESULT> list = new List<T_RESULT>();

            int i = 0;
            foreach (T_RESULT input in array)
            {
                if (ReferenceEquals(input, null))
                    continue;

                if (i < count)
                {
                    list.Add(input);
                    i++;
                }
                else
                {
                    break;
                }
            }

            return list;
        }

        /// <summary>
        /// Keeps every non-null element for which match returns true and carries on past elements
        /// that fail, so it does not stop at the first false result. The index passed to match
        /// counts only non-null elements, because continue skips the increment: for a, null, b,
        /// match sees (a, 0) then (b, 1). A null match yields an empty list.
        /// </summary>
        public static IEnumerable<T_RESULT> TakeWhile<T_RESULT>(this IEnumerable<T_RESULT> array, Func<T_RESULT, int, bool> match)
        {
            IList<T_RESULT> list = new List<T_RESULT>();

            int i = 0;
            foreach (var input in array)
            {
                if (ReferenceEquals(input, null))
                    continue;

                if (ReferenceEquals(match, null) == false && match(input, i))
                {
                    list.Add(input);
                }

                i++;
            }

            return list;
        }

        /// <summary>
        /// Non-generic version with the same index rule; elements are cast to T_RESULT in the loop
        /// header.
        /// </summary>
        public static IEnumerable<T_RESULT> TakeWhile<T_RESULT>(this IEnumerable array, Func<T_RESULT, int, bool> match)
        {
            IList<T_RESULT> list = new List<T_RESULT>();

            int i = 0;
            foreach (T_RESULT input in array)
            {
                if (ReferenceEquals(input, null))
                    continue;

                if (ReferenceEquals(match, null) == false && match(input, i))
                {
                    list.Add(input);
                }

                i++;
            }

            return list;
        }

        public static IEnumerable<T_RESULT> Union<T_RESULT>(this IEnumerable<T_RESULT> array1, IEnumerable<T_RESULT> array2, Predicate<T_RESULT> compare)
        {
            return null;
        }

        public static IEnumerable<T_RESULT> Union<T_RESULT>(this IEnumerable array1, IEnumerable array2, Predicate<T_RESULT> compare)
        {
            return null;
        }
        
        /// <summary>
        /// Returns the element with the greatest key, not the key itself, comparing keys through
        /// CompareTo. An empty or all-null sequence returns default(T_RESULT). Example: for records
        /// with ages 30, 45, 40 keyed by age, the 45 record is returned.
        /// </summary>
        public static T_RESULT Max<T_RESULT, T_KEY>(this IEnumerable<T_RESULT> array, Func<T_RESULT, T_KEY> readKey) where T_KEY : IComparable
        {
            T_KEY maxKey = default(T_KEY);
            T_RESULT maxKeyItem = default(T_RESULT);
            // The flag seeds from the first real key instead of default(T_KEY), so all-negative
            // keys still work: for -5 and -3 the -3 element wins, whereas a seed of 0 would beat
            // both.
            bool isFirstItem = true;

            foreach (var item in array)
            {
                if (ReferenceEquals(item, null))
                    continue;

                if (isFirstItem == true)
                {
                    maxKey = readKey(item);
                    maxKeyItem = item;
                    isFirstItem = false;
                }
                else
                {
                    var key = readKey(item);

                    // Any positive CompareTo result replaces the current maximum. On ties
                    // the earliest item is kept: for keys 5, 7, 7 the first 7 wins.
                    if (key.CompareTo(maxKey) > 0)
                    {
                        maxKey = key;
                        maxKeyItem = item;
                    }
                }
            }

            return maxKeyItem;
        }

        /// <summary>
        /// Buffers the source into a typed list with a cast per element, then runs the same
        /// seed-and-compare scan as the typed overload.
        /// </summary>
        public static T_RESULT Max<T_RESULT, T_KEY>(this IEnumerable array, Func<T_RESULT, T_KEY> readKey) where T_KEY : IComparable
        {
            IList<T_RESULT> list = new List<T_RESULT>();

            IEnumerator enumeartor = array.GetEnumerator();

            while (enumeartor.MoveNext())
            {
                list.Add((T_RESULT)enumeartor.Current);
            }

            T_KEY maxKey = default(T_KEY);
            T_RESULT maxKeyItem = default(T_RESULT);
            bool isFirstItem = true;

            foreach (T_RESULT item in list)
            {
                if (ReferenceEquals(item, null))
                    continue;

                if (isFirstItem == true)
                {
                    maxKey = readKey(item);
                    maxKeyItem = item;
                    isFirstItem = false;
                }
                else
                {
                    var key = readKey(item);

                    if (key.CompareTo(maxKey) > 0)
                    {
                        maxKey = key;
                        maxKeyItem = item;
                    }
                }
            }

            return maxKeyItem;
        }

        /// <summary>
        /// Mirror of Max: returns the element whose key compares lowest, or default(T_RESULT) for
        /// empty or all-null input.
        /// </summary>
        public static T_RESULT Min<T_RESULT, T_KEY>(this IEnumerable<T_RESULT> array, Func<T_RESULT, T_KEY> readKey) where T_KEY : IComparable
        {
            T_KEY minKey = default(T_KEY);
            T_RESULT minKeyItem = default(T_RESULT);
            // Seeding from the first real key lets all-positive keys be found; a default seed of 0
            // would otherwise stay below every key.
            bool isFirstItem = true;

            foreach (var item in array)
            {
                if (ReferenceEquals(item, null))
                    continue;

                if (isFirstItem == true)
                {
                    minKey = readKey(item);
                    minKeyItem = item;
                    isFirstItem = false;
                }
                else
                {
                    var key = readKey(item);

                    // Any negative CompareTo result replaces the current minimum. On ties
                    // the earliest item is kept.
                    if (key.CompareTo(minKey) < 0)
                    {
                        minKey = key;
                        minKeyItem = item;
                    }
                }
            }

            return minKeyItem;
        }

        /// <summary>
        /// Returns the zero-based position of the first non-null element that satisfies match,
        /// counting null positions too: for null, a, b with a match on b it returns 2. No match, or
        /// a null match, gives -1. Elements are cast to T_INPUT only when handed to match.
        /// </summary>
        public static int Find<T_INPUT>(this IEnumerable array, Predicate<T_INPUT> match)
        {
            int index = 0;

            foreach (var input in array)
            {
                if(ReferenceEquals(input, null))
                {
                    // Advancing before continue keeps index equal to the source position across
                    // null elements.
                    index++;
                    continue;
                }

                if (ReferenceEquals(match, null) == false)
                {
                    if (match((T_INPUT)input))
                        return index;
                }

                index++;

            }

            return -1;
        }

        /// <summary>
        /// Typed version of the same position search, with nulls counted in the position but never
        /// passed to match.
        /// </summary>
        public static int Find<T_INPUT>(this IEnumerable<T_INPUT> array, Predicate<T_INPUT> match)
        {
            int index = 0;

            foreach (var input in array)
            {
                if (ReferenceEquals(input, null))
                {
                    index++;
                    continue;
                }

                if (ReferenceEquals(match, null) == false)
                {
                    if (match(input))
                        return index;
                }

                index++;
            }

            return -1;
        }

        /// <summary>
        /// Builds one list per key; null elements and elements whose key is null are left out.
        /// Within a group an element equal by Equals to one already present is not added again: a,
        /// a, b all with key 1 give {1: [a, b]}.
        /// </summary>
        public static IDictionary<TFIELD, List<TRESULT>> GroupBy<TRESULT, TFIELD>(this IEnumerable<TRESULT> source, Func<TRESULT, TFIELD> func)
        {
            IDictionary<TFIELD, List<TRESULT>> dict = new Dictionary<TFIELD, List<TRESULT>>();

            foreach (var input in source)
            {
                if (ReferenceEquals(input, null))
                    continue;

                var key = func(input);

                if (ReferenceEquals(key, null))
                    continue;

                // The first element seen for a key creates that key's list; later ones go to the
                // existing list.
                if (dict.ContainsKey(key) == false)
                {
                    List<TRESULT> list = new List<TRESULT>();
                    list.Add(input);
                    dict.Add(key, list);
                }
                else
                {
                    if (dict[key].Contains(input) == false)
                        dict[key].Add(input);
                }
            }

            return dict;
        }

        /// <summary>
        /// Non-generic grouping; elements are cast to TRESULT in the loop header, then grouped as
        /// in the typed overload.
        /// </summary>
        public static IDictionary<TFIELD, List<TRESULT>> GroupBy<TRESULT, TFIELD>(this IEnumerable source, Func<TRESULT, TFIELD> func)
        {
            IDictionary<TFIELD, List<TRESULT>> dict = new Dictionary<TFIELD, List<TRESULT>>();

            foreach (TRESULT input in source)
            {
                if (ReferenceEquals(input, null))
                    continue;

                var key = func(input);

                if (ReferenceEquals(key, null))
                    continue;

                if (dict.ContainsKey(key) == false)
                {
                    List<TRESULT> list = new List<TRESULT>();
                    list.Add(input);
                    dict.Add(key, list);
                }
                else
                {
                    if (dict[key].Contains(input) == false)
                        dict[key].Add(input);
                }
            }

            return dict;
        }

        public static IDictionary<T_KEY, T_VAL> GroupJoin<T_KEY, T_VAL>(this IEnumerable<T_VAL> array, Func<T_VAL, T_KEY> func)
        {
            return null;
        }

        /// <summary>
        /// Maps each non-null element through Convert and keeps only non-null results, so the
        /// output can be shorter than the input: three inputs where Convert returns null for one
        /// give two items.
        /// </summary>
        public static IEnumerable<T_RESULT> Cast<T_SOURCE, T_RESULT>(this IEnumerable<T_SOURCE> array, Func<T_SOURCE, T_RESULT> Convert)
        {
            IList<T_RESULT> list = new List<T_RESULT>();

            foreach (var input in array)
            {
                if (ReferenceEquals(input, null))
                    continue;

                T_RESULT item = Convert(input);

                if (ReferenceEquals(item, null) == false)
                    list.Add(item);
            }

            return list;
        }

        /// <summary>
        /// Casts every element to T_SOURCE while buffering, then calls the typed overload, which is
        /// chosen because the list is an IList&lt;T_SOURCE&gt; and does the null filtering.
        /// </summary>
        public static IEnumerable<T_RESULT> Cast<T_SOURCE, T_RESULT>(this IEnumerable array, Func<T_SOURCE, T_RESULT> Convert)
        {
            IList<T_SOURCE> list = new List<T_SOURCE>();

            IEnumerator enumeartor = array.GetEnumerator();

            while (enumeartor.MoveNext())
            {
                list.Add((T_SOURCE)enumeartor.Current);
            }

            return Cast(list, Convert);
        }

        /// <summary>
        /// Same filtering as Cast, returned as an array sized to the kept items.
        /// </summary>
        public static T_RESULT[] CastToArray<T_SOURCE, T_RESULT>(this IEnumerable<T_SOURCE> array, Func<T_SOURCE, T_RESULT> Convert)
        {
            List<T_RESULT> list = new List<T_RESULT>();

            foreach (var input in array)
            {
                if (ReferenceEquals(input, null))
                    continue;

                T_RESULT item = Convert(input);

                if (ReferenceEquals(item, null) == false)
                    list.Add(item);
            }

            return list.ToArray();
        }

        /// <summary>
        /// With a null match every non-null element is counted; otherwise only those passing match.
        /// The two tests check match for null in opposite ways, so no element is counted twice.
        /// </summary>
        public static int Count<T_RESULT>(this IEnumerable<T_RESULT> array, Predicate<T_RESULT> match)
        {
            int count = 0;

            foreach (var input in array)
            {
                if (ReferenceEquals(input, null))
                    continue;

                if (ReferenceEquals(match, null))
                    count++;

                if (ReferenceEquals(match, null) == false && match(input))
                    count++;
            }

            return count;
        }

        /// <summary>
        /// Casts every element to T_RESULT while buffering, then counts through the typed overload.
        /// </summary>
        public static int Count<T_RESULT>(this IEnumerable array, Predicate<T_RESULT> match)
        {
            IList<T_RESULT> list = new List<T_RESULT>();

            IEnumerator enumeartor = array.GetEnumerator();

            while (enumeartor.MoveNext())
            {
                list.Add((T_RESULT)enumeartor.Current);
            }

            return Count(list, match);
        }

        /// <summary>
        /// Unlike Find, null elements are not skipped: the predicate receives them and must handle
        /// them. Returns the zero-based index of the first match, or -1 when nothing matches or the
        /// predicate is null.
        /// </summary>
        public static int IndexOf<TINPUT>(this IEnumerable<TINPUT> source, Predicate<TINPUT> predicate)
        {
            int index = 0;
            foreach (var input in source)
            {                
                if (ReferenceEquals(predicate, null) == false)
                {
                    if (predicate(input) == true)
                        return index;
                }

                // Advanced for every element, so the returned index is the element's position in
                // the source.
                index++;
            }

            return -1;

        }
    }
}
