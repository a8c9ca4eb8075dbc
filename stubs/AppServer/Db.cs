// Stand-in for the application server (stubs/AppServer): its SQLite database.
// Rows become the client's entity objects by the camelCase-of-column rule (vip_type_id -> vipTypeId).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Text;
using GARTEDOR.LocalDataAccess;

namespace GARTEDOR.AppServer
{
    public class Db
    {
        private readonly string connectionString;
        private readonly Dictionary<string, List<string>> columns = new Dictionary<string, List<string>>();
        private readonly Dictionary<string, string> keys = new Dictionary<string, string>();

        private readonly string sqlFolder;

        /// <summary>
        /// 数据库文件是新建的：Seed() 填入初始数据
        /// </summary>
        public readonly bool IsNew;

        /// <summary>
        /// 数据库文件不存在时，用客户端本地库的建表语句及其升级脚本（SQLiteUpgrade）建共有的表，再用 schema.sql 建替身自己的表
        /// </summary>
        public Db(string path, string sqlFolder)
        {
            IsNew = !File.Exists(path);
            this.sqlFolder = sqlFolder;
            connectionString = "Data Source=" + path;
            if (IsNew)
            {
                SQLiteUpgrade upgrade = new SQLiteUpgrade();
                List<string> scripts = new List<string>();
                scripts.Add(upgrade.CreateSQL);
                foreach (SQLiteUpgradeContent content in upgrade.list)
                    scripts.Add(content.sql);
                scripts.Add(File.ReadAllText(Path.Combine(sqlFolder, "schema.sql"), Encoding.UTF8));
                Run(scripts);
            }
        }

        /// <summary>
        /// 新库在各实体的表建好后填入 seed.sql 和各部分的 seed.&lt;Part&gt;.sql
        /// </summary>
        public void Seed()
        {
            List<string> scripts = new List<string>();
            string[] files = Directory.GetFiles(sqlFolder, "seed*.sql");
            // seed.sql 先于各部分的 seed.<Part>.sql（它们可能改 seed.sql 的行），其余按名称
            Array.Sort(files, (a, b) => string.CompareOrdinal(Path.GetFileName(a) == "seed.sql" ? "" : a, Path.GetFileName(b) == "seed.sql" ? "" : b));
            foreach (string file in files)
                scripts.Add(File.ReadAllText(file, Encoding.UTF8));
            Run(scripts);
        }

        private void Run(List<string> scripts)
        {
            using (SQLiteConnection conn = Open())
            using (SQLiteTransaction tx = conn.BeginTransaction())
            {
                foreach (string sql in scripts)
                {
                    using (SQLiteCommand cmd = new SQLiteCommand(sql, conn, tx))
                        cmd.ExecuteNonQuery();
                }
                tx.Commit();
            }
        }

        public SQLiteConnection Open()
        {
            SQLiteConnection conn = new SQLiteConnection(connectionString);
            conn.Open();
            return conn;
        }

        private static SQLiteCommand Command(SQLiteConnection conn, string sql, object[] args)
        {
            SQLiteCommand cmd = new SQLiteCommand(sql, conn);
            for (int i = 0; i < args.Length; i++)
                cmd.Parameters.AddWithValue("@a" + i, args[i] ?? DBNull.Value);
            return cmd;
        }

        /// <summary>
        /// 参数在 SQL 里写作 @a0, @a1, ...
        /// </summary>
        public object Scalar(string sql, params object[] args)
        {
            using (SQLiteConnection conn = Open())
            using (SQLiteCommand cmd = Command(conn, sql, args))
            {
                object v = cmd.ExecuteScalar();
                return v == DBNull.Value ? null : v;
            }
        }

        public int Execute(string sql, params object[] args)
        {
            using (SQLiteConnection conn = Open())
            using (SQLiteCommand cmd = Command(conn, sql, args))
                return cmd.ExecuteNonQuery();
        }

        /// <summary>
        /// 第一行的各列（列名不分大小写），没有数据时返回 null
        /// </summary>
        public Dictionary<string, object> Row(string sql, params object[] args)
        {
            using (SQLiteConnection conn = Open())
            using (SQLiteCommand cmd = Command(conn, sql, args))
            using (SQLiteDataReader r = cmd.ExecuteReader())
            {
                if (!r.Read()) return null;
                Dictionary<string, object> row = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
                for (int i = 0; i < r.FieldCount; i++)
                    row[r.GetName(i)] = r.IsDBNull(i) ? null : r.GetValue(i);
                return row;
            }
        }

        /// <summary>
        /// 把查询结果逐行填成 entityType 的对象，加入 list
        /// </summary>
        public IList Fill(IList list, Type entityType, string sql, params object[] args)
        {
            Dictionary<string, FieldInfo> fields = Fields(entityType);
            using (SQLiteConnection conn = Open())
            using (SQLiteCommand cmd = Command(conn, sql, args))
            using (SQLiteDataReader r = cmd.ExecuteReader())
            {
                // 时间的文字（修改时间、审核时间等 XxxTimeText）按查出的时间 XxxTime 写：存下的那列客户端不填，或是旧的
                List<string> times = new List<string>();
                for (int i = 0; i < r.FieldCount; i++) times.Add(CamelCase(r.GetName(i)));
                List<string> texts = new List<string>(fields.Keys).FindAll(n => n.EndsWith("TimeText") && times.Contains(n.Remove(n.Length - 4))
                    && fields.ContainsKey(n.Remove(n.Length - 4)) && fields[n.Remove(n.Length - 4)].FieldType == typeof(DateTime));
                while (r.Read())
                {
                    object entity = Activator.CreateInstance(entityType);
                    for (int i = 0; i < r.FieldCount; i++)
                    {
                        FieldInfo f;
                        if (!r.IsDBNull(i) && fields.TryGetValue(CamelCase(r.GetName(i)), out f))
                            f.SetValue(entity, ToFieldType(r.GetValue(i), f.FieldType));
                    }
                    foreach (string n in texts)
                    {
                        DateTime t = (DateTime)fields[n.Remove(n.Length - 4)].GetValue(entity);
                        fields[n].SetValue(entity, t == default(DateTime) ? null : t.ToString("yyyy-MM-dd HH:mm"));
                    }
                    list.Add(entity);
                }
            }
            return list;
        }

