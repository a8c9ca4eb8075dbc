/*
 * Static client stubs for the remote RetailCashDetailDO methods. Each one packs its parameters, in
 * declared order, into an Object array and passes it, with the method-name string, to the
 * inherited Call<T>. The type argument fixes the result: a RetailCashDetail, a
 * RetailCashDetailList, an int or a double. Two families of overloads, get/count/select and
 * getWith/countWith/selectWith, use different remote names but the same argument shapes, and a
 * further pair filters by refBillId. The class declares no fields, so calls share nothing through
 * it.
 */
using System;
using System.Xml.Serialization;
using GARTEDOR.MOD;

namespace GARTEDOR.RPC.PROXY
{
	public abstract class RetailCashDetailProxy : ProxyBase
	{
		public static RetailCashDetail Get(string detailId)
		{
			return Call<RetailCashDetail>("RetailCashDetailDO.get", new Object[] {  detailId});
		}
		public static RetailCashDetail Get(string detailId, DateTime version)
		{
			return Call<RetailCashDetail>("RetailCashDetailDO.get", new Object[] {  detailId});
		}
		public static int Count()
		{
			return Call<int>("RetailCashDetailDO.count");
		}
		public static int Count(string where)
		{
			// A null or empty where falls back to Count(), which sends no argument array.
			if(String.IsNullOrEmpty(where))
				return Count();
			return Call<int>("RetailCashDetailDO.count", new Object[]{where});
		}
		public static RetailCashDetailList Select()
		{
			return Call<RetailCashDetailList>("RetailCashDetailDO.select");
		}
		public static RetailCashDetailList Select(string where)
		{
			// Select("") likewise becomes Select().
			if(String.IsNullOrEmpty(where))
				return Select();
			return Call<RetailCashDetailList>("RetailCashDetailDO.select", new Object[]{where});
		}

		/// <summary>
		/// This and every later overload in the class skip the empty check, so Select(null, 20)
		/// sends { null, 20 }.
		/// </summary>
		public static RetailCashDetailList Select(string where,int record1)
		{
			return Call<RetailCashDetailList>("RetailCashDetailDO.select",new Object[]{where,record1});
		}
		public static RetailCashDetailList Select(string where,int record0, int record1)
		{
			return Call<RetailCashDetailList>("RetailCashDetailDO.select",new Object[]{where,record0,record1});

		}
		public static RetailCashDetailList Select(string where,string orderBy)
		{
			return Call<RetailCashDetailList>("RetailCashDetailDO.select",new Object[]{where,orderBy});

		}
		public static RetailCashDetailList Select(string where,string  orderBy,int record1)
		{
			return Call<RetailCashDetailList>("RetailCashDetailDO.select",new Object[]{where,orderBy,record1});

		}
		public static RetailCashDetailList Select(string where,string  orderBy,int record0,int record1)
		{
			return Call< RetailCashDetailList>("RetailCashDetailDO.select",new Object[]{where,orderBy,record0, record1});
		}
        public static RetailCashDetail GetWith(string detailId)
        {
            return Call<RetailCashDetail>("RetailCashDetailDO.getWith", new Object[] { detailId });
        }
        public static RetailCashDetail GetWith(string detailId, DateTime version)
        {
            // Both detailId and version go into the two-element array for
            // RetailCashDetailDO.getWith.
            return Call<RetailCashDetail>("RetailCashDetailDO.getWith", new Object[] { detailId, version });
        }
        public static int CountWith(string where)
        {
            return Call<int>("RetailCashDetailDO.countWith", new Object[] { where });
        }
        public static RetailCashDetailList SelectWith()
        {
            // Uses the name-only Call overload, so no argument array accompanies selectWith.
            return Call<RetailCashDetailList>("RetailCashDetailDO.selectWith");
        }
        public static RetailCashDetailList SelectWith(string where)
        {
            return Call<RetailCashDetailList>("RetailCashDetailDO.selectWith", new Object[] { where });
        }

        public static RetailCashDetailList SelectWith(string where, int record1)
        {
            return Call<RetailCashDetailList>("RetailCashDetailDO.selectWith", new Object[] { where, record1 });
        }
        public static RetailCashDetailList SelectWith(string where, int record0, int record1)
        {
            return Call<RetailCashDetailList>("RetailCashDetailDO.selectWith", new Object[] { where, record0, record1 });

        }
        public static RetailCashDetailList SelectWith(string where, string orderBy)
        {
            return Call<RetailCashDetailList>("RetailCashDetailDO.selectWith", new Object[] { where, orderBy });

        }
        public static RetailCashDetailList SelectWith(string where, string orderBy, int record1)
        {
            return Call<RetailCashDetailList>("RetailCashDetailDO.selectWith", new Object[] { where, orderBy, record1 });

        }
        public static RetailCashDetailList SelectWith(string where, string orderBy, int record0, int record1)
        {
            // Sends four elements in this order: where, orderBy, record0, record1.
            return Call<RetailCashDetailList>("RetailCashDetailDO.selectWith", new Object[] { where, orderBy, record0, record1 });
        }
        public static RetailCashDetailList SelectByRefBillId(string refBillId)
        {
            // Filters by refBillId alone, and the result is a list, so it can hold several details
            // for one refBillId.
            return Call<RetailCashDetailList>("RetailCashDetailDO.selectByRefBillId", new Object[] { refBillId });
        }
        public static RetailCashDetailList SelectByRefBillId(string refBillId, string orderBy)
        {
            // orderBy is appended as the second element after refBillId.
            return Call<RetailCashDetailList>("RetailCashDetailDO.selectByRefBillId", new Object[] { refBillId, orderBy });
        }
        public static RetailCashDetailList SelectWithByRefBillId(string refBillId)
        {
            // Takes the same inputs as SelectByRefBillId but sends them to the selectWith remote
            // name.
            return Call<RetailCashDetailList>("RetailCashDetailDO.selectWithByRefBillId", new Object[] { refBillId });
        }
        public static RetailCashDetailList SelectWithByRefBillId(string refBillId, string orderBy)
        {
            return Call<RetailCashDetailList>("RetailCashDetailDO.selectWithByRefBillId", new Object[] { refBillId, orderBy });
        }
        /// <summary>
        /// sum_FactAmount
        /// </summary>
        public static double SumFactAmount(string where)
        {
            // Returns a double from Call<double>, and where is passed even when it is null or
            // empty.
            return Call<double>("RetailCashDetailDO.sumFactAmount", new Object[] { where });
        }

        /// <summary>
        /// sumUseIntegral
        /// </summary>
        public static int SumUseIntegral(string where)
        {
            // Handles where the same way as SumFactAmount, but Call<int> types the result as an
            // int.
            return Call<int>("RetailCashDetailDO.sumUseIntegral", new Object[] { where });
        }
	}
}
