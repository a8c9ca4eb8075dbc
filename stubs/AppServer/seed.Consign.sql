-- Stand-in for the application server (stubs/AppServer): seed of the consignment settlement (代销结算单, 016 PurchUI).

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
  ('ProxySaleMatch.1', 'ProxySaleMatch', 'COM0001', 1, 'StaticText', 'DX', 10, 10),
  ('ProxySaleMatch.2', 'ProxySaleMatch', 'COM0001', 2, 'DateTime', 'yyyyMMdd', 60, 10),
  ('ProxySaleMatch.3', 'ProxySaleMatch', 'COM0001', 3, 'Sequence', '4,0', 160, 10);

-- 管理员运行代销结算单（编辑界面的权限在 seed.sql）
INSERT INTO sys_user_privilege (pk_id, user_id, module, action)
SELECT 'ADM.采购管理.代销结算单.' || column1, 'administrator', '采购管理.代销结算单', column1 FROM (VALUES
  ('运行'), ('查询'), ('ESC:重置'), ('新增'), ('审核'), ('弃审'), ('作废'), ('浏览'), ('导出XLS'), ('导出CSV'), ('常用'), ('收藏'), ('问题'), ('关闭'));
