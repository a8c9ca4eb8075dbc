// Stand-in for the application server (stubs/AppServer): the requests of VIP members (GARTEDOR.VIPManageUI): the VIP
// list and types, opening, changing and deleting a VIP, cards made and imported in batches, upgrades (by hand, to the
// next level, and the batch up/down by cumulative integral against the levels' apply standard), batch edits, top-ups
// that raise the VIP's balance.
using System;
using System.Collections;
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
        private static void VipTables(Dictionary<string, DoTable> tables)
        {
            string[] vipJoins = {
                "t", "vip_type", "t.vip_type_id = v.vip_type_id",
                "vt", "vip_type", "vt.vip_type_id = t.next_level_id",
                "w", "pub_warehouse", "w.warehouse_id = v.oc_warehose_id",
                "vi", "vip", "vi.vip_id = v.recommender" };
            tables["VipDO"] = new DoTable("vip", "v", vipJoins);
            tables["VipSimpleDO"] = new DoTable("vip", "v", vipJoins);
            // 查询积分兑换：积分明细的零售单号
            tables["RetailVipintegralDetailDO"] = new DoTable("retail_vipintegral_detail", "r",
                "i", "sto_io", "i.bill_id = r.bill_id");
            tables["VipMoneyAddDO"] = new DoTable("vip_money_add", "m",
                "vi", "vip", "vi.vip_id = m.vip_id",
                "w", "pub_warehouse", "w.warehouse_id = m.warehouse_id");
            // VIP客户资料的列表（申请日期、生日、有效期从、至）和编辑窗体（开卡日期）读 VIP 时带上这些日期的文字
            foreach (string script in new[] { "VipSimpleDO.selectWith", "VipSimpleDO.getWith", "VipDO.getWith" })
            {
                string[] name = script.Split('.');
                Scripts[script] = (db, a) => ApplyDateTexts(db, new Proxy(db).Call(name[0], name[1], a));
            }
        }

        private static object ApplyDateTexts(Db db, object found)
        {
            foreach (object one in found as IList ?? new object[] { found })
            {
                Vip vip = one as Vip;
                VipSimple simple = one as VipSimple;
                if (vip != null && vip.ApplyDate != default(DateTime)) vip.ApplyDateText = vip.ApplyDate.ToString("yyyy-MM-dd");
                if (simple == null) continue;
                Dictionary<string, object> dates = db.Row("select strftime('%Y-%m-%d', apply_date) as apply_date, strftime('%Y-%m-%d', birthday) as birthday,"
                    + " strftime('%Y-%m-%d', from_date) as from_date, strftime('%Y-%m-%d', to_date) as to_date from vip where vip_id = @a0", simple.VipId);
                simple.ApplyDateText = Convert.ToString(dates["apply_date"]);
                simple.BirthdayText = Convert.ToString(dates["birthday"]);
                simple.FromDateText = Convert.ToString(dates["from_date"]);
                simple.ToDateText = Convert.ToString(dates["to_date"]);
            }
            return found;
        }
    }

    public partial class Requests
    {
        /// <summary>
        /// 这一部分的请求；不是时返回 false，交给通用处理
        /// </summary>
        private bool HandleVip(Request request, Session session, out object result)
        {
            result = null;
            if (request is VipMoneyAddRequest)
            {
                // 充值：记下充值单，VIP的余额加上充值与赠送金额
                VipMoneyAdd add = ((VipMoneyAddRequest)request).VipMoneyAdd;
                add.CompanyId = session.ComId;
                store.Save(add, session.EmpId);
                db.Execute("update vip set money_now = coalesce(money_now, 0) + @a0 + @a1, money_add_total = coalesce(money_add_total, 0) + @a0,"
                    + " money_present_total = coalesce(money_present_total, 0) + @a1 where vip_id = @a2", add.AddMoney, add.PresentMoney, add.VipId);
                result = true;
                return true;
            }
            if (request is VipBatchEditRequest)
            {
                VipBatchEditRequest edit = (VipBatchEditRequest)request;
                foreach (string vipId in edit.VipList)
                {
                    if (edit.ActionMode == VipBatchEditRequest.ActionType.UpdateValidDate)
                        db.Execute("update vip set is_permanent = @a0, from_date = @a1, to_date = @a2 where vip_id = @a3",
                            edit.VipModel.IsPermanent, edit.VipModel.FromDate, edit.VipModel.ToDate, vipId);
                    else
                        db.Execute("update vip set oc_warehose_id = @a0 where vip_id = @a1", edit.VipModel.OcWarehoseId, vipId);
                }
                result = true;
                return true;
            }
            VipCardListRequest vip = request as VipCardListRequest;
            if (vip == null) return false;
            switch (vip.ActionMode)
            {
                case VipCardListRequest.ActionType.GetCombolist:
                case VipCardListRequest.ActionType.InitForm:
                    DataPack pack = new DataPack();
                    pack["Vip类型"] = proxy.Select("VipTypeDO", "v.company_id = @a0", session.ComId);
                    result = pack;
                    return true;
                case VipCardListRequest.ActionType.BasicCodeForType:
                    // Type 为 'MZ','ZW' 形式的代码类别
                    List<string> types = new List<string>();
                    List<object> args = new List<object>();
                    foreach (string t in (vip.Type ?? "").Split(','))
                    {
                        types.Add("@a" + args.Count);
                        args.Add(t.Trim().Trim('\''));
                    }
                    DataPack codes = new DataPack();
                    codes["系统代码"] = proxy.Select("PubCodeDO", "p.type in (" + string.Join(", ", types.ToArray()) + ")", args.ToArray());
                    result = codes;
                    return true;
                case VipCardListRequest.ActionType.Query:
                    result = proxy.Select("VipDO", "v.company_id = @a0 and (@a1 = '' or v.vip_no like @a1 || '%') and (@a2 = '' or v.vip_name like @a2 || '%')"
                        + " and (@a3 = '' or v.mobile like @a3 || '%') and (@a4 = '' or v.vip_type_id = @a4) and (@a5 = 0 or v.is_used = 1)",
                        session.ComId, vip.VipNo ?? "", vip.VipName ?? "", vip.Mobile ?? "", vip.VipTypeId ?? "", vip.IsNotSelectCC ? 1 : 0);
                    return true;
                case VipCardListRequest.ActionType.GetByVipNo:
                    result = VipByNo(session, vip.VipNo);
                    return true;
                case VipCardListRequest.ActionType.Save:
                case VipCardListRequest.ActionType.HandUpgrade:
                    result = SaveVip(session, vip.Vip, vip.VipUpgrade);
                    return true;
                case VipCardListRequest.ActionType.Delete:
                    result = store.Delete(typeof(Vip), vip.VipId);
                    return true;
                case VipCardListRequest.ActionType.BatchSave:
                case VipCardListRequest.ActionType.SaveImport:
                    VipList saved = new VipList();
                    foreach (Vip v in vip.VipList) saved.Add(SaveVip(session, v, null));
                    result = saved;
                    return true;
                case VipCardListRequest.ActionType.BatchDelete:
                    foreach (Vip v in vip.VipList) store.Delete(typeof(Vip), v.VipId);
                    result = true;
                    return true;
                case VipCardListRequest.ActionType.BatchUpgrade:
                    result = Regrade(session, vip, "t.next_level_id", "coalesce(v.cumulative_integral, 0) >= n.applystandard", "n.vip_type_id = t.next_level_id",
                        "升级", "升级数量", "未升级数量");
                    return true;
                case VipCardListRequest.ActionType.BatchDegrade:
                    result = Regrade(session, vip, "n.vip_type_id", "coalesce(v.cumulative_integral, 0) < t.applystandard", "n.next_level_id = t.vip_type_id",
                        "降级", "降级数量", "未降级数量");
                    return true;
                case VipCardListRequest.ActionType.RefreshBirthdayMap:
                    // 生日映射到 2000 年，按月日查询生日
                    db.Execute("update vip set birthday_map = '2000' || substr(birthday, 5) where company_id = @a0 and birthday is not null", session.ComId);
                    result = true;
                    return true;
            }
            return false;
        }

        private Vip VipByNo(Session session, string vipNo)
        {
            return (Vip)proxy.First("VipDO", "v.vip_no = @a0 and v.company_id = @a1", vipNo, session.ComId);
        }

        /// <summary>
        /// 保存VIP（连同升级记录），答复读回的VIP。没有这一VIP而卡号是一张未开通的卡时即开通这张卡：
        /// 卡的内部卡号、级别（VIP没有级别时）和有效期留下，VIP为已开通
        /// </summary>
        private Vip SaveVip(Session session, Vip v, VipUpgrade upgrade)
        {
            if (store.Load(typeof(Vip), v.VipId) == null)
            {
                Vip card = VipByNo(session, v.VipNo);
                if (card != null && card.IsUsed == 0 && !string.IsNullOrEmpty(v.VipName))
                {
                    v.VipId = card.VipId;
                    v.VipInnerNo = string.IsNullOrEmpty(v.VipInnerNo) ? card.VipInnerNo : v.VipInnerNo;
                    if (string.IsNullOrEmpty(v.VipTypeId) || v.VipTypeId == "N") v.VipTypeId = card.VipTypeId;
                    if (v.FromDate == DateTime.MinValue) { v.FromDate = card.FromDate; v.ToDate = card.ToDate; v.IsPermanent = card.IsPermanent; }
                }
                else if (card != null)
                {
                    throw new ApplicationException("卡号为：[" + v.VipNo + "]的VIP卡已存在。");
                }
                // 没有级别（开通时为 N）又不是已制的卡：取公司的入门级别（级别序号最小的）
                if (string.IsNullOrEmpty(v.VipTypeId) || v.VipTypeId == "N")
                    v.VipTypeId = Convert.ToString(db.Scalar("select vip_type_id from vip_type where company_id = @a0 order by rank limit 1", session.ComId));
                if (!string.IsNullOrEmpty(v.VipName)) v.IsUsed = 1;
                if (v.ApplyDate == DateTime.MinValue) v.ApplyDate = DateTime.Now;
                if (string.IsNullOrEmpty(v.VipInnerNo)) v.VipInnerNo = v.VipNo;
                v.CompanyId = session.ComId;
            }
            if (upgrade != null)
            {
                v.VipTypeId = upgrade.NewVipTypeId;
                v.UpgradedTime = upgrade.UpgradeTime;
                upgrade.VipId = v.VipId = store.Save(v, session.EmpId);
                store.Save(upgrade, session.EmpId);
            }
            return (Vip)proxy.First("VipDO", "v.vip_id = @a0", store.Save(v, session.EmpId));
        }

        /// <summary>
        /// 批量升级或降级：公司已开通的VIP中，累计积分合乎条件 when 的改到级别 n（on 为 n 与当前级别 t 的关系），
        /// 记下升级记录；BatchRowCount 大于 0 时只算第 BatchSeq 批（从 1 起）
        /// </summary>
        private DataPack Regrade(Session session, VipCardListRequest request, string newType, string when, string on, string flag, string doneKey, string restKey)
        {
            string batch = request.BatchRowCount > 0 ? string.Format(" limit {0} offset {1}", request.BatchRowCount, Math.Max(0, request.BatchSeq - 1) * request.BatchRowCount) : "";
            IList all = db.Fill(new ArrayList(), typeof(Vip), "select v.vip_id from vip v where v.company_id = @a0 and v.is_used = 1 order by v.vip_id" + batch, session.ComId);
            int done = 0;
            foreach (Vip one in all)
            {
                Dictionary<string, object> row = db.Row("select v.vip_type_id, " + newType + " as new_type from vip v join vip_type t on t.vip_type_id = v.vip_type_id"
                    + " join vip_type n on " + on + " where v.vip_id = @a0 and " + when, one.VipId);
                if (row == null) continue;
                VipUpgrade upgrade = new VipUpgrade();
                upgrade.VipId = one.VipId;
                upgrade.OrgVipTypeId = Convert.ToString(row["vip_type_id"]);
                upgrade.NewVipTypeId = Convert.ToString(row["new_type"]);
                upgrade.UpgradeTime = upgrade.CreatedTime = DateTime.Now;
                upgrade.UpgradedFlagName = flag;
                upgrade.Remark = "累计积分";
                store.Save(upgrade, session.EmpId);
                db.Execute("update vip set vip_type_id = @a0, upgraded_time = @a1 where vip_id = @a2", upgrade.NewVipTypeId, upgrade.UpgradeTime, one.VipId);
                done++;
            }
            DataPack pack = new DataPack();
            pack[doneKey] = done;
            pack[restKey] = all.Count - done;
            return pack;
        }
    }
}
