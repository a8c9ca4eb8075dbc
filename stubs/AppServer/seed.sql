-- Stand-in for the application server (stubs/AppServer): the data it starts with.
-- Tenant (customer code) DEMO; sign in as admin / 123. Passwords are stored as the client sends them: MD5 in hex.
-- The trial account TRIAL_ACCOUNT / TRIAL_PASSWORD signs in only through the client's trial flow.

INSERT INTO asp_customer (customer_id, customer_code, customer_no, name, is_reg, status_flag, login_num, version)
VALUES ('DEMO', 'DEMO', 'DEMO', '演示企业', 1, 'OP', 10, '2024-01-01 00:00:00');

INSERT INTO pub_company (com_id, com_no, com_name, com_desc, bill_prefix, small_bill_title, is_valid, created_by, created_time, version)
VALUES ('COM0001', '001', '演示总部', '演示总部', 'A', '演示总部', 1, 'administrator', '2024-01-01 00:00:00', '2024-01-01 00:00:00');

INSERT INTO pub_dept (dept_id, dept_no, dept_name, dept_code, is_stop, company_id, created_by, created_time, version)
VALUES ('DEPT0001', '01', '总经办', '01', 0, 'COM0001', 'administrator', '2024-01-01 00:00:00', '2024-01-01 00:00:00');

INSERT INTO pub_warehouse (warehouse_id, warehouse_no, warehouse_name, warehouse_type, is_stop, can_return, can_ration, can_retail, company_id, created_by, created_time, version)
VALUES ('WH0001', '001', '一号店', 'S', 0, 1, 1, 1, 'COM0001', 'administrator', '2024-01-01 00:00:00', '2024-01-01 00:00:00');

INSERT INTO pub_employee (emp_id, com_id, emp_no, emp_name, password, dept_id, allow_login, is_in_service, is_dimission, is_admin, is_valid, warehouse_id,
  allow_view_cost, allow_view_wholesale_price, all_shop_purview, all_customer_purview, all_franchisee_purview, created_by, created_time, version)
VALUES ('administrator', 'COM0001', 'admin', '管理员', '202cb962ac59075b964b07152d234b70', 'DEPT0001', 1, 1, 0, 1, 1, 'WH0001', 1, 1, 1, 1, 1, 'administrator', '2024-01-01 00:00:00', '2024-01-01 00:00:00');
INSERT INTO pub_employee (emp_id, com_id, emp_no, emp_name, password, dept_id, allow_login, is_in_service, is_dimission, is_admin, is_valid, warehouse_id, created_by, created_time, version)
VALUES ('TRIAL0001', 'COM0001', 'TRIAL_ACCOUNT', '试用用户', '19fa2877cff5daefc57be6eabcc251d7', 'DEPT0001', 1, 1, 0, 0, 1, 'WH0001', 'administrator', '2024-01-01 00:00:00', '2024-01-01 00:00:00');

INSERT INTO tryapp_account (login_code, customer_code, trial_days) VALUES ('TRIAL_ACCOUNT', 'DEMO', 15);

INSERT INTO sys_pos_user_actions (pk_id, user_id, can_present, can_spe_discount, max_discount, can_spe_vip, can_return, can_cash, max_bill_discount, max_scrape_zero, version)
VALUES ('PUA0001', 'administrator', 1, 1, 1, 1, 1, 1, 1, 1, '2024-01-01 00:00:00');
INSERT INTO sys_pos_user_actions (pk_id, user_id, can_present, can_spe_discount, max_discount, can_spe_vip, can_return, can_cash, max_bill_discount, max_scrape_zero, version)
VALUES ('PUA0002', 'TRIAL0001', 1, 1, 1, 1, 1, 1, 1, 1, '2024-01-01 00:00:00');

