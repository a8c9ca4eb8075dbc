/*
 * Static client stubs for the remote PosAutoRemindConfigDO methods. Each method turns its
 * parameters, in order, into an Object array and passes it, with the remote method name, to the
 * inherited Call<T>. The type argument gives the result: a PosAutoRemindConfig, a
 * PosAutoRemindConfigList or an int. No state is kept between calls. Besides the get, count and
 * select overloads, the class has a lookup by empId and a count by pkId.
 */
using System;
using System.Xml.Serialization;
using GARTEDOR.MOD;

namespace GARTEDOR.RPC.PROXY
{
	public abstract class PosAutoRemindConfigProxy : ProxyBase
	{
		public static PosAutoRemindConfig Get(string pkId)
		{
			return Call<PosAutoRemindConfig>("PosAutoRemindConfigDO.get", new Object[] {  pkId});
		}
		public static PosAutoRemindConfig Get(string pkId, DateTime version)
		{
			return Call<PosAutoRemindConfig>("PosAutoRemindConfigDO.get", new Object[] {  pkId});
		}
		public static int Count()
		{
			return Call<int>("PosAutoRemindConfigDO.count");
		}
		public static int Count(string where)
		{
			// Count(null) or Count("") falls back to Count(), which calls the remote count with no
			// argument array.
			if(String.IsNullOrEmpty(where))
				return Count();
			return Call<int>("PosAutoRemindConfigDO.count", new Object[]{where});
		}
		public static PosAutoRemindConfigList Select()
		{
			return Call<PosAutoRemindConfigList>("PosAutoRemindConfigDO.select");
		}
		public static PosAutoRemindConfigList Select(string where)
		{
			if(String.IsNullOrEmpty(where))
				return Select();
			return Call<PosAutoRemindConfigList>("PosAutoRemindConfigDO.select", new Object[]{where});
		}

		public static PosAutoRemindConfigList Select(string where,int record1)
		{
			// where is not checked here, so an empty string is sent as the first of two elements.
			return Call<PosAutoRemindConfigList>("PosAutoRemindConfigDO.select",new Object[]{where,record1});
		}
		public static PosAutoRemindConfigList Select(string where,int record0, int record1)
		{
			return Call<PosAutoRemindConfigList>("PosAutoRemindConfigDO.select",new Object[]{where,record0,record1});

		}
		public static PosAutoRemindConfigList Select(string where,string orderBy)
		{
			return Call<PosAutoRemindConfigList>("PosAutoRemindConfigDO.select",new Object[]{where,orderBy});

		}
		public static PosAutoRemindConfigList Select(string where,string  orderBy,int record1)
		{
			return Call<PosAutoRemindConfigList>("PosAutoRemindConfigDO.select",new Object[]{where,orderBy,record1});

		}
		public static PosAutoRemindConfigList Select(string where,string  orderBy,int record0,int record1)
		{
			return Call< PosAutoRemindConfigList>("PosAutoRemindConfigDO.select",new Object[]{where,orderBy,record0, record1});
		}
	    /// <summary>
        /// PosAutoRemindConfigDO.getbyempid
   	/// get_ByEmpId
           /// </summary>
           public static PosAutoRemindConfig GetByEmpId(string empId)
           {	
               	 // Returns one PosAutoRemindConfig, with empId sent as a one-element array.
               	 return Call<PosAutoRemindConfig>("PosAutoRemindConfigDO.getByEmpId", new Object[]{empId});
           }  	/// <summary>
   	/// count_ByPkId
           /// </summary>
           public static int CountByPkId(string pkId)
           {	
               	 // Unlike Get(pkId), this calls a separate remote count method and returns an int
               	 // instead of the record.
               	 return Call<int>("PosAutoRemindConfigDO.countByPkId", new Object[]{pkId});
           }
	}
}
