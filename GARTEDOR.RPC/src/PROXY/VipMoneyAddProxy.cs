/*
 * Static, stateless client for the remote VipMoneyAddDO functions, keyed by billId. One family
 * covers get, count and select. A second, separately named family covers getWith, countWith and
 * selectWith, plus selectWithByVipId. Every method puts its parameters, in order, into an object
 * array and passes it with the function name to Call from ProxyBase. Overloads differ only in the
 * array they send.
 */
using System;
using GARTEDOR.MOD;

namespace GARTEDOR.RPC.PROXY {
// PROXY: VipMoneyAdd
public abstract class VipMoneyAddProxy : ProxyBase {
	// [VOFunc] GET
	public static VipMoneyAdd Get(string billId) {
		return Call<VipMoneyAdd>("VipMoneyAddDO.get", 
			new object[] { 
			billId});
	}
	public static VipMoneyAdd Get(string billId,DateTime version) {
		return Call<VipMoneyAdd>("VipMoneyAddDO.get", 
			new object[] { 
			billId});
	}
	
	// [VOFunc] COUNT
	public static int Count() {
		return Call<int>("VipMoneyAddDO.count", new object[] {});
	}
	public static int Count(string where) {
		// A null or empty where is redirected to Count(), so nothing is sent as a filter.
		if ( string.IsNullOrEmpty(where)) return Count();
		return Call<int>("VipMoneyAddDO.count", 
			new object[] { 
			where});
	}
	
	// [VOFunc] SELECT
	public static VipMoneyAddList Select() {
		return Call<VipMoneyAddList>("VipMoneyAddDO.select", new object[] {});
	}
	public static VipMoneyAddList Select(string where) {
		// Same empty-filter fallback as Count(where).
		if ( string.IsNullOrEmpty(where)) return Select();
		return Call<VipMoneyAddList>("VipMoneyAddDO.select", 
			new object[] { 
			where});
	}
	/// <summary>
	/// This and the longer Select overloads send where unchecked.
	/// </summary>
	public static VipMoneyAddList Select(string where,
				int record1) {
		return Call<VipMoneyAddList>("VipMoneyAddDO.select",
			new object[] {
			where,
				record1});
	}
	public static VipMoneyAddList Select(string where,
				int record0,
				int record1) {
		return Call<VipMoneyAddList>("VipMoneyAddDO.select",
			new object[] {
			where,
				record0,
				record1});
	}
	public static VipMoneyAddList Select(string where, string orderBy) {
		return Call<VipMoneyAddList>("VipMoneyAddDO.select", 
			new object[] { 
			where, 
			orderBy});
	}
	public static VipMoneyAddList Select(string where, string orderBy,
				int record1) {
		return Call<VipMoneyAddList>("VipMoneyAddDO.select",
			new object[] {
			where, 
			orderBy,
				record1});
	}
	/// <summary>
	/// Sends all four values in the order where, orderBy, record0, record1.
	/// </summary>
	public static VipMoneyAddList Select(string where, string orderBy,
				int record0,
				int record1) {
		return Call<VipMoneyAddList>("VipMoneyAddDO.select",
			new object[] {
			where, 
			orderBy,
				record0,
				record1});
	}
	
	
	// [VOFunc] GET WITH
	public static VipMoneyAdd GetWith(string billId) {
		// Only billId goes to getWith here.
		return Call<VipMoneyAdd>("VipMoneyAddDO.getWith", 
			new object[] { 
			billId});
	}
	public static VipMoneyAdd GetWith(string billId,DateTime version) {
		// version is appended, giving getWith the array [billId, version].
		return Call<VipMoneyAdd>("VipMoneyAddDO.getWith",
			new object[] {
			billId,
			version});
	}
	
	// [VOFunc] COUNT WITH
	public static int CountWith(string where) {
		// No empty check: countWith receives where even when it is null or empty.
		return Call<int>("VipMoneyAddDO.countWith",
			new object[] {
			where});
	}
	
	// [VOFunc] SELECT WITH
	public static VipMoneyAddList SelectWith() {
		return Call<VipMoneyAddList>("VipMoneyAddDO.selectWith", new object[] {});
	}
	public static VipMoneyAddList SelectWith(string where) {
		// where is sent as is; SelectWith() is the form that sends no arguments.
		return Call<VipMoneyAddList>("VipMoneyAddDO.selectWith", 
			new object[] { 
			where});
	}
	public static VipMoneyAddList SelectWith(string where,
				int record1) {
		return Call<VipMoneyAddList>("VipMoneyAddDO.selectWith", 
			new object[] { 
			where, 
			record1});
	}
	public static VipMoneyAddList SelectWith(string where,
				int record0,
				int record1) {
		return Call<VipMoneyAddList>("VipMoneyAddDO.selectWith",
			new object[] {
			where,
				record0,
				record1});
	}
	public static VipMoneyAddList SelectWith(string where, string orderBy) {
		return Call<VipMoneyAddList>("VipMoneyAddDO.selectWith",
			new object[] {
			where, 
			orderBy});
	}
	public static VipMoneyAddList SelectWith(string where, string orderBy,
				int record1) {
		return Call<VipMoneyAddList>("VipMoneyAddDO.selectWith",
			new object[] {
			where, 
			orderBy,
				record1});
	}
	public static VipMoneyAddList SelectWith(string where, string orderBy,
				int record0,
				int record1) {
		return Call<VipMoneyAddList>("VipMoneyAddDO.selectWith",
			new object[] {
			where, 
			orderBy,
				record0,
				record1});
	}
	
	// [VOFunc] SELECT WITH BY VIP_ID
	public static VipMoneyAddList SelectWithByVipId(string vipId) {
		// Sends vipId alone to its own remote function.
		return Call<VipMoneyAddList>("VipMoneyAddDO.selectWithByVipId", 
			new object[] { 
			vipId});
	}
	/// <summary>
	/// orderBy follows vipId as the second element.
	/// </summary>
	public static VipMoneyAddList SelectWithByVipId(string vipId, string orderBy) {
		return Call<VipMoneyAddList>("VipMoneyAddDO.selectWithByVipId",
			new object[] {
			vipId,
			orderBy});
	}
	
}
}
