-- Stand-in for the application server (stubs/AppServer): the schema of its SQLite database.
-- The tables the client's local copy also has (009 SQLiteUpgrade.CreateSQL) keep the client's definitions, with the
-- columns its upgrade scripts add; asp_customer, tryapp_*, error_log, help_map, asp_module_exp, sys_user_privilege,
-- sys_user_views and mod_collection are the stand-in's own (tenant, trial, logs, sign-in lists).

CREATE TABLE asp_customer
(
  customer_id varchar(36) NOT NULL,
  customer_code varchar(20) NOT NULL,
  customer_no varchar(20),
  name varchar(200) NOT NULL,
  is_reg integer DEFAULT 1,
  status_flag varchar(2),
  login_num integer DEFAULT 0,
  version datetime,
  PRIMARY KEY (customer_id)
);

-- the trial account: signs in only in trial mode, on machines registered in tryapp_user_info for trial_days
CREATE TABLE tryapp_account
(
  login_code varchar(20) NOT NULL,
  customer_code varchar(20) NOT NULL,
  trial_days integer NOT NULL,
  PRIMARY KEY (login_code)
);

CREATE TABLE tryapp_user_info
(
  user_id varchar(36) NOT NULL,
  mac varchar(50) NOT NULL,
  host varchar(100),
  try_app_date datetime NOT NULL,
  user_name varchar(50),
  comp varchar(200),
  sex varchar(10),
  address varchar(200),
  email varchar(100),
  qq varchar(50),
  tel1 varchar(50),
  tel2 varchar(50),
  mobile1 varchar(50),
  mobile2 varchar(50),
  operation_categories varchar(200),
  remark varchar(500),
  oem_product_id varchar(50),
  created_by varchar(50),
  created_time datetime,
  version datetime,
  PRIMARY KEY (user_id)
);

CREATE TABLE error_log
(
  id varchar(36) NOT NULL,
  submiter varchar(50),
  submiter_company varchar(200),
  submiter_time datetime,
  error_prompt_message text,
  error_source text,
  error_trace_message text,
  log_level varchar(10),
  PRIMARY KEY (id)
);

CREATE TABLE help_map
(
  pk_id varchar(36) NOT NULL,
  module_name varchar(100) NOT NULL,
  url varchar(500),
  version datetime,
  PRIMARY KEY (pk_id)
);

CREATE TABLE asp_module_exp
(
  pk_id varchar(36) NOT NULL,
  module_name varchar(100) NOT NULL,
  explain varchar(500),
  version datetime,
  PRIMARY KEY (pk_id)
);

CREATE TABLE sys_user_privilege
(
  pk_id varchar(36) NOT NULL,
  user_id varchar(36) NOT NULL,
  module varchar(100) NOT NULL,
  action varchar(100) NOT NULL,
  PRIMARY KEY (pk_id)
);

CREATE TABLE sys_user_views
(
  pk_id varchar(36) NOT NULL,
  user_id varchar(36) NOT NULL,
  module varchar(100) NOT NULL,
  action varchar(100) NOT NULL,
  PRIMARY KEY (pk_id)
);

CREATE TABLE mod_collection
(
  pk_id varchar(36) NOT NULL,
  user_id varchar(36) NOT NULL,
  module_name varchar(100),
  caption varchar(100),
  location_x integer,
  location_y integer,
  size_width double precision,
  size_height double precision,
  image varchar(100),
  index_of integer,
  version datetime,
  PRIMARY KEY (pk_id)
);

CREATE TABLE pub_company
(
  com_id varchar(36) NOT NULL,
  com_no varchar(20) NOT NULL,
  com_name varchar(200) NOT NULL,
  com_desc varchar(200) NOT NULL,
  coperater varchar(50),
  phone varchar(50),
  address varchar(50),
  zipcode varchar(50),
  fax varchar(50),
  e_mail varchar(50),
  website varchar(50),
  remark varchar(500),
  created_by varchar(36),
  created_time datetime,
  updated_by varchar(36),
  updated_time datetime,
  version datetime,
  parent_id varchar(36),
  inside_id varchar(40),
  ref_customer_id varchar(36),
  bill_prefix varchar(10) NOT NULL,
  small_bill_title varchar(100),
  is_valid integer DEFAULT 1,
  refresh_price_time datetime,
  PRIMARY KEY (com_id)
);

