/*
 * Static proxy for brand records. Each method passes its arguments, in order, to the inherited
 * Call<T> under a "BrandDO." remote name and returns the typed result, with no state kept. Along
 * with get, count and select, it offers lookup by name and by id, version and company, and the
 * latest version that matches a filter.
 */
using System;
using GARTEDOR.MOD;



namespace GARTEDOR.RPC.PROXY
{
    public abstract class BrandProxy: ProxyBase
    {
		public static Brand Get(string brandId)
		{
			return Call<Brand>("BrandDO.get", brandId);
		}
		
		public static Brand Get(string brandId, DateTime version)
		{
			return Call<Brand>("BrandDO.get", brandId);
		}

		

		public static int Count()
		{
			return Call<int>("BrandDO.count");
		}

		/// <summary>
		/// A null or empty where is routed to the unfiltered Count.
		/// </summary>
		public static int Count(string where)
		{
			if (string.IsNullOrEmpty(where)) return Count();
			else return Call<int>("BrandDO.count", where);
		}


		public static BrandList Select()
		{
			return Call<BrandList>("BrandDO.select");
		}

		public static BrandList Select(string where)
		{
			if (string.IsNullOrEmpty(where)) return Select();
			else return Call<BrandList>("BrandDO.select", where);
		}

		/// <summary>
		/// Paging and ordering overloads send where as given, with no empty check.
		/// </summary>
		public static BrandList Select(string where, int record1)
		{
			return Call<BrandList>("BrandDO.select", where, record1);
		}

		public static BrandList Select(string where, int record0, int record1)
		{
			return Call<BrandList>("BrandDO.select", where, record0, record1);
		}

		public static BrandList Select(string where, string orderBy)
		{
			return Call<BrandList>("BrandDO.select", where, orderBy);
		}

		public static BrandList Select(string where, string orderBy, int record1)
		{
			return Call<BrandList>("BrandDO.select", where, orderBy, record1);
		}

		public static BrandList Select(string where, string orderBy, int record0, int record1)
		{
			return Call<BrandList>("BrandDO.select", where, orderBy, record0, record1);
		}


		
		/// <summary>
		/// Looks a brand up by name instead of id, through getByBrandName.
		/// </summary>
		public static Brand GetByBrandName(string brandName)
		{
			return Call<Brand>("BrandDO.getByBrandName", brandName);
		}

		
		/// <summary>
		/// Sends the brand id, version and company id in that order.
		/// </summary>
		public static Brand GetByBrandIdAndVersionAndCompanyId(string brandId, DateTime version, string companyId)
		{
			return Call<Brand>("BrandDO.getByBrandIdAndVersionAndCompanyId", brandId, version, companyId);
		}

		
		/// <summary>
		/// Returns the latest version timestamp among brands that match where, read through
		/// maxVersion.
		/// </summary>
		public static DateTime MaxVersion(string where)
		{
			return Call<DateTime>("BrandDO.maxVersion", where);
		}
		

	}
}
