/*
 * Converts between a standard list of item lines and a size-cross grid, in both directions. In the
 * grid, one row stands for a goods key and a colour, and its sizes are spread over numbered
 * quantity columns. ToCrossForReadOnly groups the whole standard list by CombineKey and builds
 * grid rows through ToCrossForOnly and ProcessSingleView. ToCrossForQty and ToCrossForDelete carry
 * single item-line edits into the grid, while ToStandForQty and ToStandForDelete carry grid edits
 * back and raise events on SizeCross. The size at position i of GroupLoader's size group maps to
 * column i + 1. CrossSortHelper orders a binding list in place.
 */
using System;
using System.Collections.Generic;
using GARTEDOR.MOD.LinQ;
using GARTEDOR.MOD;
using System.ComponentModel;

namespace GARTEDOR.BaseDocumentUI.SizeCross
{
    /// <summary>
    /// Static helpers that take both data sources and the ISizeCross manager as arguments on every
    /// call.
    /// </summary>
    class CrossSync
    {
        static GARTEDOR.MOD.LinQ.Func<ICrossEntity, CombineKey> eq;

        /// <summary>
        /// 多监听器下，同步模式
        /// </summary>
        internal static void ToCrossForOnly(CombineKey k, List<ICrossEntity> lstEntity, System.ComponentModel.IBindingList vieSource, ISizeCross crossManager)
        {
            // An empty colour group still produces one grid row, under the colour "-", so goods
            // without colours can be shown.
            string[] colors = GroupLoader.GetColorGroupByNo(k.GoodNo);
            if (colors.Length == 0)
            {
                // The callback runs before the new row is added to the view list, so the row is
                // already registered with the manager when the list announces it.
                ProcessSingleView(k, lstEntity, vieSource, "-", crossManager, o =>
                    {
                        crossManager.RegCrossSizePropertyChanged(o);
                    });
            }
            else
            {
                colors.ForEach(eachColor =>
                    {
                        ProcessSingleView(k, lstEntity, vieSource, eachColor, crossManager, o =>
                            {
                                crossManager.RegCrossSizePropertyChanged(o);
                            });

                    });
            }

        }

        /// <summary>
        /// Clears the deleted line's size cell in the grid row with the same key and colour. When
        /// isLastOne is set, it then drops every grid row of that key.
        /// </summary>
        internal static void ToCrossForDelete(ICrossEntity orgInstance, bool isLastOne,
            System.ComponentModel.IBindingList vieSource, ISizeCross crossManager)
        {
            //1 找出实例并删除之。
            var theInstance = vieSource.FirstOrDefault<ICrossView>(v =>
            {
                // Grid rows are read through their ICrossEntity side to compare goods key and
                // colour with the deleted line.
                ICrossEntity vv = (ICrossEntity)v;
                return CombineKey.IsSame(vv, orgInstance) &&
                        orgInstance.Color == vv.Color;
            });
            if (!object.ReferenceEquals(theInstance, null))
            {
                var sizes = GroupLoader.GetSizeGroupByNo(orgInstance.GoodsNoOfGoods);
                // The size at index 2 of the goods' size group, for example, is held in quantity
                // column 3.
                int idx = sizes.IndexOf(s => s == orgInstance.SizeValue);
                CrossFieldHelper.SetCrossQty(theInstance, idx + 1, String.Empty);

                //2 在最后一个记录的情况下重置选中项。
                if (isLastOne)
                {
                    // The key match here ignores colour, so rows of all colours of the goods key
                    // are removed.
                    vieSource.ForReverse<ICrossView>(v =>
                    {
                        var vv = (ICrossEntity)v;
                        bool isSame = CombineKey.IsSame(vv, orgInstance);
                        if (isSame)
                        {
                            vieSource.Remove(v);
                        }
                    });
                }
            }
        }
        /// <summary>
        /// Rebuilds grid rows from the whole standard list, one group per goods number and
        /// Property1.
        /// </summary>
        internal static void ToCrossForReadOnly(IBindingList orgSource, IBindingList vieSource, ISizeCross crossManager)
        {
            //1 获取分组。
            var orgGroupSource = orgSource.GroupBy<ICrossEntity, CombineKey>(en =>
                {
                    // A null entity yields a null key instead of being dereferenced.
                    if (en == null) return null;
                    return new CombineKey(en.GoodsNoOfGoods, en.Property1);
                });

            //2 进行一次逐一分组构建。
            orgGroupSource.Keys.ForEach(k =>
                {
                    // Each group is handed over together with all of its item lines, so every
                    // colour row of that key is filled in from them.
                    ToCrossForOnly(k, orgGroupSource[k], vieSource, crossManager);
                });
        }