CREATE TABLE pub_dept
(
  dept_id varchar(36) NOT NULL,
  dept_no varchar(50) NOT NULL,
  dept_name varchar(50) NOT NULL,
  parent_id varchar(36),
  dept_code varchar(50),
  tel varchar(50),
  fax varchar(50),
  email varchar(50),
  remark varchar(500),
  created_by varchar(36),
  created_time datetime,
  updated_by varchar(36),
  updated_time datetime,
  version datetime,
  is_stop integer,
  company_id varchar(36) NOT NULL,
  PRIMARY KEY (dept_id)
);

CREATE TABLE pub_employee
(
  emp_id varchar(36) NOT NULL,
  com_id varchar(36),
  emp_no varchar(20) NOT NULL,
  emp_name varchar(20) NOT NULL,
  outside_card_no varchar(20),
  inside_card_no varchar(20),
  password varchar(50),
  dept_id varchar(36),
  allow_login integer DEFAULT 1,
  is_in_service integer NOT NULL,
  is_dimission integer NOT NULL,
  enroll_date datetime,
  dismiss_date datetime,
  position varchar(36),
  id_card varchar(30),
  address varchar(100),
  tel varchar(50),
  mobile varchar(50),
  e_mail varchar(50),
  post_code varchar(10),
  is_marriage integer,
  sex varchar(2),
  birthday datetime,
  political_status varchar(36),
  born_on varchar(20),
  race varchar(36),
  degree varchar(36),
  remark varchar(500),
  skin_name varchar(200),
  created_by varchar(36),
  dept_by varchar(36),
  created_time datetime,
  updated_by varchar(36),
  updated_time datetime,
  version datetime,
  is_auto_remind integer,
  parent_id varchar(36),
  is_admin integer DEFAULT 0,
  is_valid integer DEFAULT 1,
  warehouse_id varchar(36),
  allow_view_cost integer DEFAULT 0,
  allow_view_wholesale_price integer DEFAULT 0,
  all_shop_purview integer DEFAULT 0,
  all_customer_purview integer DEFAULT 0,
  all_franchisee_purview integer DEFAULT 0,
  PRIMARY KEY (emp_id)
);

CREATE TABLE pub_warehouse
(
  warehouse_id varchar(36) NOT NULL,
  warehouse_no varchar(50) NOT NULL,
  warehouse_name varchar(50) NOT NULL,
  warehouse_type varchar(2) NOT NULL,
  is_stop integer NOT NULL,
  can_return integer NOT NULL,
  can_ration integer NOT NULL,
  can_retail integer NOT NULL,
  address varchar(200),
  area varchar(50),
  principal_id varchar(36),
  tel varchar(50),
  fax varchar(50),
  remark varchar(500),
  dept_by varchar(36),
  created_by varchar(36),
  created_time datetime,
  updated_by varchar(36),
  updated_time datetime,
  version datetime,
  parent_id varchar(36),
  price_type_id varchar(36),
  company_id varchar(36) NOT NULL,
  barcode_scan_type integer DEFAULT 1,
  PRIMARY KEY (warehouse_id)
);

