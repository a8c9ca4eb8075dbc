/*
 * Exposes the Property1ManageDO operations as static wrappers around the inherited Call<T>. Get
 * returns a single Property1Manage for an id, Count returns an int, and the Select overloads
 * return a Property1ManageList. Each wrapper sends a fixed operation name followed by its
 * parameters in the order they are declared. No state is kept between calls.
 */
using GARTEDOR.MOD;

namespace GARTEDOR.RPC.PROXY
{
	public abstract class Property1ManageProxy : ProxyBase
	{
		public static Property1Manage Get(string property1Id)
		{
			return Call<Property1Manage>("Property1ManageDO.get", property1Id);
		}
		
		public static int Count()
		{
			return Call<int>("Property1ManageDO.count");
		}
		
		public static int Count(string where)
		{
			// A null or empty where is not sent. The call goes to Count() and so carries only the
			// operation name, as in Count(null) giving Call<int>("Property1ManageDO.count").
			if (string.IsNullOrEmpty(where)) { return Count(); }
			return Call<int>("Property1ManageDO.count", where);
		}
		
		public static Property1ManageList Select()
		{
			return Call<Property1ManageList>("Property1ManageDO.select");
		}
		
		public static Property1ManageList Select(string where)
		{
			// Null or "" falls back to the no-argument Select, the same way Count does.
			if (string.IsNullOrEmpty(where)) { return Select(); }
			return Call<Property1ManageList>("Property1ManageDO.select", where);
		}
		
		public static Property1ManageList Select(string where, int record1)
		{
			// From here on, where is passed through even when it is empty. Only the number of
			// trailing int and string arguments tells these overloads apart.
			return Call<Property1ManageList>("Property1ManageDO.select", where, record1);
		}
		
		public static Property1ManageList Select(string where, int record0, int record1)
		{
			return Call<Property1ManageList>("Property1ManageDO.select", where, record0, record1);
		}
		
		public static Property1ManageList Select(string where, string orderBy)
		{
			return Call<Property1ManageList>("Property1ManageDO.select", where, orderBy);
		}
		
		public static Property1ManageList Select(string where, string orderBy, int record1)
		{
			return Call<Property1ManageList>("Property1ManageDO.select", where, orderBy, record1);
		}
		
		public static Property1ManageList Select(string where, string orderBy, int record0, int record1)
		{
			return Call<Property1ManageList>("Property1ManageDO.select", where, orderBy, record0, record1);
		}
	}
}