INSERT INTO pub_biz_param_config (param_id, company_id, monthly_close_date, tax_rate, imm_audit_purchase, imm_audit_stoio, imm_audit_sale, imm_account_after_audit, imm_audit_account, imm_print, scrape_zero, daily_close_date, version)
VALUES ('BPC0001', 'COM0001', '25', 0.17, 1, 1, 1, 1, 1, 0, '0', 0, '2024-01-01 00:00:00');

INSERT INTO pub_vip_param_config (pk_id, integral2cash_rate, new_vip_discount, company_id, vip_price_type, version)
VALUES ('VPC0001', 100, 0, 'COM0001', 'V1', '2024-01-01 00:00:00');

INSERT INTO vip_type (vip_type_id, rank, vip_type_name, applystandard, discount, conversion_integral, company_id, version)
VALUES ('VT0001', 1, '普通会员', 0, 0.95, 1, 'COM0001', '2024-01-01 00:00:00');
INSERT INTO vip_type (vip_type_id, rank, vip_type_name, applystandard, discount, conversion_integral, company_id, version)
VALUES ('VT0002', 2, '金卡会员', 1000, 0.9, 1, 'COM0001', '2024-01-01 00:00:00');

INSERT INTO vip (vip_id, vip_no, vip_inner_no, vip_name, vip_type_id, mobile, apply_date, is_used, company_id, oc_warehose_id, version)
VALUES ('V0001', 'V001', 'V001', '张三', 'VT0002', '13800000001', '2024-01-05 00:00:00', 1, 'COM0001', 'WH0001', '2024-01-05 00:00:00');
INSERT INTO vip (vip_id, vip_no, vip_inner_no, vip_name, vip_type_id, mobile, apply_date, is_used, company_id, oc_warehose_id, version)
VALUES ('V0002', 'V002', 'V002', '李四', 'VT0002', '13800000002', '2024-01-06 00:00:00', 1, 'COM0001', 'WH0001', '2024-01-06 00:00:00');

INSERT INTO vip_upgrade (pk_id, vip_id, org_vip_type_id, new_vip_type_id, upgrade_time, upgraded_flag_name, remark, created_by, created_time, version)
VALUES ('VU0001', 'V0001', 'VT0001', 'VT0002', datetime('now', 'start of month', '+1 day'), '升级', '累计消费达标', 'admin', datetime('now', 'start of month', '+1 day'), '2024-01-01 00:00:00');
INSERT INTO vip_upgrade (pk_id, vip_id, org_vip_type_id, new_vip_type_id, upgrade_time, upgraded_flag_name, remark, created_by, created_time, version)
VALUES ('VU0002', 'V0002', 'VT0001', 'VT0002', datetime('now', 'start of month', '+2 days'), '升级', '手工调整', 'admin', datetime('now', 'start of month', '+2 days'), '2024-01-01 00:00:00');

INSERT INTO pub_goods_type (goods_type_id, goods_type_name, code, goods_type_code, company_id, created_by, created_time, version)
VALUES ('GT0001', '服装', '01', '01', 'COM0001', 'administrator', '2024-01-01 00:00:00', '2024-01-01 00:00:00');

INSERT INTO pub_goods (goods_id, goods_no, goods_name, goods_type_id, barcode, is_stock, is_service, unit, hang_price, sale_type, company_id, created_by, created_time, version)
VALUES ('G0001', 'A001', '圆领T恤', 'GT0001', '6900000000011', 1, 0, '件', 59, 1, 'COM0001', 'administrator', '2024-01-01 00:00:00', '2024-01-01 00:00:00');
INSERT INTO pub_goods (goods_id, goods_no, goods_name, goods_type_id, barcode, is_stock, is_service, unit, hang_price, sale_type, company_id, created_by, created_time, version)
VALUES ('G0002', 'A002', '牛仔裤', 'GT0001', '6900000000028', 1, 0, '条', 129, 1, 'COM0001', 'administrator', '2024-01-01 00:00:00', '2024-01-02 00:00:00');
INSERT INTO pub_goods (goods_id, goods_no, goods_name, goods_type_id, barcode, is_stock, is_service, unit, hang_price, sale_type, company_id, created_by, created_time, version)
VALUES ('G0003', 'B001', '帆布鞋', 'GT0001', '6900000000035', 1, 0, '双', 89, 1, 'COM0001', 'administrator', '2024-01-01 00:00:00', '2024-01-03 00:00:00');

