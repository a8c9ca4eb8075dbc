-- A VIP type whose discount is the rate off, as the till prices it (price x (1 - discount)), and a permanent card of it
-- (VipInputCtl refuses a card that is neither permanent nor within its dates).
INSERT INTO vip_type (vip_type_id, rank, vip_type_name, applystandard, discount, conversion_integral, use_times, company_id, version)
VALUES ('VT0004', 3, '银卡会员', 0, 0.1, 1, 9999, 'COM0001', '2024-01-01 00:00:00');
INSERT INTO vip (vip_id, vip_no, vip_inner_no, vip_name, vip_type_id, mobile, apply_date, is_used, is_permanent, vip_integral, cumulative_integral, cumulative_amount, company_id, oc_warehose_id, version)
VALUES ('V0004', 'V004', 'V004', '孙八', 'VT0004', '13800000004', '2024-01-07 00:00:00', 1, 1, 100, 100, 0, 'COM0001', 'WH0002', '2024-01-07 00:00:00');
-- The second shop's stock of the T-shirt in white M, sold by its barcode at the till.
INSERT INTO stock (stock_id, warehouse_id, goods_id, qty, en_route_qty, out_route_qty, price, size_value, color, company_id, cost_money, version)
VALUES ('STKPOS01', 'WH0002', 'G0001', 5, 0, 0, 30, 'M', '白色', 'COM0001', 150, '2024-01-01 00:00:00');
-- An audited deposit of 50 taken in the second shop for a pair of canvas shoes, to be used at the till.
INSERT INTO retail_deposit (bill_id, bill_no, bill_date, warehouse_id, amount, matched_amount, bill_amount, bill_state_flag, client_name, tel1, emp_id, pay_type_id, created_by, created_time, version)
VALUES ('RD0001', 'RE202401100001', '2024-01-10 00:00:00', 'WH0002', 50, 0, 89, 'OP', '钱七', '13900000007', 'EMP0002', '现金', 'EMP0002', '2024-01-10 00:00:00', '2024-01-10 00:00:00');
INSERT INTO retail_dep_detail (detail_id, bill_id, goods_id, goods_no_of_g, goods_name_of_g, color, size_value, qty, original_sale_price, sale_price, discount, amount, is_present, is_redemption_points, is_return)
VALUES ('RDD0001', 'RD0001', 'G0003', 'B001', '帆布鞋', '-', '-', 1, 89, 89, 0, 89, 0, 0, 0);
-- An initialised card not yet issued, for a new VIP opened at the till (VIP开卡 takes only such a card).
INSERT INTO vip (vip_id, vip_no, vip_inner_no, vip_type_id, apply_date, is_used, is_permanent, vip_integral, cumulative_integral, cumulative_amount, company_id, version)
VALUES ('V0005', 'V005', 'V005', 'VT0004', '2024-01-07 00:00:00', 0, 1, 0, 0, 0, 'COM0001', '2024-01-07 00:00:00');
-- The administrator may change a bill's date at the till (PosInputBillDate asks for this right).
INSERT INTO sys_user_privilege (pk_id, user_id, module, action) VALUES ('ADM.零售管理.POS系统.零售收银.修改开单日期', 'administrator', '零售管理.POS系统', '零售收银.修改开单日期');
