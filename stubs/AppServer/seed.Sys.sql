-- Stand-in for the application server (stubs/AppServer): seed of system administration and initialisation (GARTEDOR.MainUI).
-- The opening-stock import records carry their warehouse, goods, sale type and supplier; an answer is one row of its
-- question's answers.
ALTER TABLE stock_import ADD COLUMN warehouse_id varchar(36);
ALTER TABLE stock_import ADD COLUMN goods_id varchar(36);
ALTER TABLE stock_import ADD COLUMN sale_type integer;
ALTER TABLE stock_import ADD COLUMN supplier_id varchar(36);
DROP TABLE answer;
CREATE TABLE answer
(
  answer_id varchar(36) NOT NULL,
  question_id varchar(36) NOT NULL,
  answer_title varchar(255),
  answer_content text,
  answer_state integer,
  answerer varchar(50),
  PRIMARY KEY (answer_id)
);

-- The administrator's rights on the screens brought into the build: business parameters, the question list, the answer,
-- a question's answers (浏览问题回复, 问题管理's 查看所有回复).
INSERT INTO sys_user_privilege (pk_id, user_id, module, action)
SELECT 'ADM.' || column1 || '.' || column2, 'administrator', column1, column2 FROM (VALUES
  ('系统管理.业务参数设置', '运行'), ('系统管理.业务参数设置', '保存'), ('系统管理.业务参数设置', '关闭'),
  ('系统管理.业务参数设置', '常用'), ('系统管理.业务参数设置', '收藏'), ('系统管理.业务参数设置', '问题'),
  ('系统管理.问题列表', '运行'), ('系统管理.问题列表', '查询'), ('系统管理.问题列表', '提问'), ('系统管理.问题列表', '回答'),
  ('系统管理.问题列表', '关闭'), ('系统管理.问题列表', '常用'), ('系统管理.问题列表', '收藏'), ('系统管理.问题列表', '问题'),
  ('系统管理.编辑回答', '运行'), ('系统管理.编辑回答', '保存'), ('系统管理.编辑回答', '插入图片'), ('系统管理.编辑回答', '粘贴图片'),
  ('系统管理.编辑回答', '关闭'), ('系统管理.编辑回答', '常用'), ('系统管理.编辑回答', '收藏'), ('系统管理.编辑回答', '问题'),
  ('系统管理.浏览问题回复', '运行'), ('系统管理.浏览问题回复', '关闭'), ('系统管理.浏览问题回复', '常用'), ('系统管理.浏览问题回复', '收藏'),
  ('系统管理.浏览问题回复', '问题'));

-- A user saved without a login code (员工号) gets one from the employees' numbering rule: EMP and four digits.
INSERT INTO seq_rule (row_id, bill_type, company_id, rule_no, rule_type, rule_value, x, y) VALUES
  ('SR.Employee.1', 'Employee', 'COM0001', 0, 'StaticText', 'EMP', 0, 0),
  ('SR.Employee.2', 'Employee', 'COM0001', 1, 'Sequence', '4,0', 0, 0);

-- The administrator's export rights on the employee list (基础资料.员工资料, where users are made; the others in seed.Base.sql).
INSERT INTO sys_user_privilege (pk_id, user_id, module, action)
SELECT 'ADM.基础资料.员工资料.' || column1, 'administrator', '基础资料.员工资料', column1 FROM (VALUES ('导出XLS'), ('导出CSV'));

-- The opening prepayments' type (期初, QC) that the opening list gives its new bills.
INSERT INTO bill_payment_type (bill_type_flag, bill_type_name, row_id) VALUES ('QC', '期初预付款', 'BPT.QC');

-- The administrator's rights on the opening receivables and prepayments lists.
INSERT INTO sys_user_privilege (pk_id, user_id, module, action)
SELECT 'ADM.' || m.column1 || '.' || a.column1, 'administrator', m.column1, a.column1
FROM (VALUES ('系统管理.系统初始化.期初应收账款'), ('系统管理.系统初始化.期初预付款')) m,
  (VALUES ('运行'), ('查询'), ('新增'), ('修改'), ('审核'), ('导入'), ('关闭'), ('常用'), ('收藏'), ('问题'), ('导出XLS'), ('导出CSV')) a;

-- One upgrade's notes for 系统管理.升级内容, of the server version the stand-in reports.
INSERT INTO upgrade_content (upgrade_id, version_text, create_time, content)
VALUES ('UC0001', '20080731_1830', '2008-07-31 18:30:00', '新增期初应收账款、期初预付款的录入。每日提醒列出到期的应收账款。');

-- The kinds of advice a trial user may leave when leaving the till (TryappUserAdviceEditForm).
INSERT INTO tryapp_user_advice_type (type_id, type_name) VALUES ('AT01', '界面操作'), ('AT02', '功能需求'), ('AT03', '其他');
