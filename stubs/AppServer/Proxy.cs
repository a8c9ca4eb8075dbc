// Stand-in for the application server (stubs/AppServer): the generic proxy calls.
// ProxyRequest{Script = "XxxDO.select(p0,p1)", Params = {p0, p1}} runs over one table per DO name, with the
// alias and joins the client's where/orderBy fragments use; joined columns come back as <column>Of<Alias>.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using GARTEDOR.MOD;

namespace GARTEDOR.AppServer
{
    public partial class Proxy
    {
        private class DoTable
        {
            public string Table;
            public string Alias;
            /// <summary>
            /// alias, table, on; alias, table, on; ...
            /// </summary>
            public string[] Joins;

            public DoTable(string table, string alias, params string[] joins)
            {
                Table = table;
                Alias = alias;
                Joins = joins;
            }
        }

        private static readonly Dictionary<string, DoTable> DoTables = new Dictionary<string, DoTable>
        {
            { "AspCustomerDO", new DoTable("asp_customer", "a") },
            { "CompanyDO", new DoTable("pub_company", "c") },
            { "DeptDO", new DoTable("pub_dept", "d") },
            { "EmployeeDO", new DoTable("pub_employee", "e",
                "d", "pub_dept", "d.dept_id = e.dept_id",
                "w", "pub_warehouse", "w.warehouse_id = e.warehouse_id") },
            { "WarehouseDO", new DoTable("pub_warehouse", "w",
                "e", "pub_employee", "e.emp_id = w.principal_id",
                "c", "pub_company", "c.com_id = w.company_id") },
            { "BizParamConfigDO", new DoTable("pub_biz_param_config", "b") },
            { "VipParamConfigDO", new DoTable("pub_vip_param_config", "v") },
            { "GoodsTypeDO", new DoTable("pub_goods_type", "t") },
            { "BrandDO", new DoTable("pub_brand", "b") },
            { "GoodsDO", new DoTable("pub_goods", "g",
                "p", "pub_goods_biz_property", "p.goods_id = g.goods_id",
                "t", "pub_goods_type", "t.goods_type_id = g.goods_type_id",
                "b", "pub_brand", "b.brand_id = g.brand_id") },
            { "GoodsBizPropertyDO", new DoTable("pub_goods_biz_property", "g",
                "go", "pub_goods", "go.goods_id = g.goods_id") },
            { "GoodsDetailDO", new DoTable("pub_goods_detail", "g") },
            { "BarcodeDO", new DoTable("pub_barcode", "b",
                "g", "pub_goods", "g.goods_id = b.goods_id",
                "t", "pub_goods_type", "t.goods_type_id = g.goods_type_id",
                "br", "pub_brand", "br.brand_id = g.brand_id",
                "p", "pub_goods_biz_property", "p.goods_id = b.goods_id") },
            { "StockDO", new DoTable("stock", "s",
                "g", "pub_goods", "g.goods_id = s.goods_id",
                "w", "pub_warehouse", "w.warehouse_id = s.warehouse_id") },
            { "SupplierDO", new DoTable("pub_supplier", "s",
                "w", "pub_warehouse", "w.warehouse_id = s.default_warehouse_id") },
            { "VipTypeDO", new DoTable("vip_type", "v",
                "t", "vip_type", "t.vip_type_id = v.next_level_id") },
            { "VipDO", new DoTable("vip", "v",
                "t", "vip_type", "t.vip_type_id = v.vip_type_id",
                "w", "pub_warehouse", "w.warehouse_id = v.oc_warehose_id") },
            { "VipUpgradeDO", new DoTable("vip_upgrade", "v",
                "vi", "vip", "vi.vip_id = v.vip_id",
                "t1", "vip_type", "t1.vip_type_id = v.org_vip_type_id",
                "t2", "vip_type", "t2.vip_type_id = v.new_vip_type_id",
                "w", "pub_warehouse", "w.warehouse_id = vi.oc_warehose_id") },
            { "EmployeeProjectDO", new DoTable("employee_project", "e") },
            { "PosConfigDO", new DoTable("sys_pos_config", "p",
                "w", "pub_warehouse", "w.warehouse_id = p.warehouse_id") },
            { "PosGroupActionsDO", new DoTable("sys_pos_group_actions", "p") },
            { "PosUserActionsDO", new DoTable("sys_pos_user_actions", "p",
                "e", "pub_employee", "e.emp_id = p.user_id") },
            { "UserPosActionsQuery", new DoTable("sys_pos_user_actions", "p") },
            { "UserGroupDO", new DoTable("sys_user_group", "u") },
            { "GroupUserDO", new DoTable("sys_group_user", "g",
                "u", "sys_user_group", "u.group_id = g.group_id",
                "e", "pub_employee", "e.emp_id = g.user_id") },
            { "UserDatasDO", new DoTable("sys_user_datas", "u",
                "e", "pub_employee", "e.emp_id = u.user_id") },
            { "PubCodeDO", new DoTable("pub_code", "p") },
            { "RetailBillPrintDO", new DoTable("retail_bill_print", "r") },
            { "BillDeletedDO", new DoTable("bill_deleted", "b") },
            { "UserPrivilegeDO", new DoTable("sys_user_privilege", "u") },
            { "UserViewsDO", new DoTable("sys_user_views", "u") },
            { "ModCollectionDO", new DoTable("mod_collection", "m") },
            { "HelpMapDO", new DoTable("help_map", "h") },
            { "AspModuleExpDO", new DoTable("asp_module_exp", "a") },
            { "TryappUserInfoDO", new DoTable("tryapp_user_info", "t") },
        };

