/*
 * Static client stubs for the remote GoodsDO methods. Each method puts its parameters, in declared
 * order, into an Object array and passes that array, with a method-name string such as
 * GoodsDO.select, to the inherited Call<T>. The type argument of Call<T> sets what comes back: a
 * Goods, a GoodsList, an int or a DateTime. The class is abstract and declares no fields, so calls
 * share no state through it. Overloads that share a remote name differ in the arguments they send,
 * and just Count(string) and Select(string) swap a null or empty where for the argument-less call.
 */
using System;
using System.Xml.Serialization;
using GARTEDOR.MOD;

namespace GARTEDOR.RPC.PROXY
{
	public abstract class GoodsProxy : ProxyBase
	{
		public static Goods Get(string goodsId)
		{
			return Call<Goods>("GoodsDO.get", new Object[] {  goodsId});
		}
		public static Goods Get(string goodsId, DateTime version)
		{
			return Call<Goods>("GoodsDO.get", new Object[] {  goodsId});
		}
		public static int Count()
		{
			return Call<int>("GoodsDO.count");
		}
		public static int Count(string where)
		{
			// A null or empty where, as in Count(""), drops to Count(), which calls GoodsDO.count
			// with no argument array instead of sending an empty filter.
			if(String.IsNullOrEmpty(where))
				return Count();
			return Call<int>("GoodsDO.count", new Object[]{where});
		}
		public static GoodsList Select()
		{
			return Call<GoodsList>("GoodsDO.select");
		}
		public static GoodsList Select(string where)
		{
			// Same fallback as Count: Select(null) or Select("") becomes the argument-less
			// Select().
			if(String.IsNullOrEmpty(where))
				return Select();
			return Call<GoodsList>("GoodsDO.select", new Object[]{where});
		}

		/// <summary>
		/// There is no empty check here, so Select(null, 10) sends the two-element array { null, 10
		/// } to GoodsDO.select.
		/// </summary>
		public static GoodsList Select(string where,int record1)
		{
			return Call<GoodsList>("GoodsDO.select",new Object[]{where,record1});
		}
		/// <summary>
		/// record0 goes before record1, giving the three-element call { where, record0, record1 }.
		/// </summary>
		public static GoodsList Select(string where,int record0, int record1)
		{
			return Call<GoodsList>("GoodsDO.select",new Object[]{where,record0,record1});

		}
		/// <summary>
		/// Shares GoodsDO.select and the two-element size with the (string, int) overload; here the
		/// second element is the orderBy string.
		/// </summary>
		public static GoodsList Select(string where,string orderBy)
		{
			return Call<GoodsList>("GoodsDO.select",new Object[]{where,orderBy});

		}
		public static GoodsList Select(string where,string  orderBy,int record1)
		{
			return Call<GoodsList>("GoodsDO.select",new Object[]{where,orderBy,record1});

		}
		/// <summary>
		/// The fullest form sends four elements in this order: where, orderBy, record0, record1.
		/// </summary>
		public static GoodsList Select(string where,string  orderBy,int record0,int record1)
		{
			return Call< GoodsList>("GoodsDO.select",new Object[]{where,orderBy,record0, record1});
		}
        public static Goods GetWith(string goodsId)
        {
            return Call<Goods>("GoodsDO.getWith", new Object[] { goodsId });
        }
        public static Goods GetWith(string goodsId, DateTime version)
        {
            // Passes both goodsId and version, so this call sends a two-element array to
            // GoodsDO.getWith.
            return Call<Goods>("GoodsDO.getWith", new Object[] { goodsId, version });
        }
        public static int CountWith(string where)
        {
            // Unlike Count(string), a null or empty where is sent as is, as the single element of
            // the array.
            return Call<int>("GoodsDO.countWith", new Object[] { where });
        }
        public static GoodsList SelectWith()
        {
            // Uses the name-only Call overload, so no argument array is sent.
            return Call<GoodsList>("GoodsDO.selectWith");
        }
        public static GoodsList SelectWith(string where)
        {
            // There is no fallback to SelectWith(): an empty where still goes out as { "" }.
            return Call<GoodsList>("GoodsDO.selectWith", new Object[] { where });
        }

