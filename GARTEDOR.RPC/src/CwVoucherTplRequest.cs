/*
 * Request that pairs an ActionType with a single K3VoucherTpl, so one message type can carry get,
 * save, delete or update-only work on a template.
 */
using System;
using GARTEDOR.MOD;
namespace GARTEDOR.RPC {
// CwVoucherTplRequest.cs
// TIMESTAMP:2017/3/15 9:41:00
// GEN BY REQUEST


[JavaClass("GARTEDOR.RPC.CwVoucherTplRequest")]
public class CwVoucherTplRequest : Request {
	public enum ActionType {
		
		Get,
		
		Save,
		
		Delete,
		UpdateOnly
	}
	/// <summary>
	/// An unset Action is Get, because Get is the first member and has the value 0.
	/// </summary>
	public ActionType Action;
	// V/O
	public K3VoucherTpl VoucherTpl;
}


}
