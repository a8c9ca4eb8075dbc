/*
 * Plain data holder that pairs a BillTypeList with a SeqRuleList in one object.
 */
using GARTEDOR.MOD;

namespace GARTEDOR.RPC
{
    [JavaClass("GARTEDOR.RPC.SeqRuleDesignData")]
	public class SeqRuleDesignData
	{
		public BillTypeList BillTypeList;
		public SeqRuleList SeqRuleList;
	}

}
