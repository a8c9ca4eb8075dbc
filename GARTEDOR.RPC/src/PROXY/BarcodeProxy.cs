/*
 * Static gateway to the BarcodeDO service: every method hands a fixed operation name and its
 * arguments, in order, to the inherited Call<T> and returns the typed result. The operations come
 * in a plain family (get, count, select) and a With family (getWith, countWith, selectWith).
 * Lookups keyed by goods id, barcode number, goods number, or three properties plus goods number
 * sit beside these, along with a maxVersion query. The class is abstract and keeps no state, so
 * calls need no set order. Arguments are passed by position, so overloads of one operation differ
 * only in how many trailing values they send.
 */
using System;
using GARTEDOR.MOD;
namespace GARTEDOR.RPC.PROXY
{
    /// <summary>
    /// 条码档案。 数据代理。
    /// </summary>
    public abstract class BarcodeProxy : ProxyBase
    {
        #region load
        /// <summary>
        /// 得到条码档案。
        /// </summary>
        /// <param name="barcodeId">主键Id。</param>
        /// <returns>得到的条码档案。</returns>
        public static Barcode Get(string barcodeId)
        {
            // Sends the id as the only argument to BarcodeDO.get.
            return Call<Barcode>("BarcodeDO.get", barcodeId);
        }
        /// <summary>
        /// 得到条码档案。
        /// </summary>
        /// <param name="barcodeId">主键Id。</param>
        /// <returns>得到的条码档案。</returns>
        public static Barcode Get(string barcodeId, DateTime version)
        {
            return Call<Barcode>("BarcodeDO.get", barcodeId);
        }
        #endregion

        #region count
        /// <summary>
        /// Sends the operation name with no arguments.
        /// </summary>
        public static int Count()
        {
            return Call<int>("BarcodeDO.count");
        }
        /// <summary>
        /// A null or empty filter falls back to Count(), so the service then receives no argument
        /// at all; for example, Count("") sends only BarcodeDO.count.
        /// </summary>
        public static int Count(string @where)
        {
            if (String.IsNullOrEmpty(@where)) return Count();
            return Call<int>("BarcodeDO.count", @where);
        }
        #endregion

        #region select
        /// <summary>
        /// Sends BarcodeDO.select with no arguments.
        /// </summary>
        public static BarcodeList Select()
        {
            return Call<BarcodeList>("BarcodeDO.select");
        }
        /// <summary>
        /// The same empty-filter fallback as Count applies: Select(null) and Select("") both end up
        /// calling Select().
        /// </summary>
        public static BarcodeList Select(string @where)
        {
            if (String.IsNullOrEmpty(@where)) return Select();
            return Call<BarcodeList>("BarcodeDO.select", @where);
        }
        /// <summary>
        /// From this overload on, the filter is forwarded as given, null or empty included; only
        /// the one-argument overload applies the fallback.
        /// </summary>
        public static BarcodeList Select(string @where, int record1)
        {
            return Call<BarcodeList>("BarcodeDO.select", @where, record1);
        }
        /// <summary>
        /// record0 and record1 follow the filter in that order.
        /// </summary>
        public static BarcodeList Select(string @where, int record0, int record1)
        {
            return Call<BarcodeList>("BarcodeDO.select", @where, record0, record1);
        }
        /// <summary>
        /// Overload choice depends on the second argument's type: Select(w, 5) binds the int
        /// overload above, and Select(w, null) binds this one, because a null literal converts to
        /// string but not to int.
        /// </summary>
        public static BarcodeList Select(string @where, string orderBy)
        {
            return Call<BarcodeList>("BarcodeDO.select", @where, orderBy);
        }
        /// <summary>
        /// The order sent is filter, then orderBy, then record1.
        /// </summary>
        public static BarcodeList Select(string @where, string orderBy, int record1)
        {
            return Call<BarcodeList>("BarcodeDO.select", @where, orderBy, record1);
        }
        /// <summary>
        /// This is the longest form: filter, orderBy, record0, record1.
        /// </summary>
        public static BarcodeList Select(string @where, string orderBy, int record0, int record1)
        {
            return Call<BarcodeList>("BarcodeDO.select", @where, orderBy, record0, record1);
        }
        #endregion

