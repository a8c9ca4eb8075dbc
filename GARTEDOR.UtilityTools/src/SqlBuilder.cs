/*
 * Builds a where-clause string from small condition objects: static factories turn a column,
 * operator and value into a one-term builder, or an empty one when the value is empty, and Add
 * folds other builders into the receiver by mutating it. A compound flag and the last connector
 * used decide where parentheses go; values reach the text only through Quote.
 */
using System;
using System.Collections.Generic;
using System.Globalization;

namespace GARTEDOR.UtilityTools
{
    /// <summary>
    /// where 条件生成器：SqlBuilder.Equal("m.bill_no", no).Add(SqlBuilder.Like(...)).ToString()。
    /// 值为空（null 或空白字符串）的条件不生成；Or* 开头的条件以 or 接到前面，其余以 and；
    /// 由多项组成的条件接入时加括号，连接词改变时前面已有的部分也加括号，所以按书写顺序从左到右结合。
    /// 字符串值加单引号，单引号转义为两个。
    /// </summary>
    public class SqlBuilder
    {
        private readonly bool isOr;
        /// <summary>
        /// Never null: constructors receive either "" or a trimmed string, which Add's Length
        /// checks rely on.
        /// </summary>
        private string sql;
        /// <summary>
        /// 由多项组成（或是调用者给的原样 sql），接入别的条件时要加括号
        /// </summary>
        private bool isCompound;
        /// <summary>
        /// 最后一次接入用的连接词，null 表示还没有接入过
        /// </summary>
        private bool? lastIsOr;

        private SqlBuilder(bool isOr, string sql, bool isCompound)
        {
            // isOr is read only when this builder is the argument of another builder's Add; a
            // receiver that adopts another's text keeps its own isOr.
            this.isOr = isOr;
            this.sql = sql;
            this.isCompound = isCompound;
        }

        /// <summary>
        /// 接入另一个条件，返回本对象
        /// </summary>
        public SqlBuilder Add(SqlBuilder other)
        {
            if (other == null || other.sql.Length == 0)
                return this;
            // An empty receiver takes over the other builder's text and flags unchanged.
            if (sql.Length == 0)
            {
                sql = other.sql;
                isCompound = other.isCompound;
                lastIsOr = other.lastIsOr;
                return this;
            }
            // Example: Equal("a",1).Add(OrEqual("b",2)) gives "a = 1 or b = 2" with lastIsOr true;
            // adding Equal("c",3) then wraps the left side: "(a = 1 or b = 2) and c = 3". A raw
            // And(sql) has lastIsOr null, so it is wrapped whenever something is joined to it.
            string left = isCompound && lastIsOr != other.isOr ? "(" + sql + ")" : sql;
            string right = other.isCompound ? "(" + other.sql + ")" : other.sql;
            sql = left + (other.isOr ? " or " : " and ") + right;
            isCompound = true;
            lastIsOr = other.isOr;
            return this;
        }

        public override string ToString()
        {
            return sql;
        }

        /// <summary>
        /// 空条件，用来开始一串 Add
        /// </summary>
        public static SqlBuilder And()
        {
            // Not compound and empty, so the first Add simply copies the added builder's state.
            return new SqlBuilder(false, "", false);
        }

        /// <summary>
        /// 原样接入的 sql 条件
        /// </summary>
        public static SqlBuilder And(string sql)
        {
            // Marked compound so the raw text is parenthesized whenever joined; null, empty or
            // whitespace-only text becomes "", which Add skips.
            return new SqlBuilder(false, string.IsNullOrEmpty(sql) ? "" : sql.Trim(), true);
        }

        public static SqlBuilder Equal(string column, object value)
        {
            return Compare(false, column, "=", value);
        }

        public static SqlBuilder OrEqual(string column, object value)
        {
            return Compare(true, column, "=", value);
        }

        public static SqlBuilder NotEqual(string column, object value)
        {
            return Compare(false, column, "<>", value);
        }

        public static SqlBuilder Greater(string column, object value)
        {
            return Compare(false, column, ">", value);
        }

        public static SqlBuilder GreaterEqual(string column, object value)
        {
            return Compare(false, column, ">=", value);
        }

