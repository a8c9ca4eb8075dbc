-- Stand-in for the application server (stubs/AppServer): seed rows of the reports. The franchisee 西湖加盟店 (COM0002) has a
-- shop of its own with some stock, which the franchisee stock and retail reports of its head office (COM0001) read.
INSERT INTO pub_warehouse (warehouse_id, warehouse_no, warehouse_name, warehouse_type, is_stop, can_return, can_ration, can_retail, company_id, created_by, created_time, version)
VALUES ('WH0003', '003', '西湖加盟店', 'S', 0, 1, 1, 1, 'COM0002', 'administrator', '2024-01-01 00:00:00', '2024-01-01 00:00:00');
INSERT INTO stock (stock_id, warehouse_id, goods_id, qty, en_route_qty, out_route_qty, price, size_value, color, company_id, cost_money, version)
SELECT 'STKWH0003' || g.goods_id, 'WH0003', g.goods_id, 5, 0, 0, p.purch_price, '-', '-', 'COM0002', p.purch_price * 5, '2024-01-01 00:00:00'
FROM pub_goods g JOIN pub_goods_biz_property p ON p.goods_id = g.goods_id;
-- The four sales reports have no menu entry (IsShowInMenu = false) and nothing else opens them: the administrator keeps them
-- among his favourites (我的收藏), where the main window's navigation lists them.
INSERT INTO mod_collection (pk_id, user_id, module_name, caption, index_of, image) VALUES
  ('MCR1', 'administrator', '零售管理.商品销售明细表', '商品销售明细表', 1, '报表'),
  ('MCR2', 'administrator', '零售管理.商品销售毛利表', '商品销售毛利表', 2, '报表'),
  ('MCR3', 'administrator', '零售管理.商品销售汇总表', '商品销售汇总表', 3, '报表'),
  ('MCR4', 'administrator', '零售管理.营业员业绩汇总表', '营业员业绩汇总表', 4, '报表');