        /// <summary>
        /// 根据CrossView普通模式数据源和CrossView数据源，创建新数据源所缺少的数据
        /// </summary>
        /// <param name="orgSource">普通模式数据源</param>
        /// <param name="vieSource">视图数据源</param>
        internal static void ToCrossForQty(ICrossEntity orgSource, IBindingList vieSource, ISizeCross crossManager, string val)
        {
            // Looks up the grid row by goods number, colour and Property1, directly rather than
            // through CombineKey.IsSame.
            ICrossView view = (ICrossView)vieSource.FirstOrDefault<ICrossEntity>(en => en.GoodsNoOfGoods == orgSource.GoodsNoOfGoods
                && en.Color == orgSource.Color && en.Property1 == orgSource.Property1);

            //如果不存在。
            if (object.ReferenceEquals(view, null))
            {
                // Adds a row for every colour of the goods, not only the colour of the changed
                // line; a goods with no colour group gets one row under the colour "-".
                string[] colors = GroupLoader.GetColorGroupByNo(orgSource.GoodsNoOfGoods);
                if (colors.Length == 0)
                    colors = new string[] { "-" };
                // The changed line alone becomes the group source. Rows for the other colours copy
                // its fields and then take their own colour, but only its own colour's column
                // receives a quantity.
                List<ICrossEntity> lstOrgSource = new List<ICrossEntity>();
                lstOrgSource.Add(orgSource);
                colors.ForEach(eachColor =>
                    {
                        ProcessSingleView(new CombineKey(orgSource), lstOrgSource, vieSource, eachColor, crossManager, o =>
                            {
                                crossManager.RegCrossSizePropertyChanged(o);
                            });

                    });
            }
            else
            {
                var sizes = GroupLoader.GetSizeGroupByNo(orgSource.GoodsNoOfGoods);
                // 不在商品尺码组里的尺码（未使用尺码时的“-”）在尺码横排里没有格子
                int idx = sizes.IndexOf(s => s == orgSource.SizeValue);
                // For example, if the size group is {S, M, L} and the line's size is L, idx is 2
                // and column 3 gets val.
                if (idx >= 0) CrossFieldHelper.SetCrossQty(view, idx + 1, val);
            }
        }