        /// <summary>
        /// 以 value 为模式匹配（column like 'value'），value 中可带 %
        /// </summary>
        public static SqlBuilder match(string column, string value)
        {
            return Compare(false, column, "like", value);
        }

        /// <summary>
        /// 包含 value（column like '%value%'）
        /// </summary>
        public static SqlBuilder Like(string column, string value)
        {
            // The trimmed value is wrapped in %, and any % or _ inside it stays a wildcard:
            // Like("name"," ab ") yields "name like '%ab%'".
            return Compare(false, column, "like", IsEmpty(value) ? null : "%" + value.Trim() + "%");
        }

        /// <summary>
        /// 以 value 开头（column like 'value%'）
        /// </summary>
        public static SqlBuilder Left(string column, string value)
        {
            return Compare(false, column, "like", IsEmpty(value) ? null : value.Trim() + "%");
        }

        public static SqlBuilder OrLeft(string column, string value)
        {
            return Compare(true, column, "like", IsEmpty(value) ? null : value.Trim() + "%");
        }

        /// <summary>
        /// column in (...)；null 元素不列入，没有元素时不生成条件
        /// </summary>
        public static SqlBuilder InArray(string column, object[] values)
        {
            return In(false, column, values);
        }

        public static SqlBuilder OrInArray(string column, object[] values)
        {
            return In(true, column, values);
        }

        /// <summary>
        /// 时间范围（含两端）；只给一端时只限制那一端
        /// </summary>
        public static SqlBuilder BetweenTime(string column, string begin, string end)
        {
            return Between(false, column, begin, end);
        }

        public static SqlBuilder OrBetweenTime(string column, string begin, string end)
        {
            return Between(true, column, begin, end);
        }

        private static SqlBuilder Compare(bool isOr, string column, string op, object value)
        {
            if (IsEmpty(value))
                return new SqlBuilder(isOr, "", false);
            return new SqlBuilder(isOr, string.Format("{0} {1} {2}", column.Trim(), op, Quote(value)), false);
        }

        private static SqlBuilder In(bool isOr, string column, object[] values)
        {
            List<string> list = new List<string>();
            if (values != null)
            {
                foreach (object v in values)
                {
                    if (v != null)
                        list.Add(Quote(v));
                }
            }
            if (list.Count == 0)
                return new SqlBuilder(isOr, "", false);
            // Example: InArray("c", new object[] { 1, null, "x" }) yields "c in (1,'x')".
            return new SqlBuilder(isOr, string.Format("{0} in ({1})", column.Trim(), string.Join(",", list.ToArray())), false);
        }

        private static SqlBuilder Between(bool isOr, string column, string begin, string end)
        {
            // With only end given the condition is column <= end, with only begin it is column >=
            // begin, and with neither Compare returns an empty builder.
            if (IsEmpty(begin))
                return Compare(isOr, column, "<=", end);
            if (IsEmpty(end))
                return Compare(isOr, column, ">=", begin);
            return new SqlBuilder(isOr, string.Format("{0} between {1} and {2}", column.Trim(), Quote(begin), Quote(end)), false);
        }

        private static bool IsEmpty(object value)
        {
            // Only null and whitespace-only strings count as empty; 0 or false still produce a
            // condition, e.g. Equal("x",0) gives "x = 0".
            return value == null || (value is string && ((string)value).Trim().Length == 0);
        }

        private static string Quote(object value)
        {
            if (value is DateTime)
                return "'" + ((DateTime)value).ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture) + "'";
            if (value is bool)
                return (bool)value ? "1" : "0";
            // Strings, chars, enums and non-IConvertible values such as Guid are trimmed and
            // quoted with embedded quotes doubled, so O'Neil becomes 'O''Neil'; an enum is written
            // by its name.
            if (value is string || value is char || value is Enum || !(value is IConvertible))
                return "'" + Convert.ToString(value, CultureInfo.InvariantCulture).Trim().Replace("'", "''") + "'";
            // Remaining IConvertible values, mainly numbers, are written unquoted in invariant
            // culture, so 1.5 stays 1.5 whatever the current culture.
            return Convert.ToString(value, CultureInfo.InvariantCulture);
        }
    }
}
