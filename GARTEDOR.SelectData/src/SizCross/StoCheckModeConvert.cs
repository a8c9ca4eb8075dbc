/*
 * Converts stock check lines between detail records, one per size, and a size-across view in which
 * each row holds one goods, Property1 value and color, with a quantity cell per size.
 * ToViewListByStyle checks the size groups and prices first. For the Color style it then spreads
 * details into view rows through ToSize and sorts them. RestoreToDetail reverses this, turning
 * each filled size cell of a view row back into a detail. Both directions take each goods' color
 * list from DB and map the size at position n to numbered properties ending in n+1, so sizeGroup
 * must list sizes in the same order both ways.
 */
#region
using System;

using System.Collections.Generic;

using GARTEDOR.MOD;
using GARTEDOR.MOD.LinQ;

using GARTEDOR.SelectData.SizeCross;
#endregion

namespace GARTEDOR.SelectData.SizCross {
    
    public class StoCheckModeConvert {
        private const string KeyFormatString = "{0}.{1}.{2}.{3}.{4}.{5}";

        private const string CONST_SEPERATOR = ".";

        private const string SPERATE = ".";
        /// <summary>
        /// Joins goods number, color, size and three properties with dots; for example "G1", "RED",
        /// "M", "-", "-", "-" gives "G1.RED.M.-.-.-".
        /// </summary>
        public static string CreateKey(string goodsNo, string color, string sizeValue, 
                                       string property1, string property2, string property3) {
            return string.Format(KeyFormatString, goodsNo, color, sizeValue, property1, property2, 
                                 property3);
        }

        public static StoCheckDetailList RestoreToDetail(StoCheckDetailViewList poSource, 
                                                            IDictionary<string, string[]> sizeGroup,
                                                            StoCheckDetail.ChangedHandler Changed) {
            // Passes no stock quantity callback, so restored details keep StockQty at 0.
            return RestoreToDetail(poSource, sizeGroup, (GetStockQtyHandle<StoCheckDetail>)null, Changed);
        }

        public static StoCheckDetailList RestoreToDetail(StoCheckDetailViewList poSource, IDictionary<string, string[]> sizeGroup, 
                                                                GetStockQtyHandle<StoCheckDetail> GetStockQty, StoCheckDetail.ChangedHandler Changed) {

            StoCheckDetailList result = new StoCheckDetailList();

            DisplayStyle style = poSource.Style;
            {
                // Only the Color style is restored; for any other style the returned list is
                // empty.
                if (style == DisplayStyle.Color) {
                    var groupingSource
                        = poSource.GroupBy(eachView => {
                                               // Views lacking a goods number or Property1 get a
                                               // null key instead of a goods and Property1 key.
                                               if (string.IsNullOrEmpty(eachView.GoodsNoOfG)
                                                   || string.IsNullOrEmpty(eachView.Property1))
                                                   return null;
                                               return new CombineKey(eachView.GoodsNoOfG
                                                                     , eachView.Property1);
                                           });
                    Remove(groupingSource);
                    groupingSource.Keys.ForEach(delegate(CombineKey key) {
                                                    // Colors are walked in the order DB returns them,
                                                    // and for each color only the first view in the
                                                    // group with that color is used.
                                                    var colors = DB._Instance.GetColor(
                                                        key.GoodNo);
                                                    colors.ForEach(delegate(string eachColor, int idx) {
                                                                       var uniqueInstance = groupingSource[key].FirstOrDefault((StoCheckDetailView v) => v.Color == eachColor);

                                                                       if (uniqueInstance == null) return;
                                                                       // sizeGroup must hold an entry for the goods number,
                                                                       // since it is indexed directly; the size at position
                                                                       // idx2 is read from _Property_(idx2+1), so the
                                                                       // second size reads _Property_2.
                                                                       sizeGroup[key.GoodNo].ForEach(delegate(string eachSize, int idx2) {
                                                                                                         object amount = MOD.Reflect
                                                                                                                             .GetValue(uniqueInstance, 
                                                                                                                                       "_Property_" + (idx2 + 1));

                                                                                                         // Blank cells yield no detail, while a cell holding
                                                                                                         // "0" still yields one with CheckQty 0; a
                                                                                                         // non-numeric value makes double.Parse throw.
                                                                                                         if (amount == null || string.IsNullOrEmpty(amount.ToString())) return;
                                                                                                         StoCheckDetail po = new StoCheckDetail();
                                                                                                         po.Copy(uniqueInstance);
                                                                                                         // The caller's Changed handler is subscribed on each
                                                                                                         // new detail before its size and quantities are
                                                                                                         // assigned.
                                                                                                         po.Changed += Changed;
                                                                                                         po.SizeValue = eachSize;
                                                                                                         // StockQty is reset after copying the view, so it
                                                                                                         // stays 0 unless the optional callback fills it in.
                                                                                                         po.StockQty = 0;
                                                                                                         po.CheckQty = double.Parse(
                                                                                                             amount.
                                                                                                                 ToString());
                                                                                                         if (GetStockQty != null) {
                                                                                                             GetStockQty(po);
                                                                                                         }
                                                                                                         result.Add(po);
                                                                                                     });
                                                                   });
                                                });
                }
            }
            return result;
        }

