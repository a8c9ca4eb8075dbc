/*
 * Static lookups over the barcode records kept in the offline base store. Each method asks the
 * OffLineDBForBase singleton for its whole barcode list through FirstAll and then scans that list
 * in memory. The Get methods treat their key as unique: they count the matches first and throw a
 * CacheException when there is more than one. Otherwise they hand back the match from
 * FirstOrDefault. The Select methods gather every match into a new BarcodeList. Nothing is kept
 * between calls, so every call reads the list again.
 */
#region
using System.Collections.Generic;

using GARTEDOR.MOD;
using GARTEDOR.MOD.LinQ;

using GARTEDOR.LocalDataAccess;
using GARTEDOR.LocalDataAcceess;
#endregion

namespace GARTEDOR.RPC.OffLine
{
    public sealed class CacheForBarcode
    {
        /// <summary>
        /// Scans the list twice, once to count and once to fetch. For example, if two records carry
        /// barcode "A1", asking for "A1" throws. If one record does, that record is returned. If
        /// none do, the call does not throw either; the result comes from FirstOrDefault.
        /// </summary>
        public static Barcode GetByBarcodeNo(
            string barcodeNo
            )
        {
            var dataResult =
                Single<OffLineDBForBase>.Instance.FirstAll<List<Barcode>>(
                    );

            // Only a count above one is an error, so a missing barcode is not reported here.
            if(LinQ_VS_05.Count(dataResult,
                (eachGoods)=>
                    {
                        return eachGoods.BarcodeNo == barcodeNo;
                    }
                    )>1)
                   throw new CacheException(
                       string.Format(
                       "条型码编号为:{0}的数量大于一个",
                       barcodeNo));

            else
                return LinQ_VS_05.FirstOrDefault(dataResult,
                (eachGoods)=>
                    {
                        return eachGoods.BarcodeNo == barcodeNo;
                    }
                    );
        }

        /// <summary>
        /// A record matches only when goods id, color and size value are all equal, compared with
        /// string ==, which is ordinal and case-sensitive. More than one record with the same three
        /// values raises CacheException.
        /// </summary>
        public static Barcode GetByGoodsIdAndColorAndSizeValue(
            string goodsId,
            string color,
            string sizeValue
            )
        {
            var dataResult =
                Single<OffLineDBForBase>.Instance.FirstAll<List<Barcode>>(
                    );

            if (LinQ_VS_05.Count(dataResult,
                (eachGoods) =>
                {
                    return 
                        eachGoods.GoodsId == goodsId &&
                        eachGoods.Color == color &&
                        eachGoods.SizeValue == sizeValue;
                }
            ) > 1)
                throw new CacheException(
                    string.Format(
                    "当前条件的条型码数量大于一个",
                    goodsId));

            else
                return LinQ_VS_05.FirstOrDefault(dataResult,
                (eachGoods) =>
                {
                    return
                        eachGoods.GoodsId == goodsId &&
                        eachGoods.Color == color &&
                        eachGoods.SizeValue == sizeValue;
                }
            );
        }

        /// <summary>
        /// Does no uniqueness check. The result is a fresh list in the source order, and it is
        /// empty when no record has this goods id.
        /// </summary>
        public static BarcodeList SelectByGoodsId(
            string goodsId 
            )
        {
            var dataResult =
                Single<OffLineDBForBase>.Instance.FirstAll<List<Barcode>>(
                    );

            var queryResult = new BarcodeList();

            dataResult.ForEach(
                (eachBarcode) =>
                {
                    if (eachBarcode.GoodsId == goodsId)
                        queryResult.Add(eachBarcode);
                }
                );

            return queryResult;
        }

        /// <summary>
        /// Unlike GetByBarcodeNo, this returns every record with the number, so duplicates come
        /// back here instead of raising an exception.
        /// </summary>
        public static BarcodeList SelectByBarcodeNo(
            string barcodeNo
            )
        {
            var dataResult =
                Single<OffLineDBForBase>.Instance.FirstAll<List<Barcode>>(
                    );

            var queryResult = new BarcodeList();

            dataResult.ForEach(
                (eachBarcode) =>
                {
                    if (eachBarcode.BarcodeNo == barcodeNo)
                        queryResult.Add(eachBarcode);
                }
                );

            return queryResult;
        }
    }
}
