-- The till's daily close: admin's rights on 零售管理.日结管理 (the form's module and its actions).
INSERT INTO sys_user_privilege (pk_id, user_id, module, action)
SELECT 'ADM.零售管理.日结管理.' || column1, 'administrator', '零售管理.日结管理', column1 FROM (VALUES
  ('运行'), ('日结'), ('取消日结'), ('打印日结单'), ('关闭'), ('常用'), ('收藏'), ('问题'));
-- The till's receive-in (库存管理.调入单, ReceiveInEditForm): admin's rights, and the cashier's to receive goods into the shop.
INSERT INTO sys_user_privilege (pk_id, user_id, module, action)
SELECT 'RI.' || column1 || '.' || column2, column1, '库存管理.调入单', column2 FROM (VALUES
  ('administrator', '运行'), ('administrator', '增行'), ('administrator', '删行'), ('administrator', '保存'), ('administrator', '审核'),
  ('administrator', '弃审'), ('administrator', '作废'),
  ('EMP0002', '运行'), ('EMP0002', '增行'), ('EMP0002', '删行'), ('EMP0002', '保存'), ('EMP0002', '审核'));
-- The move-in list the receive-in refreshes after an audit (库存管理.调入单管理): the cashier may run it.
INSERT INTO sys_user_privilege (pk_id, user_id, module, action) VALUES ('RI.EMP0002.调入单管理.运行', 'EMP0002', '库存管理.调入单管理', '运行');
-- The till's questions and answers (销售管理.编辑问题 / 问题列表 / 编辑回答): admin's rights, and the cashier's to ask and answer.
INSERT INTO sys_user_privilege (pk_id, user_id, module, action)
SELECT 'QA.' || column1 || '.' || column2 || '.' || column3, column1, column2, column3 FROM (VALUES
  ('administrator', '销售管理.问题列表', '运行'), ('administrator', '销售管理.问题列表', '查询'), ('administrator', '销售管理.问题列表', '提问'),
  ('administrator', '销售管理.问题列表', '回答'), ('administrator', '销售管理.问题列表', '关闭'), ('administrator', '销售管理.问题列表', '常用'),
  ('administrator', '销售管理.问题列表', '收藏'), ('administrator', '销售管理.问题列表', '问题'), ('administrator', '销售管理.编辑回答', '运行'),
  ('administrator', '销售管理.编辑回答', '保存'), ('administrator', '销售管理.编辑回答', '插入图片'), ('administrator', '销售管理.编辑回答', '粘贴图片'),
  ('administrator', '销售管理.编辑回答', '关闭'), ('administrator', '销售管理.编辑回答', '常用'), ('administrator', '销售管理.编辑回答', '收藏'),
  ('administrator', '销售管理.编辑回答', '问题'),
  ('EMP0002', '销售管理.编辑问题', '运行'), ('EMP0002', '销售管理.编辑问题', '保存'), ('EMP0002', '销售管理.问题列表', '运行'),
  ('EMP0002', '销售管理.问题列表', '查询'), ('EMP0002', '销售管理.问题列表', '提问'), ('EMP0002', '销售管理.问题列表', '回答'),
  ('EMP0002', '销售管理.编辑回答', '运行'), ('EMP0002', '销售管理.编辑回答', '保存'));
