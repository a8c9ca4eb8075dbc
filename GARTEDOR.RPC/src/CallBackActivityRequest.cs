/*
 * Client helpers for call-back activities. Each static method builds a CallBackActivityRequest
 * with one ActionMode and only the fields that action needs, then sends it through Rpc.Call. It
 * either hands back the server's value or throws the response's exception. Id-based actions send
 * PkId and Version from BillRequest, while save actions send the whole activity, object or answer,
 * and the other payload fields stay null.
 */
using System;
using GARTEDOR.RPC;
using GARTEDOR.MOD;

namespace GARTEDOR.RPC
{
	
	[JavaClass("GARTEDOR.RPC.CallBackActivityRequest")]
	public class CallBackActivityRequest : BillRequest
	{
		/// <summary>
		/// Defaults to GetActivity, so a request built without setting ActionMode is treated as a
		/// fetch.
		/// </summary>
		public ActionType ActionMode = ActionType.GetActivity;
		public CallBackActivity activity;
		public CallBackActivityObject obj;
		public CallBackActivityObjAnswer answer;
		public CallBackActivityRequest()
		{
		}
		public enum ActionType
		{
			// 获得对象行动
			GetActivity,
			// 保存回访活动行动
			SaveActivity,
			// 设置回访活动成功行动
			SetActivityDone,
			// 删除回访活动行动
			DeleteActivity,
			// 保存回访活动明细的回答
			SaveAnswer,
			// 保存回访对象
			SaveObject,
			//关闭销售回访活动
			CloseActivity
		}

		/// <summary>
		/// Returns true or throws, so false is never returned. The activity from the server comes
		/// back through the out parameter.
		/// </summary>
		public static bool CloseAcitivity(String activityId, DateTime version, out CallBackActivity activity)
		{
			Response<CallBackActivity> resp = GARTEDOR.RPC.Rpc.Call<CallBackActivity>(new CallBackActivityRequest {
			PkId = activityId,
			Version = version,
			ActionMode = ActionType.CloseActivity});
			if (resp.IsDone)
			{
				activity = resp.Value;
				return true;
			}
			else
				throw resp.Exception;
		}
		
		/// <summary>
		/// The server's result goes to the caller's own activity through Copy, because the
		/// parameter is not ref and cannot be reassigned for the caller.
		/// </summary>
		public static bool SaveAcitivity(CallBackActivity activity)
		{
			Response<CallBackActivity> resp = Rpc.Call<CallBackActivity>(new CallBackActivityRequest {
          	activity = activity,
          	ActionMode = ActionType.SaveActivity});
			if (resp.IsDone) {
				activity.Copy(resp.Value);
				return true;
			} else
				throw resp.Exception;
		}

		/// <summary>
		/// Unlike the save helpers, the server's bool is returned as is, so false can come back
		/// without an exception.
		/// </summary>
		public static bool DeleteAcitivity(String activityId, DateTime version)
		{
			Response<bool> resp = Rpc.Call<bool>(new CallBackActivityRequest {
				PkId = activityId,
				Version = version,
				ActionMode = ActionType.DeleteActivity});
			if (resp.IsDone)
			{
				return resp.Value;
			}
			else
				throw resp.Exception;
		}
		
		public static CallBackActivity GetActivity(String activityId)
		{
			Response<CallBackActivity> resp = Rpc.Call<CallBackActivity>(
				new CallBackActivityRequest {
					ActionMode = ActionType.GetActivity,
					PkId = activityId});
			if (resp.IsDone) {
				return resp.Value;
			} else
				throw resp.Exception;
		}
		
		public static bool SaveAnswer(CallBackActivityObjAnswer answer)
		{
			Response<CallBackActivityObjAnswer> resp = Rpc.Call<CallBackActivityObjAnswer>(
				new CallBackActivityRequest {
          			answer = answer,
          			ActionMode = ActionType.SaveAnswer});
			if (resp.IsDone)
			{
				answer.Copy(resp.Value);
				return true;
			} else
				throw resp.Exception;
		}
		
		public static bool SaveObject(CallBackActivityObject obj)
		{
			Response<CallBackActivityObject> resp = Rpc.Call<CallBackActivityObject>(
				new CallBackActivityRequest {
				obj = obj,
				ActionMode = ActionType.SaveObject});
			if (resp.IsDone)
			{
				obj.Copy(resp.Value);
				return true;
			} else
				throw resp.Exception;
		}
		
		/// <summary>
		/// Only StatusFlag, Version, ModifiedBy and ModifiedTime are taken from the reply, and the
		/// caller's other fields stay as they were. Because the new Version is kept, a later call
		/// on the same object sends the version the server returned.
		/// </summary>
		public static bool SetActivityDone(CallBackActivity obj)
		{
			Response<CallBackActivity> resp = Rpc.Call<CallBackActivity>(
				new CallBackActivityRequest {
					PkId = obj.ActivityId,
					Version = obj.Version,
					ActionMode = CallBackActivityRequest.ActionType.SetActivityDone});
			if (resp.IsDone) {
				obj.StatusFlag = resp.Value.StatusFlag;
				obj.Version = resp.Value.Version;
				obj.ModifiedBy = resp.Value.ModifiedBy;
				obj.ModifiedTime = resp.Value.ModifiedTime;
				return true;
			} else
				throw resp.Exception;
		}
	}

}