        /// <summary>
        /// Finds or creates the grid row for key k and eachColor, then writes into each size column
        /// the quantity of the group's line with that colour and size. New rows are built through
        /// the parameterless constructor of the manager's DataSourceType.
        /// </summary>
        private static void ProcessSingleView(CombineKey k, List<ICrossEntity> orgGroupSource,
            IBindingList vieSource, string eachColor, ISizeCross CrossManager,
            Action<ICrossEntity> AfterNewDetail)
        {
            //1 判断是否存在此编号以及色号的对象。没有存在的话则添加，否则赋值。               
            var resultView = vieSource.FirstOrDefault<ICrossEntity>(iv =>
                        {
                            return CombineKey.IsSame(k, iv) &&
                            iv.Color == eachColor;
                        });

            if (object.ReferenceEquals(resultView, null))
            {
                resultView = (ICrossEntity)Activator.CreateInstance(CrossManager.DataSourceType);
                // Prefers a line of the same colour as the template, so per-colour fields come
                // from a matching line.
                var theFirstOne = orgGroupSource.FirstOrDefault(e => e.Color == eachColor);

                //之前不存在时情况与之前赋值。
                if (!(null == theFirstOne))
                {
                    resultView.Copy(theFirstOne);
                }
                else
                {
                    // Falls back to the first line of the group, which requires orgGroupSource to
                    // hold at least one line.
                    resultView.Copy(orgGroupSource[0]);
                }
                // Colour, size and amount are set after the copy so that they override whatever the
                // source line carried; a grid row stands for a colour, never a single size, and its
                // amount is that of its own quantities, set as they are.
                resultView.Color = eachColor;
                resultView.SizeValue = String.Empty;
                resultView.Amount = 0;
                AfterNewDetail(resultView);
                vieSource.Add(resultView);
            }

            //2 首先根据此编号获取尺码列表。然后显示对应尺码上的值。
            var sizes = GroupLoader.GetSizeGroupByNo(k.GoodNo);

            //3 设置当前值
            sizes.ForEach((eachSize, idx) =>
            {
                // A size with no matching line returns early, so a value already in that cell is
                // left as it is rather than cleared.
                var theResult = orgGroupSource.FirstOrDefault(e => e.Color == eachColor && e.SizeValue == eachSize);
                if (object.ReferenceEquals(theResult, null)) return;

                // For sizes {S, M, L} and a line in size M with Qty 2, idx is 1 and column 2 is
                // set to "2".
                CrossFieldHelper.SetCrossQty(resultView as ICrossView, idx + 1,
                    theResult == null ? "" : theResult.Qty.ToString());
            });
        }

        /// <summary>
        /// Removes every standard line sharing the grid row's CombineKey. The match ignores colour
        /// and size, so lines of all colours of that key go.
        /// </summary>
        internal static void ToStandForDelete(ICrossView viewSource, System.ComponentModel.IBindingList orgSource, ISizeCross crossManager)
        {
            ICrossEntity viewEntity = (ICrossEntity)viewSource;
            orgSource.ForReverse<ICrossEntity>(e =>
            {
                bool isSame = CombineKey.IsSame(e, viewEntity);
                if (isSame)
                {
                    orgSource.Remove(e);
                }
            });

        }

        /// <summary>
        /// 标准模式需要存储。
        /// </summary>
        internal static void ToStandForQty(string trigPropName, ICrossView viewSource, System.ComponentModel.IBindingList orgSource, ISizeCross crossManager)
        {
            // The edited column is turned back into a size name through the goods' size group.
            string[] sizes = GroupLoader.GetSizeGroupByNo(((ICrossEntity)viewSource).GoodsNoOfGoods);
            string sizeName = GetSizeByPropName(trigPropName, sizes);
            // The matching item line must agree on key, colour and size.
            var theInstance = orgSource.FirstOrDefault<ICrossEntity>(en => CombineKey.IsSame(en,
                (ICrossEntity)viewSource) && en.Color == ((ICrossEntity)viewSource).Color &&
                en.SizeValue == sizeName);

            double qty;
            //1 如果是有值。
            if (Double.TryParse(CrossFieldHelper.GetCrossQty(viewSource, trigPropName), out qty))
            {
                //1-1 如果是新插入。
                if (null == theInstance)
                {
                    // A new item line copies the grid row the manager reports as active, and then
                    // takes the size of the edited column.
                    var currentRow = ((SizeCross)crossManager).OnGetActiveCorssSizeRow();
                    #region //1-1-1 赋初值。
                    theInstance = (ICrossEntity)Activator.CreateInstance(crossManager.DataSourceType);
                    theInstance.Copy(currentRow);
                    theInstance.SizeValue = sizeName;
                    DetailChangingEventArgs args = new DetailChangingEventArgs(theInstance, crossManager, viewSource);
                    args.IsNewInstance = true;
                    // Both branches yield the parsed value, since the first is taken only when Qty
                    // already equals qty.
                    args.NewValue = theInstance.Qty == qty ? theInstance.Qty : qty;
                    ((SizeCross)crossManager).OnCrossDetailChanging(args);
                    #endregion
                    // The line is registered for standard-side change notifications before it
                    // enters the list.
                    crossManager.RegStandardPropertyChanged(theInstance);
                    orgSource.Add(theInstance);
                }
                else
                {
                    //1-2 如果不是新插入。
                    var args = new DetailChangingEventArgs(theInstance, crossManager, viewSource);
                    args.IsNewInstance = false;
                    // The existing line is passed with IsNewInstance false, so handlers can tell
                    // an update from an insert.
                    args.NewValue = theInstance.Qty == qty ? theInstance.Qty : qty;
                    ((SizeCross)crossManager).OnCrossDetailChanging(args);
                }
            }
            else
            {
                //2 如果没有值。需要判定其之前是否有值。
                if (null != theInstance)
                {
                    // Text that does not parse as a number, including an empty cell, deletes the
                    // matching item line; no line is kept at zero that way. Listeners are told, as
                    // after a deleted item row, so they can re-total.
                    orgSource.Remove(theInstance);
                    ((SizeCross)crossManager).OnRemoveStandard(theInstance);
                }
            }
        }

