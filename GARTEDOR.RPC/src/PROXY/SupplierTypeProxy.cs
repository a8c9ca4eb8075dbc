/*
 * Static proxy for supplier type records. Each method passes its arguments, in order, to the
 * inherited Call<T> under a "SupplierTypeDO." remote name and returns the typed result, with no
 * shared state. It offers get, count and select overloads plus a lookup by type name.
 */
using System;
using GARTEDOR.MOD;



namespace GARTEDOR.RPC.PROXY
{
    public abstract class SupplierTypeProxy: ProxyBase
    {
		public static SupplierType Get(string supplierTypeId)
		{
			return Call<SupplierType>("SupplierTypeDO.get", supplierTypeId);
		}
		
		public static SupplierType Get(string supplierTypeId, DateTime version)
		{
			return Call<SupplierType>("SupplierTypeDO.get", supplierTypeId);
		}

		

		public static int Count()
		{
			return Call<int>("SupplierTypeDO.count");
		}

		/// <summary>
		/// A null or empty where falls back to the unfiltered Count.
		/// </summary>
		public static int Count(string where)
		{
			if (string.IsNullOrEmpty(where)) return Count();
			else return Call<int>("SupplierTypeDO.count", where);
		}


		public static SupplierTypeList Select()
		{
			return Call<SupplierTypeList>("SupplierTypeDO.select");
		}

		/// <summary>
		/// A null or empty where falls back to the unfiltered Select.
		/// </summary>
		public static SupplierTypeList Select(string where)
		{
			if (string.IsNullOrEmpty(where)) return Select();
			else return Call<SupplierTypeList>("SupplierTypeDO.select", where);
		}

		/// <summary>
		/// Paging and ordering overloads pass where through as given, even when empty.
		/// </summary>
		public static SupplierTypeList Select(string where, int record1)
		{
			return Call<SupplierTypeList>("SupplierTypeDO.select", where, record1);
		}

		public static SupplierTypeList Select(string where, int record0, int record1)
		{
			return Call<SupplierTypeList>("SupplierTypeDO.select", where, record0, record1);
		}

		public static SupplierTypeList Select(string where, string orderBy)
		{
			return Call<SupplierTypeList>("SupplierTypeDO.select", where, orderBy);
		}

		public static SupplierTypeList Select(string where, string orderBy, int record1)
		{
			return Call<SupplierTypeList>("SupplierTypeDO.select", where, orderBy, record1);
		}

		public static SupplierTypeList Select(string where, string orderBy, int record0, int record1)
		{
			return Call<SupplierTypeList>("SupplierTypeDO.select", where, orderBy, record0, record1);
		}


		
		/// <summary>
		/// Looks a supplier type up by its name instead of its id, through getBySupplierTypeName.
		/// </summary>
		public static SupplierType GetBySupplierTypeName(string supplierTypeName)
		{
			return Call<SupplierType>("SupplierTypeDO.getBySupplierTypeName", supplierTypeName);
		}
		

	}
}
