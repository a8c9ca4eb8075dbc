/*
 * Lists the fixed purchase price types, ids "0" to "3", where "0" is the all-types option.
 */
using GARTEDOR.MOD;

namespace GARTEDOR.Report.Purch
{
	public class PurchPriceTypeList : AbstractList<PurchPriceType>
    {
        private PurchPriceTypeList()
        {
			Add(new PurchPriceType("0", "<--全部-->"));
			Add(new PurchPriceType("1", "特价"));
			Add(new PurchPriceType("2", "约定价"));
			Add(new PurchPriceType("3", "采购参考价"));
        }
		
		/// <summary>
		/// Each read builds a new list rather than returning a cached one.
		/// </summary>
		public static PurchPriceTypeList Instance { get { return new PurchPriceTypeList(); } }
    }
}