INSERT INTO pub_goods_biz_property (company_id, property_id, goods_id, retail_price, purch_price, wholesale_price, vip_retail_price, created_by, created_time, version)
VALUES ('COM0001', 'GBP0001', 'G0001', 59, 30, 45, 55, 'administrator', '2024-01-01 00:00:00', '2024-01-01 00:00:00');
INSERT INTO pub_goods_biz_property (company_id, property_id, goods_id, retail_price, purch_price, wholesale_price, vip_retail_price, created_by, created_time, version)
VALUES ('COM0001', 'GBP0002', 'G0002', 129, 70, 99, 119, 'administrator', '2024-01-01 00:00:00', '2024-01-02 00:00:00');
INSERT INTO pub_goods_biz_property (company_id, property_id, goods_id, retail_price, purch_price, wholesale_price, vip_retail_price, created_by, created_time, version)
VALUES ('COM0001', 'GBP0003', 'G0003', 89, 45, 69, 85, 'administrator', '2024-01-01 00:00:00', '2024-01-03 00:00:00');

INSERT INTO pub_barcode (barcode_id, goods_id, barcode_no, color, size_value, created_by, created_time, version)
VALUES ('BC0001', 'G0001', '6900000000011', '-', '-', 'administrator', '2024-01-01 00:00:00', '2024-01-01 00:00:00');
INSERT INTO pub_barcode (barcode_id, goods_id, barcode_no, color, size_value, created_by, created_time, version)
VALUES ('BC0002', 'G0002', '6900000000028', '-', '-', 'administrator', '2024-01-01 00:00:00', '2024-01-02 00:00:00');
INSERT INTO pub_barcode (barcode_id, goods_id, barcode_no, color, size_value, created_by, created_time, version)
VALUES ('BC0003', 'G0003', '6900000000035', '-', '-', 'administrator', '2024-01-01 00:00:00', '2024-01-03 00:00:00');

