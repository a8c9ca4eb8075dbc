// Stand-in for IBatisNet: one statement of a map. Its text takes #name# as a command parameter and
// $name$ as literal text, both read from the parameter object (a member, found by name without
// regard to case or underscores, a dictionary key, or the object itself as "value"). The elements
// dynamic, isNotNull and isNotEmpty keep or drop their text; the first kept element inside dynamic
// loses its prepend. Result rows fill resultClass by column name, fields before properties.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data.SQLite;
using System.Globalization;
using System.Reflection;
using System.Text;
using System.Text.RegularExpressions;
using System.Xml;

namespace IBatisNet.DataMapper
{
    internal class MappedStatement
    {
        /// <summary>
        /// Matches only bare names and dotted paths. IBatisNet also reads inline types such as
        /// #Name:String#, which do not match here and stay in the SQL text.
        /// </summary>
        private static readonly Regex Token = new Regex(@"#([\w.]+)#|\$([\w.]+)\$");
        private static readonly Dictionary<string, Type> BuiltIn = new Dictionary<string, Type>(StringComparer.OrdinalIgnoreCase)
        {
            { "int", typeof(int) }, { "long", typeof(long) }, { "double", typeof(double) }, { "decimal", typeof(decimal) },
            { "string", typeof(string) }, { "DateTime", typeof(DateTime) }
        };
        private static readonly Dictionary<Type, Dictionary<string, MemberInfo>> Readers = new Dictionary<Type, Dictionary<string, MemberInfo>>();
        private static readonly Dictionary<Type, Dictionary<string, MemberInfo>> Writers = new Dictionary<Type, Dictionary<string, MemberInfo>>();

        private readonly string id;
        private readonly XmlElement body;
        private readonly string resultClass;
        private Type resultType;

        /// <summary>
        /// Keeps only resultClass. The resultMap, parameterMap and parameterClass attributes that
        /// IBatisNet honours are never read in this stub.
        /// </summary>
        internal MappedStatement(string id, XmlElement body, string resultClass)
        {
            this.id = id;
            this.body = body;
            this.resultClass = resultClass;
        }

        internal SQLiteCommand CreateCommand(SQLiteConnection connection, object parameterObject)
        {
            // This is always a SQLite command, whereas IBatisNet builds commands for whichever
            // ADO.NET provider its configuration names.
            SQLiteCommand cmd = new SQLiteCommand(connection);
            cmd.CommandText = Render(body, parameterObject, cmd);
            return cmd;
        }

        internal object ReadRow(SQLiteDataReader reader)
        {
            if (resultType == null)
            {
                Type type;
                // Only these six names, and names that Type.GetType can find, resolve; any other
                // name throws. IBatisNet's own alias table also knows names such as bool,
                // Hashtable and list.
                resultType = BuiltIn.TryGetValue(resultClass, out type) ? type : Type.GetType(resultClass, true);
            }
            if (IsSimple(resultType))
            {
                return ConvertTo(reader.GetValue(0), resultType);
            }
            object row = Activator.CreateInstance(resultType, true);
            Dictionary<string, MemberInfo> members = Members(resultType, Writers);
            for (int i = 0; i < reader.FieldCount; i++)
            {
                MemberInfo member;
                object value = reader.GetValue(i);
                if (value is DBNull || !members.TryGetValue(Normalize(reader.GetName(i)), out member)) continue;
                FieldInfo field = member as FieldInfo;
                if (field != null) field.SetValue(row, ConvertTo(value, field.FieldType));
                else ((PropertyInfo)member).SetValue(row, ConvertTo(value, ((PropertyInfo)member).PropertyType), null);
            }
            return row;
        }

        private string Render(XmlNode node, object parameterObject, SQLiteCommand cmd)
        {
            StringBuilder sql = new StringBuilder();
            bool first = node.LocalName == "dynamic";
            foreach (XmlNode child in node.ChildNodes)
            {
                XmlElement element = child as XmlElement;
                if (element == null)
                {
                    if (child is XmlCharacterData && !(child is XmlComment)) sql.Append(Substitute(child.Value, parameterObject, cmd));
                    continue;
                }
                string part = RenderElement(element, parameterObject, cmd);
                if (part.Trim().Length == 0) continue;
                if (!first) sql.Append(' ').Append(element.GetAttribute("prepend"));
                first = false;
                sql.Append(' ').Append(part);
            }
            return sql.ToString();
        }

