/*
 * Static, stateless client for the remote EmployeeProjectDO functions. Each method packs its
 * arguments, in order, into an object array and passes that array with a fixed function name to
 * Call, which comes from ProxyBase. It returns Call's result typed as EmployeeProject,
 * EmployeeProjectList or int. Overloads of one function send the same name and differ only in the
 * length and order of the array, so argument order here must match what the receiver reads.
 */
using GARTEDOR.MOD;

namespace GARTEDOR.RPC.PROXY {
// PROXY: EmployeeProject
public abstract class EmployeeProjectProxy : ProxyBase {
	// [VOFunc] GET
	public static EmployeeProject Get(string empId, 
			string projectId) 
	{
		return Call<EmployeeProject>("EmployeeProjectDO.get", 
			new object[] { 
			empId,  
			projectId});
	}
	
	// [VOFunc] COUNT
	public static int Count() {
		return Call<int>("EmployeeProjectDO.count", new object[] {});
	}
	public static int Count(string where) {
		// A null or empty where is routed to the parameterless Count, so the remote call gets an
		// empty array instead of a blank filter.
		if ( string.IsNullOrEmpty(where)) return Count();
		return Call<int>("EmployeeProjectDO.count", 
			new object[] { 
			where});
	}
	
	// [VOFunc] SELECT
	public static EmployeeProjectList Select() {
		return Call<EmployeeProjectList>("EmployeeProjectDO.select", new object[] {});
	}
	public static EmployeeProjectList Select(string where) {
		// The same null or empty check as in Count: an empty filter becomes a call with no
		// arguments.
		if ( string.IsNullOrEmpty(where)) return Select();
		return Call<EmployeeProjectList>("EmployeeProjectDO.select", 
			new object[] { 
			where});
	}
	/// <summary>
	/// From here on, where is sent as given even when it is null or empty; only the one-argument
	/// Select checks it.
	/// </summary>
	public static EmployeeProjectList Select(string where,
				int record1) {
		return Call<EmployeeProjectList>("EmployeeProjectDO.select",
			new object[] {
			where,
				record1});
	}
	public static EmployeeProjectList Select(string where,
				int record0,
				int record1) {
		return Call<EmployeeProjectList>("EmployeeProjectDO.select",
			new object[] {
			where,
				record0,
				record1});
	}
	/// <summary>
	/// orderBy goes second, ahead of any record0 and record1, so for example Select(w, o, 5) sends
	/// [w, o, 5].
	/// </summary>
	public static EmployeeProjectList Select(string where, string orderBy) {
		return Call<EmployeeProjectList>("EmployeeProjectDO.select", 
			new object[] { 
			where, 
			orderBy});
	}
	public static EmployeeProjectList Select(string where, string orderBy,
				int record1) {
		return Call<EmployeeProjectList>("EmployeeProjectDO.select",
			new object[] {
			where, 
			orderBy,
				record1});
	}
	public static EmployeeProjectList Select(string where, string orderBy,
				int record0,
				int record1) {
		return Call<EmployeeProjectList>("EmployeeProjectDO.select",
			new object[] {
			where, 
			orderBy,
				record0,
				record1});
	}
	
	// [VOFunc] SELECT BY EMP_ID
	public static EmployeeProjectList SelectByEmpId(string empId) {
		return Call<EmployeeProjectList>("EmployeeProjectDO.selectByEmpId", 
			new object[] { 
			empId});
	}
		/// <summary>
		/// Adds orderBy after empId in the same remote call.
		/// </summary>
		public static EmployeeProjectList SelectByEmpId(string empId,
				string orderBy) {
		return Call<EmployeeProjectList>("EmployeeProjectDO.selectByEmpId",
			new object[] {
			empId, 
			orderBy});
	}
	
	
		
	// [SQLFunc GET] FIND EMP_PROJECT BY EMP_ID AND PROJECT_ID
	public static EmployeeProject GetByEmpIdAndProjectId(string empId,
				string projectId) {
		// Takes the same two keys as Get but calls a separately named remote function.
		return Call<EmployeeProject>("EmployeeProjectDO.getByEmpIdAndProjectId",
			new object[] {
			empId, 
			projectId});
	}
	
}
}
