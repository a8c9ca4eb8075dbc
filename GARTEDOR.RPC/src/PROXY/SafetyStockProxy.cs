/*
 * Static, stateless client for the remote SafetyStockDO functions, in two families. The first is
 * get, count and select. The second is getWith, countWith, selectWith and
 * selectWithByGoodsIdAndCompanyId, each a separately named remote function. Every method builds an
 * ordered object array from its parameters and passes it with the function name to Call from
 * ProxyBase. Overloads share a name and differ only in the array they send.
 */
using System;
using GARTEDOR.MOD;

namespace GARTEDOR.RPC.PROXY {
// PROXY: SafetyStock
public abstract class SafetyStockProxy : ProxyBase {
	// [VOFunc] GET
	public static SafetyStock Get(string safetyId) {
		return Call<SafetyStock>("SafetyStockDO.get", 
			new object[] { 
			safetyId});
	}
	public static SafetyStock Get(string safetyId,DateTime version) {
		return Call<SafetyStock>("SafetyStockDO.get", 
			new object[] { 
			safetyId});
	}
	
	// [VOFunc] COUNT
	public static int Count() {
		return Call<int>("SafetyStockDO.count", new object[] {});
	}
	public static int Count(string where) {
		// A null or empty where falls back to Count(), which sends an empty array.
		if ( string.IsNullOrEmpty(where)) return Count();
		return Call<int>("SafetyStockDO.count", 
			new object[] { 
			where});
	}
	
	// [VOFunc] SELECT
	public static SafetyStockList Select() {
		return Call<SafetyStockList>("SafetyStockDO.select", new object[] {});
	}
	public static SafetyStockList Select(string where) {
		// As with Count, an empty filter is replaced by the no-argument call.
		if ( string.IsNullOrEmpty(where)) return Select();
		return Call<SafetyStockList>("SafetyStockDO.select", 
			new object[] { 
			where});
	}
	/// <summary>
	/// Sends where as given even when it is empty; only the one-argument overload checks it.
	/// </summary>
	public static SafetyStockList Select(string where,
				int record1) {
		return Call<SafetyStockList>("SafetyStockDO.select",
			new object[] {
			where,
				record1});
	}
	public static SafetyStockList Select(string where,
				int record0,
				int record1) {
		return Call<SafetyStockList>("SafetyStockDO.select",
			new object[] {
			where,
				record0,
				record1});
	}
	/// <summary>
	/// For example Select("a", "b") sends ["a", "b"], with orderBy always placed right after where.
	/// </summary>
	public static SafetyStockList Select(string where, string orderBy) {
		return Call<SafetyStockList>("SafetyStockDO.select", 
			new object[] { 
			where, 
			orderBy});
	}
	public static SafetyStockList Select(string where, string orderBy,
				int record1) {
		return Call<SafetyStockList>("SafetyStockDO.select",
			new object[] {
			where, 
			orderBy,
				record1});
	}
	public static SafetyStockList Select(string where, string orderBy,
				int record0,
				int record1) {
		return Call<SafetyStockList>("SafetyStockDO.select",
			new object[] {
			where, 
			orderBy,
				record0,
				record1});
	}
	
	
	// [VOFunc] GET WITH
	public static SafetyStock GetWith(string safetyId) {
		// Sends only safetyId, as a one-element array, to getWith.
		return Call<SafetyStock>("SafetyStockDO.getWith", 
			new object[] { 
			safetyId});
	}
	public static SafetyStock GetWith(string safetyId,DateTime version) {
		// This overload appends version, so getWith receives [safetyId, version].
		return Call<SafetyStock>("SafetyStockDO.getWith",
			new object[] {
			safetyId,
			version});
	}
	
	// [VOFunc] COUNT WITH
	public static int CountWith(string where) {
		// Unlike Count(where), a null or empty where is not redirected; it is sent as the single
		// element.
		return Call<int>("SafetyStockDO.countWith",
			new object[] {
			where});
	}
	
	// [VOFunc] SELECT WITH
	public static SafetyStockList SelectWith() {
		return Call<SafetyStockList>("SafetyStockDO.selectWith", new object[] {});
	}
	public static SafetyStockList SelectWith(string where) {
		// No empty check here; SelectWith(null) still sends a one-element array holding null.
		return Call<SafetyStockList>("SafetyStockDO.selectWith", 
			new object[] { 
			where});
	}
	public static SafetyStockList SelectWith(string where,
				int record1) {
		return Call<SafetyStockList>("SafetyStockDO.selectWith", 
			new object[] { 
			where, 
			record1});
	}
	public static SafetyStockList SelectWith(string where,
				int record0,
				int record1) {
		return Call<SafetyStockList>("SafetyStockDO.selectWith",
			new object[] {
			where,
				record0,
				record1});
	}
	public static SafetyStockList SelectWith(string where, string orderBy) {
		return Call<SafetyStockList>("SafetyStockDO.selectWith",
			new object[] {
			where, 
			orderBy});
	}
	/// <summary>
	/// Array order is where, orderBy, record1; record0 is simply left out rather than defaulted.
	/// </summary>
	public static SafetyStockList SelectWith(string where, string orderBy,
				int record1) {
		return Call<SafetyStockList>("SafetyStockDO.selectWith",
			new object[] {
			where, 
			orderBy,
				record1});
	}
	public static SafetyStockList SelectWith(string where, string orderBy,
				int record0,
				int record1) {
		return Call<SafetyStockList>("SafetyStockDO.selectWith",
			new object[] {
			where, 
			orderBy,
				record0,
				record1});
	}
	
	// [VOFunc] SELECT WITH BY GOODS_ID_AND_COMPANY_ID
	public static SafetyStockList SelectWithByGoodsIdAndCompanyId(string goodsId,
				string companyId) {
		// Both keys are sent in this order; no other filter is added on this side.
		return Call<SafetyStockList>("SafetyStockDO.selectWithByGoodsIdAndCompanyId",
			new object[] {
			goodsId, 
			companyId});
	}
		public static SafetyStockList SelectWithByGoodsIdAndCompanyId(string goodsId,
				string companyId,
				string orderBy) {
		// orderBy is appended as the third element.
		return Call<SafetyStockList>("SafetyStockDO.selectWithByGoodsIdAndCompanyId",
			new object[] {
			goodsId, 
			companyId,
			orderBy});
	}
	
	
}
}
