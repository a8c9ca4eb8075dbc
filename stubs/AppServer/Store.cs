// Stand-in for the application server (stubs/AppServer): the common request path. An entity maps to its table through
// Proxy's DO map (XxxDO), otherwise to the snake_case of its class name; a table or column the client's entity has and
// the database lacks is added on start. A VO is its master (the class it derives from, or the field of the type its
// name names: GoodsInfoVO -> goods) plus its detail lists, whose rows carry the master's key.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using System.Text.RegularExpressions;
using GARTEDOR.MOD;
using GARTEDOR.RPC;

namespace GARTEDOR.AppServer
{
    public class Store
    {
        private readonly Db db;
        private readonly Proxy proxy;
        private readonly HashSet<string> ensured = new HashSet<string>();

        /// <summary>
        /// 客户端各实体的表先建好（或补齐列），代理查询的连接表因此都在
        /// </summary>
        public Store(Db db, Proxy proxy)
        {
            this.db = db;
            this.proxy = proxy;
            foreach (Type t in typeof(JavaClassAttribute).Assembly.GetTypes())
            {
                if (IsEntity(t) && !t.IsAbstract && !t.IsGenericTypeDefinition && EntityOf(t) == t && Master(t) == null) Table(t);
            }
        }

        public Db Db
        {
            get { return db; }
        }

        #region 实体与表

        private static bool IsEntity(Type t)
        {
            return t != null && t.Assembly == typeof(JavaClassAttribute).Assembly && t.IsClass && !typeof(IList).IsAssignableFrom(t)
                && t.GetCustomAttributes(typeof(JavaClassAttribute), false).Length > 0;
        }

        /// <summary>
        /// 明细列表的元素类型（XxxList : AbstractList&lt;Xxx&gt;）；不是实体列表时返回 null
        /// </summary>
        private static Type ItemType(Type listType)
        {
            if (listType == null || !typeof(IList).IsAssignableFrom(listType)) return null;
            for (Type t = listType; t != null; t = t.BaseType)
            {
                if (t.IsGenericType && IsEntity(t.GetGenericArguments()[0])) return t.GetGenericArguments()[0];
            }
            return null;
        }

        /// <summary>
        /// 存表的实体类：XxxVO : Xxx 取 Xxx
        /// </summary>
        public static Type EntityOf(Type t)
        {
            while (t.Name.EndsWith("VO") && IsEntity(t.BaseType)) t = t.BaseType;
            return t;
        }

        public string Table(Type type)
        {
            Type t = EntityOf(type);
            string table = Proxy.TableOf(t.Name + "DO") ?? Proxy.TableOf(t.Name) ?? Snake(t.Name);
            // DO 名登记为查询（"(select ...)"）时不建表
            if (!table.StartsWith("(")) Ensure(table, t);
            return table;
        }

        /// <summary>
        /// 表的主键列：已有表按表定义；新表依次取 detail_id（明细）、类名_id、iden_id、pk_id、类名末词_id、bill_id、第一个 _id 列
        /// </summary>
        public string Key(Type type)
        {
            FieldInfo master = Master(type);
            if (master != null) type = master.FieldType;
            string table = Table(type);
            return db.PrimaryKey(table) ?? KeyOf(EntityOf(type), db.Columns(table));
        }

        private static string KeyOf(Type t, List<string> cols)
        {
            string[] words = Regex.Split(t.Name, "(?<=[a-z0-9])(?=[A-Z])");
            List<string> names = new List<string>();
            if (t.Name.Contains("Detail")) names.Add("detail_id");
            names.Add(Snake(t.Name) + "_id");
            names.AddRange(new string[] { "iden_id", "pk_id", Snake(words[words.Length - 1]) + "_id", "bill_id", "id" });
            foreach (string n in names)
            {
                if (cols.Contains(n)) return n;
            }
            return cols.Find(c => c.EndsWith("_id") && c != "company_id") ?? "row_id";
        }

