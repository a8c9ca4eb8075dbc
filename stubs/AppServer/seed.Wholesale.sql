-- Stand-in for the application server (stubs/AppServer): wholesale's seed rows. The receipt types a receipt (批发管理.收款单)
-- chooses from (its payment types are seed.Purch.sql's), and the privileges of the sale-out screens brought into the build.
INSERT OR IGNORE INTO received_type (row_id, bill_type_flag, bill_type_name) VALUES ('RT1', 1, '收款'), ('RT2', 2, '预收款');
-- The administrator's rights on the sale-out list and its two edit forms (each toolbar action and the common ones).
INSERT INTO sys_user_privilege (pk_id, user_id, module, action)
SELECT 'ADM.' || m.column1 || '.' || a.column1, 'administrator', m.column1, a.column1
FROM (VALUES ('批发管理.销售发货')) m, (VALUES ('查询'), ('ESC:重置'), ('新增'), ('修改'), ('审核'), ('弃审'), ('作废'), ('删除'), ('浏览'), ('立账'),
  ('退货'), ('打印'), ('明细方式'), ('尺码横排'), ('尺码横排(新)'), ('打印条码'), ('金工石格式'), ('裸钻格式'), ('保存布局'), ('恢复布局'),
  ('关闭'), ('常用'), ('收藏'), ('运行'), ('问题')) a
UNION ALL
SELECT 'ADM.' || m.column1 || '.' || a.column1, 'administrator', m.column1, a.column1
FROM (VALUES ('批发管理.编辑销售发货单'), ('批发管理.编辑销售退货单')) m,
  (VALUES ('保存'), ('审核'), ('弃审'), ('作废'), ('立账'), ('关闭'), ('常用'), ('收藏'), ('运行'), ('问题')) a;
-- The wholesale customer buys at the wholesale price type, the franchisee at the retail price.
UPDATE customer SET price_type_id = 'PT03' WHERE customer_id = 'CUS0001';
UPDATE customer SET price_type_id = 'PT01' WHERE customer_id = 'CUS0002';
-- The states a stock bill's list offers (销售发货 and the other bill lists).
INSERT OR IGNORE INTO sto_bill_state (row_id, bill_state_flag, state_name) VALUES ('SBS-NA', 'NA', '未审核'), ('SBS-OP', 'OP', '已审核'), ('SBS-CC', 'CC', '已作废');
-- The business types of receivables (应收账单管理, the tracking report); 其他立账 (OR) is the type of a receivable made by hand.
INSERT OR IGNORE INTO receivable_bill_type (row_id, biz_bill_type_flag, biz_bill_type_name) VALUES ('RBT.SO', 'SO', '销售发货单'),
  ('RBT.JO', 'JO', '加盟发货单'), ('RBT.SR', 'SR', '销售退货单'), ('RBT.OR', 'OR', '其他立账'), ('RBT.QC', 'QC', '期初应收账款');
-- The administrator's rights on the receivables list (its toolbar actions and the common ones).
INSERT INTO sys_user_privilege (pk_id, user_id, module, action)
SELECT 'ADM.批发管理.应收账单管理.' || column1, 'administrator', '批发管理.应收账单管理', column1
FROM (VALUES ('查询'), ('ESC:重置'), ('其他立账'), ('修改'), ('审核'), ('弃审'), ('作废'), ('浏览'), ('导出XLS'), ('导出CSV'),
  ('关闭'), ('常用'), ('收藏'), ('运行'), ('问题'));
-- Receivables, receipts and settlements each have their own prefix (the first two letters of their bill types are all RE).
UPDATE seq_rule SET rule_value = CASE bill_type WHEN 'Receivable' THEN 'YS' WHEN 'Received' THEN 'SK' ELSE 'JS' END
WHERE rule_type = 'StaticText' AND bill_type IN ('Receivable', 'Received', 'ReceiveMatch');
