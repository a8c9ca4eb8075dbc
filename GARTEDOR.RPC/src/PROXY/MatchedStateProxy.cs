/*
 * Static client stubs for the remote MatchedStateDO get, count and select methods. Each one packs
 * its parameters, in order, into an Object array and hands it, with the method-name string, to the
 * inherited Call<T>, which returns a MatchedState, an int or a MatchedStateList. The class is
 * abstract and keeps no fields, so calls share nothing through it.
 */
using System;
using System.Xml.Serialization;
using GARTEDOR.MOD;

namespace GARTEDOR.RPC.PROXY
{
	public abstract class MatchedStateProxy : ProxyBase
	{
		public static MatchedState Get(string stateFlag)
		{
			return Call<MatchedState>("MatchedStateDO.get", new Object[] {  stateFlag});
		}
		public static int Count()
		{
			return Call<int>("MatchedStateDO.count");
		}
		public static int Count(string where)
		{
			// A null or empty where, as in Count(null), falls back to Count(), which sends no
			// argument array.
			if(String.IsNullOrEmpty(where))
				return Count();
			return Call<int>("MatchedStateDO.count", new Object[]{where});
		}
		public static MatchedStateList Select()
		{
			return Call<MatchedStateList>("MatchedStateDO.select");
		}
		public static MatchedStateList Select(string where)
		{
			if(String.IsNullOrEmpty(where))
				return Select();
			return Call<MatchedStateList>("MatchedStateDO.select", new Object[]{where});
		}

		/// <summary>
		/// There is no empty check here: Select("", 5) still sends { "", 5 }.
		/// </summary>
		public static MatchedStateList Select(string where,int record1)
		{
			return Call<MatchedStateList>("MatchedStateDO.select",new Object[]{where,record1});
		}
		public static MatchedStateList Select(string where,int record0, int record1)
		{
			return Call<MatchedStateList>("MatchedStateDO.select",new Object[]{where,record0,record1});

		}
		public static MatchedStateList Select(string where,string orderBy)
		{
			return Call<MatchedStateList>("MatchedStateDO.select",new Object[]{where,orderBy});

		}
		public static MatchedStateList Select(string where,string  orderBy,int record1)
		{
			return Call<MatchedStateList>("MatchedStateDO.select",new Object[]{where,orderBy,record1});

		}
		public static MatchedStateList Select(string where,string  orderBy,int record0,int record1)
		{
			return Call< MatchedStateList>("MatchedStateDO.select",new Object[]{where,orderBy,record0, record1});
		}
	}


}