        #region load with
        /// <summary>
        /// 得到条码档案。 
        /// </summary>
        /// <param name="barcodeId">主键Id。</param>
        /// <returns>得到的条码档案。 </returns>
        public static Barcode GetWith(string barcodeId)
        {
            // The With variant goes to the getWith operation rather than get.
            return Call<Barcode>("BarcodeDO.getWith", barcodeId);
        }
        /// <summary>
        /// 得到条码档案。
        /// </summary>
        /// <param name="barcodeId">主键Id。</param>
        /// <returns>得到的条码档案。</returns>
        public static Barcode GetWith(string barcodeId, DateTime version)
        {
            // Both the id and the version are forwarded, in that order.
            return Call<Barcode>("BarcodeDO.getWith", barcodeId, version);
        }
        #endregion

        #region count with
        /// <summary>
        /// Only a filtered overload exists here, and the filter is passed on unchanged, null or
        /// empty included.
        /// </summary>
        public static int CountWith(string @where)
        {
            return Call<int>("BarcodeDO.countWith", @where);
        }
        #endregion

        #region select with
        /// <summary>
        /// Sends BarcodeDO.selectWith with no arguments.
        /// </summary>
        public static BarcodeList SelectWith()
        {
            return Call<BarcodeList>("BarcodeDO.selectWith");
        }
        /// <summary>
        /// Unlike Select(where), there is no empty-filter fallback: an empty string is sent to
        /// selectWith as it is.
        /// </summary>
        public static BarcodeList SelectWith(string @where)
        {
            return Call<BarcodeList>("BarcodeDO.selectWith", @where);
        }
        /// <summary>
        /// These overloads mirror the plain Select overloads but target selectWith.
        /// </summary>
        public static BarcodeList SelectWith(string @where, int record1)
        {
            return Call<BarcodeList>("BarcodeDO.selectWith", @where, record1);
        }
        public static BarcodeList SelectWith(string @where, int record0, int record1)
        {
            return Call<BarcodeList>("BarcodeDO.selectWith", @where, record0, record1);
        }
        public static BarcodeList SelectWith(string @where, string orderBy)
        {
            return Call<BarcodeList>("BarcodeDO.selectWith", @where, orderBy);
        }
        public static BarcodeList SelectWith(string @where, string orderBy, int record1)
        {
            return Call<BarcodeList>("BarcodeDO.selectWith", @where, orderBy, record1);
        }
        /// <summary>
        /// The full form sends filter, orderBy, record0 and record1 to selectWith.
        /// </summary>
        public static BarcodeList SelectWith(string @where, string orderBy, int record0, int record1)
        {
            return Call<BarcodeList>("BarcodeDO.selectWith", @where, orderBy, record0, record1);
        }
        /// <summary>
        /// Matching by goods id goes to a dedicated operation, so no filter string has to be built.
        /// </summary>
        public static BarcodeList SelectByGoodsId(string goodsId)
        {
            return Call<BarcodeList>("BarcodeDO.selectByGoodsId", goodsId);
        }
        public static BarcodeList SelectByGoodsId(string goodsId, string orderBy)
        {
            return Call<BarcodeList>("BarcodeDO.selectByGoodsId", goodsId, orderBy);
        }
        /// <summary>
        /// This returns a list, while GetByBarcodeNo below returns a single Barcode from a
        /// different operation.
        /// </summary>
        public static BarcodeList SelectByBarcodeNo(string barcodeNo)
        {
            return Call<BarcodeList>("BarcodeDO.selectByBarcodeNo", barcodeNo);
        }
        public static BarcodeList SelectByBarcodeNo(string barcodeNo, string orderBy)
        {
            return Call<BarcodeList>("BarcodeDO.selectByBarcodeNo", barcodeNo, orderBy);
        }