-- Which programs each employee may sign in to (the back office switches to the till and back only then), and the till settings of admin.
INSERT INTO employee_project (emp_id, project_id) VALUES ('administrator', 'GARTEDOR.MainUI');
INSERT INTO employee_project (emp_id, project_id) VALUES ('administrator', 'GARTEDOR.PosUI');
INSERT INTO sys_pos_config (pk_id, emp_id, warehouse_id, com_port, baud, machine_no, is_print_report, version)
VALUES ('PC0001', 'administrator', 'WH0001', 1, 9600, 1, 0, '2024-01-01 00:00:00');
-- The system administrator may run every screen of both programs (the client gives is_admin only the system
-- modules by itself; the rest comes from these rights, as the menus and ModuleProxy check them).
INSERT INTO sys_user_privilege (pk_id, user_id, module, action)
SELECT 'ADM.' || column1, 'administrator', column1, '运行' FROM (VALUES
  ('VIP管理.VIP业务参数'), ('VIP管理.VIP充值编辑'), ('VIP管理.VIP升级记录'), ('VIP管理.VIP卡编辑'), ('VIP管理.VIP客户资料'), ('VIP管理.VIP客户资料编辑'),
  ('价格体系.编辑调价资料'), ('基础资料.公告编辑'), ('基础资料.商品助记码规则'), ('基础资料.商品资料'), ('基础资料.增加仓库资料'), ('基础资料.增加供应商类型'), ('基础资料.增加品牌资料'),
  ('基础资料.增加商品类型'), ('基础资料.增加客户类型'), ('基础资料.增加部门资料'), ('基础资料.客户类别'), ('基础资料.导入商品资料'), ('基础资料.编辑供应商资料'), ('基础资料.编辑员工资料'),
  ('基础资料.编辑商品资料'), ('基础资料.编辑客户资料'), ('基础资料.编辑条码库资料'), ('基础资料.设置单据编号规则'), ('库存管理.仓库业务明细表'), ('库存管理.仓库业务汇总表'),
  ('库存管理.仓库业务统计'), ('库存管理.仓库局部盘点单'), ('库存管理.仓库每日业务明细表'), ('库存管理.库存安全设定'), ('库存管理.库存数量查询'), ('库存管理.库存金额查询'),
  ('库存管理.录入实盘数据'), ('库存管理.盘盈盘亏单浏览'), ('库存管理.调出单编辑'), ('批发管理.其他立账'), ('批发管理.应收账单编辑'), ('批发管理.批发价格体系'), ('批发管理.批发报价单'),
  ('批发管理.批发特价表'), ('批发管理.编辑批发价格体系'), ('批发管理.编辑批发报价单'), ('批发管理.销售发货'), ('批发管理.销售结算单编辑'), ('报表统计.VIP回头率分析'),
  ('报表统计.加盟商库存查询'), ('报表统计.加盟商零售统计'), ('报表统计.加盟零售单查询'), ('报表统计.合并公司零售报表'), ('报表统计.合并店铺零售报表(同比)'), ('报表统计.应付账单跟踪表'),
  ('报表统计.应收账单跟踪表'), ('报表统计.销售收入统计表'), ('系统管理.业务参数设置'), ('系统管理.关于'), ('系统管理.升级内容'), ('系统管理.库存导入编辑'), ('系统管理.期初应收账款编辑'),
  ('系统管理.期初预付款编辑'), ('系统管理.每日提醒'), ('系统管理.用户组管理编辑'), ('系统管理.皮肤设定'), ('系统管理.系统初始化.库存导入管理'), ('系统管理.系统初始化.期初预收款'),
  ('系统管理.系统初始化.系统初始化向导'), ('系统管理.编辑问题'), ('系统管理.问题管理'), ('采购管理.代销结算单编辑'), ('采购管理.入库验收'), ('采购管理.入库验收单编辑'),
  ('采购管理.应付账单编辑'), ('采购管理.手工立账'), ('采购管理.编辑采购特价单'), ('采购管理.编辑采购询价单'), ('采购管理.编辑采购退货单'), ('采购管理.采购结算单'), ('采购管理.预付款管理'),
  ('采购管理.预付款编辑'), ('销售管理.发货单'), ('销售管理.变换风格'), ('销售管理.库存查询'), ('销售管理.编辑问题'), ('零售管理.商品销售明细表'), ('零售管理.商品销售毛利表'),
  ('零售管理.商品销售汇总表'), ('零售管理.店铺业务汇总表'), ('零售管理.日结管理'), ('零售管理.申请调入单管理'), ('零售管理.编辑VIP特价促销单'), ('零售管理.编辑积分翻倍促销'),
  ('零售管理.编辑量大从优促销单'), ('零售管理.编辑零售特价促销单'), ('零售管理.营业员业绩汇总表'), ('零售管理.销售管理.补扣库存'), ('零售管理.零售促销.量大从优促销'),
  ('零售管理.零售促销.零售促销方案管理'), ('零售管理.零售分析.周一到周日零售分析'), ('零售管理.零售分析.每月零售分析'), ('零售管理.零售分析.零售时段分析'), ('零售管理.零售分析.零售每日趋势'),
  ('零售管理.零售定金单编辑'), ('零售管理.零售收银明细查询'), ('零售管理.零售收银编辑'), ('零售管理.零售数据接口'));
-- The trial account may open the navigation pages of both programs.
INSERT INTO sys_user_privilege (pk_id, user_id, module, action) VALUES ('UP0001', 'TRIAL0001', '系统管理.导航界面', '运行');
INSERT INTO sys_user_privilege (pk_id, user_id, module, action) VALUES ('UP0002', 'TRIAL0001', '销售管理.零售管理.模块导航', '运行');