CREATE TABLE pub_biz_param_config
(
  param_id varchar(36) NOT NULL,
  io_billmoney_visible integer DEFAULT 0,
  monthly_close_date varchar(20),
  use_pricetype integer DEFAULT 1,
  version datetime,
  format_money_point integer DEFAULT 2,
  tax_rate numeric(16,6),
  imm_audit_purchase integer,
  imm_audit_stoio integer,
  imm_audit_sale integer,
  imm_account_after_audit integer,
  imm_audit_account integer,
  imm_print integer,
  vague_qty integer DEFAULT 1,
  vague_count integer DEFAULT 10,
  scrape_zero varchar(50),
  is_start_using integer DEFAULT 0,
  daily_close_date integer,
  goods_code_flag integer DEFAULT 2,
  is_use_color integer DEFAULT 0,
  is_use_sizevalue integer DEFAULT 0,
  is_use_property1 integer DEFAULT 0,
  is_use_property2 integer DEFAULT 0,
  is_use_property3 integer DEFAULT 0,
  property1_name varchar(20),
  property2_name varchar(20),
  property3_name varchar(20),
  hide_noprivilege integer NOT NULL DEFAULT 1,
  is_exceed_purch_goods integer DEFAULT 0,
  exceed_purch_count numeric(16,4) DEFAULT 0,
  is_exceed_wholesale_goods integer DEFAULT 0,
  exceed_wholesale_count numeric(16,4) DEFAULT 0,
  company_id varchar(36) NOT NULL,
  format_qty varchar(20) DEFAULT '###,##0',
  format_qty_point integer DEFAULT 0,
  is_use_data_purview integer DEFAULT 0,
  format_price varchar(20) DEFAULT '###,##0.00',
  format_price_point integer DEFAULT 2,
  format_money varchar(20) DEFAULT '###,##0.00',
  is_use_sensitive_field_purview integer DEFAULT 0,
  allow_negative_stock integer NOT NULL DEFAULT 0,
  pos_query_vip_purview integer DEFAULT 1,
  is_retail_salesmaman_not_null integer DEFAULT 1,
  is_retail_salesman_default_cashier integer DEFAULT 1,
  is_retail_multi_salesman integer DEFAULT 0,
  pos_query_other_shop_vip_rowcount integer DEFAULT 3,
  pos_need_confirm_before_print integer DEFAULT 1,
  is_use_customer_data_purview integer DEFAULT 0,
  has_franchisee integer NOT NULL DEFAULT 0,
  has_consignment integer NOT NULL DEFAULT 0,
  has_retail integer NOT NULL DEFAULT 1,
  has_vip integer NOT NULL DEFAULT 1,
  allow_shop_adjust_vip_integral integer NOT NULL DEFAULT 0,
  need_ref_bill_when_return integer NOT NULL DEFAULT 1,
  pos_allow_price_over_original integer NOT NULL DEFAULT 0,
  has_wholesale integer NOT NULL DEFAULT 1,
  allow_save_when_negative_stock integer NOT NULL DEFAULT 1,
  receivable_date_rule integer DEFAULT 0,
  payable_date_rule integer DEFAULT 0,
  pos_date_purview integer DEFAULT 0,
  pos_allow_zero_price integer DEFAULT 0,
  update_jm_purch_price integer DEFAULT 1,
  update_jm_retail_price integer DEFAULT 0,
  has_jewelry integer DEFAULT 0,
  pos_merge_same integer DEFAULT 1,
  color_property1_order varchar(10) DEFAULT 'B-C',
  pos_clear_barcode integer DEFAULT 0,
  has_sqn integer DEFAULT 0,
  has_k3 integer DEFAULT 0,
  PRIMARY KEY (param_id)
);

CREATE TABLE pub_vip_param_config
(
  pk_id varchar(36) NOT NULL,
  integralcash integer NOT NULL DEFAULT 0,
  use_recommend_type integer NOT NULL DEFAULT 0,
  use_double_integral integer NOT NULL DEFAULT 0,
  version datetime,
  integral2cash_rate integer,
  new_vip_discount integer,
  company_id varchar(36) NOT NULL,
  vip_birthday_before integer NOT NULL DEFAULT 0,
  vip_birthday_after integer NOT NULL DEFAULT 0,
  allow_modify_integral_or_not integer NOT NULL DEFAULT 0,
  vip_price_type varchar(2) NOT NULL,
  auto_upgrade_after_retail integer DEFAULT 0,
  can_input_mobible integer DEFAULT 0,
  PRIMARY KEY (pk_id)
);

CREATE TABLE pub_goods_type
(
  goods_type_id varchar(36) NOT NULL,
  goods_type_name varchar(20) NOT NULL,
  code varchar(50) NOT NULL,
  parent_id varchar(36),
  remark varchar(500),
  created_by varchar(36),
  created_time datetime,
  updated_by varchar(36),
  updated_time datetime,
  version datetime,
  goods_type_code character(4),
  company_id varchar(36) NOT NULL,
  seq_id integer DEFAULT 100,
  PRIMARY KEY (goods_type_id)
);

