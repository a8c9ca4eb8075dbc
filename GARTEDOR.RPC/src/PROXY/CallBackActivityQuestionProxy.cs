/*
 * Offers static, typed calls for CallBackActivityQuestion data, each handing a fixed
 * CallBackActivityQuestionDO method name and an object array of arguments to the inherited Call<T>
 * and returning its result. The class is abstract and declares no fields, so its methods share
 * nothing but that call path. Plain and With families mirror each other as get/getWith,
 * count/countWith and select/selectWith, with where, orderBy, record0 and record1 in that order in
 * every array that carries them. Only Count(where) and Select(where) treat a null or empty filter
 * as no filter, and the rest pass it on as given.
 */
using System;

using GARTEDOR.MOD;

namespace GARTEDOR.RPC.PROXY {
	/// <summary>
	/// CallBackActivityQuestionProxy
	/// </summary>
	public abstract class CallBackActivityQuestionProxy : ProxyBase {
		public static CallBackActivityQuestion Get(String detailId) {
			return Call<CallBackActivityQuestion>("CallBackActivityQuestionDO.get", new object[]{detailId});
		}
		
		public static CallBackActivityQuestion Get(String detailId, DateTime version) {
			return Call<CallBackActivityQuestion>("CallBackActivityQuestionDO.get", new object[]{detailId});
		}
		
		public static int Count(){
			return Call<int>("CallBackActivityQuestionDO.count", new object[0]);
		}
		
		/// <summary>
		/// Count(null) and Count("") both call Count() and send an empty array, so no empty filter
		/// reaches the count method through this overload.
		/// </summary>
		public static int Count(String where){
			return string.IsNullOrEmpty(where) ? Count() : Call<int>("CallBackActivityQuestionDO.count", new object[]{where});
		}
		
		public static CallBackActivityQuestionList Select(){
			return Call<CallBackActivityQuestionList>("CallBackActivityQuestionDO.select", new object[0]);
		}
		
		public static CallBackActivityQuestionList Select(String where){
			return string.IsNullOrEmpty(where) ? Select() : Call<CallBackActivityQuestionList>("CallBackActivityQuestionDO.select", new object[]{where});
		}
		
		/// <summary>
		/// From here down no fallback applies: Select("", 20) sends {"", 20}, keeping the empty
		/// filter as the first element.
		/// </summary>
		public static CallBackActivityQuestionList Select(String where, int record1){
			return Call<CallBackActivityQuestionList>("CallBackActivityQuestionDO.select", new object[]{where, record1});
		}
		
		public static CallBackActivityQuestionList Select(String where, int record0, int record1){
			return Call<CallBackActivityQuestionList>("CallBackActivityQuestionDO.select", new object[]{where, record0, record1});
		}
		
		public static CallBackActivityQuestionList Select(String where, String orderBy){
			return Call<CallBackActivityQuestionList>("CallBackActivityQuestionDO.select", new object[]{where, orderBy});
		}
		
		public static CallBackActivityQuestionList Select(String where, String orderBy, int record1){
			return Call<CallBackActivityQuestionList>("CallBackActivityQuestionDO.select", new object[]{where, orderBy, record1});
		}
		
		public static CallBackActivityQuestionList Select(String where, String orderBy, int record0, int record1){
			return Call<CallBackActivityQuestionList>("CallBackActivityQuestionDO.select", new object[]{where, orderBy, record0, record1});
		}
		
		public static CallBackActivityQuestion GetWith(String detailId){
			return Call<CallBackActivityQuestion>("CallBackActivityQuestionDO.getWith", new object[]{detailId});
		}
		
		/// <summary>
		/// The version travels as a second element after detailId, to the same getWith name as the
		/// one-argument form.
		/// </summary>
		public static CallBackActivityQuestion GetWith(String detailId, DateTime version){
			return Call<CallBackActivityQuestion>("CallBackActivityQuestionDO.getWith", new object[]{detailId, version});
		}
		
		/// <summary>
		/// Unlike Count(where), a null where is not turned into a no-argument call; it is sent as a
		/// one-element array holding null.
		/// </summary>
		public static int CountWith(String where){
			return Call<int>("CallBackActivityQuestionDO.countWith", new object[]{where});
		}
		
		public static CallBackActivityQuestionList SelectWith(){
			return Call<CallBackActivityQuestionList>("CallBackActivityQuestionDO.selectWith", new object[0]);
		}
		
		/// <summary>
		/// No empty check either: SelectWith("") sends {""} instead of falling back to
		/// SelectWith().
		/// </summary>
		public static CallBackActivityQuestionList SelectWith(String where){
			return Call<CallBackActivityQuestionList>("CallBackActivityQuestionDO.selectWith", new object[]{where});
		}
		
		public static CallBackActivityQuestionList SelectWith(String where, int record1){
			return Call<CallBackActivityQuestionList>("CallBackActivityQuestionDO.selectWith", new object[]{where, record1});
		}
		
		public static CallBackActivityQuestionList SelectWith(String where, int record0, int record1){
			return Call<CallBackActivityQuestionList>("CallBackActivityQuestionDO.selectWith", new object[]{where, record0, record1});
		}
		
		public static CallBackActivityQuestionList SelectWith(String where, String orderBy){
			return Call<CallBackActivityQuestionList>("CallBackActivityQuestionDO.selectWith", new object[]{where, orderBy});
		}
		
		public static CallBackActivityQuestionList SelectWith(String where, String orderBy, int record1){
			return Call<CallBackActivityQuestionList>("CallBackActivityQuestionDO.selectWith", new object[]{where, orderBy, record1});
		}
		
		public static CallBackActivityQuestionList SelectWith(String where, String orderBy, int record0, int record1){
			return Call<CallBackActivityQuestionList>("CallBackActivityQuestionDO.selectWith", new object[]{where, orderBy, record0, record1});
		}
		
		/// <summary>
		/// Filters by activityId instead of a where string, sent as the only element; the next
		/// overload adds orderBy as a second one.
		/// </summary>
		public static CallBackActivityQuestionList SelectWithByActivityId(String activityId){
			return Call<CallBackActivityQuestionList>("CallBackActivityQuestionDO.selectWithByActivityId", new object[]{activityId});
		}
		
		public static CallBackActivityQuestionList SelectWithByActivityId(String activityId, String orderBy){
			return Call<CallBackActivityQuestionList>("CallBackActivityQuestionDO.selectWithByActivityId", new object[]{activityId, orderBy});
		}
	}
}