        public static GoodsList SelectWith(string where, int record1)
        {
            return Call<GoodsList>("GoodsDO.selectWith", new Object[] { where, record1 });
        }
        public static GoodsList SelectWith(string where, int record0, int record1)
        {
            return Call<GoodsList>("GoodsDO.selectWith", new Object[] { where, record0, record1 });

        }
        public static GoodsList SelectWith(string where, string orderBy)
        {
            return Call<GoodsList>("GoodsDO.selectWith", new Object[] { where, orderBy });

        }
        public static GoodsList SelectWith(string where, string orderBy, int record1)
        {
            return Call<GoodsList>("GoodsDO.selectWith", new Object[] { where, orderBy, record1 });

        }
        public static GoodsList SelectWith(string where, string orderBy, int record0, int record1)
        {
            return Call<GoodsList>("GoodsDO.selectWith", new Object[] { where, orderBy, record0, record1 });
        }
	    /// <summary>
        /// GoodsDO.getwithbygoodsidandcompanyid
   	/// get_WithByGoodsIdAndCompanyId
           /// </summary>
           public static Goods GetWithByGoodsIdAndCompanyId(string goodsId, string companyId)
           {	
               	 // Returns one Goods, with goodsId placed before companyId in the array.
               	 return Call<Goods>("GoodsDO.getWithByGoodsIdAndCompanyId", new Object[]{goodsId, companyId});
           }  	/// <summary>
   	/// selectWith_ByIsSetAndCompanyId
           /// </summary>
           public static GoodsList SelectWithByIsSetAndCompanyId(int isSet, string companyId)
           {	
               	 // isSet is an int and is boxed into the Object array next to the string
               	 // companyId.
               	 return Call<GoodsList>("GoodsDO.selectWithByIsSetAndCompanyId", new Object[]{isSet, companyId});
           }
           public static GoodsList SelectWithByIsSetAndCompanyId(int isSet, string companyId,string orderBy)
           {
               // Adds orderBy as a third element after isSet and companyId.
               return Call<GoodsList>("GoodsDO.selectWithByIsSetAndCompanyId", new Object[] { isSet, companyId, orderBy });
           }  	/// <summary>
   	/// selectWith_ByBarcodeAndCompanyId
           /// </summary>
           public static GoodsList SelectWithByBarcodeAndCompanyId(string barcode,string companyId)
           {	
               	 // Takes the same two inputs as GetWithByBarcodeAndCompanyId below, but uses a
               	 // different remote name and returns a GoodsList instead of one Goods.
               	 return Call<GoodsList>("GoodsDO.selectWithByBarcodeAndCompanyId", new Object[]{barcode,companyId});
           }
           public static GoodsList SelectWithByBarcodeAndCompanyId(string barcode, string companyId, string orderBy)
           {
               return Call<GoodsList>("GoodsDO.selectWithByBarcodeAndCompanyId", new Object[] { barcode, companyId, orderBy });
           }
          /// <summary>
   	/// GoodsDO.getwithbybarcodeandcompanyid
           /// </summary>
           public static Goods GetWithByBarcodeAndCompanyId(string barcode, string companyId)
           {
               return Call<Goods>("GoodsDO.getWithByBarcodeAndCompanyId", new Object[] { barcode,companyId});
           }
        