        public static StoCheckDetailViewList ToViewListByStyle(StoCheckDetailList poSource, 
                                                                IDictionary<string, string[]> sizeGroup, 
                                                                DisplayStyle style) {
            return ToViewListByStyle(poSource, sizeGroup, style, true, true);
        }

        public static StoCheckDetailViewList ToViewListByStyle(StoCheckDetailList poSource, 
                                                               IDictionary<string, string[]> sizeGroup,
                                                               DisplayStyle style, bool hasTitle, bool isSubtotal) {
            switch (style) {
                case DisplayStyle.Detail:
                case DisplayStyle.Color:
                    // Any is used only to visit the keys: the lambda returns false, so every size
                    // group is checked and the first empty one throws an error naming its goods
                    // number.
                    sizeGroup.Keys.Any(key => {
                        if (sizeGroup[key].Length == 0) {
                            throw new Exception(string.Format("商品编号{0} 尺码组资料不全。", key));
                        }
                        return false;
                    });
                    // Detail and Color styles must also pass PromiseConvert before any conversion;
                    // a false result aborts with an exception.
                    if (!PromiseConvert(poSource, sizeGroup, style))
                        {
                        throw new Exception("商品资料不全不能进行尺码横排转换.");
                    }
                    break;
            }

            StoCheckDetailViewList poTarget = new StoCheckDetailViewList(style);
            // Only the Color style fills poTarget; other styles return an empty list carrying that
            // style after sorting.
            switch (style) {
                case DisplayStyle.Color:
                    ToSize(poSource, poTarget, sizeGroup, hasTitle, isSubtotal);
                    break;
            }
            
            StoCheckCompare.Sort(poTarget);
            return poTarget;
            
        }

        private static void ToSize(StoCheckDetailList poSource, StoCheckDetailViewList poTarget
                                   , IDictionary<string, string[]> sizeGroup) {
            ToSize(poSource, poTarget, sizeGroup, true, true);
        }

