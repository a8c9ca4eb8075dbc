/*
 * Static, stateless client for the remote TryappUserAdviceDO functions. The VO-style get, count
 * and select overloads sit beside three single-argument lookups keyed by mac or pkId. Each method
 * orders its parameters into an object array and passes it with the function name to Call from
 * ProxyBase, returning that result typed as TryappUserAdvice, TryappUserAdviceList or int.
 */
using System;
using GARTEDOR.MOD;

namespace GARTEDOR.RPC.PROXY {
// PROXY: TryappUserAdvice
public abstract class TryappUserAdviceProxy : ProxyBase {
	// [VOFunc] GET
	public static TryappUserAdvice Get(string pkId) {
		return Call<TryappUserAdvice>("TryappUserAdviceDO.get", 
			new object[] { 
			pkId});
	}
	public static TryappUserAdvice Get(string pkId,DateTime version) {
		return Call<TryappUserAdvice>("TryappUserAdviceDO.get", 
			new object[] { 
			pkId});
	}
	
	// [VOFunc] COUNT
	public static int Count() {
		return Call<int>("TryappUserAdviceDO.count", new object[] {});
	}
	public static int Count(string where) {
		// A null or empty where becomes a call to Count() with an empty array.
		if ( string.IsNullOrEmpty(where)) return Count();
		return Call<int>("TryappUserAdviceDO.count", 
			new object[] { 
			where});
	}
	
	// [VOFunc] SELECT
	public static TryappUserAdviceList Select() {
		return Call<TryappUserAdviceList>("TryappUserAdviceDO.select", new object[] {});
	}
	public static TryappUserAdviceList Select(string where) {
		// An empty filter is replaced by the no-argument Select.
		if ( string.IsNullOrEmpty(where)) return Select();
		return Call<TryappUserAdviceList>("TryappUserAdviceDO.select", 
			new object[] { 
			where});
	}
	/// <summary>
	/// where is passed unchecked from this overload onward.
	/// </summary>
	public static TryappUserAdviceList Select(string where,
				int record1) {
		return Call<TryappUserAdviceList>("TryappUserAdviceDO.select",
			new object[] {
			where,
				record1});
	}
	public static TryappUserAdviceList Select(string where,
				int record0,
				int record1) {
		return Call<TryappUserAdviceList>("TryappUserAdviceDO.select",
			new object[] {
			where,
				record0,
				record1});
	}
	/// <summary>
	/// orderBy follows where; record0 and record1, when present, come after it.
	/// </summary>
	public static TryappUserAdviceList Select(string where, string orderBy) {
		return Call<TryappUserAdviceList>("TryappUserAdviceDO.select", 
			new object[] { 
			where, 
			orderBy});
	}
	public static TryappUserAdviceList Select(string where, string orderBy,
				int record1) {
		return Call<TryappUserAdviceList>("TryappUserAdviceDO.select",
			new object[] {
			where, 
			orderBy,
				record1});
	}
	public static TryappUserAdviceList Select(string where, string orderBy,
				int record0,
				int record1) {
		return Call<TryappUserAdviceList>("TryappUserAdviceDO.select",
			new object[] {
			where, 
			orderBy,
				record0,
				record1});
	}
	
		
	// [SQLFunc GET] GET BY MAC
	public static TryappUserAdvice GetByMac(string mac) {
		// Sends mac unchanged to its own remote function and returns a single TryappUserAdvice.
		return Call<TryappUserAdvice>("TryappUserAdviceDO.getByMac",
			new object[] {
			mac});
	}
	
	// [SQLFunc COUNT] COUNT BY PK_ID
	public static int CountByPkId(string pkId) {
		// Returns the remote count for one pkId.
		return Call<int>("TryappUserAdviceDO.countByPkId",
			new object[] {
			pkId});
	}
	
	// [SQLFunc COUNT] COUNT BY MAC
	public static int CountByMac(string mac) {
		// Counts by mac through its own remote function rather than through Count(where).
		return Call<int>("TryappUserAdviceDO.countByMac",
			new object[] {
			mac});
	}
	
}
}
