/*
 * Request for purchase special offers, carrying an action, a PurSpeOffersVO, a BillId and a
 * Version timestamp in one message.
 */
using System;
using GARTEDOR.MOD;
namespace GARTEDOR.RPC {
// PurSpeOffersRequest.cs
// TIMESTAMP:2016/5/20 18:11:00
// GEN BY REQUEST


[JavaClass("GARTEDOR.RPC.PurSpeOffersRequest")]
public class PurSpeOffersRequest : Request {
	public enum ActionType {
		
		Get,
		
		GetWithVersion,
		
		Save
	}
	/// <summary>
	/// An unset ActinMode is Get, the first member with value 0.
	/// </summary>
	public ActionType ActinMode;
	// V/O
	public PurSpeOffersVO PurSpeOffersVO;
	public string BillId;
	/// <summary>
	/// DateTime is a value type, so when unset this holds default(DateTime) rather than null.
	/// </summary>
	public DateTime Version;
}


}
