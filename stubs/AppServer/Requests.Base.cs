// Stand-in for the application server (stubs/AppServer): the requests of master data and prices (GARTEDOR.BaseDocumentUI, GARTEDOR.PriceTypeUI, their GARTEDOR.SelectData dialogs).
using System;
using System.Collections.Generic;
using GARTEDOR.MOD;
using GARTEDOR.RPC;
using GARTEDOR.RPC.SYS;

namespace GARTEDOR.AppServer
{
    public partial class Proxy
    {
        /// <summary>
        /// 这一部分用到的 DO 名
        /// </summary>
        private static void BaseTables(Dictionary<string, DoTable> tables)
        {
            // 供应商资料、客户资料的列表带类别名
            tables["SupplierDO"] = new DoTable("pub_supplier", "s",
                "w", "pub_warehouse", "w.warehouse_id = s.default_warehouse_id",
                "t", "pub_supplier_type", "t.supplier_type_id = s.supplier_type_id");
            tables["CustomerDO"] = new DoTable("customer", "c",
                "t", "customer_type", "t.customer_type_id = c.customer_type_id");
            tables["SupplierTypeDO"] = new DoTable("pub_supplier_type", "s");
            // 公告附件的简表即附件表（不带内容）
            tables["BulletinAttachSimple"] = new DoTable("bulletin_attach", "b");
            // 尺码横排按商品、属性取的条码：各窗体按条码的尺码找有条码的尺码格，读作 SizeValue、PropertyValue 或 Size
            Scripts["BarcodeDO.selectWithByProperty1AndProperty2AndProperty3AndGoodsNo"] = (db, a) =>
            {
                System.Collections.IList list = (System.Collections.IList)new Proxy(db).Call("BarcodeDO", "selectWithByProperty1AndProperty2AndProperty3AndGoodsNo", a);
                foreach (Barcode b in list) b.Size = b.PropertyValue = b.SizeValue;
                return list;
            };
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
            DeptRequest dept = request as DeptRequest;
            if (dept != null && dept.ActionMode == DeptRequest.ActionType.Get_ByDeptNo)
            {
                // 部门编号查重：编号的部门，没有时为空
                result = store.LoadBy(typeof(Dept), "dept_no", dept.DeptNo);
                return true;
            }
            // 还没存的部门没填编号（可由系统自动编码；保存被拒后 DeptCtl 以 Update 重发）：按部门数编号，如种子的 01；保存交给通用处理
            if (dept != null && dept.Dept != null && string.IsNullOrEmpty(dept.Dept.DeptNo) && store.Load(typeof(Dept), dept.Dept.DeptId) == null)
                dept.Dept.DeptNo = (Convert.ToInt32(db.Scalar("select count(*) from pub_dept")) + 1).ToString("00");
            WarehouseRequest warehouse = request as WarehouseRequest;
            if (warehouse != null && warehouse.ActionMode == WarehouseRequest.ActionType.SelectByNo)
            {
                // 仓库编号查重：编号的仓库，没有时为空
                result = store.LoadBy(typeof(Warehouse), "warehouse_no", warehouse.WarehouseNo);
                return true;
            }
            if (warehouse != null && warehouse.WarehouseVO != null && string.IsNullOrEmpty(warehouse.WarehouseVO.Warehouse.CompanyId))
            {
                // 增加仓库资料不填公司：新仓库属于登录的公司，再由通用处理保存
                warehouse.WarehouseVO.Warehouse.CompanyId = session.ComId;
            }
            WholeSaleSpePriceRequest spe = request as WholeSaleSpePriceRequest;
            if (spe != null && spe.ActionMode == WholeSaleSpePriceRequest.ActionType.GetCustomerTypeList)
            {
                // 批发特价表按客户类型定价
                result = store.List(typeof(CustomerType), null, "customer_type_id", 0, 0);
                return true;
            }
            if (spe != null && spe.ActionMode == WholeSaleSpePriceRequest.ActionType.Query)
            {
                // 批发特价表的查询：客户类型、商品、品牌、商品类型，及与日期范围相交的特价
                List<string> conds = new List<string> { "1 = 1" };
                List<object> args = new List<object>();
                Where(conds, args, "customer_type_id = @a", spe.CustomerTypeId);
                Where(conds, args, "goods_id = @a", spe.GoodsId);
                Where(conds, args, "goods_id in (select goods_id from pub_goods where brand_id = @a)", spe.BrandId);
                Where(conds, args, "goods_id in (select goods_id from pub_goods where goods_type_id = @a)", spe.GoodsTypeId);
                Where(conds, args, "end_date >= @a", spe.BeginDate);
                Where(conds, args, "begin_date < date(@a, '+1 day')", spe.EndDate);
                result = store.List(typeof(WholeSaleSpePrice), string.Join(" and ", conds.ToArray()), "goods_no_of_g, begin_date", 0, 0, args.ToArray());
                return true;
            }
            GoodsWarehouseRequest goodsWarehouse = request as GoodsWarehouseRequest;
            if (goodsWarehouse != null && goodsWarehouse.Action == GoodsWarehouseRequest.ActionType.Update)
            {
                // 修改条码资料：保存，只回答成功与否（编辑窗体再按商品 id 读回）
                store.Save(goodsWarehouse.goods, session.EmpId);
                result = true;
                return true;
            }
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
                // 没有编号的新商品（编辑商品资料显示<系统自动编码>）按商品助记码规则编号；业务参数要求按规则编助记码时，没有助记码的商品按规则编
                Goods g = goods.GoodsInfoVO.Goods;
                if (string.IsNullOrEmpty(g.GoodsNo)) g.GoodsNo = GoodsCode(g, "goods_no");
                if (string.IsNullOrEmpty(g.GoodsCode) && Convert.ToInt32(db.Scalar("select goods_code_flag from pub_biz_param_config where company_id = @a0", session.ComId) ?? 0) == 1)
                    g.GoodsCode = GoodsCode(g);
                if (string.IsNullOrEmpty(g.CompanyId)) g.CompanyId = session.ComId;
                GoodsBizProperty biz = goods.GoodsInfoVO.BizProperty;
                if (biz != null && string.IsNullOrEmpty(biz.CompanyId)) biz.CompanyId = session.ComId;
                result = store.Load(typeof(GoodsInfoVO), store.Save(goods.GoodsInfoVO, session.EmpId));
                // 商品资料中的参考价即各价格属性第一个价格体系中的价格
                foreach (KeyValuePair<string, string> prop in PriceColumns)
                    SetPrice(g.GoodsId, FirstPriceType(prop.Key),
                        Convert.ToDouble(db.Scalar("select " + prop.Value + " from pub_goods_biz_property where goods_id = @a0 and company_id = @a1", g.GoodsId, session.ComId) ?? 0), session);
                return true;
            }
            if (goods != null && goods.Action == GoodsRequest.ActionType.GetDeleteMessage)
            {
                // 单据明细或库存里用到的商品不能删
                Result used = new Result();
                foreach (string table in new string[] { "sto_io_detail", "retail_detail", "purch_order_detail", "sale_order_detail", "stock" })
                {
                    if (!db.Columns(table).Contains("goods_id")) continue;
                    if (Convert.ToInt32(db.Scalar("select count(*) from " + table + " where goods_id = @a0" + (table == "stock" ? " and qty <> 0" : ""), goods.PkId)) > 0)
                        used.Message += (table == "stock" ? "该商品还有库存。" : "该商品已用于业务单据（" + table + "）。");
                }
                used.Flag = !string.IsNullOrEmpty(used.Message);
                result = used;
                return true;
            }
            if (goods != null && goods.Action == GoodsRequest.ActionType.GenerateGoodsCode)
            {
                // 刷新助记码：0 清空，1 按助记码规则重新生成，2 用客户端给的拼音码
                foreach (Goods g in goods.GoodsList)
                {
                    if (goods.RefreshGoodsCodeFlag == 1) db.Execute("update pub_goods set goods_code = '' where goods_id = @a0", g.GoodsId);
                    db.Execute("update pub_goods set goods_code = @a1 where goods_id = @a0", g.GoodsId,
                        goods.RefreshGoodsCodeFlag == 1 ? GoodsCode(g) : goods.RefreshGoodsCodeFlag == 2 ? g.GoodsCode ?? "" : "");
                }
                GoodsList list = new GoodsList();
                foreach (Goods g in goods.GoodsList) list.Add((Goods)store.Load(typeof(Goods), g.GoodsId));
                result = list;
                return true;
            }
            if (goods != null && (goods.Action == GoodsRequest.ActionType.GetImportDataPack || goods.Action == GoodsRequest.ActionType.GetSamePropetis
                || goods.Action == GoodsRequest.ActionType.QueryDataByNoNameCode || goods.Action == GoodsRequest.ActionType.GetByNoList))
            {
                // 导入商品资料的重复检查：库中编号、名称、助记码、条码与导入的相同的商品；调价单的导入Excel（GetByNoList）从“相同编号”取表中编号的商品
                DataPack same = new DataPack();
                same["相同编号"] = SameGoods("g.goods_no", goods.GoodsNoList);
                same["相同名称"] = SameGoods("g.goods_name", goods.GoodsNameList);
                same["相同助记码"] = SameGoods("g.goods_code", goods.GoodsCodeList);
                same["相同条码"] = SameGoods("g.barcode", goods.BarcodeNoList);
                result = same;
                return true;
            }
            if (goods != null && goods.Action == GoodsRequest.ActionType.GetListByGoodsNo)
            {
                // 批发特价表的导入Excel：表中编号的商品
                result = SameGoods("g.goods_no", goods.GoodsNoList);
                return true;
            }
            if (goods != null && (goods.Action == GoodsRequest.ActionType.InsertAllGood || goods.Action == GoodsRequest.ActionType.BatchSave
                || (goods.Action == GoodsRequest.ActionType.Insert && goods.GoodsList != null)))
            {
                // 导入的商品（录入裸钻、金类、珠宝成本、售价）逐个存入（已有的商品按主键修改），其零售、采购、批发价存入本公司的商品业务属性
                foreach (Goods g in goods.GoodsList)
                {
                    if (string.IsNullOrEmpty(g.GoodsId)) g.GoodsId = Guid.NewGuid().ToString("N");
                    if (string.IsNullOrEmpty(g.CompanyId)) g.CompanyId = session.ComId;
                    store.Save(g, session.EmpId);
                    GoodsBizProperty biz = (GoodsBizProperty)proxy.First("GoodsBizPropertyDO", "g.goods_id = @a0 and g.company_id = @a1", g.GoodsId, session.ComId)
                        ?? new GoodsBizProperty { PropertyId = Guid.NewGuid().ToString("N"), GoodsId = g.GoodsId, CompanyId = session.ComId };
                    biz.RetailPrice = g.RetailPriceOfP;
                    biz.PurchPrice = g.PurchPriceOfP;
                    biz.WholesalePrice = g.WholesalePriceOfP;
                    store.Save(biz, session.EmpId);
                }
                result = true;
                return true;
            }
            GoodsCodeRuleRequest codeRule = request as GoodsCodeRuleRequest;
            if (codeRule != null)
            {
                // 助记码规则整体替换，回答保存后的规则
                db.Execute("delete from goods_code_rule");
                foreach (GoodsCodeRule rule in codeRule.RuleList) store.Save(rule, session.EmpId);
                result = store.List(typeof(GoodsCodeRule), null, "rule_no", 0, 0);
                return true;
            }
            PriceTypeRequest priceType = request as PriceTypeRequest;
            if (priceType != null && (priceType.ActionMode == PriceTypeRequest.ActionType.CustomerPriceInsert
                || priceType.ActionMode == PriceTypeRequest.ActionType.CustomerPriceUpdate))
            {
                // 价格体系连同使用它的客户：列表中的客户用它，其余客户不再用它
                string id = store.Save(priceType.PriceTypeVO.PriceType, session.EmpId);
                db.Execute("update customer set price_type_id = null where price_type_id = @a0", id);
                foreach (Customer c in priceType.PriceTypeVO.CustomerList)
                    db.Execute("update customer set price_type_id = @a0 where customer_id = @a1", id, c.CustomerId);
                result = store.Load(typeof(PriceType), id);
                return true;
            }
            if (priceType != null && priceType.ActionMode == PriceTypeRequest.ActionType.CustomerPriceGet)
            {
                PriceTypeVO vo = new PriceTypeVO();
                vo.PriceType = (PriceType)store.Load(typeof(PriceType), priceType.PkId);
                vo.CustomerList = (CustomerList)store.List(typeof(Customer), "price_type_id = @a0", "customer_no", 0, 0, priceType.PkId);
                // 最后修改时间：改过的（有修改人的）价格最后改动（version）之时；价格/吊牌按价格与吊牌价
                vo.GoodsPriceList = (GoodsPriceList)db.Fill(new GoodsPriceList(), typeof(GoodsPrice), "select p.*, g.goods_no as goods_no_of_go,"
                    + " case when p.updated_by is not null then strftime('%Y-%m-%d %H:%M', p.version) end as updated_time_text,"
                    + " 1.0 * p.price / nullif(g.hang_price, 0) as price_ratio,"
                    + " g.goods_name as goods_name_of_go, g.hang_price as hang_price_of_go from goods_price p join pub_goods g on g.goods_id = p.goods_id"
                    + " where p.price_type_id = @a0 order by g.goods_no", priceType.PkId);
                vo.PriceAdjustList = (GoodsPriceAdjustList)store.List(typeof(GoodsPriceAdjust), "price_type_id = @a0", "bill_date, bill_no", 0, 0, priceType.PkId);
                foreach (GoodsPriceAdjust a in vo.PriceAdjustList) AdjustTexts(a);
                result = vo;
                return true;
            }
            // 按编号取一个商品（GoodsVO.GetGoodsByNo）
            GoodsQueryRequest byNo = request as GoodsQueryRequest;
            if (byNo != null && byNo.Action == GoodsQueryRequest.ActionType.Equal)
            {
                result = proxy.First("GoodsDO", "g.goods_no = @a0", byNo.GoodsNo);
                return true;
            }
            GoodsPriceRequest price = request as GoodsPriceRequest;
            if (price != null && price.ActionMode == GoodsPriceRequest.ActionType.GetPrice)
            {
                // 价格体系中的价格；不指定价格体系时取商品资料中该价格属性的参考价
                string column;
                object value = !string.IsNullOrEmpty(price.PriceTypeId)
                    ? db.Scalar("select price from goods_price where goods_id = @a0 and price_type_id = @a1", price.GoodsId, price.PriceTypeId)
                    : PriceColumns.TryGetValue(price.PriceTypeProp ?? "", out column)
                        ? db.Scalar("select " + column + " from pub_goods_biz_property where goods_id = @a0 and company_id = @a1", price.GoodsId, session.ComId) : null;
                result = Convert.ToDouble(value ?? 0);
                return true;
            }
            GoodsPriceAdjustRequest adjust = request as GoodsPriceAdjustRequest;
            if (adjust != null && (adjust.ActionMode == GoodsPriceAdjustRequest.ActionType.Audit || adjust.ActionMode == GoodsPriceAdjustRequest.ActionType.Cancel))
            {
                // 审核：先存下所带的单据，再把调整后的价格写进价格体系和商品的参考价；作废只改状态。审核人记员工名，
                // 同界面写的调价人、建单人（调价单的列表直接显示）
                GoodsPriceAdjust bill = adjust.PriceAdjust.PriceAdjust;
                if (adjust.ActionMode == GoodsPriceAdjustRequest.ActionType.Audit)
                {
                    store.Save(adjust.PriceAdjust, session.EmpId);
                    foreach (GoodsPriceAdjustDetail d in adjust.PriceAdjust.PriceAdjustDetailList) AdjustPrice(bill, d, session);
                }
                db.Execute("update goods_price_adjust set state_flag = @a1, audited_by = @a2,"
                    + " audited_time = @a3 where bill_id = @a0", bill.BillId,
                    adjust.ActionMode == GoodsPriceAdjustRequest.ActionType.Audit ? "OP" : "CC", store.EmpName(session.EmpId), DateTime.Now);
                result = store.Load(typeof(GoodsPriceAdjustVO), bill.BillId);
                AdjustTexts(((GoodsPriceAdjustVO)result).PriceAdjust);
                return true;
            }
            // 新建、修改的调价单：价格体系编辑的调价单列表加上的一行带日期、状态文字
            if (adjust != null && (adjust.ActionMode == GoodsPriceAdjustRequest.ActionType.Insert || adjust.ActionMode == GoodsPriceAdjustRequest.ActionType.Update)
                && HandleCommon(request, session, out result))
            {
                AdjustTexts(((GoodsPriceAdjustVO)result).PriceAdjust);
                return true;
            }
            if (adjust != null && adjust.ActionMode == GoodsPriceAdjustRequest.ActionType.IsExist)
            {
                // 同一价格体系下其他未审核、含有相同商品的调价单
                GoodsPriceAdjustVOList same = new GoodsPriceAdjustVOList();
                foreach (GoodsPriceAdjust other in store.List(typeof(GoodsPriceAdjust), "state_flag = 'NA' and bill_id <> @a0 and ifnull(price_type_id, '') = @a1"
                    + " and price_type_prop = @a2", "bill_no", 0, 0, adjust.PriceAdjust.PriceAdjust.BillId, adjust.PriceAdjust.PriceAdjust.PriceTypeId ?? "",
                    adjust.PriceAdjust.PriceAdjust.PriceTypeProp))
                {
                    foreach (GoodsPriceAdjustDetail d in adjust.PriceAdjust.PriceAdjustDetailList)
                    {
                        if (store.Count(typeof(GoodsPriceAdjustDetail), "bill_id = @a0 and goods_id = @a1", other.BillId, d.GoodsId) == 0) continue;
                        same.Add((GoodsPriceAdjustVO)store.Load(typeof(GoodsPriceAdjustVO), other.BillId));
                        break;
                    }
                }
                result = same;
                return true;
            }
            // 供应商资料、客户资料（SupplierVO、CustomerVO 不在 MOD 中，通用处理不认）
            SupplierRequest supplier = request as SupplierRequest;
            if (supplier != null && supplier.ActionMode <= SupplierRequest.ActionType.Update)
            {
                result = MasterData(supplier.ActionMode.ToString(), supplier.SupplierVO, supplier.SupplierVO == null ? null : supplier.SupplierVO.Master,
                    supplier.PkId, typeof(SupplierVO), "supplier_no", "S", session);
                return true;
            }
            CustomerRequest customer = request as CustomerRequest;
            if (customer != null && customer.ActionMode <= CustomerRequest.ActionType.Update)
            {
                result = MasterData(customer.ActionMode.ToString(), customer.CustomerVO, customer.CustomerVO == null ? null : customer.CustomerVO.Master,
                    customer.PkId, typeof(CustomerVO), "customer_no", "C", session);
                return true;
            }
            // 公告连同附件：新增、修改（新加的附件存入，删去的附件删除）、删除；发布 IS、取消发布 OP、作废 CC；
            // 浏览时的已读标记（UpdateReadFlag，公告没有记已读的列）只答成功
            BulletinRequest bulletin = request as BulletinRequest;
            if (bulletin != null && (bulletin.ActionMode <= BulletinRequest.ActionType.Unissue || bulletin.ActionMode == BulletinRequest.ActionType.UpdateReadFlag))
            {
                string id = bulletin.Bulletin != null ? bulletin.Bulletin.BulletinId : bulletin.BulletinId;
                if (bulletin.Bulletin != null) store.Save(bulletin.Bulletin, session.EmpId);
                foreach (BulletinAttach attach in bulletin.AttachList ?? new BulletinAttachList()) store.Save(attach, session.EmpId);
                foreach (BulletinAttachSimple attach in bulletin.DeletedAttachList ?? new BulletinAttachSimpleList())
                    store.Delete(typeof(BulletinAttach), attach.BulletinAttachId);
                if (bulletin.ActionMode == BulletinRequest.ActionType.Delete)
                {
                    db.Execute("delete from bulletin_attach where bulletin_id = @a0", id);
                    store.Delete(typeof(Bulletin), id);
                }
                string state = bulletin.ActionMode == BulletinRequest.ActionType.Issue ? "IS" : bulletin.ActionMode == BulletinRequest.ActionType.Unissue ? "OP"
                    : bulletin.ActionMode == BulletinRequest.ActionType.Cancel ? "CC" : null;
                if (state != null) db.Execute("update bulletin set state = @a1 where bulletin_id = @a0", id, state);
                result = true;
                return true;
            }
            // 客户类别的上级即其内码去掉末四位（树按内码挂接；拖动只改内码）；新类别属于登录的公司；保存交给通用处理
            CustomerTypeRequest customerType = request as CustomerTypeRequest;
            if (customerType != null && customerType.CustomerType != null && customerType.CustomerType.InsideId != null && customerType.CustomerType.InsideId.Length > 4)
                customerType.CustomerType.ParentId = customerType.CustomerType.InsideId.Substring(0, customerType.CustomerType.InsideId.Length - 4);
            if (customerType != null && customerType.CustomerType != null && string.IsNullOrEmpty(customerType.CustomerType.CompanyId))
                customerType.CustomerType.CompanyId = session.ComId;
            // 员工的头像、照片及可登录的系统（编辑员工资料打开一个员工时读取）
            EmpImageRequest image = request as EmpImageRequest;
            if (image != null)
            {
                EmpImageData data = new EmpImageData();
                if (image.Action != EmpImageRequest.ActionEnum.GetImage)
                    data.IconBytes = db.Scalar("select icon from emp_icon where emp_id = @a0", image.EmpId) as byte[];
                if (image.Action != EmpImageRequest.ActionEnum.GetIcon)
                    data.ImageBytes = db.Scalar("select image from emp_img where emp_id = @a0", image.EmpId) as byte[];
                data.EmpProjectList = (EmployeeProjectList)store.List(typeof(EmployeeProject), "emp_id = @a0", null, 0, 0, image.EmpId);
                result = data;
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

        /// <summary>
        /// 资料的取（Get）与保存（Insert、Update）：没有编号的新资料按已有的个数编号（前缀加三位流水号），保存后读回
        /// </summary>
        private object MasterData(string action, object vo, object master, string id, Type voType, string noColumn, string prefix, Session session)
        {
            if (action == "Get") return store.Load(voType, id);
            if (string.IsNullOrEmpty(Convert.ToString(Store.Get(master, noColumn))))
                Store.Set(master, noColumn, prefix + (Convert.ToInt32(db.Scalar("select count(*) from " + store.Table(master.GetType()))) + 1).ToString("000"));
            if (string.IsNullOrEmpty(Convert.ToString(Store.Get(master, "company_id")))) Store.Set(master, "company_id", session.ComId);
            return store.Load(voType, store.Save(vo, session.EmpId));
        }

        /// <summary>
        /// 列 column 的值在 values 中的商品
        /// </summary>
        private GoodsList SameGoods(string column, List<string> values)
        {
            GoodsList list = new GoodsList();
            foreach (string value in values ?? new List<string>())
                if (!string.IsNullOrEmpty(value)) list.AddRange((GoodsList)proxy.Select("GoodsDO", column + " = @a0", value));
            return list;
        }

        /// <summary>
        /// 价格属性（零售、采购、批发、会员）在商品资料中的参考价列
        /// </summary>
        private static readonly Dictionary<string, string> PriceColumns = new Dictionary<string, string>
            { { "R", "retail_price" }, { "P", "purch_price" }, { "S", "wholesale_price" }, { "V", "vip_retail_price" } };

        /// <summary>
        /// 调价单一行审核：价格体系中该商品的价格；该价格属性的第一个价格体系（或单据不指定价格体系时）同时改商品资料的参考价
        /// </summary>
        /// <summary>
        /// 调价单的调价日期、状态、审核时间文字（价格体系编辑的调价单列表）
        /// </summary>
        private void AdjustTexts(GoodsPriceAdjust a)
        {
            a.BillDateText = a.BillDate.ToString("yyyy-MM-dd");
            a.StateFlagText = Convert.ToString(db.Scalar("select state_name from sto_bill_state where bill_state_flag = @a0", a.StateFlag));
            a.AuditedTimeText = a.AuditedTime == default(DateTime) ? "" : a.AuditedTime.ToString("yyyy-MM-dd HH:mm:ss");
        }

        private void AdjustPrice(GoodsPriceAdjust bill, GoodsPriceAdjustDetail d, Session session)
        {
            string typeId = bill.PriceTypeId;
            SetPrice(d.GoodsId, typeId, d.AdjustedPrice, session);
            string column;
            if (!PriceColumns.TryGetValue(bill.PriceTypeProp ?? "", out column)) return;
            if (!string.IsNullOrEmpty(typeId) && typeId != FirstPriceType(bill.PriceTypeProp)) return;
            db.Execute("update pub_goods_biz_property set " + column + " = @a1, updated_by = @a2, updated_time = @a3 where goods_id = @a0 and company_id = @a4",
                d.GoodsId, d.AdjustedPrice, store.EmpName(session.EmpId), DateTime.Now, session.ComId);
            if (string.IsNullOrEmpty(typeId))
                SetPrice(d.GoodsId, FirstPriceType(bill.PriceTypeProp), d.AdjustedPrice, session);
        }

        /// <summary>
        /// 价格属性的第一个价格体系：最早建的（种子的在前），其价格即商品资料中的参考价；不按 id 取（新建的 id 是随机的）
        /// </summary>
        private string FirstPriceType(string prop)
        {
            return Convert.ToString(db.Scalar("select price_type_id from price_type where price_type_prop = @a0 order by created_time, price_type_id limit 1", prop));
        }

        /// <summary>
        /// 商品在一个价格体系中的价格（没有该价格体系时不记）
        /// </summary>
        private void SetPrice(string goodsId, string typeId, double price, Session session)
        {
            if (string.IsNullOrEmpty(typeId)) return;
            string by = store.EmpName(session.EmpId);
            if (db.Execute("update goods_price set price = @a2, updated_by = @a3, version = @a4 where goods_id = @a0 and price_type_id = @a1",
                    goodsId, typeId, price, by, DateTime.Now) == 0)
                db.Execute("insert into goods_price (iden_id, goods_id, price_type_id, price, price_ratio, updated_by, version) values (@a0, @a1, @a2, @a3, 1, @a4, @a5)",
                    Guid.NewGuid().ToString("N"), goodsId, typeId, price, by, DateTime.Now);
        }

        /// <summary>
        /// 按助记码规则（基础资料.商品助记码规则）给商品编助记码（或编号，column 为 goods_no）：供应商编号、品牌编号、商品类型编码、流水号各段依次相接
        /// </summary>
        private string GoodsCode(Goods g, string column = "goods_code")
        {
            string code = "";
            foreach (GoodsCodeRule rule in store.List(typeof(GoodsCodeRule), null, "rule_no", 0, 0))
            {
                switch (rule.RuleType)
                {
                    case "Supplier":
                        code += Convert.ToString(db.Scalar("select supplier_no from pub_supplier where supplier_id = @a0", g.DefaultSupplierId ?? ""));
                        break;
                    case "Brand":
                        code += Convert.ToString(db.Scalar("select brand_no from pub_brand where brand_id = @a0", g.BrandId ?? ""));
                        break;
                    case "GoodsType":
                        code += Convert.ToString(db.Scalar("select code from pub_goods_type where goods_type_id = @a0", g.GoodsTypeId ?? ""));
                        break;
                    case "Sequence":
                        // 值为“长度,补位字符”：同一前缀下的下一个号
                        string[] args = (rule.RuleValue ?? "4,0").Split(',');
                        int next = Convert.ToInt32(db.Scalar("select count(*) from pub_goods where " + column + " like @a0 || '%'", code)) + 1;
                        string pad = args.Length > 1 && args[1].Trim().Length > 0 ? args[1].Trim() : "0";
                        code += next.ToString().PadLeft(int.Parse(args[0].Trim()), pad[0]);
                        break;
                }
            }
            return code;
        }
    }
}
