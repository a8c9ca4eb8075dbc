/*
 * Client-side stubs that turn each static call into a remote call through the inherited
 * ProxyBase.Call. The remote method name is the entity name plus "DO." plus the operation, and the
 * caller's arguments follow in the same order. Whatever Call yields is returned as the requested
 * entity, list, int or double. Each class is abstract and holds only static members, so callers
 * use it without creating an instance and no state is kept between calls. The plain
 * get/count/select family and the matching getWith/countWith/selectWith family differ only in the
 * operation name. Customer adds lookups by other keys, and the two Audit classes send four filter
 * strings to a select operation whose name has no DO segment.
 */
using System;

using GARTEDOR.MOD;

namespace GARTEDOR.RPC.PROXY
{
	/// <summary>
	/// ROSale006的代理类。
	/// </summary>
	public abstract class ROSale006Proxy : ProxyBase
	{
		#region DO
		/// <summary>
		/// Fetches one ROSale006 by its detail id, which is sent as the only argument to
		/// ROSale006DO.get.
		/// </summary>
		public static ROSale006 Get(string detailId)
		{return Call<ROSale006>("ROSale006DO.get",detailId);}
		/// <summary>
		/// Sends ROSale006DO.count with no arguments at all; Count(where) falls back to this form.
		/// </summary>
		public static int Count()
		{return Call<int>("ROSale006DO.count");}
		public static int Count(string where)
		{
			// A null or empty where is never sent: Count("") and Count(null) both become
			// ROSale006DO.count with zero arguments, and any other text is passed through
			// unchanged.
			if (string.IsNullOrEmpty(where)) return Count();
			else return Call<int>("ROSale006DO.count",where);
		}
		/// <summary>
		/// Sends select with no arguments; Select(where) falls back to it when where is null or
		/// empty.
		/// </summary>
		public static ROSale006List Select()
		{return Call<ROSale006List>("ROSale006DO.select");}
		public static ROSale006List Select(string where)
		{
			// Same fallback as Count(where): Select(null) and Select("") both go out as a select
			// with no arguments.
			if (string.IsNullOrEmpty(where)) return Select();
			else return Call<ROSale006List>("ROSale006DO.select",where);
		}
		/// <summary>
		/// From this overload on, where is forwarded exactly as given, even when empty; only the
		/// one-argument Select checks it.
		/// </summary>
		public static ROSale006List Select(string where,int record1)
		{return Call<ROSale006List>("ROSale006DO.select",where,record1);}
		public static ROSale006List Select(string where,int record0,int record1)
		{return Call<ROSale006List>("ROSale006DO.select",where,record0,record1);}
		/// <summary>
		/// Sends two arguments under the same method name as Select(where,record1), differing only
		/// in whether the second is a string or an int. C# overload resolution picks this form when
		/// a string is passed.
		/// </summary>
		public static ROSale006List Select(string where,string orderBy)
		{return Call<ROSale006List>("ROSale006DO.select",where,orderBy);}
		public static ROSale006List Select(string where,string orderBy,int record1)
		{return Call<ROSale006List>("ROSale006DO.select",where,orderBy,record1);}
		/// <summary>
		/// Fullest select form: arguments go out in the order where, orderBy, record0, record1. The
		/// shorter overloads leave out pieces rather than filling in defaults, so the remote side
		/// receives a different number of arguments for each overload.
		/// </summary>
		public static ROSale006List Select(string where,string orderBy,int record0,int record1)
		{return Call<ROSale006List>("ROSale006DO.select",where,orderBy,record0,record1);}