        /// <summary>
        /// 建表或补列：列为实体的简单字段（字符串、数、日期、枚举、字节）；表登记了连接时，连接带来的 xxxOfY 和连接表的列不存
        /// </summary>
        private void Ensure(string table, Type t)
        {
            lock (ensured)
            {
                if (!ensured.Add(table + "/" + t.FullName)) return;
                List<string> have = db.Columns(table);
                bool joined = proxy.JoinedFrom(table, t.Name) != null;
                Dictionary<string, string> want = new Dictionary<string, string>();
                for (Type x = t; x != null && x != typeof(object); x = x.BaseType)
                {
                    foreach (FieldInfo f in x.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                    {
                        string type = SqlType(f.FieldType);
                        string col = Snake(f.Name);
                        if (type != null && !f.IsNotSerialized && !want.ContainsKey(col) && !(joined && Regex.IsMatch(f.Name, "Of[A-Z][A-Za-z]*$")))
                            want[col] = type;
                    }
                }
                List<string> sqls = new List<string>();
                if (have.Count == 0)
                {
                    string key = KeyOf(t, new List<string>(want.Keys));
                    if (key == "row_id") want[key] = "varchar(36)";
                    List<string> defs = new List<string>();
                    foreach (KeyValuePair<string, string> c in want)
                        defs.Add(c.Key + " " + c.Value + (c.Key == key ? " not null primary key" : ""));
                    sqls.Add("create table " + table + " (" + string.Join(", ", defs.ToArray()) + ")");
                }
                else
                {
                    // 已有的表补上实体多出的列，连接表里有的列除外（那是连接带来的，如条码的 goods_no）
                    HashSet<string> viaJoin = new HashSet<string>();
                    foreach (string joinTable in Proxy.JoinedTables(table))
                        viaJoin.UnionWith(db.Columns(joinTable));
                    foreach (KeyValuePair<string, string> c in want)
                        if (!have.Contains(c.Key) && !viaJoin.Contains(c.Key)) sqls.Add("alter table " + table + " add column " + c.Key + " " + c.Value);
                }
                foreach (string sql in sqls) db.Execute(sql);
                if (sqls.Count > 0) db.Forget(table);
            }
        }

        private static string SqlType(Type t)
        {
            t = Nullable.GetUnderlyingType(t) ?? t;
            if (t == typeof(string)) return "varchar(255)";
            if (t == typeof(DateTime)) return "datetime";
            if (t == typeof(bool) || t == typeof(int) || t == typeof(long) || t == typeof(short) || t.IsEnum) return "integer";
            if (t == typeof(double) || t == typeof(float) || t == typeof(decimal)) return "numeric";
            if (t == typeof(byte[])) return "blob";
            return null;
        }

        public static string Snake(string name)
        {
            return Regex.Replace(name, "(?<=[a-z0-9])([A-Z])", "_$1").ToLowerInvariant();
        }

        private static FieldInfo Field(Type t, string name)
        {
            for (; t != null && t != typeof(object); t = t.BaseType)
            {
                foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                    if (string.Equals(f.Name, name, StringComparison.OrdinalIgnoreCase)) return f;
            }
            return null;
        }

        public static object Get(object o, string column)
        {
            FieldInfo f = o == null ? null : Field(o.GetType(), Db.CamelCase(column));
            return f == null ? null : f.GetValue(o);
        }

        public static void Set(object o, string column, object value)
        {
            FieldInfo f = Field(o.GetType(), Db.CamelCase(column));
            if (f != null) f.SetValue(o, value);
        }

        /// <summary>
        /// 实体的主键值
        /// </summary>
        public string Id(object entity)
        {
            return Convert.ToString(Get(entity, Key(entity.GetType())));
        }

        #endregion

        #region 读

        /// <summary>
        /// 按 where（列名，参数 @a0, @a1, ...）取一组，pageSize &gt; 0 时只取第 pageNo 页（从 1 起）
        /// </summary>
        public IList List(Type type, string where, string orderBy, int pageSize, int pageNo, params object[] args)
        {
            string table = Table(type);
            string sql = "select * from " + (proxy.JoinedFrom(table, EntityOf(type).Name) ?? table) + (string.IsNullOrEmpty(where) ? "" : " where " + where)
                + (string.IsNullOrEmpty(orderBy) ? "" : " order by " + orderBy);
            if (pageSize > 0) sql += string.Format(" limit {0} offset {1}", pageSize, Math.Max(0, pageNo - 1) * pageSize);
            Type listType = type.Assembly.GetType(type.FullName + "List") ?? typeof(ArrayList);
            return db.Fill((IList)Activator.CreateInstance(listType), type, sql, args);
        }

        public int Count(Type type, string where, params object[] args)
        {
            return Convert.ToInt32(db.Scalar("select count(*) from " + Table(type) + (string.IsNullOrEmpty(where) ? "" : " where " + where), args));
        }

        /// <summary>
        /// 按主键取一个（VO 连同明细），没有时返回 null
        /// </summary>
        public object Load(Type type, string id)
        {
            return LoadBy(type, Key(type), id);
        }

        /// <summary>
        /// 按某列取第一个（VO 连同明细），如 bill_no
        /// </summary>
        public object LoadBy(Type type, string column, object value)
        {
            if (Master(type) != null) return LoadHolder(type, column, value);
            IList list = List(type, column + " = @a0", null, 1, 1, value);
            if (list.Count == 0) return null;
            object o = list[0];
            if (type != EntityOf(type)) LoadDetails(o, Key(type), Id(o));
            return o;
        }

        private void LoadDetails(object vo, string fk, string id)
        {
            foreach (FieldInfo f in vo.GetType().GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
            {
                Type item = ItemType(f.FieldType);
                if (item == null || f.IsNotSerialized || !db.Columns(Table(item)).Contains(fk)) continue;
                IList list = List(item, fk + " = @a0", Order(item), 0, 0, id);
                if (f.FieldType.IsInstanceOfType(list)) f.SetValue(vo, list);
            }
        }

        private string Order(Type item)
        {
            List<string> cols = db.Columns(Table(item));
            return cols.Contains("seq_id") ? "seq_id" : cols.Contains("seq_no") ? "seq_no" : "rowid";
        }

        /// <summary>
        /// 不派生自实体的 VO（GoodsInfoVO）：主实体是类型名所指的字段（goods），其余实体按主实体主键取
        /// </summary>
        private static FieldInfo Master(Type vo)
        {
            if (!vo.Name.EndsWith("VO") || IsEntity(vo.BaseType)) return null;
            string name = Regex.Replace(vo.Name, "(Info)?VO$", "");
            foreach (FieldInfo f in vo.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                if (f.FieldType.Name == name && IsEntity(f.FieldType)) return f;
            return null;
        }

        private object LoadHolder(Type type, string column, object value)
        {
            FieldInfo master = Master(type);
            object m = LoadBy(master.FieldType, column, value);
            if (m == null) return null;
            object vo = Activator.CreateInstance(type);
            master.SetValue(vo, m);
            string fk = Key(master.FieldType);
            string id = Id(m);
            foreach (FieldInfo f in type.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
            {
                if (f == master || f.IsNotSerialized) continue;
                if (IsEntity(f.FieldType) && db.Columns(Table(f.FieldType)).Contains(fk))
                {
                    IList one = List(f.FieldType, fk + " = @a0", null, 1, 1, id);
                    if (one.Count > 0) f.SetValue(vo, one[0]);
                }
            }
            LoadDetails(vo, fk, id);
            return vo;
        }

        #endregion

        #region 写

        /// <summary>
        /// 新增或修改（按主键有无）一个实体或 VO：主键为空时取新 id；明细整体替换。返回主键
        /// </summary>
        public string Save(object o, string empId)
        {
            Type type = o.GetType();
            FieldInfo master = Master(type);
            if (master != null)
            {
                object m = master.GetValue(o);
                string mid = Save(m, empId);
                string fk = Key(m.GetType());
                foreach (FieldInfo f in type.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                {
                    object part = f.GetValue(o);
                    if (f == master || f.IsNotSerialized || part == null || !IsEntity(f.FieldType) || !db.Columns(Table(f.FieldType)).Contains(fk)) continue;
                    Set(part, fk, mid);
                    if (string.IsNullOrEmpty(Id(part)))
                    {
                        object old = LoadBy(f.FieldType, fk, mid);
                        if (old != null) Set(part, Key(f.FieldType), Id(old));
                    }
                    Save(part, empId);
                }
                SaveDetails(o, fk, mid, empId);
                return mid;
            }

            string table = Table(type);
            string key = Key(type);
            string id = Id(o);
            bool isNew = string.IsNullOrEmpty(id) || db.Scalar("select 1 from " + table + " where " + key + " = @a0", id) == null;
            if (string.IsNullOrEmpty(id))
            {
                id = Guid.NewGuid().ToString("N");
                Set(o, key, id);
            }
            Dictionary<string, object> values = new Dictionary<string, object>();
            values["version"] = DateTime.Now;
            values[isNew ? "created_time" : "updated_time"] = DateTime.Now;
            // 建单人、修改人记登录员工的名字（列表显示员工名），界面写了审核人时也是；界面写的是登录员工的名字或 id 时照存
            // （收银台的单据记收银员的 id，结单按它数单据）
            string empName = empId == null ? null : EmpName(empId);
            foreach (string by in new string[] { isNew ? "created_by" : "updated_by", "audited_by" })
            {
                string carried = Convert.ToString(Get(o, by));
                if (empId != null && (by != "audited_by" || carried != "") && carried != empName && carried != empId) values[by] = empName;
            }
            // 新建即已审核而没写审核人的（审核时立的应付、应收账）：审核人及最后修改人为登录员工，时间为此刻，如界面审核时所记
            if (isNew && empId != null && Convert.ToString(Get(o, "audited_by")) == ""
                && Convert.ToString(Get(o, "state_flag") ?? Get(o, "bill_state_flag") ?? Get(o, "status_flag")) == "OP")
            {
                values["audited_by"] = values["updated_by"] = empName;
                values["audited_time"] = values["updated_time"] = DateTime.Now;
            }
            List<string> cols = db.Columns(table);
            if (isNew && cols.Contains("bill_no") && string.IsNullOrEmpty(Convert.ToString(Get(o, "bill_no"))))
                values["bill_no"] = NextNo(BillTypeOf(o), Convert.ToString(Get(o, "company_id") ?? Get(o, "com_id")), BillDate(o));
            if (isNew && cols.Contains("bill_state_flag") && string.IsNullOrEmpty(Convert.ToString(Get(o, "bill_state_flag"))))
                values["bill_state_flag"] = "NA";
            foreach (KeyValuePair<string, object> v in values)
                if (cols.Contains(v.Key)) Set(o, v.Key, v.Value);
            // the key column takes the id also where the entity has no field of that name (seq_rule's row_id)
            if (isNew) db.Insert(table, o, new Dictionary<string, object> { { key, id } });
            else db.Update(table, o, key);
            if (type != EntityOf(type)) SaveDetails(o, key, id, empId);
            return id;
        }

        private void SaveDetails(object vo, string fk, string id, string empId)
        {
            foreach (FieldInfo f in vo.GetType().GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
            {
                Type item = ItemType(f.FieldType);
                IList list = f.IsNotSerialized ? null : f.GetValue(vo) as IList;
                if (item == null || list == null || !db.Columns(Table(item)).Contains(fk)) continue;
                db.Execute("delete from " + Table(item) + " where " + fk + " = @a0", id);
                foreach (object d in list)
                {
                    Set(d, fk, id);
                    Set(d, Key(item), null);
                    Save(d, empId);
                }
            }
        }

        /// <summary>
        /// 删除一个实体（VO 连同明细）
        /// </summary>
        public bool Delete(Type type, string id)
        {
            string key = Key(type);
            if (type != EntityOf(type))
            {
                foreach (FieldInfo f in type.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                {
                    Type item = ItemType(f.FieldType);
                    if (item != null && db.Columns(Table(item)).Contains(key))
                        db.Execute("delete from " + Table(item) + " where " + key + " = @a0", id);
                }
            }
            return db.Execute("delete from " + Table(type) + " where " + key + " = @a0", id) > 0;
        }

        /// <summary>
        /// 员工的名字（建单人、审核人等界面所显示的）；没有这个员工时为其 id
        /// </summary>
        public string EmpName(string empId)
        {
            return Convert.ToString(db.Scalar("select coalesce((select emp_name from pub_employee where emp_id = @a0), @a0)", empId));
        }

        /// <summary>
        /// 单据状态：OP 审核（记审核人的名字，如客户端自己审核时写的，及审核时间），NA 反审核，CC 作废，CL 结案
        /// </summary>
        public bool SetState(Type type, string id, string flag, string empId)
        {
            string table = Table(type);
            List<string> cols = db.Columns(table);
            string col = cols.Contains("bill_state_flag") ? "bill_state_flag" : cols.Contains("state_flag") ? "state_flag" : "status_flag";
            string sql = "update " + table + " set " + col + " = @a1, version = @a2";
            if (flag == "OP" && cols.Contains("audited_by")) sql += ", audited_by = @a3, audited_time = @a2";
            return db.Execute(sql + " where " + Key(type) + " = @a0", id, flag, DateTime.Now, EmpName(empId)) > 0;
        }

        #endregion

        /// <summary>
        /// 库存（stock，每仓库、商品、颜色、尺码一行）加 qty（出库为负）；采购、批发、零售、调拨和盘点都经这里改库存。
        /// 入库的成本额按 price 加，出库和不带 price 的（收银台的零售明细只带售价）按库存自己的成本价
        /// </summary>
        public void AddStock(string companyId, string warehouseId, string goodsId, string color, string size, double qty, double? price)
        {
            Table(typeof(Stock));
            color = string.IsNullOrEmpty(color) ? "-" : color;
            size = string.IsNullOrEmpty(size) ? "-" : size;
            lock (this)
            {
                if (db.Execute("update stock set qty = qty + @a0, cost_money = cost_money + @a0 * (case when @a0 < 0 or @a1 is null then price else @a1 end), version = @a2"
                    + " where warehouse_id = @a3 and goods_id = @a4 and color = @a5 and size_value = @a6", qty, price, DateTime.Now, warehouseId, goodsId, color, size) == 0)
                    db.Execute("insert into stock (stock_id, warehouse_id, goods_id, color, size_value, qty, en_route_qty, out_route_qty, price, cost_money, company_id, version)"
                        + " values (@a0, @a1, @a2, @a3, @a4, @a5, 0, 0, coalesce(@a6, 0), @a5 * coalesce(@a6, 0), @a7, @a8)",
                        Guid.NewGuid().ToString("N"), warehouseId, goodsId, color, size, qty, price, companyId ?? "", DateTime.Now);
            }
        }

        #region 单据编号

        /// <summary>
        /// 单据类别：出入库单为出入库类型（PI、PR、SO、MO...），其余为实体类名
        /// </summary>
        private static string BillTypeOf(object o)
        {
            string io = Convert.ToString(Get(o, "io_type_flag"));
            return string.IsNullOrEmpty(io) ? EntityOf(o.GetType()).Name : io;
        }

        private static DateTime BillDate(object o)
        {
            object d = Get(o, "bill_date");
            return d is DateTime && (DateTime)d != default(DateTime) ? (DateTime)d : DateTime.Today;
        }

        /// <summary>
        /// 按客户端设计的编号规则（seq_rule：StaticText 文字，DateTime 日期格式，Sequence "长度,填充字符"）取下一个单号；
        /// 序号在同一前缀内递增
        /// </summary>
        public string NextNo(string billType, string companyId, DateTime date)
        {
            IList rules = List(typeof(SeqRule), "bill_type = @a0", "rule_no", 0, 0, billType);
            // 没有规则的单据类别：类别 + 年月日 + 4 位序号
            string prefix = rules.Count == 0 ? billType + date.ToString("yyyyMMdd") : "";
            int length = 4;
            char pad = '0';
            foreach (SeqRule r in rules)
            {
                string value = r.RuleValue ?? "";
                if (r.RuleType == "DateTime") prefix += date.ToString(value);
                else if (r.RuleType == "Sequence")
                {
                    string[] p = value.Split(',');
                    length = int.Parse(p[0]);
                    pad = p.Length > 1 && p[1].Length > 0 ? p[1][0] : '0';
                    break;
                }
                else prefix += value;
            }
            lock (this)
            {
                object last = db.Scalar("select last_no from seq_counter where bill_type = @a0 and prefix = @a1", billType, prefix);
                int next = last == null ? 1 : Convert.ToInt32(last) + 1;
                db.Execute(last == null ? "insert into seq_counter (bill_type, prefix, last_no) values (@a0, @a1, @a2)"
                    : "update seq_counter set last_no = @a2 where bill_type = @a0 and prefix = @a1", billType, prefix, next);
                return prefix + next.ToString().PadLeft(length, pad);
            }
        }

        #endregion
    }
}
