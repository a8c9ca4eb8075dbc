/*
 * Converts stock-check detail rows between a flat list and a size-across layout, where one view
 * row per goods number, Property1 value and color holds a quantity in each numbered "_Property_N"
 * column. ToViewListByStyle validates the size groups and then has ToSize build the view rows.
 * RestoreToDetail goes the other way when the document is saved: it groups the view rows, drops
 * keys whose goods number is the separator, and creates one detail for each non-empty size cell.
 * The dictionaries of colors and sizes keyed by goods number decide column order in both
 * directions.
 */
using System;
using System.Collections.Generic;
using GARTEDOR.MOD.LinQ;

namespace GARTEDOR.MOD  {
	 [Obsolete("过时类，用VIDAR.SelectData.SizCross.StoCheckModeConvert代替")]
	public class StoCheckModeConvert2 {
		#region CONST
        /// <summary>
        /// 自销售单汇入尺码横排的分隔符
        /// </summary>
		private const string CONST_SEPERATOR = ".";
        #endregion
		/// <summary>
		/// 把汇流的View转换为Detail
		/// 用在单据保存
		/// </summary>
		/// <param name="poSource">汇流ViewList</param>
		/// <returns>生成单据的StoCheckDetail</returns>
        public static StoCheckDetailList RestoreToDetail(StoCheckDetailViewList poSource, IDictionary<string , string[]> colorGroup , IDictionary<string , string[]> sizeGroup)
        {
            // Passes no Changed handler; the new details get no subscriber.
            return RestoreToDetail(poSource, colorGroup, sizeGroup, null);
        }
        public static StoCheckDetailList RestoreToDetail(StoCheckDetailViewList poSource, IDictionary<string, string[]> colorGroup, IDictionary<string, string[]> sizeGroup, StoCheckDetail.ChangedHandler Changed)
        {
            // Passes no stock lookup, so StockQty on the restored details is left as copied from
            // the view.
            return RestoreToDetail(poSource, colorGroup, sizeGroup, null, Changed);
        }
		public static StoCheckDetailList RestoreToDetail(StoCheckDetailViewList poSource, IDictionary<string, string[]> colorGroup, IDictionary<string, string[]> sizeGroup, GetStockQtyHandle<StoCheckDetail> GetStockQty, StoCheckDetail.ChangedHandler Changed)
        {
            StoCheckDetailList result = new StoCheckDetailList();
            // Only the size-across layout can be restored; every other style yields an empty list.
            DisplayStyle style = poSource.Style;
            //非尺码横排
            if (style != DisplayStyle.尺码横排)
                return result;
            //尺码横排 
            var groupingSource = QUERY.GroupBy<StoCheckDetailView , CombineKey>(poSource, eachView =>
            {
                // Rows missing a goods number or Property1 get a null key instead of a real group.
                if (string.IsNullOrEmpty(eachView.GoodsNoOfG) || string.IsNullOrEmpty(eachView.Property1))
                    return null;
                return new CombineKey(eachView.GoodsNoOfG, eachView.Property1); 
            });

            // Groups whose goods number is the separator "." are discarded before restoring.
            StoCheckModeConvert2.Remove(groupingSource);
            QUERY.ForEach(groupingSource.Keys, key =>
            {

                // Colors are walked in colorGroup order, so the dictionary must contain every
                // grouped goods number.
                QUERY.ForEach(colorGroup[key.GoodNo], (eachColor, idx) =>
                {
                    #region 获取统一实例
                    // The first view row of this group with the matching color supplies all shared
                    // fields for the new details.
                    StoCheckDetailView uniqueInstance = QUERY.FirstOrDefault
                    (
                        groupingSource[key],
                        v => v.Color == eachColor
                    );
                    #endregion


                    QUERY.ForEach<string>(sizeGroup[key.GoodNo], (eachSize, idx2) =>
                        {
                            // The size at position idx2 maps to column idx2+1; for example, the
                            // third size in the group (idx2 = 2) reads "_Property_3".
                            object val = Reflect.GetValue(uniqueInstance, "_Property_" + (idx2 + 1));
                            // Blank cells produce no detail, so only sizes with an entered
                            // quantity come back.
                            if (val == null || string.IsNullOrEmpty(val.ToString())) return;

                            //赋值 
                            var detail = new StoCheckDetail();
                            detail.Copy(uniqueInstance);
                            detail.Changed +=Changed;
                            detail.SizeValue = eachSize;
                            // The cell text must parse as a number, or double.Parse throws and the
                            // whole restore stops.
                            detail.CheckQty = double.Parse(val.ToString());
                            if (GetStockQty != null)
                            {
                                // The stock callback runs before the detail is added, so the list
                                // receives details with stock filled in.
                                GetStockQty(detail);
                            }

                            result.Add(detail);
 
                        });
                });
            });             
            return result;
        }
		/// <summary>
		/// 生产单据用的Key
		/// </summary>
		/// <param name="goodsNo"></param>
		/// <param name="color"></param>
		/// <param name="sizeValue"></param>
		/// <param name="property1"></param>
		/// <param name="property2"></param>
		/// <param name="property3"></param>
		/// <returns>生产单据用的Key</returns>
		public static string CreateKey(string goodsNo , string color , string sizeValue, string property1, string property2, string property3)
		{
			// Builds a key from the six parts joined by dots; for example,
			// ("A","Red","M","1","","") gives "A.Red.M.1..".
			return string.Format(KeyFormatString, goodsNo, color, sizeValue, property1 , property2  , property3);
		}