        private string RenderElement(XmlElement element, object parameterObject, SQLiteCommand cmd)
        {
            object value = element.HasAttribute("property") ? Resolve(parameterObject, element.GetAttribute("property")) : parameterObject;
            switch (element.LocalName)
            {
                case "dynamic":
                    return Render(element, parameterObject, cmd);
                case "isNotNull":
                    return value != null ? Render(element, parameterObject, cmd) : "";
                case "isNotEmpty":
                    return value != null && !"".Equals(value) ? Render(element, parameterObject, cmd) : "";
                default:
                    // Any other element throws, unlike IBatisNet, which also handles isEqual,
                    // isNull, isEmpty, iterate and more.
                    throw new NotSupportedException(id + ": element " + element.LocalName);
            }
        }

        private string Substitute(string text, object parameterObject, SQLiteCommand cmd)
        {
            return Token.Replace(text, delegate(Match m)
            {
                if (m.Groups[2].Success)
                {
                    return Convert.ToString(Resolve(parameterObject, m.Groups[2].Value), CultureInfo.InvariantCulture);
                }
                string name = "@p" + cmd.Parameters.Count;
                cmd.Parameters.AddWithValue(name, Resolve(parameterObject, m.Groups[1].Value) ?? DBNull.Value);
                return name;
            });
        }

        private object Resolve(object value, string path)
        {
            foreach (string name in path.Split('.'))
            {
                if (value == null) return null;
                IDictionary map = value as IDictionary;
                if (map != null)
                {
                    value = map[name];
                    continue;
                }
                if (name == "value" && IsSimple(value.GetType())) continue;
                MemberInfo member;
                if (!Members(value.GetType(), Readers).TryGetValue(Normalize(name), out member))
                {
                    throw new ArgumentException(id + ": " + value.GetType().FullName + " has no member " + name);
                }
                FieldInfo field = member as FieldInfo;
                value = field != null ? field.GetValue(value) : ((PropertyInfo)member).GetValue(value, null);
            }
            return value;
        }

        /// <summary>
        /// Members of a type by name in lower case without underscores: properties first for
        /// reading parameters, fields first for writing results, so that loading a row does not
        /// run the setters.
        /// </summary>
        private static Dictionary<string, MemberInfo> Members(Type type, Dictionary<Type, Dictionary<string, MemberInfo>> cache)
        {
            lock (cache)
            {
                Dictionary<string, MemberInfo> members;
                if (cache.TryGetValue(type, out members)) return members;
                members = new Dictionary<string, MemberInfo>();
                List<MemberInfo> fields = new List<MemberInfo>();
                List<MemberInfo> properties = new List<MemberInfo>();
                const BindingFlags flags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly;
                for (Type t = type; t != null && t != typeof(object); t = t.BaseType)
                {
                    foreach (FieldInfo f in t.GetFields(flags))
                    {
                        if (!typeof(Delegate).IsAssignableFrom(f.FieldType)) fields.Add(f);
                    }
                    foreach (PropertyInfo p in t.GetProperties(flags))
                    {
                        if (p.GetIndexParameters().Length == 0 && (cache == Readers ? p.CanRead : p.CanWrite)) properties.Add(p);
                    }
                }
                foreach (MemberInfo m in cache == Readers ? properties : fields)
                {
                    if (!members.ContainsKey(Normalize(m.Name))) members.Add(Normalize(m.Name), m);
                }
                foreach (MemberInfo m in cache == Readers ? fields : properties)
                {
                    if (!members.ContainsKey(Normalize(m.Name))) members.Add(Normalize(m.Name), m);
                }
                cache.Add(type, members);
                return members;
            }
        }

        private static string Normalize(string name)
        {
            return name.Replace("_", "").ToLowerInvariant();
        }

        private static bool IsSimple(Type type)
        {
            type = Nullable.GetUnderlyingType(type) ?? type;
            return type.IsPrimitive || type.IsEnum || type == typeof(string) || type == typeof(DateTime) || type == typeof(decimal);
        }

        private static object ConvertTo(object value, Type type)
        {
            if (value == null || value is DBNull) return null;
            type = Nullable.GetUnderlyingType(type) ?? type;
            if (type.IsInstanceOfType(value)) return value;
            if (type.IsEnum) return Enum.ToObject(type, Convert.ToInt64(value, CultureInfo.InvariantCulture));
            if (type == typeof(DateTime) && value is string) return DateTime.Parse((string)value, CultureInfo.InvariantCulture);
            return Convert.ChangeType(value, type, CultureInfo.InvariantCulture);
        }
    }
}
