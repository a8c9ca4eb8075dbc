-- Stock queries (库存数量查询 StockQ, 库存金额查询 StockQZB): each stock row with its goods and warehouse, as views over the one
-- stock table. The stand-in first made them as empty tables from the client's entities; they are views from here on.
DROP TABLE IF EXISTS stock_q;
CREATE VIEW stock_q AS
SELECT s.warehouse_id, w.warehouse_no, w.warehouse_name, s.goods_id, g.goods_no, g.goods_name, g.barcode, g.icon, g.spec, g.unit,
  g.series, g.years, g.size_value_group_id, b.brand_name, t.goods_type_name, s.color, s.size_value, s.property1, s.property2, s.property3,
  s.qty, s.en_route_qty, s.out_route_qty, s.qty - coalesce(s.out_route_qty, 0) AS supply_qty, NULL AS vague_qty,
  g.hang_price, g.hang_price * s.qty AS hang_price_amount, s.company_id
FROM stock s JOIN pub_goods g ON g.goods_id = s.goods_id JOIN pub_warehouse w ON w.warehouse_id = s.warehouse_id
LEFT JOIN pub_brand b ON b.brand_id = g.brand_id LEFT JOIN pub_goods_type t ON t.goods_type_id = g.goods_type_id;
DROP TABLE IF EXISTS stock_qzb;
CREATE VIEW stock_qzb AS
SELECT s.warehouse_id, w.warehouse_no, w.warehouse_name, s.goods_id, g.goods_no, g.goods_name, g.spec, g.series, g.years,
  b.brand_name, t.goods_type_name, s.color, s.color AS col, s.size_value, s.property1, s.property2, s.property3,
  s.qty, s.en_route_qty, s.out_route_qty, s.qty - coalesce(s.out_route_qty, 0) AS supply_qty, s.price, s.cost_money,
  s.cost_money AS total_price, g.hang_price, g.hang_price * s.qty AS hang_price_amount, s.company_id,
  NULL AS aux_stone_cost, NULL AS certificate1_fee, NULL AS certificate1_no, NULL AS finished_weight, NULL AS gold_cost,
  NULL AS gold_fineness, NULL AS gold_wastage, NULL AS gold_weight, NULL AS jewelry_size, NULL AS main_stone_cost,
  NULL AS purity, NULL AS work_fee_total
FROM stock s JOIN pub_goods g ON g.goods_id = s.goods_id JOIN pub_warehouse w ON w.warehouse_id = s.warehouse_id
LEFT JOIN pub_brand b ON b.brand_id = g.brand_id LEFT JOIN pub_goods_type t ON t.goods_type_id = g.goods_type_id;

-- The gain/loss bill a stock count's audit makes (盘盈盘亏单, io type CP) and the count input slip (实盘数据录入单, numbered
-- SI + date + sequence); seed.sql, which gives the other bill types their numbering rules, has run before this file.
INSERT INTO bill_type (type_id, type_name, module) VALUES ('CP', '盘盈盘亏单', '库存管理'), ('StoCheckInput', '实盘数据录入单', '库存管理');
INSERT INTO seq_rule (row_id, bill_type, company_id, rule_no, rule_type, rule_value, x, y) VALUES
  ('StoCheckInput.1', 'StoCheckInput', 'COM0001', 0, 'StaticText', 'SI', 10, 10),
  ('StoCheckInput.2', 'StoCheckInput', 'COM0001', 1, 'DateTime', 'yyyyMMdd', 60, 10),
  ('StoCheckInput.3', 'StoCheckInput', 'COM0001', 2, 'Sequence', '4,0', 160, 10);

-- The administrator's rights on the stock-count screens, the count input slips, the move-in list, the gain/loss list and the business statistics' pages.
INSERT INTO sys_user_privilege (pk_id, user_id, module, action)
SELECT 'ADM.' || m.column1 || '.' || a.column1, 'administrator', m.column1, a.column1
FROM (VALUES ('库存管理.仓库盘点'), ('库存管理.仓库盘点单'), ('库存管理.仓库局部盘点单'), ('库存管理.仓库业务统计'),
  ('库存管理.仓库采购业务明细表'), ('库存管理.仓库销售业务明细表'), ('库存管理.序列号业务明细表'), ('库存管理.安全库存'), ('库存管理.库存安全设定'),
  ('库存管理.录入实盘数据'), ('库存管理.实盘数据录入单'), ('库存管理.调入单管理'), ('库存管理.盘盈盘亏单')) m,
  (VALUES ('运行'), ('查询'), ('ESC:重置'), ('新增'), ('修改'), ('审核'), ('弃审'), ('浏览'), ('增行'), ('删行'), ('导入'), ('保存'), ('打印'),
    ('打印盘点表格'), ('删除'), ('局部盘点'), ('关闭'), ('常用'), ('收藏'), ('问题'), ('导出XLS'), ('导出CSV'), ('保存布局'), ('恢复布局')) a;

-- Safety stock (库存安全设定): one row per warehouse and goods, keyed by safety_id.
DROP TABLE IF EXISTS safety_stock;
CREATE TABLE safety_stock (safety_id varchar(36) NOT NULL PRIMARY KEY, goods_id varchar(36), warehouse_id varchar(36), min_qty numeric,
  max_qty numeric, qty numeric, remark varchar(255), version datetime);

-- The stock bills' types by io type, whose names the bills read with them (单据类型 of 未完成的业务单据).
INSERT INTO sto_io_type (row_id, io_type_flag, io_type_name) VALUES
  ('PI', 'PI', '入库验收单'), ('PR', 'PR', '采购退货单'), ('SO', 'SO', '销售发货单'), ('SR', 'SR', '销售退货单'), ('JO', 'JO', '加盟发货单'),
  ('JI', 'JI', '加盟收货单'), ('MO', 'MO', '调出单'), ('MI', 'MI', '调入单'), ('OI', 'OI', '其他入库单'), ('OO', 'OO', '其他出库单'),
  ('CP', 'CP', '盘盈盘亏单'), ('RO', 'RO', '零售单'), ('RR', 'RR', '零售退货单'), ('BP', 'BP', '期初导入单'), ('JF', 'JF', '积分兑换单');