		/// <summary>
		/// The With family mirrors the plain one but targets the getWith, countWith and selectWith
		/// operations with the same argument shapes.
		/// </summary>
		public static ROSale006 GetWith(string detailId)
		{return Call<ROSale006>("ROSale006DO.getWith",detailId);}
		/// <summary>
		/// Unlike Count(where), a null or empty where is forwarded as it is rather than being
		/// replaced by a call with no arguments.
		/// </summary>
		public static int CountWith(string where)
		{return Call<int>("ROSale006DO.countWith",where);}
		/// <summary>
		/// The only With overload that sends no arguments; SelectWith(where) does not fall back to
		/// it.
		/// </summary>
		public static ROSale006List SelectWith()
		{return Call<ROSale006List>("ROSale006DO.selectWith");}
		/// <summary>
		/// where is sent unchecked, so SelectWith("") sends one empty-string argument, not zero
		/// arguments.
		/// </summary>
		public static ROSale006List SelectWith(string where)
		{return Call<ROSale006List>("ROSale006DO.selectWith",where);}
		public static ROSale006List SelectWith(string where,int record1)
		{return Call<ROSale006List>("ROSale006DO.selectWith",where,record1);}
		public static ROSale006List SelectWith(string where,int record0,int record1)
		{return Call<ROSale006List>("ROSale006DO.selectWith",where,record0,record1);}
		public static ROSale006List SelectWith(string where,string orderBy)
		{return Call<ROSale006List>("ROSale006DO.selectWith",where,orderBy);}
		public static ROSale006List SelectWith(string where,string orderBy,int record1)
		{return Call<ROSale006List>("ROSale006DO.selectWith",where,orderBy,record1);}
		public static ROSale006List SelectWith(string where,string orderBy,int record0,int record1)
		{return Call<ROSale006List>("ROSale006DO.selectWith",where,orderBy,record0,record1);}
		#endregion
	}
	/// <summary>
	/// ROSale001的代理类。
	/// </summary>
	public abstract class ROSale001Proxy : ProxyBase
	{
		#region DO
		/// <summary>
		/// Same forwarding pattern as ROSale006Proxy, aimed at the ROSale001DO operations.
		/// </summary>
		public static ROSale001 Get(string detailId)
		{return Call<ROSale001>("ROSale001DO.get",detailId);}
		public static ROSale001 Get(string detailId,System.DateTime version)
		{return Call<ROSale001>("ROSale001DO.get",detailId);}
		public static int Count()
		{return Call<int>("ROSale001DO.count");}
		public static int Count(string where)
		{
			// Null or empty where falls back to the argument-free count, as in the other proxies.
			if (string.IsNullOrEmpty(where)) return Count();
			else return Call<int>("ROSale001DO.count",where);
		}
		public static ROSale001List Select()
		{return Call<ROSale001List>("ROSale001DO.select");}
		public static ROSale001List Select(string where)
		{
			// Null or empty where falls back to Select(), so the remote select receives no
			// arguments.
			if (string.IsNullOrEmpty(where)) return Select();
			else return Call<ROSale001List>("ROSale001DO.select",where);
		}
		public static ROSale001List Select(string where,int record1)
		{return Call<ROSale001List>("ROSale001DO.select",where,record1);}
		/// <summary>
		/// record0 and record1 are sent after where in that order, making three arguments in all.
		/// </summary>
		public static ROSale001List Select(string where,int record0,int record1)
		{return Call<ROSale001List>("ROSale001DO.select",where,record0,record1);}
		public static ROSale001List Select(string where,string orderBy)
		{return Call<ROSale001List>("ROSale001DO.select",where,orderBy);}
		public static ROSale001List Select(string where,string orderBy,int record1)
		{return Call<ROSale001List>("ROSale001DO.select",where,orderBy,record1);}
		public static ROSale001List Select(string where,string orderBy,int record0,int record1)
		{return Call<ROSale001List>("ROSale001DO.select",where,orderBy,record0,record1);}

