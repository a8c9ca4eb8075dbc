-- Retail back office and promotions (GARTEDOR.SalesUI): the promotion types, special-price kinds and ranges the promotion
-- screens offer, and two retail bills of today as the till saves them (sto_io RO with what it took, its lines and pays), timed in the first hours
-- of the day, before the till is started (a 结单 counts the bills after the last one).
INSERT INTO retail_promotion_type (promotion_type_id, promotion_type_name, priority, version) VALUES
  ('RETAIL_PRO_LSTJ', '零售特价', 1, '2024-01-01 00:00:00'), ('RETAIL_PRO_HYTJ', '会员特价', 2, '2024-01-01 00:00:00'),
  ('RETAIL_PRO_LDCY', '量大从优', 3, '2024-01-01 00:00:00');
INSERT INTO retail_spe_price_type (spe_price_type_id, spe_price_type_name) VALUES ('TJ', '特价'), ('ZK', '折扣');
INSERT INTO retail_promotion_range (range_id, range_name) VALUES ('1', '商品'), ('2', '商品类型'), ('3', '品牌');

INSERT INTO sto_io (bill_id, bill_no, bill_date, emp_id, warehouse_id, io_type_flag, io_mode, qty, amount, tag_amt, payment_amount, bill_state_flag,
  retail_cash_state_flag, company_id, created_by, created_time, version) VALUES
  ('RO.SEED1', 'RO' || strftime('%Y%m%d', 'now', 'localtime') || '9001', datetime('now', 'localtime', 'start of day', '+10 minutes'), 'administrator',
   'WH0001', 'RO', -1, 2, 118, 118, 118, 'OP', 'OP', 'COM0001', 'administrator', datetime('now', 'localtime', 'start of day', '+10 minutes'), datetime('now', 'localtime')),
  ('RO.SEED2', 'RO' || strftime('%Y%m%d', 'now', 'localtime') || '9002', datetime('now', 'localtime', 'start of day', '+1 hours'), 'EMP0002',
   'WH0002', 'RO', -1, 1, 120, 129, 120, 'OP', 'OP', 'COM0001', 'EMP0002', datetime('now', 'localtime', 'start of day', '+1 hours'), datetime('now', 'localtime'));
INSERT INTO retail_detail (detail_id, bill_id, goods_id, goods_no_of_g, goods_name_of_g, hang_price_of_g, color, size_value, qty, original_sale_price, sale_price, discount, amount) VALUES
  ('RD.SEED1', 'RO.SEED1', 'G0001', 'A001', '圆领T恤', 59, '-', '-', 2, 59, 59, 1, 118),
  ('RD.SEED2', 'RO.SEED2', 'G0002', 'A002', '牛仔裤', 129, '-', '-', 1, 129, 120, 0.93, 120);
-- Their stock lines: price is the goods' cost price in the shop (as the till writes it), sale_price what it sold at.
INSERT INTO sto_io_detail (detail_id, bill_id, goods_id, color, size_value, qty, price, sale_price, amount, seq_id) VALUES
  ('SD.SEED1', 'RO.SEED1', 'G0001', '-', '-', 2, 30, 59, 118, 1),
  ('SD.SEED2', 'RO.SEED2', 'G0002', '-', '-', 1, 70, 120, 120, 1);
-- What the two bills sold has left the shops' stock.
UPDATE stock SET qty = qty - 2, cost_money = cost_money - 2 * price WHERE warehouse_id = 'WH0001' AND goods_id = 'G0001' AND color = '-' AND size_value = '-';
UPDATE stock SET qty = qty - 1, cost_money = cost_money - price WHERE warehouse_id = 'WH0002' AND goods_id = 'G0002' AND color = '-' AND size_value = '-';
INSERT INTO retail_cash_detail (detail_id, ref_bill_id, pay_type_id, receivable_amount, received_amount, fact_amount, cash_by, cash_time, cash_type_flag, version) VALUES
  ('RC.SEED1', 'RO.SEED1', '现金', 118, 118, 118, '管理员', datetime('now', 'localtime', 'start of day', '+10 minutes'), 1, datetime('now', 'localtime')),
  ('RC.SEED2', 'RO.SEED2', '现金', 120, 100, 100, '收银员', datetime('now', 'localtime', 'start of day', '+1 hours'), 1, datetime('now', 'localtime')),
  ('RC.SEED3', 'RO.SEED2', '刷卡', 120, 20, 20, '收银员', datetime('now', 'localtime', 'start of day', '+1 hours'), 1, datetime('now', 'localtime'));

-- A promotion's shops: one row per shop (detail_id), the shop is no key.
DROP TABLE retail_promotion_warehouse;
CREATE TABLE retail_promotion_warehouse (detail_id varchar(36) not null primary key, bill_id varchar(255), warehouse_id varchar(255));

-- 零售收银明细查询's 浏览 (the retail bill of the current cash line) for the administrator.
INSERT INTO sys_user_privilege (pk_id, user_id, module, action) VALUES ('ADM.零售管理.零售收银明细查询.浏览', 'administrator', '零售管理.零售收银明细查询', '浏览');

-- 零售收银统计 (RetailCashStatEverydayQueryForm) for the administrator.
INSERT INTO sys_user_privilege (pk_id, user_id, module, action)
SELECT 'ADM.零售管理.零售收银统计.' || column1, 'administrator', '零售管理.零售收银统计', column1 FROM (VALUES
  ('运行'), ('查询'), ('ESC:重置'), ('导出XLS'), ('导出CSV'), ('保存布局'), ('恢复布局'), ('关闭'), ('常用'), ('收藏'), ('问题'));

