/*
 * Static client stubs for CallBackActivityObjAnswer data: every method passes its arguments, in
 * order, to the inherited Call with a remote name CallBackActivityObjAnswerDO.op and returns the
 * typed reply. Get and GetWith fetch one answer by detail Id, and Count, Select and their With
 * forms take optional where text, order-by text and int record arguments.
 * SelectWithByActivityIdAndObjDetailId lists the answers for one activity and object detail. The
 * class is abstract with only static members, keeps no state and needs no order of calls.
 */
using System;

using ProxyBase = GARTEDOR.RPC.ProxyBase;
using GARTEDOR.RPC;
using GARTEDOR.MOD;


namespace GARTEDOR.RPC.PROXY
{
	/// <remarks>
	/// CallBackActivityObjAnswer 的远程代理类
	/// </remarks>
	public abstract class CallBackActivityObjAnswerProxy : ProxyBase
	{

		// DetailId => (key)
		public static CallBackActivityObjAnswer Get(string detailId)
		{ return Call<CallBackActivityObjAnswer>("CallBackActivityObjAnswerDO.get", detailId); }
		// DetailId,Version => (key)
		public static CallBackActivityObjAnswer Get(string detailId, DateTime version)
		{ return Call<CallBackActivityObjAnswer>("CallBackActivityObjAnswerDO.get", detailId);}

		////////////////////////// Count /////////////////////////////

		public static int Count()
		{ return Call<int>("CallBackActivityObjAnswerDO.count"); }

		/// <summary>
		/// A null or empty where falls back to the parameterless Count, so the remote count then
		/// gets no where argument.
		/// </summary>
		public static int Count(string where)
		{
			if (string.IsNullOrEmpty(where)) return Count();
			return Call<int>("CallBackActivityObjAnswerDO.count", where);
		}

		///////////////////////// Select /////////////////////////////

		public static CallBackActivityObjAnswerList Select()
		{ return Call<CallBackActivityObjAnswerList>("CallBackActivityObjAnswerDO.select"); }

		public static CallBackActivityObjAnswerList Select(string where)
		{
			// Same fallback as Count: a null or empty where turns into the parameterless Select.
			if (string.IsNullOrEmpty(where)) return Select();
			return Call<CallBackActivityObjAnswerList>("CallBackActivityObjAnswerDO.select", where);
		}

		/// <summary>
		/// Here and in the later Select overloads, where is sent as given, even when null or empty,
		/// and the single int goes after it as record1.
		/// </summary>
		public static CallBackActivityObjAnswerList Select(string where, int record1)
		{
			return Call<CallBackActivityObjAnswerList>("CallBackActivityObjAnswerDO.select", where, record1);
		}

		/// <summary>
		/// record0 is sent before record1 in the argument list.
		/// </summary>
		public static CallBackActivityObjAnswerList Select(string where, int record0, int record1)
		{
			return Call<CallBackActivityObjAnswerList>("CallBackActivityObjAnswerDO.select", where, record0, record1);
		}

		/// <summary>
		/// Because orderBy is a string, C# chooses this overload over Select(where, int) at compile
		/// time.
		/// </summary>
		public static CallBackActivityObjAnswerList Select(string where, string orderBy)
		{
			return Call<CallBackActivityObjAnswerList>("CallBackActivityObjAnswerDO.select", where, orderBy);
		}

		public static CallBackActivityObjAnswerList Select(string where, string orderBy, int record1)
		{
			return Call<CallBackActivityObjAnswerList>("CallBackActivityObjAnswerDO.select", where, orderBy, record1);
		}

		public static CallBackActivityObjAnswerList Select(string where, string orderBy, int record0, int record1)
		{
			return Call<CallBackActivityObjAnswerList>("CallBackActivityObjAnswerDO.select", where, orderBy, record0, record1);
		}

		///////////////////////// GetWith /////////////////////////////

		public static CallBackActivityObjAnswer GetWith(string detailId)
		{
			return Call<CallBackActivityObjAnswer>("CallBackActivityObjAnswerDO.getWith", detailId);
		}

		public static CallBackActivityObjAnswer GetWith(string detailId, DateTime version)
		{
			// Both detailId and version are sent to the remote getWith.
			return Call<CallBackActivityObjAnswer>("CallBackActivityObjAnswerDO.getWith", detailId,version);
		}


		////////////////////////// CountWith /////////////////////////////

		public static int CountWith(string where)
		{
			// There is no empty-where fallback here: a null or empty where reaches countWith
			// unchanged.
			return Call<int>("CallBackActivityObjAnswerDO.countWith", where);
		}

		///////////////////////// SelectWith /////////////////////////////

		public static CallBackActivityObjAnswerList SelectWith()
		{ return Call<CallBackActivityObjAnswerList>("CallBackActivityObjAnswerDO.selectWith"); }

		public static CallBackActivityObjAnswerList SelectWith(string where)
		{
			
			// where reaches selectWith as given; only Select(where) and Count(where) replace an
			// empty filter with the parameterless call.
			return Call<CallBackActivityObjAnswerList>("CallBackActivityObjAnswerDO.selectWith", where);
		}

		public static CallBackActivityObjAnswerList SelectWith(string where, int record1)
		{
			return Call<CallBackActivityObjAnswerList>("CallBackActivityObjAnswerDO.selectWith", where, record1);
		}

		public static CallBackActivityObjAnswerList SelectWith(string where, int record0, int record1)
		{
			return Call<CallBackActivityObjAnswerList>("CallBackActivityObjAnswerDO.selectWith", where, record0, record1);
		}

		public static CallBackActivityObjAnswerList SelectWith(string where, string orderBy)
		{
			return Call<CallBackActivityObjAnswerList>("CallBackActivityObjAnswerDO.selectWith", where, orderBy);
		}

		public static CallBackActivityObjAnswerList SelectWith(string where, string orderBy, int record1)
		{
			return Call<CallBackActivityObjAnswerList>("CallBackActivityObjAnswerDO.selectWith", where, orderBy, record1);
		}

		public static CallBackActivityObjAnswerList SelectWith(string where, string orderBy, int record0, int record1)
		{
			return Call<CallBackActivityObjAnswerList>("CallBackActivityObjAnswerDO.selectWith", where, orderBy, record0, record1);
		}

		/////////////////////////////////////////////////////////////////////////////


		////////////////////////////////////////////////////////////////
		public static CallBackActivityObjAnswerList SelectWithByActivityIdAndObjDetailId(string activityId, string objDetailId)
		{
			// activityId and objDetailId are sent in that order, so the remote method must take
			// them the same way.
			return Call<CallBackActivityObjAnswerList>("CallBackActivityObjAnswerDO.selectWithByActivityIdAndObjDetailId", activityId, objDetailId);
		}

		public static CallBackActivityObjAnswerList SelectWithByActivityIdAndObjDetailId(string activityId, string objDetailId, string orderBy)
		{
			// orderBy goes third, after the two Ids, to the same remote method name as the
			// two-argument overload.
			return Call<CallBackActivityObjAnswerList>("CallBackActivityObjAnswerDO.selectWithByActivityIdAndObjDetailId", activityId, objDetailId, orderBy);
		}

		////////////////////////////////////////////////////////////////

	}
}