CREATE TABLE pub_goods
(
  goods_id varchar(36) NOT NULL,
  goods_no varchar(20) NOT NULL,
  goods_name varchar(50) NOT NULL,
  goods_desc varchar(50),
  goods_type_id varchar(36) NOT NULL,
  fee_type_id varchar(36),
  barcode varchar(50),
  is_stock integer NOT NULL,
  is_service integer NOT NULL,
  invoice_type varchar(36),
  stock_min integer,
  stock_max integer,
  remark varchar(500),
  dept_by varchar(36),
  created_by varchar(36) NOT NULL,
  created_time datetime NOT NULL,
  updated_by varchar(36),
  updated_time datetime,
  version datetime,
  icon bytea,
  unit varchar(50),
  spec varchar(50),
  is_set integer,
  is_present integer,
  barter_integral integer,
  series varchar(50),
  brand_id varchar(36),
  hang_price numeric(16,6),
  sale_type integer NOT NULL DEFAULT 1,
  in_tax_rate double precision,
  out_tax_rate double precision,
  origin varchar(200),
  gs_type_flag character(1) DEFAULT '0',
  default_supplier_id varchar(36),
  qty numeric(16,6) DEFAULT 0,
  goods_code varchar(20),
  years varchar(30),
  market_time varchar(30),
  is_stop integer DEFAULT 0,
  color_group_id varchar(36),
  size_value_group_id varchar(36),
  property1_group_id varchar(36),
  company_id varchar(36) NOT NULL,
  retail_price_type varchar(10),
  PRIMARY KEY (goods_id)
);

CREATE TABLE pub_goods_biz_property
(
  company_id varchar(36) NOT NULL,
  property_id varchar(36) NOT NULL,
  goods_id varchar(36) NOT NULL,
  retail_price double precision,
  purch_price double precision,
  wholesale_price double precision,
  stock_min numeric(16,6),
  stock_max numeric(16,6),
  remark varchar(500),
  created_by varchar(20) NOT NULL,
  created_time datetime NOT NULL,
  updated_by varchar(20),
  updated_time datetime,
  version datetime,
  is_present integer,
  barter_integral integer,
  vip_retail_price double precision,
  default_supplier_id varchar(36),
  is_stop integer,
  vip_retail_price2 numeric(10,2) DEFAULT 0,
  vip_retail_price3 numeric(10,2) DEFAULT 0,
  vip_retail_price4 numeric(10,2) DEFAULT 0,
  vip_retail_price5 numeric(10,2) DEFAULT 0,
  reasonable_qty double precision,
  stock_qty double precision,
  retail_performance_price double precision,
  stock_warehouse_id varchar(36),
  PRIMARY KEY (property_id)
);

CREATE TABLE pub_barcode
(
  barcode_id varchar(36) NOT NULL,
  goods_id varchar(36) NOT NULL,
  barcode_no varchar(50) NOT NULL,
  color varchar(10) NOT NULL,
  size_value varchar(10) NOT NULL,
  created_by varchar(20) NOT NULL,
  created_time datetime,
  updated_by varchar(20),
  updated_time datetime,
  version datetime,
  property1 varchar(36) DEFAULT '-',
  property2 varchar(36) DEFAULT '-',
  property3 varchar(36) DEFAULT '-',
  PRIMARY KEY (barcode_id)
);

CREATE TABLE vip_type
(
  vip_type_id varchar(36) NOT NULL,
  rank integer NOT NULL,
  vip_type_name varchar(50),
  applystandard integer,
  version datetime,
  discount numeric(16,6),
  remark varchar(300),
  conversion_integral integer,
  next_level_id varchar(36),
  company_id varchar(36) NOT NULL,
  use_times integer DEFAULT 9999999,
  price_type varchar(10) DEFAULT 'V1',
  PRIMARY KEY (vip_type_id)
);

CREATE TABLE vip_upgrade
(
  pk_id varchar(36) NOT NULL,
  vip_id varchar(36) NOT NULL,
  org_vip_type_id varchar(36),
  new_vip_type_id varchar(36),
  upgrade_time datetime,
  upgraded_flag_name varchar(10),
  ref_bill_id varchar(36),
  remark varchar(300),
  created_by varchar(20),
  created_time datetime,
  version datetime,
  PRIMARY KEY (pk_id)
);