        private static void ToSize(StoCheckDetailList poSource, StoCheckDetailViewList poTarget
                                   , IDictionary<string, string[]> sizeGroup, bool hasTitle, bool isSubtal) {
            
            // Details are grouped by goods number and Property1, and each group yields one view
            // row per color of the goods.
            var groupedByKey = poSource.GroupBy(
                                  eachDeail => new CombineKey(eachDeail.GoodsNoOfG, eachDeail.Property1));

            groupedByKey.Keys.ForEach(delegate(CombineKey eachKey) {
                                          // Empty groups are skipped, which also lets index 0
                                          // below read the group's first element.
                                          if (groupedByKey[eachKey].Count == 0) return;
                                          string[] colors = DB._Instance.GetColor(eachKey.GoodNo);
                                          // A row is added for every color DB returns for the
                                          // goods, even when no detail in the group has that
                                          // color.
                                          colors.ForEach(delegate(string eachColor) {
                                                             StoCheckDetailView soView = new StoCheckDetailView();
                                                             sizeGroup[eachKey.GoodNo].ForEach(delegate(string eachSize, int index) {
                                                                                                   StoCheckDetail eachDetail = groupedByKey[eachKey].FirstOrDefault((eachMatch) =>
                                                                                                    {
                                                                                                        return eachMatch.SizeValue==eachSize && eachMatch.Color == eachColor;
                                                                                                    });
                                                                                                   // The first size position seeds the row from the
                                                                                                   // group's first detail, whatever its color, then
                                                                                                   // clears amount and SubTotal and sets this row's own
                                                                                                   // color.
                                                                                                   if (index == 0) {
                                                                                                       soView.Copy(groupedByKey[eachKey][0]);
                                                                                                       Reflect.SetValue(soView, "amount", 0);
                                                                                                       soView.SubTotal = 0;
                                                                                                       soView.Color = eachColor;
                                                                                                       // ColorOfC takes the cached display value for the
                                                                                                       // color code and falls back to the code itself when
                                                                                                       // the cache has no entry.
                                                                                                       if (ColorCache.ColorDic.ContainsKey(soView.Color)) {
                                                                                                           soView.ColorOfC = ColorCache.ColorDic[soView.Color];
                                                                                                       }
                                                                                                       else {   
                                                                                                           soView.ColorOfC = soView.Color;
                                                                                                       }
                                                                                                   }
                                                                                                   // For example, with sizes S, M, L and a RED detail
                                                                                                   // of size M with CheckQty 3, the RED row gets
                                                                                                   // _Property_2 = 3 and _StockQty_2 = that detail's
                                                                                                   // StockQty; cells for sizes with no matching detail
                                                                                                   // are not written here.
                                                                                                   if (eachDetail != null) {
                                                                                                       Reflect.CopyValue(eachDetail, "CheckQty"
                                                                                                                           , soView, "_Property_" + (index + 1));
                                                                                                       object stockQty = Reflect.GetValue(eachDetail, "StockQty");
                                                                                                       Reflect.SetValue(soView, "_StockQty_" + (index + 1), stockQty);
                                                                                                   }
                                                                                               });
                                                             // Raised once per row, only after all of its size
                                                             // cells have been written.
                                                             soView.RaiseSubTotalChange();
                                                             poTarget.Add(soView); 
                                                         });
                                      });

        }

        /// <summary>
        /// Drops groups whose goods number is exactly ".". Keys are removed while the key
        /// collection is being walked, so they are copied first.
        /// </summary>
        private static void Remove(IDictionary<CombineKey, List<StoCheckDetailView>> source) {
            new List<CombineKey>(source.Keys).ForEach(delegate(CombineKey Key) {
                                    if (Key.GoodNo == ".") {
                                        source.Remove(Key);
                                    }
                                });
        }

        private static bool PromiseConvert(StoCheckDetailList poList, IDictionary<string, string[]> sizeGroup
                                            , DisplayStyle style) {
            // Details are grouped by goods number and then by Property1; for the Color style the
            // prices are compared separately for each color of the goods.
            var groupDetails = poList.GroupBy(eachDetail => {
                return eachDetail.GoodsNoOfG;
            });

            groupDetails.Keys.ForEach(delegate(string eachKey) {
                var groupByBei = groupDetails[eachKey].GroupBy(eachPO => {
                    return eachPO.Property1;
                });

                groupByBei.Keys.ForEach(delegate(string eachClub) {
                    switch (style) {
                        case DisplayStyle.Color:
                            string[] colors = DB._Instance.GetColor(eachKey);
                            colors.ForEach(delegate(string eachColor) {
                                double price = 0;
                                bool isValid = true;
                                // The While helper is given a color match as its condition and the
                                // price check as its action, with price and isValid starting fresh
                                // for each color.
                                groupByBei[eachClub].While(
                                    eachDetail => eachDetail.Color.Equals(eachColor), 
                                    delegate(StoCheckDetail eachDetail) {
                                        // The first non-zero price becomes the reference and later
                                        // prices are compared with it; a zero price seen before
                                        // any reference is skipped, so zero never becomes the
                                        // reference.
                                        if (price == 0) {
                                            price = eachDetail.Price;
                                        }
                                        else {
                                            isValid &= (price == eachDetail.Price);
                                        }
                                    });
                            });
                            break;
                    }
                });
            });
            return true;
        }
    }
}