        /// <summary>
        /// 不按 DO 读法的查询脚本（"Name.method" -> 按参数执行），由各部分登记
        /// </summary>
        private static readonly Dictionary<string, System.Func<Db, List<object>, object>> Scripts = new Dictionary<string, System.Func<Db, List<object>, object>>();

        /// <summary>
        /// 各部分（Requests.&lt;Part&gt;.cs）登记自己的 DO 名
        /// </summary>
        static Proxy()
        {
            BaseTables(DoTables);
            PurchTables(DoTables);
            WholesaleTables(DoTables);
            RetailTables(DoTables);
            VipTables(DoTables);
            StockTables(DoTables);
            ReportTables(DoTables);
            SysTables(DoTables);
            PosTables(DoTables);
            PosOfflineTables(DoTables);
            ConsignTables(DoTables);
        }

        /// <summary>
        /// DO 名（或实体名）对应的表；没有登记时返回 null
        /// </summary>
        public static string TableOf(string name)
        {
            DoTable d;
            return DoTables.TryGetValue(name, out d) ? d.Table : null;
        }

        /// <summary>
        /// 表的带连接的查询（登记了连接的 DO，先取与实体同名的）："(select 主表.*, 连接列 from ...)"；没有时返回 null
        /// </summary>
        public string JoinedFrom(string table, string entity)
        {
            DoTable d;
            if (!DoTables.TryGetValue(entity + "DO", out d) || d.Table != table || d.Joins.Length == 0)
            {
                d = null;
                foreach (DoTable x in DoTables.Values)
                    if (x.Table == table && x.Joins.Length > 0) { d = x; break; }
            }
            return d == null ? null : "(select " + d.Alias + ".rowid as rowid, " + Select(d) + " from " + From(d) + ")";
        }

        /// <summary>
        /// 登记在该表上的 DO 所连的表
        /// </summary>
        public static List<string> JoinedTables(string table)
        {
            List<string> joined = new List<string>();
            foreach (DoTable d in DoTables.Values)
                for (int i = 0; d.Table == table && i < d.Joins.Length; i += 3) joined.Add(d.Joins[i + 1]);
            return joined;
        }

        private readonly Db db;

        public Proxy(Db db)
        {
            this.db = db;
        }