-- 积分翻倍促销 among the schemes of 零售促销方案管理 (its panel lists and opens 编辑积分翻倍促销).
INSERT INTO retail_promotion_type (promotion_type_id, promotion_type_name, priority, version) VALUES
  ('RETAIL_PRO_JFFB', '积分翻倍', 4, '2024-01-01 00:00:00');
-- Numbering of the promotion bills (prefix, date, four-digit sequence).
INSERT INTO seq_rule (row_id, bill_type, company_id, rule_no, rule_type, rule_value, x, y) VALUES
  ('RetailSpePromotion.1', 'RetailSpePromotion', 'COM0001', 0, 'StaticText', 'CX', 10, 10),
  ('RetailSpePromotion.2', 'RetailSpePromotion', 'COM0001', 1, 'DateTime', 'yyyyMMdd', 10, 10),
  ('RetailSpePromotion.3', 'RetailSpePromotion', 'COM0001', 2, 'Sequence', '4,0', 10, 10),
  ('RetailMultiplesIntegral.1', 'RetailMultiplesIntegral', 'COM0001', 0, 'StaticText', 'JF', 10, 10),
  ('RetailMultiplesIntegral.2', 'RetailMultiplesIntegral', 'COM0001', 1, 'DateTime', 'yyyyMMdd', 10, 10),
  ('RetailMultiplesIntegral.3', 'RetailMultiplesIntegral', 'COM0001', 2, 'Sequence', '4,0', 10, 10);
-- System codes the deposit screen offers: pay types (CT) and certificate types (ZJ).
INSERT INTO pub_code (code_id, type, code, version) VALUES
  ('CT.1', 'CT', '现金', '2024-01-01 00:00:00'), ('CT.2', 'CT', '刷卡', '2024-01-01 00:00:00'),
  ('ZJ.1', 'ZJ', '身份证', '2024-01-01 00:00:00');

-- 零售收银明细查询's 修改 (the cash of the current line's retail bill, 零售收银编辑) for the administrator.
INSERT INTO sys_user_privilege (pk_id, user_id, module, action) VALUES ('ADM.零售管理.零售收银明细查询.修改', 'administrator', '零售管理.零售收银明细查询', '修改');

-- 店铺业务汇总表 has no menu entry (IsShowInMenu = false) and nothing else opens it: among the administrator's favourites.
INSERT INTO mod_collection (pk_id, user_id, module_name, caption, index_of, image) VALUES
  ('MCR5', 'administrator', '零售管理.店铺业务汇总表', '店铺业务汇总表', 5, '报表');

-- 店铺申请调货单 (ApplyDeliverGoodsListForm: the shops' transfer requests, on the till's 申请调货 button) for the administrator.
INSERT INTO sys_user_privilege (pk_id, user_id, module, action)
SELECT 'ADM.零售管理.店铺申请调货单.' || column1, 'administrator', '零售管理.店铺申请调货单', column1 FROM (VALUES
  ('运行'), ('查询'), ('ESC:重置'), ('新增'), ('修改'), ('审核'), ('弃审'), ('作废'), ('浏览'), ('发货'), ('导出XLS'), ('导出CSV'),
  ('关闭'), ('常用'), ('收藏'), ('问题'));

-- 补扣库存: a retail bill of 一号店 (the administrator's till) sold without taking its stock (unaudited, goods lines but no
-- stock lines), as the till saves a bill that takes no stock; the till's 扣库存 (F9) takes it off. It is dated 62 days back,
-- before the 61 days a daily close looks at for unfinished bills, so it keeps no day from being closed.
INSERT INTO sto_io (bill_id, bill_no, bill_date, emp_id, warehouse_id, io_type_flag, io_mode, qty, amount, tag_amt, bill_state_flag,
  company_id, created_by, created_time, version) VALUES
  ('RO.SHORT1', 'RO' || strftime('%Y%m%d', 'now', 'localtime', '-62 days') || '9003', datetime('now', 'localtime', 'start of day', '-62 days', '+11 hours'),
   'administrator', 'WH0001', 'RO', -1, 3, 237, 237, 'NA', 'COM0001', 'administrator', datetime('now', 'localtime', 'start of day', '-62 days', '+11 hours'),
   datetime('now', 'localtime'));
INSERT INTO retail_gs_detail (detail_id, bill_id, goods_id, goods_no_of_g, goods_name_of_g, color, size_value, qty, original_sale_price, sale_price, discount, amount) VALUES
  ('GS.SHORT1', 'RO.SHORT1', 'G0001', 'A001', '圆领T恤', '-', '-', 1, 59, 59, 1, 59),
  ('GS.SHORT2', 'RO.SHORT1', 'G0003', 'B001', '帆布鞋', '-', '-', 2, 89, 89, 1, 178);

-- Numbering of the shops' transfer requests (申请调货单; the move out made from one keeps its number as deliver_no).
INSERT INTO bill_type (type_id, type_name, module) VALUES ('ApplyDeliverGoods', '申请调货单', '零售管理');
INSERT INTO seq_rule (row_id, bill_type, company_id, rule_no, rule_type, rule_value, x, y) VALUES
  ('ApplyDeliverGoods.1', 'ApplyDeliverGoods', 'COM0001', 0, 'StaticText', 'SQ', 10, 10),
  ('ApplyDeliverGoods.2', 'ApplyDeliverGoods', 'COM0001', 1, 'DateTime', 'yyyyMMdd', 60, 10),
  ('ApplyDeliverGoods.3', 'ApplyDeliverGoods', 'COM0001', 2, 'Sequence', '4,0', 160, 10);
