/*
 * Static client for the remote ReportContentNobarcodeDO calls. Every method packs its arguments,
 * in order, into an object array and hands them with a method name string to Call<T>, returning
 * what Call yields as the row, list or count type. The plain get, count and select calls have With
 * counterparts that use the getWith, countWith and selectWith names instead. The class is abstract
 * and has only static members, so it is used without an instance.
 */
using System;
using GARTEDOR.MOD;
namespace GARTEDOR.RPC.PROXY {
	/// <summary>
	/// VO： 无条码商品信息.
	/// </summary>
	public abstract class ReportContentNobarcodeProxy : ProxyBase {
		public static ReportContentNobarcode Get(string pkId)
        {
			// pkId is sent as a one-element argument array.
			return Call<ReportContentNobarcode>("ReportContentNobarcodeDO.get",new object[] {pkId} ); 
		}
		
		public static ReportContentNobarcode Get(string pkId, DateTime version)
        {
			return Call<ReportContentNobarcode>("ReportContentNobarcodeDO.get",new object[] {pkId} );
		}
		
				
		public static Int32 Count()
        {
			return Call<Int32>("ReportContentNobarcodeDO.count",new object[] {} );		
		}
		/// <summary>
		/// A null or empty where delegates to the no-argument Count, so an empty argument array is
		/// sent rather than an empty filter string.
		/// </summary>
		public static Int32 Count(String where)
        {
			if (string.IsNullOrEmpty(where))
				return Count();
			return Call<Int32>("ReportContentNobarcodeDO.count",new object[] { where } );
		}	
		
		public static ReportContentNobarcodeList Select()
        {
			return Call<ReportContentNobarcodeList>("ReportContentNobarcodeDO.select",new object[] {} );		
		}
		
		/// <summary>
		/// Same fallback as Count(where): a null or empty where becomes the unfiltered Select().
		/// </summary>
		public static ReportContentNobarcodeList Select(String where)
        {
			if (string.IsNullOrEmpty(where))
				return Select();
			return Call<ReportContentNobarcodeList>("ReportContentNobarcodeDO.select",new object[] { where } );
		}
	
		/// <summary>
		/// The overloads differ only in which values follow where. Each sends exactly the arguments
		/// it receives, in parameter order, with no null or empty checks, so an empty where is
		/// passed through here.
		/// </summary>
		public static ReportContentNobarcodeList Select(String where, Int32 record1)
        {
			return Call<ReportContentNobarcodeList>("ReportContentNobarcodeDO.select",new object[] {where,record1} );
		}

		public static ReportContentNobarcodeList Select(String where, Int32 record0, Int32 record1)
        {
			return Call<ReportContentNobarcodeList>("ReportContentNobarcodeDO.select",new object[] {where,record0,record1} );
		}
		
		/// <summary>
		/// orderBy is sent after where as a second string, so this array differs from the
		/// where,record1 form only by the type of its second element.
		/// </summary>
		public static ReportContentNobarcodeList Select(String where, String orderBy)
        {
			return Call<ReportContentNobarcodeList>("ReportContentNobarcodeDO.select",new object[] {where,orderBy} );
		}
		
		public static ReportContentNobarcodeList Select(String where, String orderBy, Int32 record1)
        {
			return Call<ReportContentNobarcodeList>("ReportContentNobarcodeDO.select",new object[] {where,orderBy,record1} );		
		}

		public static ReportContentNobarcodeList Select(String where, String orderBy, Int32 record0, Int32 record1)
        {
			return Call<ReportContentNobarcodeList>("ReportContentNobarcodeDO.select",new object[] {where,orderBy,record0,record1} );		
		}
		
		public static ReportContentNobarcode GetWith(string pkId)
        {
			return Call<ReportContentNobarcode>("ReportContentNobarcodeDO.getWith",new object[] {pkId} );
		}
		
		/// <summary>
		/// version is sent as the second element, after pkId.
		/// </summary>
		public static ReportContentNobarcode GetWith(string pkId, DateTime version)
        {
			return Call<ReportContentNobarcode>("ReportContentNobarcodeDO.getWith",new object[] {pkId,version} );
		}
		
		/// <summary>
		/// There is no fallback here: a null or empty where is sent to countWith as is.
		/// </summary>
		public static Int32 CountWith(String where)
		{	
			return Call<Int32>("ReportContentNobarcodeDO.countWith",new object[] { where } );
		}
		
		public static ReportContentNobarcodeList SelectWith()
        {
			return Call<ReportContentNobarcodeList>("ReportContentNobarcodeDO.selectWith",new object[] {} );
		}
		
		/// <summary>
		/// where is passed straight through even when null or empty, unlike Select(where).
		/// </summary>
		public static ReportContentNobarcodeList SelectWith(String where)
        {
			return Call<ReportContentNobarcodeList>("ReportContentNobarcodeDO.selectWith",new object[] {where} );
		}
		
		public static ReportContentNobarcodeList SelectWith(String where, Int32 record1)
        {
			return Call<ReportContentNobarcodeList>("ReportContentNobarcodeDO.selectWith",new object[] {where,record1} );
		}

		public static ReportContentNobarcodeList SelectWith(String where, Int32 record0, Int32 record1)
        {
			return Call<ReportContentNobarcodeList>("ReportContentNobarcodeDO.selectWith",new object[] {where,record0,record1} );
		}
		
		public static ReportContentNobarcodeList SelectWith(String where, String orderBy)
        {
			return Call<ReportContentNobarcodeList>("ReportContentNobarcodeDO.selectWith",new object[] {where,orderBy} );
		}
		
		public static ReportContentNobarcodeList SelectWith(String where, String orderBy, Int32 record1)
        {
			return Call<ReportContentNobarcodeList>("ReportContentNobarcodeDO.selectWith",new object[] {where,orderBy,record1} );
		}

		public static ReportContentNobarcodeList SelectWith(String where, String orderBy, Int32 record0, Int32 record1)
        {
			return Call<ReportContentNobarcodeList>("ReportContentNobarcodeDO.selectWith",new object[] {where,orderBy,record0,record1} );
		}

	}//end ReportContentNobarcodeProxy

}//end namespace
