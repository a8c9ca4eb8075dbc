/*
 * Holds the local SQLite schema. CreateSQL returns one script that builds the base tables, indexes
 * and seed rows of a new database. The constructor fills list with numbered upgrade scripts that
 * add a table, columns and an index on top of that base. The base script stores 2012010101 in
 * local_sql_upgrade_version, which is lower than the version of every entry in list. Entries are
 * appended in rising version order. Later entries alter a table that an earlier entry creates, so
 * several scripts only succeed once the entries before them have run.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using GARTEDOR.MOD;

namespace GARTEDOR.LocalDataAccess
{
    /// <summary>
    /// A plain container: its work happens when an instance is constructed and when CreateSQL is
    /// read, and it holds no connection and runs no SQL itself.
    /// </summary>
    public class SQLiteUpgrade
    {
        /// <summary>
        /// Upgrade entries in the order the constructor appends them, which is also ascending
        /// version order, from 2012110801 first to 2013022601 last. The field is public and
        /// mutable, so a caller that adds or removes entries after construction changes what every
        /// later reader of this instance sees. A fresh instance always starts with the same
        /// fourteen entries.
        /// </summary>
        public List<SQLiteUpgradeContent> list = new List<SQLiteUpgradeContent>();

        /// <summary>
        /// The list is complete once the constructor returns. Entries are appended one after
        /// another, each version larger than the last. An entry appended later keeps that ascending
        /// order only if its version exceeds 2013022601, and a repeated version would make two
        /// entries indistinguishable by number.
        /// </summary>
        public SQLiteUpgrade()
        {
            // One local variable is reused for every entry, but each entry gets its own new
            // SQLiteUpgradeContent before its fields are set. Assigning fields again without a new
            // object would change the entry already in the list through the shared reference.
            SQLiteUpgradeContent o = new SQLiteUpgradeContent();
            // Versions are ten-digit integers compared as numbers; 2012110801 is smaller than
            // 2012122001, which is smaller than 2012122401, and so on down the constructor.
            o.version = 2012110801;
            // Adds four columns to the goods business-property table, two switches to the business
            // configuration and five flags to pub_employee. SQLite's ADD COLUMN appends each
            // column, and existing rows read the declared default. Each existing employee
            // therefore reads 0 for all five flags, and each existing config row reads has_jewelry
            // 0 and pos_merge_same 1. The four property columns have no default, so existing rows
            // read NULL. Running this script a second time fails at its first statement, because
            // SQLite rejects adding a column name that already exists.
            o.sql = @"
                    
                --商品属性
                alter table pub_goods_biz_property add reasonable_qty double precision;  --将qty字段名改名为reasonable_qty，但是sqlite没有修改字段名的方法， 故增加字段
                alter table pub_goods_biz_property add stock_qty double precision;
                alter table pub_goods_biz_property add retail_performance_price double precision;
                alter table pub_goods_biz_property add stock_warehouse_id varchar(36);

                --是否具有珠宝行业的属性
                alter table pub_biz_param_config add has_jewelry int default(0);

                --录入时同款商品是否合并
                alter table pub_biz_param_config add pos_merge_same int default(1);

                --员工是否具有成本和销售价格的权限，以及所有数据权限
                alter table pub_employee add allow_view_cost int default(0);
                alter table pub_employee add allow_view_wholesale_price int default(0);
                alter table pub_employee add all_shop_purview int default(0);
                alter table pub_employee add all_customer_purview int default(0);
                alter table pub_employee add all_franchisee_purview int default(0);           

";
            // The list keeps the reference to this object; the next step points o at a new object,
            // so this entry keeps its own version and script.
            list.Add(o);
            
            // A fresh object for the second entry; without it the next two assignments would
            // overwrite the first entry's version and script.
            o = new SQLiteUpgradeContent();
            // Larger than 2012110801, so this entry sorts after the first one.
            o.version = 2012122001;
            // Creates pub_goods_jewelry with goods_id as its primary key, allowing at most one row
            // per goods item, and rebuilds the goods-number index. SQLite checks the foreign key
            // to pub_goods only when foreign-key enforcement is switched on for the connection,
            // and it parses but does not apply the MATCH clause. The DROP must come before the
            // CREATE because SQLite refuses to create an index whose name is in use. The DROP has
            // no IF EXISTS, so the script fails when no index of that name exists.
            o.sql = @"
                    
                ---珠宝行业商品属性表
                CREATE TABLE pub_goods_jewelry
                (
                  goods_id varchar(36) NOT NULL,
                  total_price double,
                  certificate1_no varchar(30),
                  certificate1_fee double,
                  certificate2_no varchar(30),
                  certificate2_fee double,
                  color varchar(10),
                  size_value varchar(10),
                  purity varchar(20),
                  finished_weight double,
                  gold_weight double,
                  gold_per_price double,
                  gold_cost double,
                  gold_wastage double,
                  gold_fineness varchar(30),
                  main_stone_qty double,
                  main_stone_ct double,
                  main_stone_per_cost double,
                  main_stone_cost double,
                  aux_stone_qty double,
                  aux_stone_ct double,
                  aux_stone_per_cost double,
                  aux_stone_cost double,
                  work_fee1 double,
                  work_fee2 double,
                  work_fee3 double,
                  work_fee4 double,
                  work_fee5 double,
                  work_fee_total double,
                  purch_in_bill_no varchar(30),
                  purch_in_date date,
                  wholesale_bill_no varchar(30),
                  wholesale_bill_date date,
                  wholesale_return_no varchar(30),
                  wholesale_return_date date,
                  move_bill_no varchar(30),
                  move_bill_date date,
                  retail_bill_no varchar(30),
                  retail_bill_date date,
                  retail_return_no varchar(30),
                  retail_return_date date,
                  modified_by varchar(30),
                  modified_time datetime,
                  version datetime,
                  CONSTRAINT pk_pub_goods_jewelry PRIMARY KEY (goods_id),
                  CONSTRAINT fk_pub_goods_jewelry_goods_id FOREIGN KEY (goods_id)
                      REFERENCES pub_goods (goods_id) MATCH SIMPLE
                      ON UPDATE NO ACTION ON DELETE NO ACTION
                );  

                --商品编号唯一性索引，商品编号变化导致下载数据不成功
                drop INDEX idx_pub_goods_goods_no;  --先删除原来的唯一索引
                CREATE INDEX idx_pub_goods_goods_no ON pub_goods (goods_no);

";
            // This entry must run before every entry that alters pub_goods_jewelry; their ALTER
            // statements fail with no such table if it has not.
            list.Add(o);
            
            // The third entry gets its own object for the same reason as the second.
            o = new SQLiteUpgradeContent();
            // Follows 2012122001 in numeric order, matching its place in the list.
            o.version = 2012122401;
            // Adds eleven zs_ columns to the jewelry table and a max_scrape_zero limit to both
            // sys_pos_group_actions and sys_pos_user_actions, which come from the base script.
            // None of the new columns declares a default, so every existing row reads NULL in each
            // of them until it is written. double precision contains DOUB, so SQLite gives those
            // columns REAL affinity.
            o.sql = @"
                    alter table pub_goods_jewelry add zs_shape varchar(30);
                    alter table pub_goods_jewelry add zs_weight double precision;
                    alter table pub_goods_jewelry add zs_color varchar(30);
                    alter table pub_goods_jewelry add zs_clarity varchar(30);
                    alter table pub_goods_jewelry add zs_measurement varchar(30);
                    alter table pub_goods_jewelry add zs_cut varchar(30);
                    alter table pub_goods_jewelry add zs_polish varchar(30);
                    alter table pub_goods_jewelry add zs_symmetric varchar(30);
                    alter table pub_goods_jewelry add zs_fluorescence varchar(30);
                    alter table pub_goods_jewelry add zs_certificate_no varchar(30);
                    alter table pub_goods_jewelry add zs_world_price double precision;


                    alter table sys_pos_group_actions add max_scrape_zero double precision;
                    alter table sys_pos_user_actions add max_scrape_zero double precision;


";
            // After this entry both POS action tables hold max_discount, max_bill_discount and
            // max_scrape_zero side by side.
            list.Add(o);
            
            // A new object for the fourth entry, keeping the third entry unchanged in the list.
            o = new SQLiteUpgradeContent();
            // 2012122701 and the next version 2012122702 differ only in the last digit, so they
            // sort one directly after the other.
            o.version = 2012122701;
            // Only the jewelry_type statement runs; lines starting with two or three dashes are
            // SQL comments, so neither commented ALTER takes effect. Existing jewelry rows read
            // the declared text default for jewelry_type, and rows inserted later without that
            // column get the same value. The pub_goods.retail_price_type column named in the first
            // commented line is added by entry 2012122702.
            o.sql = @"
                ---alter table pub_goods add retail_price_type varchar(10);
                --alter table retail_detail add retail_price_type varchar(10);
                alter table pub_goods_jewelry add jewelry_type varchar(30) default('珠宝');

";
            // Appended before 2012122702, keeping the list in ascending version order.
            list.Add(o);

            // A separate object for the fifth entry, so the pub_goods change has its own version
            // number.
            o = new SQLiteUpgradeContent();
            // One above 2012122701, so it sorts directly after it.
            o.version = 2012122702;
            // Adds retail_price_type to pub_goods with no default, so every goods row that already
            // exists reads NULL in it until the column is written.
            o.sql = @"
                alter table pub_goods add retail_price_type varchar(10);
                
";
            // After this entry both pub_goods and the jewelry table carry the columns this group
            // of entries adds.
            list.Add(o);

            // A new object for the sixth entry.
            o = new SQLiteUpgradeContent();
            // Sorts after every version from 2012122702 and before 2012123001.
            o.version = 2012122901;
            // Adds two settings to pub_biz_param_config: color_property1_order with the text
            // default 'B-C' and pos_clear_barcode with default 0. Both defaults apply to
            // configuration rows already in the table as well as to rows inserted later without
            // those columns.
            o.sql = @"
                alter table pub_biz_param_config add color_property1_order varchar(10) default('B-C');
                alter table pub_biz_param_config add pos_clear_barcode int default(0);
                
";
            // Appended in ascending position like every earlier entry.
            list.Add(o);
            
            // A new object for the seventh entry.
            o = new SQLiteUpgradeContent();
            // Sorts after 2012122901 and before the entries with version numbers from 2013011501
            // upward.
            o.version = 2012123001;
            // Adds twenty-two columns to pub_goods_jewelry. They are a sixth work fee beside
            // work_fee1 to work_fee5 from the CREATE, and price and amount columns next to the
            // cost columns for certificates, gold, stones and work fees. There are also style
            // fields and two rates declared numeric(10,6). SQLite matches keywords without regard
            // to case, so the mixed alter and ALTER spellings behave the same. numeric(10,6) gives
            // NUMERIC affinity, and SQLite stores the value without enforcing that precision or
            // scale.
            o.sql = @"

                alter table pub_goods_jewelry add col varchar(30);
                alter table pub_goods_jewelry add zs_col varchar(30);
                alter table pub_goods_jewelry add work_fee6 double precision;

                alter table pub_goods_jewelry add jewelry_size varchar(30);
                alter table pub_goods_jewelry add style_no varchar(30);
                alter table pub_goods_jewelry add retail_double_rate  numeric(10,6);
                alter table pub_goods_jewelry add wholesale_double_rate  numeric(10,6);

                ALTER TABLE pub_goods_jewelry add certificate1_fee_price double precision;
                ALTER TABLE pub_goods_jewelry add certificate2_fee_price double precision;
                ALTER TABLE pub_goods_jewelry add gold_per_cost double precision;
                ALTER TABLE pub_goods_jewelry add gold_amount double precision;
                ALTER TABLE pub_goods_jewelry add main_stone_per_price double precision;
                ALTER TABLE pub_goods_jewelry add main_stone_amount double precision;
                ALTER TABLE pub_goods_jewelry add aux_stone_per_price double precision;
                ALTER TABLE pub_goods_jewelry add aux_stone_amount double precision;
                ALTER TABLE pub_goods_jewelry add work_fee1_amount double precision;
                ALTER TABLE pub_goods_jewelry add work_fee2_amount double precision;
                ALTER TABLE pub_goods_jewelry add work_fee3_amount double precision;
                ALTER TABLE pub_goods_jewelry add work_fee4_amount double precision;
                ALTER TABLE pub_goods_jewelry add work_fee5_amount double precision;
                ALTER TABLE pub_goods_jewelry add work_fee6_amount double precision;
                ALTER TABLE pub_goods_jewelry add work_fee_total_amount double precision;
                
";
            // This entry must run before 2013012101, whose second and third stone groups match the
            // first group's layout only once this entry has added per_price and amount to it.
            list.Add(o);

            // A new object for the eighth entry.
            o = new SQLiteUpgradeContent();
            // The first version in the 2013 range, larger than 2012123001.
            o.version = 2013011501;
            // Adds three zs_ text columns and a work_fee_retail amount to the jewelry table. The
            // type name character varying(20) contains CHAR, so SQLite gives these columns TEXT
            // affinity and does not enforce the length of 20.
            o.sql = @"

                alter table pub_goods_jewelry add zs_tinge character varying(20);
                alter table pub_goods_jewelry add zs_milky character varying(20);
                alter table pub_goods_jewelry add zs_eye_clean character varying(20);
                ALTER TABLE pub_goods_jewelry add work_fee_retail double precision;
                
";
            // Appended after 2012123001, keeping the jewelry-table changes in version order.
            list.Add(o);

            // A new object for the ninth entry.
            o = new SQLiteUpgradeContent();
            // Sorts after 2013011501.
            o.version = 2013012101;
            // Adds a second and a third auxiliary-stone group, each with the same six fields as
            // the first group: qty, ct, per_cost, cost, per_price and amount. It also adds
            // certificate1_lab. The first group's qty, ct, per_cost and cost come from the CREATE,
            // and its per_price and amount come from entry 2012123001. Existing rows read NULL in
            // all thirteen new columns.
            o.sql = @"

                alter table pub_goods_jewelry add aux_stone2_qty double precision;
                alter table pub_goods_jewelry add aux_stone2_ct double precision;
                alter table pub_goods_jewelry add aux_stone2_per_cost double precision;
                alter table pub_goods_jewelry add aux_stone2_cost double precision;
                alter table pub_goods_jewelry add aux_stone2_per_price double precision;
                alter table pub_goods_jewelry add aux_stone2_amount double precision;

                alter table pub_goods_jewelry add aux_stone3_qty double precision;
                alter table pub_goods_jewelry add aux_stone3_ct double precision;
                alter table pub_goods_jewelry add aux_stone3_per_cost double precision;
                alter table pub_goods_jewelry add aux_stone3_cost double precision;
                alter table pub_goods_jewelry add aux_stone3_per_price double precision;
                alter table pub_goods_jewelry add aux_stone3_amount double precision;

                alter table pub_goods_jewelry add certificate1_lab character varying(30);
                
";
            // The list now holds nine entries, all of which touch pub_goods_jewelry or tables from
            // the base script.
            list.Add(o);

            // A new object for the tenth entry.
            o = new SQLiteUpgradeContent();
            // Sorts after 2013012101 and directly before 2013020202.
            o.version = 2013020201;
            // Adds a k3_id and k3_trans_time pair to pub_supplier, customer, pub_employee and
            // pub_dept. pub_warehouse receives the same pair in entry 2013022601. The explicit
            // null only allows NULL, as an added column without a constraint already does.
            // timestamp without time zone is accepted as a multi-word type name; it contains none
            // of the letter groups SQLite looks for, so it gets NUMERIC affinity.
            o.sql = @"

                alter table pub_supplier add k3_id varchar(36) null;
                alter table pub_supplier add k3_trans_time timestamp without time zone;

                alter table customer add k3_id varchar(36) null;
                alter table customer add k3_trans_time timestamp without time zone;

                alter table pub_employee add k3_id varchar(36) null;
                alter table pub_employee add k3_trans_time timestamp without time zone;

                alter table pub_dept add k3_id varchar(36) null;
                alter table pub_dept add k3_trans_time timestamp without time zone;
                
";
            // Appended before 2013020202, which shares the same leading digits and differs only in
            // the last.
            list.Add(o);

            // A new object for the eleventh entry.
            o = new SQLiteUpgradeContent();
            // One above 2013020201, so it sorts directly after it.
            o.version = 2013020202;
            // Adds three recommending counters to vip, each declared int with default 0, so
            // existing members read 0 rather than NULL. The int type name gives INTEGER affinity.
            // Writing 12.0 to recommending_amt stores the integer 12, while 12.5 cannot be
            // converted without loss and stays a real value.
            o.sql = @"

                alter table vip add recommending_qty int default(0);
                alter table vip add recommending_amt int default(0);
                alter table vip add recommending_point int default(0);
                
";
            // Appended in ascending version order after the k3 columns.
            list.Add(o);

            // A new object for the twelfth entry.
            o = new SQLiteUpgradeContent();
            // Sorts after 2013020202.
            o.version = 2013021301;
            // Adds a single has_sqn switch to pub_biz_param_config; existing configuration rows
            // read 0.
            o.sql = @"

                alter table pub_biz_param_config add has_sqn int default(0);
                
";
            // Appended before the k3 configuration entry, whose version is larger.
            list.Add(o);

            // A new object for the thirteenth entry.
            o = new SQLiteUpgradeContent();
            // Sorts after 2013021301 and before the final entry.
            o.version = 2013022001;
            // Adds a has_k3 switch with default 0 and four varchar(50) connection settings to
            // pub_biz_param_config. The four text columns have no default, so existing rows read
            // NULL in them until they are filled in.
            o.sql = @"

                alter table pub_biz_param_config add has_k3 int default(0);
                alter table pub_biz_param_config add k3_db_server varchar(50);
                alter table pub_biz_param_config add k3_db_database varchar(50);
                alter table pub_biz_param_config add k3_db_user varchar(50);
                alter table pub_biz_param_config add k3_db_password varchar(50);
                
";
            // Appended as the second-to-last entry.
            list.Add(o);

            // A new object for the fourteenth and last entry.
            o = new SQLiteUpgradeContent();
            // 2013022601 is the largest version in the list.
            o.version = 2013022601;
            // Gives pub_warehouse the same k3_id and k3_trans_time pair that four tables received
            // in entry 2013020201, so all five tables carry the pair once both entries have run.
            o.sql = @"

                alter table pub_warehouse add k3_id varchar(36) null;
                alter table pub_warehouse add k3_trans_time timestamp without time zone;
                
";
            // The list ends here with fourteen entries; a constructed instance exposes no others
            // unless a caller appends them.
            list.Add(o);
        }

        /// <summary>
        /// The full creation script for a new local database. It creates neither the jewelry table
        /// nor any column the upgrade entries add; for example, pub_goods_biz_property here has no
        /// reasonable_qty. A database built from it therefore matches the latest layout only after
        /// every entry in list has been applied on top. Type names such as bytea, money and double
        /// precision are accepted by SQLite, which picks an affinity from their letters: REAL for
        /// double precision, NUMERIC for bytea and money.
        /// </summary>
        public string CreateSQL
        {
            // Returns the same literal on every read, with no state involved. Running the script
            // twice on one database fails at its first CREATE TABLE, because that table already
            // exists.
            get
            {
                // Three bookkeeping tables come first. local_table_updatetime is keyed by table
                // name. local_sql_upgrade_version gets one row holding 2012010101 and SQLite's
                // current_timestamp, which is UTC text; it has no key, so another insert would add
                // a second row. bill_deleted is keyed by bill_id and indexed on deleted_time. The
                // business tables follow. The pub_goods.gs_type_flag default of '0' matches the
                // first pub_goods_gs_type seed row, and vip_status is seeded with two status rows,
                // though no foreign key links it to vip. Columns property1 to property3 default to
                // '-', giving rows without properties non-null values in the stock composite
                // index.
                return @"


create table local_table_updatetime
(table_name varchar(50) not null,
 is_initial int default(0),
 last_update_time datetime,
 constraint pk_local_table_updatetime primary key (table_name)
);

create table local_sql_upgrade_version
(
	last_version integer,
	upgrade_time datetime
);

insert into local_sql_upgrade_version
	(last_version, upgrade_time)
values(2012010101, current_timestamp);


create table bill_deleted
(bill_id varchar(36) not null,
 table_name varchar(50) not null,
 deleted_time datetime,
 local_deleted integer,
 constraint pk_bill_deleted primary key (bill_id)
);

create index idx_bill_deleted_time on bill_deleted(deleted_time);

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
  CONSTRAINT pk_pub_company PRIMARY KEY (com_id)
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
  CONSTRAINT pk_pub_employee PRIMARY KEY (emp_id)
);


CREATE INDEX idx_pub_employee_emp_no ON pub_employee (emp_no);

CREATE TABLE pub_supplier_type
(
  supplier_type_id varchar(36) NOT NULL,
  supplier_type_name varchar(100) NOT NULL,
  inside_id varchar(40) NOT NULL,
  remark varchar(500),
  created_by varchar(20),
  created_time datetime,
  updated_by varchar(20),
  updated_time datetime,
  version datetime,
  CONSTRAINT pk_pub_supplier_type PRIMARY KEY (supplier_type_id)
);

CREATE INDEX idx_supplier_type_code ON pub_supplier_type (inside_id);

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
  CONSTRAINT pk_pub_supplier PRIMARY KEY (supplier_id)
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
  CONSTRAINT pk_pub_brand PRIMARY KEY (brand_id)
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
  CONSTRAINT pk_pub_goods_type PRIMARY KEY (goods_type_id)
);

CREATE TABLE pub_goods_gs_type
(
  gs_type_flag character(1) NOT NULL,
  gs_type_name character varying(20) NOT NULL,
  CONSTRAINT pk_pub_goods_gs_type PRIMARY KEY (gs_type_flag)
);

insert into pub_goods_gs_type
(gs_type_flag, gs_type_name)
values('0','简单类型');
insert into pub_goods_gs_type
(gs_type_flag, gs_type_name)
values('1','捆绑商品');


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
  CONSTRAINT pk_pub_goods PRIMARY KEY (goods_id)
);

CREATE INDEX idx_pub_goods_barcode ON pub_goods (barcode);

CREATE INDEX idx_pub_goods_goods_no ON pub_goods (goods_no);

CREATE INDEX idx_pub_goods_name ON pub_goods(goods_name);

CREATE INDEX idx_pub_goods_series  ON pub_goods(series);

CREATE INDEX idx_pub_goods_type_id  ON pub_goods (goods_type_id);

CREATE INDEX idx_pub_goods_years   ON pub_goods (years);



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
  CONSTRAINT pk_pub_goods_biz_property PRIMARY KEY (property_id)
);

CREATE INDEX idx_pub_goods_biz_property_comp_goods_id  ON pub_goods_biz_property  (company_id, goods_id);

CREATE TABLE size_value_manage
(
  size_value_id varchar(36) NOT NULL,
  size_value varchar(50) NOT NULL,
  barcode varchar(30) NOT NULL DEFAULT '',
  CONSTRAINT pk_size_value PRIMARY KEY (size_value_id)
);

CREATE TABLE size_value_group_detail
(
  group_id varchar(36) NOT NULL,
  size_value_id varchar(36) NOT NULL,
  detail_id varchar(36) NOT NULL,
  sort_id integer NOT NULL DEFAULT 0,
  CONSTRAINT pk_size_value_group_detail PRIMARY KEY (detail_id)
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
  CONSTRAINT pk_pub_warehouse PRIMARY KEY (warehouse_id)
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
  CONSTRAINT pk_vip_type PRIMARY KEY (vip_type_id)
);


CREATE TABLE vip_status
(
  status_flag varchar(2) NOT NULL,
  status_name varchar(20) NOT NULL,
  version datetime,
  CONSTRAINT pk_vip_status PRIMARY KEY (status_flag)
);

insert into vip_status
(status_flag, status_name, version)
values('NA', '未审核', null);

insert into vip_status
(status_flag, status_name, version)
values('OP', '已审核', null);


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
  CONSTRAINT pk_vip PRIMARY KEY (vip_id)
);

CREATE INDEX idx_vip_birthday_map ON vip (birthday_map);

CREATE INDEX idx_vip_inner_no ON vip (vip_inner_no);

CREATE INDEX idx_vip_name ON vip (vip_name);

CREATE INDEX idx_vip_version ON vip (version);

CREATE INDEX idx_vip_vipno ON vip (vip_no);

CREATE INDEX idx_vip_warehouse_id ON vip (oc_warehose_id);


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
  CONSTRAINT pk_pub_barcode PRIMARY KEY (barcode_id)
);

CREATE INDEX idx_barcode_version  ON pub_barcode (version);

CREATE INDEX idx_pub_barcode_barcode_no ON pub_barcode (barcode_no);

CREATE INDEX idx_pub_barcode_color ON pub_barcode (color);

CREATE INDEX idx_pub_barcode_goods_id ON pub_barcode (goods_id);

CREATE INDEX idx_pub_barcode_size ON pub_barcode(size_value);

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
  CONSTRAINT pk_stock PRIMARY KEY (stock_id)
);


CREATE INDEX idx_stock_comp_wh_goods_color_size_p ON stock  (company_id, warehouse_id, goods_id, color, size_value, property1, property2, property3);

CREATE INDEX idx_stock_company_id ON stock (company_id);

CREATE INDEX idx_stock_goodsid ON stock (goods_id);

CREATE INDEX idx_stock_warehouse_id ON stock (warehouse_id);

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
  CONSTRAINT pk_sys_pos_config PRIMARY KEY (pk_id)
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
  CONSTRAINT pk_retail_bill_print PRIMARY KEY (bill_id)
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
  CONSTRAINT pk_pub_vip_param_config PRIMARY KEY (pk_id)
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
  CONSTRAINT pk_pub_goods_detail PRIMARY KEY (detail_id)
);

CREATE INDEX idx_pub_goods_detail_parent_id ON pub_goods_detail (parent_id);

CREATE TABLE pub_code
(
  code_id varchar(36) NOT NULL,
  type varchar(10) NOT NULL,
  code varchar(50) NOT NULL,
  version datetime,
  CONSTRAINT pk_pub_code PRIMARY KEY (code_id)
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
  CONSTRAINT pub_biz_param_config_pkey PRIMARY KEY (param_id)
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
  CONSTRAINT pk_sys_pos_group_actions PRIMARY KEY (pk_id)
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
  CONSTRAINT pk_sys_pos_user_actions PRIMARY KEY (pk_id)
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
  CONSTRAINT pk_pub_dept PRIMARY KEY (dept_id)
);

CREATE INDEX idx_dept_code  ON pub_dept  (dept_code, company_id);

CREATE INDEX idx_pub_dept_dept_no  ON pub_dept  (dept_no);


CREATE TABLE customer
(
  customer_id varchar(36) NOT NULL,
  customer_no varchar(30) NOT NULL,
  customer_name varchar(60) NOT NULL,
  customer_desc varchar(300) NOT NULL,
  customer_type_id varchar(36) NOT NULL,
  area_id varchar(36),
  sales_man_id varchar(36),
  is_stop integer,
  default_warehouse_id varchar(36),
  address varchar(255),
  licence varchar(50),
  artificial_person varchar(20),
  registered_capital numeric(16,6),
  zip varchar(255),
  bank_name varchar(255),
  acco_id varchar(255),
  web_site varchar(60),
  credit numeric(16,6) NOT NULL,
  remark varchar(500),
  created_by varchar(20) NOT NULL,
  created_time datetime NOT NULL,
  updated_by varchar(20),
  updated_time datetime,
  version datetime,
  balance numeric(16,6),
  money_period integer,
  price_type_id varchar(36),
  company_id varchar(36) NOT NULL,
  franchisee_id varchar(36),
  is_discount_of_wholesale integer DEFAULT 0,
  discount_of_wholesale numeric(6,4) DEFAULT 0,
  contact varchar(50),
  mobile varchar(50),
  tel varchar(50),
  CONSTRAINT pk_customer PRIMARY KEY (customer_id)
);

CREATE INDEX idx_customer_franchisee_id  ON customer  (franchisee_id);

CREATE INDEX index_area  ON customer  (area_id);

CREATE INDEX index_customer_type_id  ON customer  (customer_type_id);

CREATE INDEX index_name_l  ON customer (customer_name);


CREATE TABLE sys_group_user
(
  pk_id varchar(36) NOT NULL,
  user_id varchar(36),
  group_id varchar(36) NOT NULL,
  version datetime,
  CONSTRAINT pk_sys_group_user PRIMARY KEY (pk_id)
);
 
create index idx_sys_group_user_user_id on  sys_group_user(user_id);
 
create index idx_sys_group_user_group_id on  sys_group_user(group_id);                   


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
  CONSTRAINT pk_sys_user_group PRIMARY KEY (group_id)
);

CREATE TABLE sys_user_datas
(
  pk_id varchar(36) NOT NULL,
  user_id varchar(36) NOT NULL,
  data_type varchar(2) NOT NULL,
  data_id varchar(36) NOT NULL,
  version datetime,
  CONSTRAINT pk_sys_user_datas PRIMARY KEY (pk_id)
);

CREATE INDEX sys_user_datas_user_id ON sys_user_datas  (user_id);


CREATE TABLE report_content_barcode
(
  pk_id varchar(36) NOT NULL,
  template_id varchar(36) NOT NULL,
  title varchar(50),
  content bytea,
  is_default integer NOT NULL,
  modify_user varchar(20),
  modify_time datetime,
  version datetime,
  company_id varchar(36),
  CONSTRAINT pk_report_content_barcode PRIMARY KEY (pk_id)
);

CREATE TABLE report_content_nobarcode
(
  pk_id varchar(36) NOT NULL,
  template_id varchar(36) NOT NULL,
  title varchar(50),
  content bytea,
  is_default integer NOT NULL,
  modify_user varchar(20),
  modify_time datetime,
  version datetime,
  company_id varchar(36),
  CONSTRAINT pk_report_content_nobarcode PRIMARY KEY (pk_id)
);


CREATE TABLE report_template
(
  template_id varchar(36) NOT NULL,
  module_with_button_name varchar(50) NOT NULL,
  type_full_name varchar(200) NOT NULL,
  version datetime,
  printer_desc varchar(500),
  CONSTRAINT pk_report_template PRIMARY KEY (template_id)
);

CREATE TABLE sto_io
(
  bill_id varchar(36) NOT NULL,
  bill_no varchar(36) NOT NULL,
  bill_date datetime NOT NULL,
  supplier_id varchar(36),
  emp_id varchar(36) NOT NULL,
  warehouse_id varchar(36) NOT NULL,
  io_type_flag varchar(2) NOT NULL,
  io_mode integer NOT NULL,
  qty numeric(16,6) NOT NULL,
  amount numeric(16,6) NOT NULL,
  ref_bill_id varchar(36),
  bill_state_flag varchar(2) NOT NULL,
  shiftrecord_id varchar(36),
  audited_by varchar(36),
  audited_time datetime,
  cost_audited_state integer,
  cost_audited_by varchar(36),
  cost_audited_time datetime,
  cost_sequence integer,
  is_account integer DEFAULT 0,
  remark varchar(500),
  created_by varchar(36) NOT NULL,
  created_time datetime NOT NULL,
  updated_by varchar(36),
  updated_time datetime,
  version datetime,
  in_bill_id varchar(36),
  in_warehouse_id varchar(36),
  in_state_flag varchar(2),
  emp_no varchar(36),
  customer_id varchar(36),
  ref_bill_no varchar(30),
  purpose varchar(36),
  cute_rate double precision,
  return_state_flag varchar(2),
  return_qty numeric(16,6),
  return_bill_no varchar(20),
  sale_type integer NOT NULL DEFAULT 1,
  favored_amount numeric(16,6),
  order_amount numeric(16,6) NOT NULL DEFAULT 0,
  matched_amount numeric(16,6),
  payment_amount numeric(16,6),
  money_back_days integer,
  last_pay_date datetime,
  scrape_amount numeric(8,6),
  scrape_type integer,
  deliver_no varchar(20),
  vip_id varchar(36),
  retail_cash_state_flag character(1) DEFAULT 'N',
  r_vip_id varchar(36),
  company_id varchar(36) NOT NULL,
  relation_id varchar(36),
  is_delivery integer DEFAULT 0,
  join_delivery_id varchar(36),
  cost_amt numeric(16,6) NOT NULL DEFAULT 0,
  tag_amt numeric(16,6) NOT NULL DEFAULT 0,
  receiver varchar(36),
  receivertype integer DEFAULT 0,
  customer_receive_address varchar(200),
  payment_type_id varchar(36),
  is_vip_integral integer NOT NULL DEFAULT 0,
  receiver_name varchar(50),
  CONSTRAINT pk_sto_io PRIMARY KEY (bill_id)
);

CREATE INDEX idx_sto_io_bill_date ON sto_io (bill_date);

CREATE INDEX idx_sto_io_bill_no ON sto_io (bill_no);

CREATE INDEX idx_sto_io_customer_id  ON sto_io (customer_id);

CREATE INDEX idx_sto_io_in_bill_id ON sto_io  (in_bill_id);

CREATE INDEX idx_sto_io_r_vip_id  ON sto_io  (r_vip_id);

CREATE INDEX idx_sto_io_ref_bill_id ON sto_io  (ref_bill_id);

CREATE INDEX idx_sto_io_supplier_id  ON sto_io  (supplier_id);

CREATE INDEX idx_sto_io_vip_id  ON sto_io  (vip_id);

CREATE INDEX idx_sto_io_warehouse_id   ON sto_io  (warehouse_id);

CREATE TABLE grid_layout
(
  grid_id varchar(36) NOT NULL,
  grid_name varchar(200) NOT NULL,
  grid_type character(1) NOT NULL,
  grid_content bytea NOT NULL,
  user_id varchar(36) NOT NULL,
  CONSTRAINT pk_grid_layout PRIMARY KEY (grid_id)
);



";
            }
        }
    }
}
