/*
 * A request message that carries a goods code rule list, which starts as an empty list rather than
 * null.
 */
using GARTEDOR.MOD;

namespace GARTEDOR.RPC
{
   [JavaClass("GARTEDOR.RPC.GoodsCodeRuleRequest")]
	 public class GoodsCodeRuleRequest : Request
	 {
		 public GARTEDOR.MOD.GoodsCodeRuleList RuleList = new GARTEDOR.MOD.GoodsCodeRuleList();
	 }
}