		/// <summary>
		/// Sends only the id, so getWith receives one argument here.
		/// </summary>
		public static ROSale001 GetWith(string detailId)
		{return Call<ROSale001>("ROSale001DO.getWith",detailId);}
		/// <summary>
		/// Sends the version after the id, so getWith receives two arguments from this overload.
		/// </summary>
		public static ROSale001 GetWith(string detailId,System.DateTime version)
		{return Call<ROSale001>("ROSale001DO.getWith",detailId,version);}
		/// <summary>
		/// where goes out without the empty check that Count(where) applies.
		/// </summary>
		public static int CountWith(string where)
		{return Call<int>("ROSale001DO.countWith",where);}
		public static ROSale001List SelectWith()
		{return Call<ROSale001List>("ROSale001DO.selectWith");}
		public static ROSale001List SelectWith(string where)
		{return Call<ROSale001List>("ROSale001DO.selectWith",where);}
		public static ROSale001List SelectWith(string where,int record1)
		{return Call<ROSale001List>("ROSale001DO.selectWith",where,record1);}
		public static ROSale001List SelectWith(string where,int record0,int record1)
		{return Call<ROSale001List>("ROSale001DO.selectWith",where,record0,record1);}
		public static ROSale001List SelectWith(string where,string orderBy)
		{return Call<ROSale001List>("ROSale001DO.selectWith",where,orderBy);}
		public static ROSale001List SelectWith(string where,string orderBy,int record1)
		{return Call<ROSale001List>("ROSale001DO.selectWith",where,orderBy,record1);}
		public static ROSale001List SelectWith(string where,string orderBy,int record0,int record1)
		{return Call<ROSale001List>("ROSale001DO.selectWith",where,orderBy,record0,record1);}
		#endregion
	}
	/// <summary>
	/// PurSpeOffersDetail的代理类。
	/// </summary>
	public abstract class PurSpeOffersDetailProxy : ProxyBase
	{
		#region DO
		/// <summary>
		/// Same forwarding pattern, aimed at the PurSpeOffersDetailDO operations and keyed by
		/// detail id.
		/// </summary>
		public static PurSpeOffersDetail Get(string detailId)
		{return Call<PurSpeOffersDetail>("PurSpeOffersDetailDO.get",detailId);}
		public static PurSpeOffersDetail Get(string detailId,System.DateTime version)
		{return Call<PurSpeOffersDetail>("PurSpeOffersDetailDO.get",detailId);}
		public static int Count()
		{return Call<int>("PurSpeOffersDetailDO.count");}
		public static int Count(string where)
		{
			// Empty or null where means the argument-free count is sent instead.
			if (string.IsNullOrEmpty(where)) return Count();
			else return Call<int>("PurSpeOffersDetailDO.count",where);
		}
		public static PurSpeOffersDetailList Select()
		{return Call<PurSpeOffersDetailList>("PurSpeOffersDetailDO.select");}
		public static PurSpeOffersDetailList Select(string where)
		{
			// Empty or null where means the argument-free select is sent instead.
			if (string.IsNullOrEmpty(where)) return Select();
			else return Call<PurSpeOffersDetailList>("PurSpeOffersDetailDO.select",where);
		}
		public static PurSpeOffersDetailList Select(string where,int record1)
		{return Call<PurSpeOffersDetailList>("PurSpeOffersDetailDO.select",where,record1);}
		public static PurSpeOffersDetailList Select(string where,int record0,int record1)
		{return Call<PurSpeOffersDetailList>("PurSpeOffersDetailDO.select",where,record0,record1);}
		public static PurSpeOffersDetailList Select(string where,string orderBy)
		{return Call<PurSpeOffersDetailList>("PurSpeOffersDetailDO.select",where,orderBy);}
		public static PurSpeOffersDetailList Select(string where,string orderBy,int record1)
		{return Call<PurSpeOffersDetailList>("PurSpeOffersDetailDO.select",where,orderBy,record1);}
		public static PurSpeOffersDetailList Select(string where,string orderBy,int record0,int record1)
		{return Call<PurSpeOffersDetailList>("PurSpeOffersDetailDO.select",where,orderBy,record0,record1);}