        /// <summary>
        /// Maps a quantity property name to its size through its 1-based column index. For example,
        /// index 3 with sizes {S, M, L} returns "L". An index beyond the group's length throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        static private string GetSizeByPropName(string propertyName, string[] sizes)
        {
            int propIdx = CrossFieldHelper.GetPropIdx(propertyName);
            if (sizes.Length < propIdx)
                throw new ArgumentOutOfRangeException("");

            return sizes[propIdx - 1];
        }
    }

    /// <summary>
    /// Sorting for grid or standard lists held in an IBindingList.
    /// </summary>
    public class CrossSortHelper
    {
        /// <summary>
        /// Sorts in place by exchange. For each position i, every later element j is compared, and
        /// the two are swapped whenever element i is greater, so position i ends with the smallest
        /// remaining element. This takes about n²/2 comparisons. The order of equal elements is not
        /// kept: for example, [B1, B2, A] becomes [A, B2, B1].
        /// </summary>
        internal static void SortAction(IBindingList source, Comparison<ICrossEntity> compare)
        {
            for (int i = 0; i < source.Count; i++)
            {
                for (int j = i + 1; j < source.Count; j++)
                {
                    if (compare(source[i] as ICrossEntity, source[j] as ICrossEntity) <= 0)
                        continue;
                    // Elements are swapped through the list indexer, since IBindingList has no
                    // swap of its own.
                    ICrossEntity temp = (ICrossEntity)source[i];
                    source[i] = source[j];
                    source[j] = temp;
                }
            }
        }

        /// <summary>
        /// Compares goods number, then Property1, Property2, Property3 and finally Colour, and
        /// returns the first non-zero result. Size is not part of the order.
        /// </summary>
        public static int ReallySort(ICrossEntity left, ICrossEntity right)
        {
            int result = left.GoodsNoOfGoods.CompareTo(right.GoodsNoOfGoods);
            if (result == 0)
            {
                int result1 = left.Property1.CompareTo(right.Property1);
                if (result1 == 0)
                {
                    int result2 = left.Property2.CompareTo(right.Property2);
                    if (result2 == 0)
                    {
                        int result3 = left.Property3.CompareTo(right.Property3);
                        if (result3 == 0)
                        {
                            return left.Color.CompareTo(right.Color);
                        }
                        else
                            return result3;
                    }
                    return result2;
                }
                return result1;
            }
            return result;
        }

        /// <summary>
        /// Orders the list in place with ReallySort; nothing is returned and no copy is made.
        /// </summary>
        public static void Sort(IBindingList source)
        {
            SortAction(source, ReallySort);
        }
    }
}