        /// <summary>
        /// Returns one Barcode from getByBarcodeNo.
        /// </summary>
        public static Barcode GetByBarcodeNo(string barcodeNo)
        {
            return Call<Barcode>("BarcodeDO.getByBarcodeNo", barcodeNo);
        }

        /// <summary>
        /// The three keys are sent in the order goods id, color, size value, which is the order the
        /// parameters are declared.
        /// </summary>
        public static Barcode GetWithByGoodsIdAndColorAndSizeValue(string goodsId, string color, string sizeValue)
        {
            return Call<Barcode>("BarcodeDO.getWithByGoodsIdAndColorAndSizeValue", goodsId, color, sizeValue);
        }

        /// <summary>
        /// The single-record With lookup by barcode number goes to getWithByBarcodeNo.
        /// </summary>
        public static Barcode GetWithByBarcodeNo(string barcodeNo)
        {
            return Call<Barcode>("BarcodeDO.getWithByBarcodeNo", barcodeNo);
        }

        /// <summary>
        /// The With counterpart of SelectByGoodsId.
        /// </summary>
        public static BarcodeList SelectWithByGoodsId(string goodsId)
        {
            return Call<BarcodeList>("BarcodeDO.selectWithByGoodsId", goodsId);
        }
        public static BarcodeList SelectWithByGoodsId(string goodsId, string orderBy)
        {
            return Call<BarcodeList>("BarcodeDO.selectWithByGoodsId", goodsId, orderBy);
        }
        public static BarcodeList SelectWithByBarcodeNo(string barcodeNo)
        {
            return Call<BarcodeList>("BarcodeDO.selectWithByBarcodeNo", barcodeNo);
        }
        public static BarcodeList SelectWithByBarcodeNo(string barcodeNo, string orderBy)
        {
            return Call<BarcodeList>("BarcodeDO.selectWithByBarcodeNo", barcodeNo, orderBy);
        }
        /// <summary>
        /// Keyed by goods number rather than goods id, and only a With form exists for it.
        /// </summary>
        public static BarcodeList SelectWithByGoodsNo(string goodsNo)
        {
            return Call<BarcodeList>("BarcodeDO.selectWithByGoodsNo", goodsNo);
        }
        public static BarcodeList SelectWithByGoodsNo(string goodsNo, string orderBy)
        {
            return Call<BarcodeList>("BarcodeDO.selectWithByGoodsNo", goodsNo, orderBy);
        }
        /// <summary>
        /// Sends property1, property2, property3 and then goodsNo, in that order.
        /// </summary>
        public static BarcodeList SelectWithByProperty1AndProperty2AndProperty3AndGoodsNo(string property1, string property2, string property3, string goodsNo)
        {
            return Call<BarcodeList>("BarcodeDO.selectWithByProperty1AndProperty2AndProperty3AndGoodsNo", property1, property2, property3, goodsNo);
        }
        /// <summary>
        /// The same four keys followed by orderBy.
        /// </summary>
        public static BarcodeList SelectWithByProperty1AndProperty2AndProperty3AndGoodsNo(string property1, string property2, string property3, string goodsNo, string orderBy)
        {
            return Call<BarcodeList>("BarcodeDO.selectWithByProperty1AndProperty2AndProperty3AndGoodsNo", property1, property2, property3, goodsNo, orderBy);
        }

        #endregion

        /// <summary>
        /// The result is a DateTime, the same type the version parameters of Get and GetWith take;
        /// the filter is forwarded without the empty check.
        /// </summary>
        public static DateTime MaxVersion(string where)
        {
            return Call<DateTime>("BarcodeDO.maxVersion", where);
        }

    } // end of BarcodeProxy
} // end of namespace GARTEDOR.RPC.PROXY
