-- The till (issue 21): the cashier's right to the till's navigation, whose module name carries the till's root (销售管理).
INSERT INTO sys_user_privilege (pk_id, user_id, module, action) VALUES ('CSH.POSNAV', 'EMP0002', '销售管理.零售管理.模块导航', '运行');