        /// <summary>
        /// 按表的列从对象的同名字段取值插入一行；values 中的列以给定值为准
        /// </summary>
        public void Insert(string table, object entity, IDictionary<string, object> values)
        {
            Dictionary<string, FieldInfo> fields = Fields(entity.GetType());
            List<string> names = new List<string>();
            List<object> args = new List<object>();
            foreach (string column in Columns(table))
            {
                FieldInfo f;
                object v = null;
                if (values != null && values.ContainsKey(column))
                    v = values[column];
                else if (fields.TryGetValue(CamelCase(column), out f))
                    v = f.GetValue(entity);
                if (v == null || (v is DateTime && (DateTime)v == default(DateTime))) continue;
                names.Add(column);
                args.Add(v is bool ? ((bool)v ? 1 : 0) : v.GetType().IsEnum ? (object)Convert.ToInt32(v) : v);
            }
            List<string> marks = new List<string>();
            for (int i = 0; i < names.Count; i++) marks.Add("@a" + i);
            Execute(string.Format("insert into {0} ({1}) values ({2})", table, string.Join(",", names.ToArray()),
                string.Join(",", marks.ToArray())), args.ToArray());
        }

        /// <summary>
        /// 按主键改一行：表的各列取对象的同名字段（没有该字段的列不动）
        /// </summary>
        public int Update(string table, object entity, string key)
        {
            Dictionary<string, FieldInfo> fields = Fields(entity.GetType());
            List<string> sets = new List<string>();
            List<object> args = new List<object>();
            foreach (string column in Columns(table))
            {
                FieldInfo f;
                if (column == key || !fields.TryGetValue(CamelCase(column), out f)) continue;
                object v = f.GetValue(entity);
                sets.Add(column + " = @a" + args.Count);
                args.Add(v is bool ? ((bool)v ? 1 : 0) : v != null && v.GetType().IsEnum ? (object)Convert.ToInt32(v) : v is DateTime && (DateTime)v == default(DateTime) ? null : v);
            }
            args.Add(fields[CamelCase(key)].GetValue(entity));
            return Execute(string.Format("update {0} set {1} where {2} = @a{3}", table, string.Join(", ", sets.ToArray()), key, args.Count - 1), args.ToArray());
        }

        /// <summary>
        /// 表结构改过后重读其列
        /// </summary>
        public void Forget(string table)
        {
            lock (columns) columns.Remove(table);
        }

        public List<string> Columns(string table)
        {
            lock (columns)
            {
                List<string> list;
                if (!columns.TryGetValue(table, out list))
                {
                    list = new List<string>();
                    using (SQLiteConnection conn = Open())
                    using (SQLiteCommand cmd = new SQLiteCommand("pragma table_info(" + table + ")", conn))
                    using (SQLiteDataReader r = cmd.ExecuteReader())
                    {
                        while (r.Read())
                        {
                            list.Add(r.GetString(1));
                            if (r.GetInt32(5) == 1) keys[table] = r.GetString(1);
                        }
                    }
                    columns[table] = list;
                }
                return list;
            }
        }

        public string PrimaryKey(string table)
        {
            Columns(table);
            string key;
            lock (columns) return keys.TryGetValue(table, out key) ? key : null;
        }

        /// <summary>
        /// snake_case -> camelCase: vip_type_id -> vipTypeId
        /// </summary>
        public static string CamelCase(string column)
        {
            StringBuilder sb = new StringBuilder();
            bool upper = false;
            foreach (char c in column.ToLowerInvariant())
            {
                if (c == '_') { upper = sb.Length > 0; continue; }
                sb.Append(upper ? char.ToUpperInvariant(c) : c);
                upper = false;
            }
            return sb.ToString();
        }

        private static Dictionary<string, FieldInfo> Fields(Type t)
        {
            Dictionary<string, FieldInfo> d = new Dictionary<string, FieldInfo>(StringComparer.OrdinalIgnoreCase);
            for (; t != null && t != typeof(object); t = t.BaseType)
            {
                foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                    if (!f.IsNotSerialized && !d.ContainsKey(f.Name)) d[f.Name] = f;
            }
            return d;
        }

        private static object ToFieldType(object v, Type t)
        {
            t = Nullable.GetUnderlyingType(t) ?? t;
            if (t.IsInstanceOfType(v)) return v;
            if (t == typeof(bool)) return v is string ? ((string)v == "1" || "true".Equals((string)v, StringComparison.OrdinalIgnoreCase)) : Convert.ToInt64(v) != 0;
            if (t == typeof(DateTime)) return v is string ? DateTime.Parse((string)v, CultureInfo.InvariantCulture) : Convert.ToDateTime(v);
            if (t.IsEnum) return v is string ? Enum.Parse(t, (string)v) : Enum.ToObject(t, Convert.ToInt64(v));
            return Convert.ChangeType(v, t, CultureInfo.InvariantCulture);
        }
    }
}
