-- Stand-in for the application server (stubs/AppServer): the seed rows of master data and prices.
-- Two brands for the goods tree by brand and the goods-code rule; brands and suppliers hang under the tree's root (001).
INSERT INTO pub_brand (brand_id, brand_no, brand_name, code, pid, company_id, is_valid, version) VALUES
  ('BR0001', 'B01', '春风', 'B01', '001', 'COM0001', 1, '2024-01-01 00:00:00'), ('BR0002', 'B02', '秋实', 'B02', '001', 'COM0001', 1, '2024-01-01 00:00:00');
UPDATE pub_supplier SET pid = '001';
UPDATE pub_goods SET brand_id = 'BR0001' WHERE goods_id IN ('G0001', 'G0002');
UPDATE pub_goods SET brand_id = 'BR0002' WHERE goods_id = 'G0003';
-- Every seeded price type holds a price per goods (按商品价格), so it can be adjusted by a price-adjustment sheet.
UPDATE price_type SET price_flag = 'P';
-- The goods' mnemonic code is made from the rule 基础资料.商品助记码规则 designs.
UPDATE pub_biz_param_config SET goods_code_flag = 1;
-- The rule itself (基础资料.商品助记码规则): the goods type's code and a 3-digit sequence; it also numbers a new goods saved
-- without a number (编辑商品资料's <系统自动编码>).
INSERT INTO goods_code_rule (rule_id, rule_no, rule_type, rule_value, x, y) VALUES
  ('GCR01', 0, 'GoodsType', '', 10, 10), ('GCR02', 1, 'Sequence', '3,0', 130, 10);
-- A goods type's code places it in 商品资料's type tree: three digits a level under the tree's root 001 (GoodsTypeUtil).
UPDATE pub_goods_type SET code = '001001' WHERE goods_type_id = 'GT0001';
-- The goods' default supplier is read from its business property (the goods list's tree by supplier, the edit form).
UPDATE pub_goods_biz_property SET default_supplier_id = (SELECT g.default_supplier_id FROM pub_goods g WHERE g.goods_id = pub_goods_biz_property.goods_id);
-- The customer categories hang under the category tree's root (inside code 1000) with their own inside codes.
UPDATE customer_type SET parent_id = '1000', inside_id = '1000' || substr('0000' || substr(customer_type_id, 3), -4);
-- The lists the navigation's 供应商资料 and 客户资料 open (their edit forms have their rights in seed.sql).
INSERT INTO sys_user_privilege (pk_id, user_id, module, action)
SELECT 'ADM.' || column1 || '.' || column2, 'administrator', column1, column2 FROM (VALUES
  ('基础资料.供应商资料', '运行'), ('基础资料.供应商资料', '查询'), ('基础资料.供应商资料', '新增'), ('基础资料.供应商资料', '修改'), ('基础资料.供应商资料', '浏览'),
  ('基础资料.供应商资料', '关闭'), ('基础资料.供应商资料', '常用'), ('基础资料.供应商资料', '收藏'), ('基础资料.供应商资料', '问题'), ('基础资料.供应商资料', 'ESC:重置'),
  ('基础资料.客户资料', '运行'), ('基础资料.客户资料', '查询'), ('基础资料.客户资料', '新增'), ('基础资料.客户资料', '修改'), ('基础资料.客户资料', '浏览'),
  ('基础资料.客户资料', '关闭'), ('基础资料.客户资料', '常用'), ('基础资料.客户资料', '收藏'), ('基础资料.客户资料', '问题'), ('基础资料.客户资料', 'ESC:重置'));
-- Adding a supplier category from the supplier category picker needs the right to the categories (基础资料.供应商类别).
INSERT INTO sys_user_privilege (pk_id, user_id, module, action) VALUES ('ADM.基础资料.供应商类别.运行', 'administrator', '基础资料.供应商类别', '运行');
-- Bulletins (系统通知 on the main window's navigation, 基础资料.公告编辑): one category and the three states the requests set.
INSERT INTO bulletin_type (bulletin_type_id, bulletin_type_name, bulletin_type_no, version) VALUES ('BT0001', '公司公告', '01', '2024-01-01 00:00:00');
INSERT INTO bulletin_state (row_id, flag, name) VALUES ('OP', 'OP', '未发布'), ('IS', 'IS', '已发布'), ('CC', 'CC', '作废');
-- The employee list the navigation's 员工资料 opens (its editor 基础资料.编辑员工资料 has its rights in seed.sql).
INSERT INTO sys_user_privilege (pk_id, user_id, module, action)
SELECT 'ADM.' || column1 || '.' || column2, 'administrator', column1, column2 FROM (VALUES
  ('基础资料.员工资料', '运行'), ('基础资料.员工资料', '查询'), ('基础资料.员工资料', '新增'), ('基础资料.员工资料', '修改'), ('基础资料.员工资料', '浏览'),
  ('基础资料.员工资料', '关闭'), ('基础资料.员工资料', '常用'), ('基础资料.员工资料', '收藏'), ('基础资料.员工资料', '问题'), ('基础资料.员工资料', 'ESC:重置'));
-- The lists the navigation's 品牌资料, 商品类型 and 组织架构 open: they only add (增加品牌资料, 增加商品类型, 增加部门资料,
-- 增加仓库资料, rights in seed.sql), so no 修改 or 浏览.
INSERT INTO sys_user_privilege (pk_id, user_id, module, action)
SELECT 'ADM.' || m.column1 || '.' || a.column1, 'administrator', m.column1, a.column1
FROM (VALUES ('基础资料.品牌资料'), ('基础资料.商品类型'), ('基础资料.组织架构')) m,
  (VALUES ('运行'), ('查询'), ('新增'), ('关闭'), ('常用'), ('收藏'), ('问题'), ('ESC:重置')) a;
INSERT INTO sys_user_privilege (pk_id, user_id, module, action) VALUES ('ADM.基础资料.组织架构.新增仓库', 'administrator', '基础资料.组织架构', '新增仓库');
-- The barcode library's list (基础资料.条码库资料) and its editor's 新增 (its other rights are in seed.sql).
INSERT INTO sys_user_privilege (pk_id, user_id, module, action)
SELECT 'ADM.基础资料.条码库资料.' || column1, 'administrator', '基础资料.条码库资料', column1 FROM (VALUES
  ('运行'), ('查询'), ('新增'), ('修改'), ('浏览'), ('关闭'), ('常用'), ('收藏'), ('问题'), ('ESC:重置'));