   	/// <summary>
   	/// count_ByDefaultSupplierIdAndCompanyId
           /// </summary>
           public static int CountByDefaultSupplierIdAndCompanyId(string defaultSupplierId, string companyId)
           {	
               	 // Returns the int from the remote count, with defaultSupplierId first and
               	 // companyId second in the array.
               	 return Call<int>("GoodsDO.countByDefaultSupplierIdAndCompanyId", new Object[]{defaultSupplierId, companyId});
           }
	    /// <summary>
        /// GoodsDO.GetWithByGoodsCodeAndCompanyId
        /// </summary>
        public static Goods GetWithByGoodsCodeAndCompanyId(string goodsCode, string companyId)
        {
            return Call<Goods>("GoodsDO.getWithByGoodsCodeAndCompanyId", new Object[] { goodsCode, companyId });
        }
	    /// <summary>
        /// GoodsDO.getwithbygoodsnoandcompanyid
   	/// get_WithByGoodsNoAndCompanyId
           /// </summary>
         public static Goods GetWithByGoodsNoAndCompanyId(string goodsNo, string companyId)
           {
               return Call<Goods>("GoodsDO.getWithByGoodsNoAndCompanyId", new Object[] { goodsNo, companyId });
           }
         public static GoodsList SelectWithByGoodsNoAndCompanyId(string goodsNo, string companyId)
           {
               // List counterpart of GetWithByGoodsNoAndCompanyId: it sends the same two strings
               // to a selectWith remote name.
               return Call<GoodsList>("GoodsDO.selectWithByGoodsNoAndCompanyId", new Object[] { goodsNo, companyId });
           }
         public static GoodsList SelectWithByGoodsNoAndCompanyId(string goodsNo, string companyId,string orderBy)
           {
               return Call<GoodsList>("GoodsDO.selectWithByGoodsNoAndCompanyId", new Object[] { goodsNo, companyId,orderBy });
           }  	/// <summary>
   	/// count_WithByGoodsTypeIdAndCompanyId
           /// </summary>
           public static int CountWithByGoodsTypeIdAndCompanyId(string goodsTypeId, string companyId)
           {
               // Returns an int count, with goodsTypeId first in the array.
               return Call<int>("GoodsDO.countWithByGoodsTypeIdAndCompanyId", new Object[] { goodsTypeId, companyId });
           }
         /// <summary>
   	/// count_WithByGoodsNoAndCompanyId
           /// </summary>
           public static int CountWithByGoodsNoAndCompanyId(string goodsNo, string companyId)
           {
               // Takes the same inputs as SelectWithByGoodsNoAndCompanyId, but the result is an
               // int count rather than a list.
               return Call<int>("GoodsDO.countWithByGoodsNoAndCompanyId", new Object[] { goodsNo, companyId });
           }
           /// <summary>
           /// selectWith_ByGoodsNameAndCompanyId
           /// </summary>
           public static GoodsList SelectWithByGoodsNameAndCompanyId(string goodsName, string companyId)
           {
               return Call<GoodsList>("GoodsDO.selectWithByGoodsNameAndCompanyId", new Object[] { goodsName, companyId });
           }
           /// <summary>
           /// selectWith_ByGoodsNameAndCompanyId
           /// </summary>
           public static GoodsList SelectWithByGoodsNameAndCompanyId(string goodsName, string companyId, string orderBy)
           {
               return Call<GoodsList>("GoodsDO.selectWithByGoodsNameAndCompanyId", new Object[] { goodsName, companyId,orderBy });
           }  	/// <summary>
   	/// get_WithByGoodsNameAndCompanyId
           /// </summary>
           public static Goods GetWithByGoodsNameAndCompanyId(string goodsName, string companyId)
           {	
               	 // Single-Goods counterpart of SelectWithByGoodsNameAndCompanyId, taking the same
               	 // two inputs.
               	 return Call<Goods>("GoodsDO.getWithByGoodsNameAndCompanyId", new Object[]{goodsName, companyId});
           }  	/// <summary>
   	/// get_WithByGoodsDescAndCompanyId
           /// </summary>
           public static Goods GetWithByGoodsDescAndCompanyId(string goodsDesc, string companyId)
           {
               // goodsDesc is sent as the first element and companyId as the second.
               return Call<Goods>("GoodsDO.getWithByGoodsDescAndCompanyId", new Object[] { goodsDesc, companyId });
           }
        
   	/// <summary>
   	/// max_Version
           /// </summary>
           public static DateTime MaxVersion(string where)
           {	
               	 // where goes out unchecked, even when null or empty, and Call<DateTime> types the
               	 // remote result as a DateTime.
               	 return Call<DateTime>("GoodsDO.maxVersion", new Object[]{where});
           }
	}


}
