/*
 * Static client stubs for the remote RetailBillPrintDO methods. Each one forwards its parameters
 * as an ordered Object array, with the method-name string, to the inherited Call<T>, and gets back
 * a RetailBillPrint, a RetailBillPrintList, an int or a DateTime. The class keeps no fields.
 * Alongside the get, count and select overloads, it adds a lookup by companyId and a
 * maximum-version query by companyId.
 */
using System;
using System.Xml.Serialization;
using GARTEDOR.MOD;

namespace GARTEDOR.RPC.PROXY
{
	public abstract class RetailBillPrintProxy : ProxyBase
	{
		public static RetailBillPrint Get(string billId)
		{
			return Call<RetailBillPrint>("RetailBillPrintDO.get", new Object[] {  billId});
		}
		public static RetailBillPrint Get(string billId, DateTime version)
		{
			return Call<RetailBillPrint>("RetailBillPrintDO.get", new Object[] {  billId});
		}
		public static int Count()
		{
			return Call<int>("RetailBillPrintDO.count");
		}
		public static int Count(string where)
		{
			// Count("") becomes Count(), so no empty filter string is sent.
			if(String.IsNullOrEmpty(where))
				return Count();
			return Call<int>("RetailBillPrintDO.count", new Object[]{where});
		}
		public static RetailBillPrintList Select()
		{
			return Call<RetailBillPrintList>("RetailBillPrintDO.select");
		}
		public static RetailBillPrintList Select(string where)
		{
			// Select(null) likewise becomes the argument-less Select().
			if(String.IsNullOrEmpty(where))
				return Select();
			return Call<RetailBillPrintList>("RetailBillPrintDO.select", new Object[]{where});
		}

		public static RetailBillPrintList Select(string where,int record1)
		{
			return Call<RetailBillPrintList>("RetailBillPrintDO.select",new Object[]{where,record1});
		}
		public static RetailBillPrintList Select(string where,int record0, int record1)
		{
			return Call<RetailBillPrintList>("RetailBillPrintDO.select",new Object[]{where,record0,record1});

		}
		public static RetailBillPrintList Select(string where,string orderBy)
		{
			return Call<RetailBillPrintList>("RetailBillPrintDO.select",new Object[]{where,orderBy});

		}
		public static RetailBillPrintList Select(string where,string  orderBy,int record1)
		{
			return Call<RetailBillPrintList>("RetailBillPrintDO.select",new Object[]{where,orderBy,record1});

		}
		public static RetailBillPrintList Select(string where,string  orderBy,int record0,int record1)
		{
			return Call< RetailBillPrintList>("RetailBillPrintDO.select",new Object[]{where,orderBy,record0, record1});
		}
           /// <summary>
           /// get_ByCompanyId
           /// </summary>
           public static RetailBillPrint GetByCompanyId(string companyId)
           {	
               	 // Returns a single record, with companyId sent as a one-element array.
               	 return Call<RetailBillPrint>("RetailBillPrintDO.getByCompanyId", new Object[]{companyId});
           }
           /// <summary>
           /// max_Version_ByCompanyId
           /// </summary>
        public static DateTime MaxVersionByCompanyId(string companyId)
           {	
               	 // The DateTime comes from Call<DateTime>, and companyId is the only argument.
               	 return Call<DateTime>("RetailBillPrintDO.maxVersionByCompanyId", new Object[]{companyId});
           }
	}
}
