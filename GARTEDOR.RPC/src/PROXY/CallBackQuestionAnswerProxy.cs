/*
 * Forwards callback question answer reads to ProxyBase.Call, with each wrapper naming a
 * CallBackQuestionAnswerDO operation and passing its arguments through in order. Get loads one
 * answer by id, Count gives an Int32 and Select a list, with overloads for where, orderBy and
 * record0/record1. SelectByQuestionId filters by a question id. Count(where) and Select(where)
 * replace a null or empty where with the argument-free call, and the others forward where
 * unchanged.
 */
#pragma warning disable 1591

namespace GARTEDOR.RPC.PROXY
{
	using System;
	
	using GARTEDOR.MOD;

	public abstract class CallBackQuestionAnswerProxy : RPC.ProxyBase
	{
		/// <summary>
		/// Get has only this id form; no version overload exists in this class.
		/// </summary>
		public static CallBackQuestionAnswer Get(System.String answerId)
		{
			return RPC.ProxyBase.Call<CallBackQuestionAnswer>("CallBackQuestionAnswerDO.get", answerId);
		}

		public static System.Int32 Count()
		{
			return RPC.ProxyBase.Call<System.Int32>("CallBackQuestionAnswerDO.count");
		}

		public static System.Int32 Count(System.String where)
		{
			if (string.IsNullOrEmpty(where))
				return Count();
			return RPC.ProxyBase.Call<System.Int32>("CallBackQuestionAnswerDO.count", where);
		}

		public static CallBackQuestionAnswerList Select()
		{
			return RPC.ProxyBase.Call<CallBackQuestionAnswerList>("CallBackQuestionAnswerDO.select");
		}

		public static CallBackQuestionAnswerList Select(System.String where)
		{
			if (string.IsNullOrEmpty(where))
				return Select();
			return RPC.ProxyBase.Call<CallBackQuestionAnswerList>("CallBackQuestionAnswerDO.select", where);
		}

		/// <summary>
		/// Sends record1 alone after where, with no null or empty check on where.
		/// </summary>
		public static CallBackQuestionAnswerList Select(System.String where, System.Int32 record1)
		{
			return RPC.ProxyBase.Call<CallBackQuestionAnswerList>("CallBackQuestionAnswerDO.select", where, record1);
		}

		public static CallBackQuestionAnswerList Select(System.String where, System.Int32 record0, System.Int32 record1)
		{
			return RPC.ProxyBase.Call<CallBackQuestionAnswerList>("CallBackQuestionAnswerDO.select", where, record0, record1);
		}

		public static CallBackQuestionAnswerList Select(System.String where, System.String orderBy)
		{
			return RPC.ProxyBase.Call<CallBackQuestionAnswerList>("CallBackQuestionAnswerDO.select", where, orderBy);
		}

		public static CallBackQuestionAnswerList Select(System.String where, System.String orderBy, System.Int32 record1)
		{
			return RPC.ProxyBase.Call<CallBackQuestionAnswerList>("CallBackQuestionAnswerDO.select", where, orderBy, record1);
		}

		public static CallBackQuestionAnswerList Select(System.String where, System.String orderBy, System.Int32 record0, System.Int32 record1)
		{
			return RPC.ProxyBase.Call<CallBackQuestionAnswerList>("CallBackQuestionAnswerDO.select", where, orderBy, record0, record1);
		}

		/// <summary>
		/// The question id is sent as a value, so no where text or quoting is built here.
		/// </summary>
		public static CallBackQuestionAnswerList SelectByQuestionId(System.String questionId)
		{
			return RPC.ProxyBase.Call<CallBackQuestionAnswerList>("CallBackQuestionAnswerDO.selectByQuestionId", questionId);
		}

		/// <summary>
		/// orderBy follows the question id as the second argument.
		/// </summary>
		public static CallBackQuestionAnswerList SelectByQuestionId(System.String questionId, System.String orderBy)
		{
			return RPC.ProxyBase.Call<CallBackQuestionAnswerList>("CallBackQuestionAnswerDO.selectByQuestionId", questionId, orderBy);
		}

	}
}
#pragma warning restore 1591
