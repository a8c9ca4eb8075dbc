-- The till's daily close (issue 22): admin's rights on 零售管理.日结管理 (the form's module and its actions).
INSERT INTO sys_user_privilege (pk_id, user_id, module, action)
SELECT 'ADM.零售管理.日结管理.' || column1, 'administrator', '零售管理.日结管理', column1 FROM (VALUES
  ('运行'), ('日结'), ('取消日结'), ('打印日结单'), ('关闭'), ('常用'), ('收藏'), ('问题'));
