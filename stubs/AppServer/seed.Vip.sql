-- The system administrator's rights on the VIP screens brought into the build: the VIP list (VipListForm) and its
-- edit form (VipViewForm): the run right (运行) and each toolbar action.
INSERT INTO sys_user_privilege (pk_id, user_id, module, action)
SELECT 'ADM.' || column1 || '.' || column2, 'administrator', column1, column2 FROM (VALUES
  ('VIP管理.VIP客户资料', '运行'), ('VIP管理.VIP客户资料', '查询'), ('VIP管理.VIP客户资料', '查询本店客户'), ('VIP管理.VIP客户资料', '查询其他店客户'),
  ('VIP管理.VIP客户资料', 'ESC:重置'), ('VIP管理.VIP客户资料', '开通'), ('VIP管理.VIP客户资料', '停用'), ('VIP管理.VIP客户资料', '修改'),
  ('VIP管理.VIP客户资料', '浏览'), ('VIP管理.VIP客户资料', '充值'), ('VIP管理.VIP客户资料', '系统计算'), ('VIP管理.VIP客户资料', '手工调整'),
  ('VIP管理.VIP客户资料', '删除'), ('VIP管理.VIP客户资料', '批量升级'), ('VIP管理.VIP客户资料', '批量降级'), ('VIP管理.VIP客户资料', '批量修改'),
  ('VIP管理.VIP客户资料', '制卡'), ('VIP管理.VIP客户资料', '查询积分兑换'), ('VIP管理.VIP客户资料', '导入VIP资料'), ('VIP管理.VIP客户资料', '导出XLS'),
  ('VIP管理.VIP客户资料', '导出CSV'), ('VIP管理.VIP客户资料', '常用'), ('VIP管理.VIP客户资料', '收藏'), ('VIP管理.VIP客户资料', '问题'), ('VIP管理.VIP客户资料', '关闭'),
  ('VIP管理.VIP客户资料编辑', '运行'), ('VIP管理.VIP客户资料编辑', '保存'), ('VIP管理.VIP客户资料编辑', '常用'), ('VIP管理.VIP客户资料编辑', '收藏'),
  ('VIP管理.VIP客户资料编辑', '问题'), ('VIP管理.VIP客户资料编辑', '关闭'));

-- 新会员 (no discount: a level's discount is the rate off) upgrades to 普通会员 (seed.sql; its apply standard, 0 cumulative integral, is met by any integral); 王五 is a new member.
INSERT INTO vip_type (vip_type_id, rank, vip_type_name, applystandard, discount, conversion_integral, next_level_id, company_id, version)
VALUES ('VT0003', 0, '新会员', 0, 0, 1, 'VT0001', 'COM0001', '2024-01-01 00:00:00');
INSERT INTO vip (vip_id, vip_no, vip_inner_no, vip_name, vip_type_id, mobile, cumulative_integral, apply_date, is_used, company_id, oc_warehose_id, version)
VALUES ('V0003', 'V003', 'V003', '王五', 'VT0003', '13800000003', 1500, '2024-01-07 00:00:00', 1, 'COM0001', 'WH0001', '2024-01-07 00:00:00');
-- VIP业务参数's 价格类型 is R (零售参考价) or V (VIP零售价), the values its box offers.
UPDATE pub_vip_param_config SET vip_price_type = 'V';
