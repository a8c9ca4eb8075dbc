/*
 * Stubs for MonthlyClose records, each calling a "MonthlyCloseDO" operation via the inherited
 * Call<T> with its arguments packed in order. Each returns the record, a list or an int. Besides
 * count and select overloads, one method looks up a single close by month and company, and two
 * others ask for the highest and the lowest month matching a filter.
 */
namespace GARTEDOR.RPC.PROXY {
    public abstract class MonthlyCloseProxy : ProxyBase {
		public static GARTEDOR.MOD.MonthlyClose Get(string closeId) {
			return Call<GARTEDOR.MOD.MonthlyClose>("MonthlyCloseDO.get", new object[]{closeId});
		}

		public static GARTEDOR.MOD.MonthlyClose Get(string closeId, System.DateTime version) {
			return Call<GARTEDOR.MOD.MonthlyClose>("MonthlyCloseDO.get", new object[]{closeId});
		}

		public static int Count() {
			return Call<int>("MonthlyCloseDO.count", new object[0]);
		}

		public static int Count(string where) {
			// A filter that is null or empty is replaced by a call to the parameterless overload.
			if(string.IsNullOrEmpty(where))
				return Count();
			else
				return Call<int>("MonthlyCloseDO.count", new object[]{where});
		}

		public static GARTEDOR.MOD.MonthlyCloseList Select() {
			return Call<GARTEDOR.MOD.MonthlyCloseList>("MonthlyCloseDO.select", new object[0]);
		}

		public static GARTEDOR.MOD.MonthlyCloseList Select(string where) {
			// Same fallback as Count: with no filter, the zero-argument select is sent.
			if(string.IsNullOrEmpty(where))
				return Select();
			else
				return Call<GARTEDOR.MOD.MonthlyCloseList>("MonthlyCloseDO.select", new object[]{where});
		}

		public static GARTEDOR.MOD.MonthlyCloseList Select(string where, int record1) {
			return Call<GARTEDOR.MOD.MonthlyCloseList>("MonthlyCloseDO.select", new object[]{where, record1});
		}

		public static GARTEDOR.MOD.MonthlyCloseList Select(string where, int record0, int record1) {
			return Call<GARTEDOR.MOD.MonthlyCloseList>("MonthlyCloseDO.select", new object[]{where, record0, record1});
		}

		public static GARTEDOR.MOD.MonthlyCloseList Select(string where, string orderBy) {
			return Call<GARTEDOR.MOD.MonthlyCloseList>("MonthlyCloseDO.select", new object[]{where, orderBy});
		}

		public static GARTEDOR.MOD.MonthlyCloseList Select(string where, string orderBy, int record1) {
			return Call<GARTEDOR.MOD.MonthlyCloseList>("MonthlyCloseDO.select", new object[]{where, orderBy, record1});
		}

		public static GARTEDOR.MOD.MonthlyCloseList Select(string where, string orderBy, int record0, int record1) {
			return Call<GARTEDOR.MOD.MonthlyCloseList>("MonthlyCloseDO.select", new object[]{where, orderBy, record0, record1});
		}

		public static GARTEDOR.MOD.MonthlyClose GetByMonthAndCompanyId(int month, string companyId) {
			// month goes first, boxed as an int inside the object array, and companyId second.
			return Call<GARTEDOR.MOD.MonthlyClose>("MonthlyCloseDO.getByMonthAndCompanyId", new object[]{month, companyId});
		}

		public static int MaxMonth(string where) {
			// MaxMonth and MinMonth share one shape: a filter string in and an int back, with
			// where forwarded without any empty check.
			return Call<int>("MonthlyCloseDO.maxMonth", new object[]{where});
		}

		public static int MinMonth(string where) {
			return Call<int>("MonthlyCloseDO.minMonth", new object[]{where});
		}

    }
}
