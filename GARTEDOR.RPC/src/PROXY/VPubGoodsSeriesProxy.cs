/*
 * Static client stubs for the remote VPubGoodsSeriesDO count and select methods; there is no Get
 * by key. Each method forwards its parameters as an ordered Object array, with the remote method
 * name, to the inherited Call<T>, and returns an int or a VPubGoodsSeriesList. The class declares
 * no fields.
 */
using System;
using System.Xml.Serialization;
using GARTEDOR.MOD;

namespace GARTEDOR.RPC.PROXY
{
	/// <summary>
	/// 商品关系视图查询接口类
	/// </summary>
	public abstract class VPubGoodsSeriesProxy : ProxyBase
	{
		
		public static int Count()
		{
			return Call<int>("VPubGoodsSeriesDO.count");
		}
		public static int Count(string where)
		{
			// Count(null) or Count("") becomes Count(), which sends no argument array;
			// Select(string) below does the same for selects.
			if(String.IsNullOrEmpty(where))
				return Count();
			return Call<int>("VPubGoodsSeriesDO.count", new Object[]{where});
		}
		public static VPubGoodsSeriesList Select()
		{
			return Call<VPubGoodsSeriesList>("VPubGoodsSeriesDO.select");
		}
		public static VPubGoodsSeriesList Select(string where)
		{
			if(String.IsNullOrEmpty(where))
				return Select();
			return Call<VPubGoodsSeriesList>("VPubGoodsSeriesDO.select", new Object[]{where});
		}

		public static VPubGoodsSeriesList Select(string where,int record1)
		{
			return Call<VPubGoodsSeriesList>("VPubGoodsSeriesDO.select",new Object[]{where,record1});
		}
		public static VPubGoodsSeriesList Select(string where,int record0, int record1)
		{
			return Call<VPubGoodsSeriesList>("VPubGoodsSeriesDO.select",new Object[]{where,record0,record1});

		}
		public static VPubGoodsSeriesList Select(string where,string orderBy)
		{
			return Call<VPubGoodsSeriesList>("VPubGoodsSeriesDO.select",new Object[]{where,orderBy});

		}
		public static VPubGoodsSeriesList Select(string where,string  orderBy,int record1)
		{
			return Call<VPubGoodsSeriesList>("VPubGoodsSeriesDO.select",new Object[]{where,orderBy,record1});

		}
		public static VPubGoodsSeriesList Select(string where,string  orderBy,int record0,int record1)
		{
			return Call< VPubGoodsSeriesList>("VPubGoodsSeriesDO.select",new Object[]{where,orderBy,record0, record1});
		}
	}


}
