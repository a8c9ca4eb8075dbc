/*
 * Offline lookups of goods in the base store by id, goods number, barcode or goods code. The Get
 * methods require the key to be unique: they throw CacheException when more than one row matches
 * and otherwise return the FirstOrDefault result. The Select methods instead collect every match
 * into a new GoodsList, which is empty when nothing matches, so callers that can accept duplicates
 * use those. Each call reloads the full Goods list, and nothing is kept between calls.
 */
using System;
using System.Collections.Generic;
using GARTEDOR.LocalDataAcceess;
using GARTEDOR.LocalDataAccess;
using GARTEDOR.MOD;
using GARTEDOR.MOD.LinQ;

namespace GARTEDOR.RPC.OffLine
{
	/// <summary>
	/// 商品的缓存
	/// </summary>
	public sealed class CacheForGoods
	{
		public static Goods GetByGoodsId(string goodsId)
		{
			List<Goods> goodsList = Single<OffLineDBForBase>.Instance.FirstAll<List<Goods>>();
			if (LinQ_VS_05.Count(goodsList, eachGoods => eachGoods.GoodsId == goodsId) > 1)
			{
				throw new CacheException(string.Format("商品编号为:{0}的商品数量大于一个", goodsId));
			}
			return LinQ_VS_05.FirstOrDefault(goodsList, eachGoods => eachGoods.GoodsId == goodsId);
		}

		public static Goods GetByGoodsNo(string goodsNo)
		{
			List<Goods> goodsList = Single<OffLineDBForBase>.Instance.FirstAll<List<Goods>>();
			// Writes the match count for the goods number to the console, then takes the same
			// count again for the uniqueness check.
			Console.WriteLine("商品" + goodsNo + " = " + LinQ_VS_05.Count(goodsList, eachGoods => eachGoods.GoodsNo == goodsNo) + ".条");
			if (LinQ_VS_05.Count(goodsList, eachGoods => eachGoods.GoodsNo == goodsNo) > 1)
			{
				throw new CacheException(string.Format("商品编号为:{0}的商品数量大于一个", goodsNo));
			}
			return LinQ_VS_05.FirstOrDefault(goodsList, eachGoods => eachGoods.GoodsNo == goodsNo);
		}

		public static Goods GetByBarcode(string barcode)
		{
			List<Goods> goodsList = Single<OffLineDBForBase>.Instance.FirstAll<List<Goods>>();
			if (LinQ_VS_05.Count(goodsList, eachGoods => eachGoods.Barcode == barcode) > 1)
			{
				throw new CacheException(string.Format("商品条型码为:{0}的商品数量大于一个", barcode));
			}
			return LinQ_VS_05.FirstOrDefault(goodsList, eachGoods => eachGoods.Barcode == barcode);
		}


		public static Goods GetByGoodsCode(string goodsCode)
		{
			List<Goods> goodsList = Single<OffLineDBForBase>.Instance.FirstAll<List<Goods>>();
			if (LinQ_VS_05.Count(goodsList, eachGoods => eachGoods.GoodsCode == goodsCode) > 1)
			{
				throw new CacheException(string.Format("商品代号为:{0}的商品数量大于一个", goodsCode));
			}
			return LinQ_VS_05.FirstOrDefault(goodsList, eachGoods => eachGoods.GoodsCode == goodsCode);
		}

		public static GoodsList SelectByGoodsNo(string goodsNo)
		{
			List<Goods> goodsList = Single<OffLineDBForBase>.Instance.FirstAll<List<Goods>>();
			// Matching is exact string comparison with ==, so a null goodsNo matches goods whose
			// GoodsNo is null.
			var queryResult = new GoodsList();
			LinQ_VS_05.ForEach(goodsList,
			                   eachGoods =>
			                   	{
			                   		if (eachGoods.GoodsNo == goodsNo)
			                   		{
			                   			queryResult.Add(eachGoods);
			                   		}
			                   	});
			return queryResult;
		}

		public static GoodsList SelectByBarcodeNo(string barcodeNo)
		{
			List<Goods> goodsList = Single<OffLineDBForBase>.Instance.FirstAll<List<Goods>>();
			// Example: two goods sharing barcode "X" both land in the result, where
			// GetByBarcode("X") would throw.
			var queryResult = new GoodsList();
			LinQ_VS_05.ForEach(goodsList,
			                   eachGoods =>
			                   	{
			                   		if (eachGoods.Barcode == barcodeNo)
			                   		{
			                   			queryResult.Add(eachGoods);
			                   		}
			                   	});
			return queryResult;
		}

		public static GoodsList SelectByGoodsCode(string goodsCode)
		{
			List<Goods> goodsList = Single<OffLineDBForBase>.Instance.FirstAll<List<Goods>>();
			var queryResult = new GoodsList();
			LinQ_VS_05.ForEach(goodsList,
			                   eachGoods =>
			                   	{
			                   		// Matches are appended as they are visited, and the GoodsList
			                   		// is returned even when empty, never null.
			                   		if (eachGoods.GoodsCode == goodsCode)
			                   		{
			                   			queryResult.Add(eachGoods);
			                   		}
			                   	});
			return queryResult;
		}
	}
}
