// Stand-in for the application server (stubs/AppServer): the requests of master data and prices (004 BaseDocumentUI, 015 PriceTypeUI, their 021 SelectData dialogs).
using System.Collections.Generic;
using GARTEDOR.MOD;
using GARTEDOR.RPC;

namespace GARTEDOR.AppServer
{
    public partial class Proxy
    {
        /// <summary>
        /// 这一部分用到的 DO 名
        /// </summary>
        private static void BaseTables(Dictionary<string, DoTable> tables)
        {
        }
    }

    public partial class Requests
    {
        /// <summary>
        /// 这一部分的请求；不是时返回 false，交给通用处理
        /// </summary>
        private bool HandleBase(Request request, Session session, out object result)
        {
            result = null;
            GoodsRequest goods = request as GoodsRequest;
            if (goods != null && goods.Action == GoodsRequest.ActionType.GetGoodsInfoVO)
            {
                result = store.Load(typeof(GoodsInfoVO), goods.PkId);
                return true;
            }
            if (goods != null && goods.Action == GoodsRequest.ActionType.SaveGoodsInfoVO)
            {
                result = store.Load(typeof(GoodsInfoVO), store.Save(goods.GoodsInfoVO, session.EmpId));
                return true;
            }
            SeqRuleDesignRequest seq = request as SeqRuleDesignRequest;
            if (seq != null && seq.Action == SeqRuleDesignRequest.ActionEnum.Get)
            {
                SeqRuleDesignData data = new SeqRuleDesignData();
                data.BillTypeList = (BillTypeList)store.List(typeof(BillType), null, "rowid", 0, 0);
                data.SeqRuleList = (SeqRuleList)store.List(typeof(SeqRule), null, "bill_type, rule_no", 0, 0);
                result = data;
                return true;
            }
            if (seq != null && seq.Action == SeqRuleDesignRequest.ActionEnum.Save)
            {
                // 该单据类别的规则整体替换；回答 "1" 表示成功
                db.Execute("delete from seq_rule where bill_type = @a0", seq.BillTypeId);
                foreach (SeqRule rule in seq.RuleList) store.Save(rule, session.EmpId);
                result = "1";
                return true;
            }
            return false;
        }
    }
}
