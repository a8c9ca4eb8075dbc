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
-- The trial account may open the navigation pages of both programs.
INSERT INTO sys_user_privilege (pk_id, user_id, module, action) VALUES ('UP0001', 'TRIAL0001', '系统管理.导航界面', '运行');
INSERT INTO sys_user_privilege (pk_id, user_id, module, action) VALUES ('UP0002', 'TRIAL0001', '销售管理.零售管理.模块导航', '运行');