		const string KeyFormatString ="{0}.{1}.{2}.{3}.{4}.{5}";
        const string SPERATE = ".";
		/// <summary>
		/// 按显示风格把单据资料转换为ViewList
		/// </summary>
		/// <param name="poSource">单据资料</param>
		/// <param name="style">显示风格</param>
		/// <param name="hasTitle">表体是否有标题栏</param>
		/// <param name="isSubtotal">尺码横排下的小计列是否可见</param>
		/// <returns>转换后的ViewList</returns>
        public static StoCheckDetailViewList ToViewListByStyle(StoCheckDetailList poSource, IDictionary<string , string[]> sizeGroup, DisplayStyle style , bool hasTitle, bool isSubtotal)
        {
            // Passes no stock lookup to the full overload.
            return ToViewListByStyle(poSource, sizeGroup, style, null, hasTitle, isSubtotal);
        }
		public static StoCheckDetailViewList ToViewListByStyle(StoCheckDetailList poSource , IDictionary<string , string[]> sizeGroup , DisplayStyle style ,GetStockQtyHandle<StoCheckDetail> GetStockQty,  bool hasTitle , bool isSubtotal)
		{
			#region 有效检查
			// Validation runs only for the detail and size-across styles.
			switch (style)
			{
				case DisplayStyle.明细方式:
				case DisplayStyle.尺码横排:
					// The predicate always returns false, so every key is visited, and any goods
					// number with an empty size array throws.
					LinQ_VS_05.Any(sizeGroup.Keys, key =>
						{
							if (sizeGroup[key].Length == 0)
							  throw new Exception(string.Format("商品编号{0} 尺码组资料不全。" , key)); 
							return false;

						}); 
					if (!PromiseConvert(poSource, sizeGroup, style))
					{
						throw new Exception("商品资料不全不能进行尺码横排转换。");
					}
					 
					break;
			}
			#endregion
			// The list is created for any style, but only the size-across style fills it; other
			// styles return it empty.
			StoCheckDetailViewList result = new StoCheckDetailViewList(style); 
			switch (style)
			{
				case DisplayStyle.尺码横排:
					// Note that ToSize receives hasTitle and isSubtotal, but its body reads
					// neither.
					ToSize(poSource, result, sizeGroup, GetStockQty, hasTitle, isSubtotal);
					break;
			}

			return result;
		}
		/// <summary>
		/// 自单据资料转换为尺码横排显示
		/// </summary>
		/// <param name="poSource">单据资料</param>
		/// <param name="poTarget">ViewList</param>
        private static void ToSize(StoCheckDetailList poSource, StoCheckDetailViewList poTarget, IDictionary<string , string[]> sizeGroup, GetStockQtyHandle<StoCheckDetail> GetStockQty)
        {
            ToSize(poSource, poTarget, sizeGroup, null , true, true);
        }
		private static void ToSize(StoCheckDetailList poSource, StoCheckDetailViewList poTarget, IDictionary<string , string[]> sizeGroup, GetStockQtyHandle<StoCheckDetail> GetStockQty, bool hasTitle, bool isSubtal)
		{
			#region 资料分组 


			// Details are grouped by goods number plus Property1, so each group becomes one block
			// of view rows.
			var groupedByKey = QUERY.GroupBy(poSource, eachDeail =>
			{
				return new CombineKey(eachDeail.GoodsNoOfG, eachDeail.Property1);
			});
			QUERY.ForEach(groupedByKey.Keys, eachKey =>
			{
				#region 读取尺码组数
				var eachMember = groupedByKey[eachKey];
				if (eachMember.Count == 0) return;
				var colors = new List<string>();
				foreach (var eachDetail in eachMember)
					if (!colors.Contains(eachDetail.Color)) colors.Add(eachDetail.Color);
				string[] group = colors.ToArray(); 
				QUERY.ForEach(group, eachColor =>
				{
					//显示view
					var soView = new StoCheckDetailView();
					// Columns follow the order of the sizeGroup entry for this goods number.
					QUERY.ForEach(sizeGroup[eachKey.GoodNo], (eachSize, index) =>
					{
						StoCheckDetail detail = QUERY.FirstOrDefault(eachMember, eachDetail => eachDetail.SizeValue == eachSize && eachDetail.Color == eachColor);
						// The view is initialised on the first size only: it copies the group's
						// first detail and resets amount and SubTotal before any quantities are
						// placed.
						if (index == 0)
						{
							//还没赋汇有数量和小计
							soView.Copy(groupedByKey[eachKey][0]);  
							Reflect.SetValue(soView, "amount", 0);
							soView.SubTotal = 0; 
							soView.Color = eachColor;
						}
						//变换为横排的显示
						if (detail != null)
						{
							// A detail's quantity and stock go into the column numbered by its
							// size position; for example, size index 0 fills "_Property_1" and
							// "_StockQty_1". Sizes with no detail leave their column unset.
							Reflect.CopyValue(detail, "CheckQty", soView, "_Property_" + (index + 1).ToString());
							#region 库存
							object stock = Reflect.GetValue(detail, "StockQty");
							Reflect.SetValue(soView, "_StockQty_" + (index + 1).ToString(), stock); 
							#endregion
						}

					});

					// The subtotal is raised once, after every size column of the row is filled.
					soView.RaiseSubTotalChange();
					poTarget.Add(soView);
				});
				#endregion
			});
			#endregion
		}		
		/// <summary>
		/// 删除非配色项
		/// </summary>
		/// <param name="source">已按key分组的浏览对象</param>
		private static void Remove(IDictionary<CombineKey, List<StoCheckDetailView>> source)
		{
			//删除非配色项 
			QUERY.ForEach(new List<CombineKey>(source.Keys), Key =>
			{
				if (Key.GoodNo == CONST_SEPERATOR)
				{
					source.Remove(Key);
				}
			});
		}
		/// <summary>
		/// 检查尺码转换的前题条件
		/// </summary>
		/// <param name="poList">要检查的单据资料</param>
		/// <returns>检查结果</returns>
		private static bool PromiseConvert(StoCheckDetailList poList , IDictionary<string , string[]> sizeGroup, DisplayStyle style)
		{
			// Groups by goods number, then by Property1, then by distinct color.
			var groupDetails = QUERY.GroupBy(poList, eachDetail => eachDetail.GoodsNoOfG);
			QUERY.ForEach(groupDetails.Keys, eachKey =>
			{ 
				//按倍率分组
				var groupByBei = QUERY.GroupBy(groupDetails[eachKey], eachPO => eachPO.Property1);
				QUERY.ForEach(groupByBei.Keys, eachClub =>
				{
					//同商品
					switch (style)
					{
						case DisplayStyle.尺码横排:
							IList<string> sizeTypes = QUERY.Unique(groupByBei[eachClub], eachDetail => eachDetail.Color);
							//按颜色分组
							QUERY.ForEach(sizeTypes, eachColor =>
							{

								#region 无效资料检查
								double price = 0;
								double subQty = 0;
								bool isValid = true;
								// Within each color, each price is compared with the first
								// non-zero price.
								QUERY.While<StoCheckDetail>(groupByBei[eachClub], eachDetail => eachDetail.Color.Equals(eachColor), eachDetail =>
								{
									if (price == 0)
									{
										price = eachDetail.Price;
									}
									else
									{
										isValid &= (price == eachDetail.Price);
									}
								});
								#endregion
							});
							break;
					}

				});
			});
			return true;
		}
	}
}