		public static PurSpeOffersDetail GetWith(string detailId)
		{return Call<PurSpeOffersDetail>("PurSpeOffersDetailDO.getWith",detailId);}
		/// <summary>
		/// The DateTime version travels as a second argument after detailId.
		/// </summary>
		public static PurSpeOffersDetail GetWith(string detailId,System.DateTime version)
		{return Call<PurSpeOffersDetail>("PurSpeOffersDetailDO.getWith",detailId,version);}
		/// <summary>
		/// Empty where strings are forwarded here rather than being dropped.
		/// </summary>
		public static int CountWith(string where)
		{return Call<int>("PurSpeOffersDetailDO.countWith",where);}
		public static PurSpeOffersDetailList SelectWith()
		{return Call<PurSpeOffersDetailList>("PurSpeOffersDetailDO.selectWith");}
		public static PurSpeOffersDetailList SelectWith(string where)
		{return Call<PurSpeOffersDetailList>("PurSpeOffersDetailDO.selectWith",where);}
		public static PurSpeOffersDetailList SelectWith(string where,int record1)
		{return Call<PurSpeOffersDetailList>("PurSpeOffersDetailDO.selectWith",where,record1);}
		public static PurSpeOffersDetailList SelectWith(string where,int record0,int record1)
		{return Call<PurSpeOffersDetailList>("PurSpeOffersDetailDO.selectWith",where,record0,record1);}
		public static PurSpeOffersDetailList SelectWith(string where,string orderBy)
		{return Call<PurSpeOffersDetailList>("PurSpeOffersDetailDO.selectWith",where,orderBy);}
		public static PurSpeOffersDetailList SelectWith(string where,string orderBy,int record1)
		{return Call<PurSpeOffersDetailList>("PurSpeOffersDetailDO.selectWith",where,orderBy,record1);}
		public static PurSpeOffersDetailList SelectWith(string where,string orderBy,int record0,int record1)
		{return Call<PurSpeOffersDetailList>("PurSpeOffersDetailDO.selectWith",where,orderBy,record0,record1);}
		#endregion
	}
	/// <summary>
	/// Customer的代理类。
	/// </summary>
	public abstract class CustomerProxy : ProxyBase
	{
		#region DO
		/// <summary>
		/// Keyed by customerId rather than detailId; otherwise the same forwarding as the other
		/// proxies, targeting CustomerDO.
		/// </summary>
		public static Customer Get(string customerId)
		{return Call<Customer>("CustomerDO.get",customerId);}
		public static Customer Get(string customerId,System.DateTime version)
		{return Call<Customer>("CustomerDO.get",customerId);}
		public static int Count()
		{return Call<int>("CustomerDO.count");}
		public static int Count(string where)
		{
			// Null or empty where falls back to the argument-free count.
			if (string.IsNullOrEmpty(where)) return Count();
			else return Call<int>("CustomerDO.count",where);
		}
		public static CustomerList Select()
		{return Call<CustomerList>("CustomerDO.select");}
		public static CustomerList Select(string where)
		{
			// Null or empty where falls back to the argument-free select.
			if (string.IsNullOrEmpty(where)) return Select();
			else return Call<CustomerList>("CustomerDO.select",where);
		}
		public static CustomerList Select(string where,int record1)
		{return Call<CustomerList>("CustomerDO.select",where,record1);}
		public static CustomerList Select(string where,int record0,int record1)
		{return Call<CustomerList>("CustomerDO.select",where,record0,record1);}
		public static CustomerList Select(string where,string orderBy)
		{return Call<CustomerList>("CustomerDO.select",where,orderBy);}
		public static CustomerList Select(string where,string orderBy,int record1)
		{return Call<CustomerList>("CustomerDO.select",where,orderBy,record1);}
		public static CustomerList Select(string where,string orderBy,int record0,int record1)
		{return Call<CustomerList>("CustomerDO.select",where,orderBy,record0,record1);}