CREATE TABLE vip
(
  vip_id varchar(36) NOT NULL,
  vip_name varchar(50),
  is_permanent integer NOT NULL DEFAULT 0,
  from_date datetime,
  to_date datetime,
  vip_type_id varchar(36),
  vip_no varchar(24) NOT NULL,
  vip_inner_no varchar(36) NOT NULL,
  vip_integral money,
  cumulative_amount money,
  cumulative_integral money,
  sex character(1),
  cert_id varchar(36),
  id_card varchar(20),
  birthday date,
  degree_type_id varchar(36),
  born_on varchar(20),
  marriage integer,
  address varchar(255),
  post_code varchar(20),
  mobile varchar(60),
  phone varchar(60),
  e_mail varchar(60),
  stature money,
  weight money,
  apply_date datetime NOT NULL,
  remark varchar(500),
  is_used integer DEFAULT 0,
  status_flag varchar(2),
  created_by varchar(20),
  created_time datetime,
  updated_by varchar(20),
  updated_time datetime,
  audited_by varchar(20),
  audited_time datetime,
  version datetime,
  pass_word varchar(20),
  recommender varchar(36),
  company_id varchar(36) NOT NULL,
  oc_warehose_id varchar(36),
  birthday_map date,
  upgraded_time datetime,
  used_times integer DEFAULT 0,
  money_add_total money DEFAULT 0,
  money_present_total money DEFAULT 0,
  money_now money DEFAULT 0,
  money_used money DEFAULT 0,
  recommending_qty integer DEFAULT 0,
  recommending_amt integer DEFAULT 0,
  recommending_point integer DEFAULT 0,
  PRIMARY KEY (vip_id)
);

CREATE TABLE sys_pos_user_actions
(
  pk_id varchar(36) NOT NULL,
  user_id varchar(36),
  can_present integer,
  can_spe_discount integer,
  max_discount double precision,
  can_spe_vip integer,
  can_return integer,
  can_cash integer,
  version datetime,
  max_bill_discount double precision DEFAULT 0,
  max_scrape_zero double precision,
  PRIMARY KEY (pk_id)
);

CREATE TABLE pub_brand
(
  brand_id varchar(36) NOT NULL,
  brand_no varchar(20) NOT NULL,
  brand_name varchar(50) NOT NULL,
  supplier varchar(200),
  contact varchar(50),
  tel varchar(50),
  e_mail varchar(50),
  remark varchar(300),
  version datetime,
  brand_code character(4),
  company_id varchar(36) NOT NULL,
  is_valid integer NOT NULL DEFAULT 1,
  PRIMARY KEY (brand_id)
);

CREATE TABLE pub_supplier
(
  supplier_id varchar(36) NOT NULL,
  supplier_no varchar(30) NOT NULL,
  supplier_name varchar(50) NOT NULL,
  supplier_desc varchar(50),
  address varchar(200),
  website varchar(200),
  licence varchar(50),
  artificial_person varchar(50),
  registered_capital numeric(16,6),
  remark varchar(500),
  is_stop integer NOT NULL DEFAULT 0,
  balance numeric(16,6) NOT NULL,
  created_by varchar(36) NOT NULL,
  created_time datetime NOT NULL,
  updated_by varchar(36),
  updated_time datetime,
  version datetime,
  supplier_type_id varchar(36),
  money_period integer,
  default_warehouse_id varchar(36),
  sale_type integer NOT NULL DEFAULT 1,
  supplier_code varchar(10),
  tel varchar(50),
  company_id varchar(36) NOT NULL,
  ref_com_id varchar(36),
  contact varchar(50),
  mobile varchar(50),
  fax varchar(30),
  PRIMARY KEY (supplier_id)
);