        /// <summary>
        /// 执行 "XxxDO.method(p0,p1,...)"
        /// </summary>
        public object Call(string script, DataPack ps)
        {
            Match m = Regex.Match(script ?? "", @"^(\w+)\.(\w+)\(([\w,\s]*)\)$");
            if (!m.Success) throw new ArgumentException("无效的调用: " + script);
            List<object> args = new List<object>();
            foreach (string p in m.Groups[3].Value.Split(new char[] { ',', ' ' }, StringSplitOptions.RemoveEmptyEntries))
                args.Add(ps[p]);
            System.Func<Db, List<object>, object> run;
            if (Scripts.TryGetValue(m.Groups[1].Value + "." + m.Groups[2].Value, out run)) return run(db, args);
            return Call(m.Groups[1].Value, m.Groups[2].Value, args);
        }

        /// <summary>
        /// select/count/get/sum/max/min[With][Column][ByXAndY]: 只有 ...With... 和不以 DO 结尾的查询名连接其他表，其余只查主表
        /// </summary>
        private object Call(string name, string method, List<object> args)
        {
            Match m = Regex.Match(method, @"^(select|get|count|sum|max|min)(With)?(\w*?)(?:By([A-Z]\w*))?$");
            if (!m.Success) throw new NotSupportedException("替身服务器不支持: " + name + "." + method);
            string verb = m.Groups[1].Value;
            DoTable d = Table(name, m.Groups[2].Success);

            List<string> conds = new List<string>();
            List<object> values = new List<object>();
            int next = 0;
            if (m.Groups[4].Success)
            {
                foreach (string part in Regex.Split(m.Groups[4].Value, "And(?=[A-Z])"))
                {
                    // 表里没有的列（如只有一个企业时的 company_id）不作条件
                    string column = Column(d, Snake(part));
                    if (column.Length > 0)
                    {
                        conds.Add(column + " = @a" + values.Count);
                        values.Add(args[next]);
                    }
                    next++;
                }
            }
            else if (verb == "get")
            {
                conds.Add(d.Alias + "." + db.PrimaryKey(d.Table) + " = @a0");
                values.Add(args[next++]);
            }
            else if (next < args.Count)
            {
                string where = args[next++] as string;
                if (where != null && where.Trim().Length > 0) conds.Add("(" + where + ")");
            }
            string orderBy = null;
            List<int> records = new List<int>();
            for (; next < args.Count; next++)
            {
                if (args[next] is string) orderBy = (string)args[next];
                else if (args[next] is int) records.Add((int)args[next]);
            }

            string from = From(d) + (conds.Count > 0 ? " where " + string.Join(" and ", conds.ToArray()) : "");
            switch (verb)
            {
                case "count":
                    return Convert.ToInt32(db.Scalar("select count(*) from " + from, values.ToArray()));
                case "sum":
                    return Convert.ToDouble(db.Scalar("select coalesce(sum(" + Column(d, Snake(m.Groups[3].Value)) + "), 0) from " + from, values.ToArray()));
                case "max":
                case "min":
                    object v = db.Scalar("select " + verb + "(" + Column(d, Snake(m.Groups[3].Value)) + ") from " + from, values.ToArray());
                    return v == null ? null : v is DateTime ? v : (object)DateTime.Parse(v.ToString(), System.Globalization.CultureInfo.InvariantCulture);
            }

            string sql = "select " + Select(d) + " from " + from;
            if (orderBy != null && orderBy.Trim().Length > 0) sql += " order by " + orderBy;
            if (verb == "get" || records.Count > 0)
            {
                // record0, record1: 从 1 起、含两端的行号
                int record0 = records.Count > 1 ? records[0] : 1;
                int record1 = verb == "get" ? 1 : records[records.Count - 1];
                sql += " limit @a" + values.Count + " offset @a" + (values.Count + 1);
                values.Add(Math.Max(0, record1 - record0 + 1));
                values.Add(record0 - 1);
            }
            IList list = Query(name, sql, values.ToArray());
            if (verb == "get") return list.Count > 0 ? list[0] : null;
            return list;
        }

