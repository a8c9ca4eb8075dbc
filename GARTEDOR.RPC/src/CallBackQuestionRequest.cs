/*
 * Wraps call-back question and question-type operations as remote calls. Each static method builds
 * a fresh CallBackQuestionRequest, sets ActionMode and only the fields that action reads, and
 * passes it to Rpc.Call. It then either returns the reply value or throws the Response's
 * exception. The save methods copy the reply back into the caller's object with Copy, so the
 * instance passed in takes on whatever the reply holds.
 */
using System;
using GARTEDOR.MOD;

namespace GARTEDOR.RPC
{
	[JavaClass("GARTEDOR.RPC.CallBackQuestionRequest")]public class CallBackQuestionRequest : BillRequest
	{
		/// <summary>
		/// Each value tells the receiver which operation to run; every static method below sets
		/// exactly one.
		/// </summary>
		public enum ActionType {
			SelectQuestionTypeList,
			SaveQuestionType,
			DeleteQuestionType,
			SelectQuestionList,
			GetQuestion,
			SaveQuestion,
			DeleteQuestion
		}
		public CallBackQuestionRequest.ActionType ActionMode;
		public CallBackQuestion question;
		public CallBackQuestion questionList;
		public CallBackQuestionType questionType;
		/// <summary>
		/// Read only by SelectQuestionList; the other methods leave it at its default null.
		/// </summary>
		public string questionTypeId;
		public CallBackQuestionTypeList questionTypeList;
		public CallBackQuestionAnswer answer;
		public CallBackQuestionAnswerList answerList;

		public static CallBackQuestionTypeList SelectQuestionTypeList() {
			Response<CallBackQuestionTypeList> result=Rpc.Call<CallBackQuestionTypeList>(new CallBackQuestionRequest(){ActionMode=ActionType.SelectQuestionTypeList});
			if(result.IsDone) {
				return result.Value;
			} else {
				throw result.Exception;
			}
		}

		public static bool SaveQuestionType(CallBackQuestionType questionType) {
			Response<CallBackQuestionType> result=Rpc.Call<CallBackQuestionType>(new CallBackQuestionRequest(){questionType=questionType,ActionMode=ActionType.SaveQuestionType});
			if(result.IsDone) {
				// The reply is copied into the caller's instance rather than returned, so this
				// returns true whenever IsDone holds and never false; failure shows only as the
				// thrown exception.
				questionType.Copy(result.Value);
				return true;
			} else {
				throw result.Exception;
			}
		}

		public static bool DeleteQuestionType(CallBackQuestionType questionType) {
			// The reply's bool is passed back, so false can come back without an exception.
			Response<bool> result=Rpc.Call<bool>(new CallBackQuestionRequest(){questionType=questionType,ActionMode=ActionType.DeleteQuestionType});
			if(result.IsDone) {
				return result.Value;
			} else {
				throw result.Exception;
			}
		}

		public static CallBackQuestionList SelectQuestionList(string questionTypeId) {
			Response<CallBackQuestionList> result=Rpc.Call<CallBackQuestionList>(new CallBackQuestionRequest(){ActionMode=ActionType.SelectQuestionList,questionTypeId=questionTypeId});
			if(result.IsDone) {
				return result.Value;
			} else {
				throw result.Exception;
			}
		}

		public static CallBackQuestion GetQuestion(string questionId) {
			// The question id travels in PkId, a member inherited from BillRequest, not in the
			// question field.
			Response<CallBackQuestion> result=Rpc.Call<CallBackQuestion>(new CallBackQuestionRequest(){ActionMode=ActionType.GetQuestion,PkId=questionId});
			if(result.IsDone) {
				return result.Value;
			} else {
				throw result.Exception;
			}
		}
		public static bool SaveQuestion(CallBackQuestion question) {
			Response<CallBackQuestion> result=Rpc.Call<CallBackQuestion>(new CallBackQuestionRequest(){question=question,ActionMode=ActionType.SaveQuestion});
			if(result.IsDone) {
				question.Copy(result.Value);
				return true;
			} else {
				throw result.Exception;
			}
		}

		public static bool DeleteQuestion(CallBackQuestion question) {
			// Only the id and Version are sent; question must not be null, or reading QuestionId
			// throws before any call is made, and a done reply yields true whatever its Value.
			Response<bool> result=Rpc.Call<bool>(new CallBackQuestionRequest(){PkId=question.QuestionId,Version=question.Version,ActionMode=ActionType.DeleteQuestion});
			if(result.IsDone) {
				return true;
			} else {
				throw result.Exception;
			}
		}
	}
}
