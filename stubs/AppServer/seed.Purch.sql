-- Stand-in for the application server (stubs/AppServer): the seed rows of purchasing and payables (GARTEDOR.PurchUI, GARTEDOR.Report's payables report).

-- 应付账单的业务类型、状态，预付款的单据类型、付款方式，结算单状态
INSERT INTO account_bill_type (row_id, biz_bill_type_flag, biz_bill_type_name) VALUES
  ('ABT.PI', 'PI', '入库验收单'), ('ABT.PR', 'PR', '采购退货单'), ('ABT.HA', 'HA', '手工立账');
INSERT INTO payable_state (row_id, state_flag, state_name) VALUES
  ('PS.NA', 'NA', '未审核'), ('PS.OP', 'OP', '已审核'), ('PS.CC', 'CC', '作废');
INSERT INTO bill_payment_type (row_id, bill_type_flag, bill_type_name) VALUES ('BPT.AD', 'AD', '预付款');
INSERT INTO payment_type (row_id, payment_type_flag, payment_type_name) VALUES ('PT.01', '01', '现金'), ('PT.02', '02', '银行转账');
INSERT INTO matched_state (row_id, state_flag, state_name) VALUES ('MS.NA', 'NA', '未审核'), ('MS.OP', 'OP', '已审核'), ('MS.CC', 'CC', '作废');

-- 管理员运行采购结算单及其编辑界面
INSERT INTO sys_user_privilege (pk_id, user_id, module, action)
SELECT 'ADM.' || column1 || '.' || column2, 'administrator', column1, column2 FROM (VALUES
  ('采购管理.采购结算单', 'ESC:重置'), ('采购管理.采购结算单', '作废'), ('采购管理.采购结算单', '关闭'), ('采购管理.采购结算单', '审核'),
  ('采购管理.采购结算单', '导出CSV'), ('采购管理.采购结算单', '导出XLS'), ('采购管理.采购结算单', '常用'), ('采购管理.采购结算单', '弃审'),
  ('采购管理.采购结算单', '收藏'), ('采购管理.采购结算单', '新增'), ('采购管理.采购结算单', '查询'), ('采购管理.采购结算单', '浏览'),
  ('采购管理.采购结算单', '运行'), ('采购管理.采购结算单', '问题'),
  ('采购管理.采购结算单编辑', '作废'), ('采购管理.采购结算单编辑', '保存'), ('采购管理.采购结算单编辑', '全额结算'), ('采购管理.采购结算单编辑', '关闭'),
  ('采购管理.采购结算单编辑', '审核'), ('采购管理.采购结算单编辑', '弃审'), ('采购管理.采购结算单编辑', '运行'), ('采购管理.采购结算单编辑', '重新结算'));

-- 采购特价单没有列表界面，编辑界面也没有菜单项：管理员把它放在我的收藏里，从那里登记新的特价单
INSERT INTO mod_collection (pk_id, user_id, module_name, caption, index_of, image) VALUES
  ('MCP1', 'administrator', '采购管理.编辑采购特价单', '编辑采购特价单', 5, '报表');

-- 应付账单与预付款单、询价单与特价单与结算单各有自己的前缀（类型名的头两个字母分别都是 PA、PU）
UPDATE seq_rule SET rule_value = CASE bill_type WHEN 'Payment' THEN 'YF' WHEN 'PurInquiry' THEN 'XJ' WHEN 'PurSpeOffers' THEN 'TJ' ELSE 'FJ' END
WHERE rule_type = 'StaticText' AND bill_type IN ('Payment', 'PurInquiry', 'PurSpeOffers', 'PurPayMatch');

-- 审核后立即立账（业务参数设置中的开关，窗体读 IsImmAccountAfterAudit）：入库验收、采购退货审核即生成应付账款
UPDATE pub_biz_param_config SET is_imm_account_after_audit = 1;
