-- Stand-in for the application server (stubs/AppServer): its own tables (tenant, trial, logs, sign-in lists, VIP
-- upgrade records, the employee's programs). The tables the client's local copy also has come from the client's own
-- SQL: Db runs GARTEDOR.LocalDataAccess's SQLiteUpgrade.CreateSQL and its upgrade scripts before this file.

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

CREATE TABLE employee_project
(
  emp_id varchar(36) NOT NULL,
  project_id varchar(50) NOT NULL,
  PRIMARY KEY (emp_id, project_id)
);

-- The last sequence number given out per bill type and number prefix (Store.NextNo, from the rules in seq_rule).
CREATE TABLE seq_counter
(
  bill_type varchar(36) NOT NULL,
  prefix varchar(50) NOT NULL,
  last_no integer NOT NULL,
  PRIMARY KEY (bill_type, prefix)
);

-- settlement lines: their key is detaile_id (so the entity spells it); the other columns come from the entity
CREATE TABLE receive_match_detail
(
  detaile_id varchar(36) NOT NULL,
  bill_id varchar(36),
  PRIMARY KEY (detaile_id)
);

-- 积分翻倍's lines and shops: keyed by their own detail_id (pk_id is the bill's key, shared by all its lines); the other
-- columns come from the entity
CREATE TABLE retail_mul_integral_det
(
  detail_id varchar(36) NOT NULL,
  pk_id varchar(36),
  PRIMARY KEY (detail_id)
);

CREATE TABLE retail_mul_integral_shop_det
(
  detail_id varchar(36) NOT NULL,
  pk_id varchar(36),
  PRIMARY KEY (detail_id)
);

-- sales orders: the quote an order was made from and the order's state, which 批发报价单's 弃审 counts; the other
-- columns come from the entity
CREATE TABLE sale_order
(
  order_id varchar(36) NOT NULL,
  quote_no varchar(50),
  state_flag varchar(2),
  PRIMARY KEY (order_id)
);
