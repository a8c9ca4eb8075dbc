/*
 * Static wrappers that turn each overload into a remote call on ReportContentBarcodeDO through
 * ProxyBase.Call. Each one passes the method name and its arguments in the order given. The "With"
 * overloads target the getWith, countWith and selectWith methods, and the others target get, count
 * and select. Only Count(string) and Select(string) inspect their input. They fall back to the
 * no-argument call when the filter is null or empty. Every other overload sends its arguments as
 * they are.
 */
using System;

using GARTEDOR.MOD;

namespace GARTEDOR.RPC.PROXY
{
	public abstract class ReportContentBarcodeProxy : ProxyBase
	{
		
        public static ReportContentBarcode Get(string pkId)
		{    
            return Call<ReportContentBarcode>("ReportContentBarcodeDO.get", pkId);
		}
		
        public static ReportContentBarcode Get(string pkId, DateTime version)
		{    
            return Call<ReportContentBarcode>("ReportContentBarcodeDO.get", pkId);
		}
		
        public static int Count()
		{    
			return Call<int>("ReportContentBarcodeDO.count");
		}
        
        /// <summary>
        /// A null or empty where is routed to Count(), so no empty filter string reaches the remote
        /// count from this overload.
        /// </summary>
        public static int Count(string where)
		{    
			if(string.IsNullOrEmpty(where))
                return Count();
            else    
                return Call<int>("ReportContentBarcodeDO.count", where);
		}
		
        public static ReportContentBarcodeList Select()
		{    
            return Call<ReportContentBarcodeList>("ReportContentBarcodeDO.select");
		}
		
        /// <summary>
        /// Same fallback as Count(string): a null or empty where becomes a plain Select().
        /// </summary>
        public static ReportContentBarcodeList Select(string where)
		{    
            if(string.IsNullOrEmpty(where))
                return Select();
            else    
                return Call<ReportContentBarcodeList>("ReportContentBarcodeDO.select", where);
		}
		
        /// <summary>
        /// The overloads differ only in how many values they send. Call receives them positionally,
        /// so the remote side must accept this same argument order.
        /// </summary>
        public static ReportContentBarcodeList Select(string where, int record1)
		{
            return Call<ReportContentBarcodeList>("ReportContentBarcodeDO.select", where, record1);
		}
		
        public static ReportContentBarcodeList Select(string where, int record0, int record1)
		{
            return Call<ReportContentBarcodeList>("ReportContentBarcodeDO.select", where, record0, record1);
		}
		
        /// <summary>
        /// Unlike Select(string), this overload does not check where, so an empty where is sent as
        /// is together with orderBy.
        /// </summary>
        public static ReportContentBarcodeList Select(string where, string orderBy)
		{    
            return Call<ReportContentBarcodeList>("ReportContentBarcodeDO.select", where, orderBy);
		}
		
        public static ReportContentBarcodeList Select(string where, string orderBy, int record1)
		{
            return Call<ReportContentBarcodeList>("ReportContentBarcodeDO.select", where, orderBy, record1);
		}
		
        public static ReportContentBarcodeList Select(string where, string orderBy, int record0, int record1)
		{
            return Call<ReportContentBarcodeList>("ReportContentBarcodeDO.select", where, orderBy, record0, record1);
		}
        
        public static ReportContentBarcode GetWith(string pkId)
		{    
            return Call<ReportContentBarcode>("ReportContentBarcodeDO.getWith", pkId);
		}
		
        public static ReportContentBarcode GetWith(string pkId, DateTime version)
		{    
            return Call<ReportContentBarcode>("ReportContentBarcodeDO.getWith", pkId, version);
		}
		
        /// <summary>
        /// Sends where as given, even when null or empty. Unlike Count(string), it has no fallback.
        /// </summary>
        public static int CountWith(string where)
		{    
			return Call<int>("ReportContentBarcodeDO.countWith", where);
		}
        
		
        /// <summary>
        /// This group mirrors the Select group against selectWith. SelectWith(string) does not fall
        /// back to SelectWith() for an empty where.
        /// </summary>
        public static ReportContentBarcodeList SelectWith()
		{    
            return Call<ReportContentBarcodeList>("ReportContentBarcodeDO.selectWith");
		}
		
        public static ReportContentBarcodeList SelectWith(string where)
		{    
            return Call<ReportContentBarcodeList>("ReportContentBarcodeDO.selectWith", where);
		}
		
        public static ReportContentBarcodeList SelectWith(string where, int record1)
		{
            return Call<ReportContentBarcodeList>("ReportContentBarcodeDO.selectWith", where, record1);
		}
		
        public static ReportContentBarcodeList SelectWith(string where, int record0, int record1)
		{
            return Call<ReportContentBarcodeList>("ReportContentBarcodeDO.selectWith", where, record0, record1);
		}
		
        public static ReportContentBarcodeList SelectWith(string where, string orderBy)
		{    
            return Call<ReportContentBarcodeList>("ReportContentBarcodeDO.selectWith", where, orderBy);
		}
		
        public static ReportContentBarcodeList SelectWith(string where, string orderBy, int record1)
		{
            return Call<ReportContentBarcodeList>("ReportContentBarcodeDO.selectWith", where, orderBy, record1);
		}
		
        /// <summary>
        /// This is the longest form: the filter, the order and both record values go to selectWith
        /// in this order.
        /// </summary>
        public static ReportContentBarcodeList SelectWith(string where, string orderBy, int record0, int record1)
		{
            return Call<ReportContentBarcodeList>("ReportContentBarcodeDO.selectWith", where, orderBy, record0, record1);
		}
	}
}
