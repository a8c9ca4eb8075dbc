/*
 * Checks whether a clicked grid cell matches an existing barcode, using a static cache of barcode
 * lists keyed by goods number and first property instead of a server call per click.
 * ProcessForColor and ProcessForSize read a 1-based slot from the focused column's name. They
 * filter the cached barcodes by the fixed size or colour, and pass true to the callback when any
 * remaining barcode's colour or size sits at that slot in the supplied list. GetBarCodeByGoods
 * fills the cache one key at a time on a miss, while BatchRefreshCache preloads many goods in one
 * query; both keep only barcodes whose second and third properties are "-".
 */
using System;
using System.Collections.Generic;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using GARTEDOR.MOD;
using GARTEDOR.UtilityTools;
using GARTEDOR.RPC.PROXY;
using System.Collections;
using System.Linq;

namespace GARTEDOR.SelectData.SizCross {
   public static class GridPrivilage {
       /// <summary>
       /// Shared by every caller for the life of the process; entries are only added or
       /// overwritten, never removed.
       /// </summary>
       private static IDictionary<KeyValuePair<string, string>, BarcodeList> cache = new Dictionary<KeyValuePair<string, string>, BarcodeList>();

   
       public static void ProcessForColor(GridView currentGridView, string goodsNo, string property1, string size, List<string> colorList, Action<bool> action) {

           //(属性，颜色，尺码)在条码表中已唯一确定，直接使用属性和尺码在条码表中查询颜色，毋须通过服务器端
           string columnName = currentGridView.FocusedColumn.FieldName;
           // The focused column name is expected to end in digits, a 1-based colour slot.
           // All trailing digits are parsed; a name without trailing digits throws FormatException.
           int digitStart = columnName.Length;
           while (digitStart > 0 && char.IsDigit(columnName[digitStart - 1])) digitStart--;
           int clickColorIndex = int.Parse(columnName.Substring(digitStart));
           BarcodeList codes = GetBarCodeWithSize(goodsNo, property1, size);
           // Example: a column ending in 3 gives index 3, so the result is true only if some
           // barcode's colour equals colorList[2]; a colour missing from colorList gives IndexOf
           // -1, which matches only when the parsed slot is 0.
           bool privilage = codes.Any(delegate(Barcode eachCode) {
               int index = colorList.IndexOf(eachCode.Color);
               return index == clickColorIndex - 1;
           });
           action.Invoke(privilage);
       }

       public static void ProcessForSize(GridView currentGridView, string goodsNo, string property1, string color, List<string> sizeList, Action<bool> action) {

           //(属性，颜色，尺码)在条码表中已唯一确定，直接使用属性和颜色在条码表中查询尺码，毋须通过服务器端
           string columnName = currentGridView.FocusedColumn.FieldName;
           // The slot is everything after the first underscore, e.g. "S_12" gives 12; with no
           // underscore IndexOf yields -1, i becomes 0 and the whole name is parsed.
           int i = columnName.IndexOf("_") + 1;
           int clickSizeIndex = int.Parse(columnName.Substring(i, columnName.Length - i));
           BarcodeList codes = GetBarCodeWithColor(goodsNo, property1, color);
           bool privilage = codes.Any(delegate(Barcode eachCode) {
               int index = sizeList.IndexOf(eachCode.SizeValue);
               return index == clickSizeIndex - 1;
           });
           action.Invoke(privilage);
       }

       private static BarcodeList GetBarCodeWithSize(string goodsNo, string property1, string size) {
           BarcodeList lst = GetBarCodeByGoods(goodsNo, property1);
           // A null lookup means the server returned no barcodes for this key, so an empty list
           // comes back and the Any check in the callers yields false.
           if (lst == null) return new BarcodeList();
           BarcodeList result = new BarcodeList();
           // The first delegate is the size test and the second adds each barcode that passes it
           // to result.
           QUERY.ForEach(lst, delegate(Barcode eachCode) {
               return eachCode.SizeValue == size;
           }, delegate(Barcode eachCode) {
               result.Add(eachCode);
           });
           return result;
       }

       /// <summary>
       /// Removes from the caller's own goodsList every entry equal to a cached goods number, then
       /// fetches barcodes for the rest in one query and groups them by (GoodsNoOfG, Property1);
       /// any exception is shown to the user and not rethrown.
       /// </summary>
       public static void BatchRefreshCache(List<string> goodsList) {
           try {
               foreach (KeyValuePair<string, string> kvp in cache.Keys) {
                   if (goodsList.Contains(kvp.Key)) {
                       goodsList.Remove(kvp.Key);
                   }
               }
               SqlBuilder whereBuilder = SqlBuilder.And().Add(SqlBuilder.InArray(" b.goods_id ", goodsList.ToArray()));

               BarcodeList lst = BarcodeProxy.SelectWith(whereBuilder.ToString());

               IDictionary<KeyValuePair<string, string>, BarcodeList> dic = new Dictionary<KeyValuePair<string, string>, BarcodeList>();

               foreach (Barcode bcode in lst) {
                   // Same "-" filter that GetBarCodeByGoods puts in its server query, so batch and
                   // single-key entries hold the same kind of barcodes.
                   if (bcode.Property2 != "-" || bcode.Property3 != "-") continue;
                   KeyValuePair<string, string> key = new KeyValuePair<string, string>(bcode.GoodsNoOfG, bcode.Property1);
                   if (dic.ContainsKey(key)) {
                       dic[key].Add(bcode);
                   } else {
                       BarcodeList newList = new BarcodeList();
                       newList.Add(bcode);
                       dic.Add(key, newList);
                   }
               }

               foreach (KeyValuePair<string, string> kvp in dic.Keys) {
                   // Indexer assignment replaces an existing entry, where Add would throw on a
                   // duplicate key.
                   cache[kvp] = dic[kvp];
               }
           } catch (Exception ex) {
               CommonTools.ShowError(ex);
           }
       }

       public static BarcodeList GetBarCodeWithColor(string goodsNo, string property1, string color) {
           BarcodeList lst = GetBarCodeByGoods(goodsNo, property1);
           if (lst == null) return new BarcodeList();
           BarcodeList result = new BarcodeList();
           QUERY.ForEach(lst, delegate(Barcode eachCode) {
               return eachCode.Color == color;
           }, delegate(Barcode eachCode) {
               result.Add(eachCode);
           });
           return result;
       }

       private static BarcodeList GetBarCodeByGoods(string goodsNo, string property1) {
           if (cache.Keys.Any(delegate(KeyValuePair<string, string> item) {
               return (item.Key == goodsNo && item.Value == property1);
           })) {
               KeyValuePair<string, string> kvp = cache.Keys.FirstOrDefault(delegate(KeyValuePair<string, string> item) {
                   return (item.Key == goodsNo) && (item.Value == property1);
               });

               return cache[kvp];
           }

           BarcodeList lst = RPC.PROXY.BarcodeProxy.SelectWithByProperty1AndProperty2AndProperty3AndGoodsNo(property1, "-", "-", goodsNo);
           // Null or empty results are not cached, so every later lookup for the same key goes to
           // the server again.
           if (lst == null || lst.Count == 0) {
               return null;
           } else {
               cache.Add(new KeyValuePair<string, string>(goodsNo, property1), lst);
               return lst;
           }
       }
    }
}