CREATE TABLE stock
(
  stock_id varchar(36) NOT NULL,
  warehouse_id varchar(36),
  goods_id varchar(36) NOT NULL,
  qty numeric(16,4) NOT NULL,
  en_route_qty numeric(16,4) NOT NULL,
  out_route_qty numeric(16,4) NOT NULL,
  version datetime,
  price numeric(16,6),
  size_value varchar(10),
  color varchar(10),
  property1 varchar(36) DEFAULT '-',
  property2 varchar(36) DEFAULT '-',
  property3 varchar(36) DEFAULT '-',
  company_id varchar(36) NOT NULL,
  cost_money numeric(16,4) NOT NULL DEFAULT 0,
  PRIMARY KEY (stock_id)
);

CREATE TABLE pub_goods_detail
(
  detail_id varchar(36) NOT NULL,
  goods_id varchar(36) NOT NULL,
  parent_id varchar(36) NOT NULL,
  goods_qty numeric(16,4) NOT NULL,
  retail_price double precision NOT NULL,
  retail_amount double precision NOT NULL,
  generation_rate double precision NOT NULL,
  remark varchar(500),
  version datetime,
  color varchar(10),
  size_value varchar(10),
  property1 varchar(36) DEFAULT '-',
  property2 varchar(36) DEFAULT '-',
  property3 varchar(36) DEFAULT '-',
  PRIMARY KEY (detail_id)
);

CREATE TABLE employee_project
(
  emp_id varchar(36) NOT NULL,
  project_id varchar(50) NOT NULL,
  PRIMARY KEY (emp_id, project_id)
);

CREATE TABLE sys_pos_config
(
  pk_id varchar(36) NOT NULL,
  emp_id varchar(36) NOT NULL,
  warehouse_id varchar(36) NOT NULL,
  com_port integer,
  baud integer,
  machine_no integer,
  is_print_report integer,
  version datetime,
  is_auto_remind integer DEFAULT 1,
  is_scrape integer DEFAULT 0,
  scrape_zero varchar(50),
  footer_empty_row integer DEFAULT 0,
  PRIMARY KEY (pk_id)
);

CREATE TABLE sys_pos_group_actions
(
  pk_id varchar(36) NOT NULL,
  group_id varchar(36),
  can_present integer,
  can_spe_discount integer,
  max_discount double precision,
  can_spe_vip integer,
  can_return integer,
  can_cash integer,
  version datetime,
  company_id varchar(36),
  max_bill_discount double precision DEFAULT 0,
  max_scrape_zero double precision,
  PRIMARY KEY (pk_id)
);

CREATE TABLE sys_user_group
(
  group_id varchar(36) NOT NULL,
  group_name varchar(200) NOT NULL,
  updated_time datetime,
  updated_by varchar(36),
  created_time datetime,
  created_by varchar(36),
  remark varchar(500),
  version datetime,
  company_id varchar(36),
  PRIMARY KEY (group_id)
);

CREATE TABLE sys_group_user
(
  pk_id varchar(36) NOT NULL,
  user_id varchar(36),
  group_id varchar(36) NOT NULL,
  version datetime,
  PRIMARY KEY (pk_id)
);

CREATE TABLE sys_user_datas
(
  pk_id varchar(36) NOT NULL,
  user_id varchar(36) NOT NULL,
  data_type varchar(2) NOT NULL,
  data_id varchar(36) NOT NULL,
  version datetime,
  PRIMARY KEY (pk_id)
);

CREATE TABLE pub_code
(
  code_id varchar(36) NOT NULL,
  type varchar(10) NOT NULL,
  code varchar(50) NOT NULL,
  version datetime,
  PRIMARY KEY (code_id)
);

CREATE TABLE retail_bill_print
(
  bill_id varchar(36) NOT NULL,
  tital varchar(200),
  footer1 varchar(200),
  footer2 varchar(200),
  footer3 varchar(200),
  footer4 varchar(200),
  print_org_price integer,
  print_emp_name integer,
  print_integral integer,
  print_total_integral integer,
  print_tel integer,
  company_id varchar(36) NOT NULL,
  report_type varchar(50),
  daily_close_report_type varchar(10),
  print_vip_money integer DEFAULT 0,
  version datetime,
  PRIMARY KEY (bill_id)
);

CREATE TABLE bill_deleted
(
  bill_id varchar(36) NOT NULL,
  table_name varchar(50) NOT NULL,
  deleted_time datetime,
  PRIMARY KEY (bill_id)
);
