// Stand-in for the application server (stubs/AppServer): the requests of master data and prices (004 BaseDocumentUI, 015 PriceTypeUI, their 021 SelectData dialogs).
using System;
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
            if (goods != null && goods.Action == GoodsRequest.ActionType.ValidateGoods)
            {
                // 货号、条码不能与别的商品重复
                ResultValue check = new ResultValue();
                string other = Convert.ToString(db.Scalar("select goods_no from pub_goods where goods_id <> @a0 and (goods_no = @a1 or (barcode = @a2 and barcode <> ''))",
                    goods.Goods.GoodsId ?? "", goods.Goods.GoodsNo, goods.Goods.Barcode ?? ""));
                check.IsSuccess = other.Length == 0;
                check.Message = other.Length == 0 ? null : "商品编号或条码与商品“" + other + "”重复。";
                result = check;
                return true;
            }
            if (goods != null && goods.Action == GoodsRequest.ActionType.ValidateBarcodeAndColorSize)
            {
                // 条码不能属于别的商品，同一商品的颜色尺码不能有两个条码
                ResultValue check = new ResultValue();
                HashSet<string> seen = new HashSet<string>();
                foreach (Barcode b in goods.BarcodeDetailList)
                {
                    string other = Convert.ToString(db.Scalar("select g.goods_no from pub_barcode b join pub_goods g on g.goods_id = b.goods_id"
                        + " where b.barcode_no = @a0 and b.goods_id <> @a1", b.BarcodeNo, b.GoodsId ?? ""));
                    if (other.Length > 0) check.Message = "条码“" + b.BarcodeNo + "”已是商品“" + other + "”的条码。";
                    else if (!seen.Add(b.BarcodeNo) || !seen.Add(b.Color + "/" + b.SizeValue)) check.Message = "条码“" + b.BarcodeNo + "”或其颜色尺码重复。";
                    if (check.Message.Length > 0) break;
                }
                check.IsSuccess = check.Message.Length == 0;
                result = check;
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