		public static Customer GetWith(string customerId)
		{return Call<Customer>("CustomerDO.getWith",customerId);}
		/// <summary>
		/// Sends customerId then version as two arguments to getWith.
		/// </summary>
		public static Customer GetWith(string customerId,System.DateTime version)
		{return Call<Customer>("CustomerDO.getWith",customerId,version);}
		/// <summary>
		/// where is forwarded unchanged, including when it is null or empty.
		/// </summary>
		public static int CountWith(string where)
		{return Call<int>("CustomerDO.countWith",where);}
		public static CustomerList SelectWith()
		{return Call<CustomerList>("CustomerDO.selectWith");}
		public static CustomerList SelectWith(string where)
		{return Call<CustomerList>("CustomerDO.selectWith",where);}
		public static CustomerList SelectWith(string where,int record1)
		{return Call<CustomerList>("CustomerDO.selectWith",where,record1);}
		public static CustomerList SelectWith(string where,int record0,int record1)
		{return Call<CustomerList>("CustomerDO.selectWith",where,record0,record1);}
		public static CustomerList SelectWith(string where,string orderBy)
		{return Call<CustomerList>("CustomerDO.selectWith",where,orderBy);}
		public static CustomerList SelectWith(string where,string orderBy,int record1)
		{return Call<CustomerList>("CustomerDO.selectWith",where,orderBy,record1);}
		public static CustomerList SelectWith(string where,string orderBy,int record0,int record1)
		{return Call<CustomerList>("CustomerDO.selectWith",where,orderBy,record0,record1);}
		#endregion
		/// <summary>
		/// The lookups below sit outside the DO region. Each maps to its own named remote operation
		/// and sends its key as the first argument.
		/// </summary>
		public static Customer GetByCustomerNo(string customerNo)
		{return Call<Customer>("CustomerDO.getByCustomerNo",customerNo);}
		public static CustomerList SelectWithByPriceTypeId(string priceTypeId)
		{return Call<CustomerList>("CustomerDO.selectWithByPriceTypeId",priceTypeId);}
		/// <summary>
		/// Adds the sort text as a second argument to the same remote operation name used by the
		/// one-argument overload.
		/// </summary>
		public static CustomerList SelectWithByPriceTypeId(string priceTypeId,string orderBy)
		{return Call<CustomerList>("CustomerDO.selectWithByPriceTypeId",priceTypeId,orderBy);}
		/// <summary>
		/// Returns an int count for one salesman id.
		/// </summary>
		public static int CountBySalesManId(string salesManId)
		{return Call<int>("CustomerDO.countBySalesManId",salesManId);}
		public static Customer GetByFranchiseeId(string franchiseeId)
		{return Call<Customer>("CustomerDO.getByFranchiseeId",franchiseeId);}
		/// <summary>
		/// The remote operation receives the arguments in the order customerNo, then companyId.
		/// </summary>
		public static Customer GetByCustomerNoAndCompanyId(string customerNo,string companyId)
		{return Call<Customer>("CustomerDO.getByCustomerNoAndCompanyId",customerNo,companyId);}
		public static CustomerList SelectByCompanyId(string companyId)
		{return Call<CustomerList>("CustomerDO.selectByCompanyId",companyId);}
		/// <summary>
		/// companyId goes first and orderBy second.
		/// </summary>
		public static CustomerList SelectByCompanyId(string companyId,string orderBy)
		{return Call<CustomerList>("CustomerDO.selectByCompanyId",companyId,orderBy);}
		/// <summary>
		/// The result comes back as a double, so this aggregate is carried as a floating-point
		/// value.
		/// </summary>
		public static double SumBalanceByCompanyId(string companyId)
		{return Call<double>("CustomerDO.sumBalanceByCompanyId",companyId);}
	}
	/// <summary>
	/// AuditSupplierPayBalance的代理类。
	/// </summary>
	public abstract class AuditSupplierPayBalanceProxy : ProxyBase
	{
		/// <summary>
		/// The remote name has no DO segment. The four where strings go out by position, so their
		/// order is the order the select operation receives them.
		/// </summary>
		public static AuditSupplierPayBalanceList Select(string varWhere1,string varWhere2,string varWhere3,string varWhere4)
		{return Call<AuditSupplierPayBalanceList>("AuditSupplierPayBalance.select",varWhere1,varWhere2,varWhere3,varWhere4);}
	}
	/// <summary>
	/// AuditCustomerRecBalance的代理类。
	/// </summary>
	public abstract class AuditCustomerRecBalanceProxy : ProxyBase
	{
		/// <summary>
		/// Same shape as AuditSupplierPayBalanceProxy.Select: four strings sent by position to an
		/// operation name without a DO segment.
		/// </summary>
		public static AuditCustomerRecBalanceList Select(string varWhere1,string varWhere2,string varWhere3,string varWhere4)
		{return Call<AuditCustomerRecBalanceList>("AuditCustomerRecBalance.select",varWhere1,varWhere2,varWhere3,varWhere4);}
	}
}
