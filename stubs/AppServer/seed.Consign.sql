-- Stand-in for the application server (stubs/AppServer): seed of the consignment settlement (代销结算单, GARTEDOR.PurchUI).

-- A settlement's lines: one row per line (detaile_id), several to a bill.
DROP TABLE proxy_sale_match_detail;
CREATE TABLE proxy_sale_match_detail (detaile_id varchar(36) NOT NULL PRIMARY KEY, bill_id varchar(255), fifo_in_id varchar(255),
  flow_id integer, goods_id_of_goods varchar(255), goods_no_of_goods varchar(255), goods_name_of_goods varchar(255),
  color_of_io_detail varchar(255), size_value_of_io_detail varchar(255), property1_of_io_detail varchar(255),
  property2_of_io_detail varchar(255), property3_of_io_detail varchar(255), biz_amount numeric, matched_amount numeric,
  current_payable_amount numeric, current_payment_amount numeric, remark varchar(255), version datetime);

-- Its numbers: DX, date, four-digit sequence.
INSERT INTO bill_type (type_id, type_name, module) VALUES ('ProxySaleMatch', '代销结算单', '采购管理');
INSERT INTO seq_rule (row_id, bill_type, company_id, rule_no, rule_type, rule_value, x, y) VALUES
  ('ProxySaleMatch.1', 'ProxySaleMatch', 'COM0001', 0, 'StaticText', 'DX', 10, 10),
  ('ProxySaleMatch.2', 'ProxySaleMatch', 'COM0001', 1, 'DateTime', 'yyyyMMdd', 60, 10),
  ('ProxySaleMatch.3', 'ProxySaleMatch', 'COM0001', 2, 'Sequence', '4,0', 160, 10);

-- 管理员运行代销结算单（编辑界面的权限在 seed.sql）
INSERT INTO sys_user_privilege (pk_id, user_id, module, action)
SELECT 'ADM.采购管理.代销结算单.' || column1, 'administrator', '采购管理.代销结算单', column1 FROM (VALUES
  ('运行'), ('查询'), ('ESC:重置'), ('新增'), ('审核'), ('弃审'), ('作废'), ('浏览'), ('导出XLS'), ('导出CSV'), ('常用'), ('收藏'), ('问题'), ('关闭'));

-- 代销：商品 C001 按代销结算（代销供应商在基础资料.供应商资料里新增，经销方式选代销；期初库存按代销导入该商品，卖出的部分在代销结算单里结算）
INSERT INTO pub_goods (goods_id, goods_no, goods_name, goods_type_id, barcode, is_stock, is_service, unit, hang_price, sale_type, company_id, created_by, created_time, version)
VALUES ('G0004', 'C001', '真丝围巾', 'GT0001', '6900000000042', 1, 0, '条', 99, 2, 'COM0001', 'administrator', '2024-01-01 00:00:00', '2024-01-04 00:00:00');
INSERT INTO pub_goods_biz_property (company_id, property_id, goods_id, retail_price, purch_price, wholesale_price, vip_retail_price, created_by, created_time, version)
VALUES ('COM0001', 'GBP0004', 'G0004', 99, 40, 70, 95, 'administrator', '2024-01-01 00:00:00', '2024-01-04 00:00:00');
INSERT INTO pub_barcode (barcode_id, goods_id, barcode_no, color, size_value, created_by, created_time, version)
VALUES ('BC0004', 'G0004', '6900000000042', '-', '-', 'administrator', '2024-01-01 00:00:00', '2024-01-04 00:00:00');
INSERT INTO goods_price (iden_id, goods_id, price_type_id, price, price_ratio, version)
SELECT 'GP' || t.price_type_id || p.goods_id, p.goods_id, t.price_type_id,
  CASE t.price_type_id WHEN 'PT01' THEN p.retail_price WHEN 'PT02' THEN p.purch_price WHEN 'PT03' THEN p.wholesale_price ELSE p.vip_retail_price END, 1, '2024-01-01 00:00:00'
FROM pub_goods_biz_property p, price_type t WHERE p.goods_id = 'G0004';