        /// <summary>
        /// 按 DO 名取一组对象：where 用 DO 的别名，参数写作 @a0, @a1, ...
        /// </summary>
        public IList Select(string name, string where, params object[] args)
        {
            DoTable d = Table(name, true);
            return Query(name, "select " + Select(d) + " from " + From(d) + " where " + where, args);
        }

        public object First(string name, string where, params object[] args)
        {
            IList list = Select(name, where, args);
            return list.Count > 0 ? list[0] : null;
        }

        private IList Query(string name, string sql, object[] args)
        {
            string entityName = "GARTEDOR.MOD." + (name.EndsWith("DO") ? name.Substring(0, name.Length - 2) : name);
            Type entityType = typeof(JavaClassAttribute).Assembly.GetType(entityName, true);
            Type listType = typeof(JavaClassAttribute).Assembly.GetType(entityName + "List", true);
            return db.Fill((IList)Activator.CreateInstance(listType), entityType, sql, args);
        }

        private static DoTable Table(string name, bool with)
        {
            DoTable d;
            if (!DoTables.TryGetValue(name, out d))
            {
                // 没有登记的 DO 名：客户端实体 Xxx 的表（Store 建的 xxx），别名取首字母，不连其他表
                string entity = name.EndsWith("DO") ? name.Substring(0, name.Length - 2) : name;
                if (typeof(JavaClassAttribute).Assembly.GetType("GARTEDOR.MOD." + entity) == null)
                    throw new NotSupportedException("替身服务器没有 " + name + " 的数据");
                d = new DoTable(Store.Snake(entity), entity.Substring(0, 1).ToLowerInvariant());
            }
            // 不以 DO 结尾的查询名（StockQ...）的条件总用到所连的表
            return with || !name.EndsWith("DO") ? d : new DoTable(d.Table, d.Alias);
        }

        private static string From(DoTable d)
        {
            string from = d.Table + " " + d.Alias;
            for (int i = 0; i < d.Joins.Length; i += 3)
                from += " left join " + d.Joins[i + 1] + " " + d.Joins[i] + " on " + d.Joins[i + 2];
            return from;
        }

        /// <summary>
        /// 主表各列，外加所连表的各列：列名_of_别名，即对象字段 列名Of别名（如 deptNameOfD）
        /// </summary>
        private string Select(DoTable d)
        {
            // 单据日期的文字（bill_date_text，选单据和补扣库存的“单据日期”“出库日期”）按单据日期读出；存下的那列客户端不填
            List<string> main = db.Columns(d.Table);
            string cols = !main.Contains("bill_date_text") || !main.Contains("bill_date") ? d.Alias + ".*"
                : string.Join(", ", main.FindAll(c => c != "bill_date_text").ConvertAll(c => d.Alias + "." + c).ToArray())
                    + ", strftime('%Y-%m-%d', " + d.Alias + ".bill_date) as bill_date_text";
            for (int i = 0; i < d.Joins.Length; i += 3)
            {
                foreach (string c in db.Columns(d.Joins[i + 1]))
                    cols += string.Format(", {0}.{1} as {1}_of_{0}", d.Joins[i], c);
            }
            return cols;
        }

        /// <summary>
        /// 列所在的表：先主表，后所连的表
        /// </summary>
        private string Column(DoTable d, string column)
        {
            if (db.Columns(d.Table).Contains(column)) return d.Alias + "." + column;
            for (int i = 0; i < d.Joins.Length; i += 3)
            {
                if (db.Columns(d.Joins[i + 1]).Contains(column)) return d.Joins[i] + "." + column;
            }
            return db.Columns(d.Table).Count == 0 ? d.Alias + "." + column : "";
        }

        /// <summary>
        /// VipInnerNo -> vip_inner_no
        /// </summary>
        private static string Snake(string name)
        {
            return Regex.Replace(name, "(?<=[a-z0-9])([A-Z])", "_$1").ToLowerInvariant();
        }
    }
}
