/*
 * Request to get or save a bill type's automatic sequence-number rules: Action chooses the
 * operation, BillTypeId the bill type, and RuleList the rules.
 */
using System;
using GARTEDOR.MOD;

namespace GARTEDOR.RPC
{
    /// <summary>
    /// 单据自动顺序号设计请求
    /// </summary>
    [JavaClass("GARTEDOR.RPC.SeqRuleDesignRequest")]
    public class SeqRuleDesignRequest : Request
    {
        public SeqRuleDesignRequest()
        {
        }

        public enum ActionEnum
        {
            Get = 0,
            Save = 1,
        }

        public ActionEnum Action;

        public string BillTypeId;
        public SeqRuleList RuleList;
    }
}
