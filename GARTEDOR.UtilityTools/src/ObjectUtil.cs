/*
 * Holds the reflection helpers shared by XmlSerializer and XmlDeserializer. They decide which
 * types are simple, convert simple values to and from culture-independent text, and list a type's
 * data fields from the base type down. PrimitiveToString and ParsePrimritive are meant as
 * inverses, so a change to one needs the matching change in the other.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Reflection;

namespace GARTEDOR.UtilityTools
{
    /// <summary>
    /// 对象反射工具：简单类型的判断、文本转换，以及类型的字段列表（XmlSerializer/XmlDeserializer 共用）
    /// </summary>
    public static class ObjectUtil
    {
        /// <summary>
        /// 日期在 xml 中的文本格式
        /// </summary>
        public const string DateTimeFormat = "yyyy-MM-dd HH:mm:ss.fff";

        /// <summary>
        /// The formats are tried in order. The first is the exact output of PrimitiveToString, and
        /// the shorter ones accept hand-written values.
        /// </summary>
        private static readonly string[] DateTimeFormats = { DateTimeFormat, "yyyy-MM-dd HH:mm:ss", "yyyy-MM-dd HH:mm", "yyyy-MM-dd" };

        /// <summary>
        /// 简单类型：数值、字符、字符串、布尔、日期、枚举、byte[]（base64），以及它们的可空类型。
        /// </summary>
        public static bool IsPrimritive(Type type)
        {
            // A nullable type is unwrapped, so int? is treated as int.
            type = Nullable.GetUnderlyingType(type) ?? type;
            // IsPrimitive covers bool, char and the built-in integer and floating types. Other
            // structs, such as Guid or TimeSpan, are not simple here.
            return type.IsPrimitive || type.IsEnum || type == typeof(string) || type == typeof(decimal)
                || type == typeof(DateTime) || type == typeof(byte[]);
        }

        /// <summary>
        /// 把简单类型的值写成文本，文本与 ParsePrimritive 互逆（不随区域设置变化）。
        /// </summary>
        public static string PrimitiveToString(object value)
        {
            if (value is DateTime)
                return ((DateTime)value).ToString(DateTimeFormat, CultureInfo.InvariantCulture);
            if (value is bool)
                return (bool)value ? "true" : "false";
            if (value is byte[])
                return Convert.ToBase64String((byte[])value);
            // The round-trip format "R" keeps every digit, so parsing the text gives back the same
            // double or float.
            if (value is double)
                return ((double)value).ToString("R", CultureInfo.InvariantCulture);
            if (value is float)
                return ((float)value).ToString("R", CultureInfo.InvariantCulture);
            // Covers everything else, including enums, which are written by name. That name is
            // what Enum.Parse reads back.
            return Convert.ToString(value, CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// 把文本解析为简单类型的值；文本无效时返回 false。
        /// </summary>
        public static bool ParsePrimritive(Type type, string text, out object value)
        {
            value = null;
            Type t = Nullable.GetUnderlyingType(type) ?? type;
            // Strings pass through untouched, with no trimming, and null stays null.
            if (t == typeof(string))
            {
                value = text;
                return true;
            }
            // Null is a valid value only for strings. For any other type it counts as unparseable.
            if (text == null)
                return false;
            try
            {
                if (t.IsEnum)
                    value = Enum.Parse(t, text.Trim(), true);
                else if (t == typeof(DateTime))
                {
                    DateTime d;
                    // The exact formats are tried first, and then a general invariant parse is the
                    // fallback.
                    if (!DateTime.TryParseExact(text.Trim(), DateTimeFormats, CultureInfo.InvariantCulture, DateTimeStyles.None, out d)
                        && !DateTime.TryParse(text, CultureInfo.InvariantCulture, DateTimeStyles.None, out d))
                        return false;
                    value = d;
                }
                else if (t == typeof(byte[]))
                    value = Convert.FromBase64String(text);
                else if (t == typeof(bool))
                    value = bool.Parse(text.Trim());
                else if (t == typeof(char))
                    value = text.Length > 0 ? text[0] : '\0';
                else
                    value = Convert.ChangeType(text.Trim(), t, CultureInfo.InvariantCulture);
                return true;
            }
            catch (FormatException)
            {
                return false;
            }
            catch (OverflowException)
            {
                return false;
            }
            catch (ArgumentException)
            {
                return false;
            }
        }

        /// <summary>
        /// 类型及其基类声明的全部实例字段（基类在前）；事件等委托字段不算数据，不列出。
        /// </summary>
        public static List<FieldInfo> GetTypeFields(Type type)
        {
            List<FieldInfo> fields = new List<FieldInfo>();
            for (Type t = type; t != null && t != typeof(object); t = t.BaseType)
            {
                List<FieldInfo> own = new List<FieldInfo>();
                // DeclaredOnly on each level of the walk collects private fields of base types as
                // well, which a single GetFields call on the derived type would not return.
                foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                {
                    // Event backing fields are delegate-typed, so this also leaves events out.
                    if (!typeof(Delegate).IsAssignableFrom(f.FieldType))
                        own.Add(f);
                }
                // Each level's fields go in front, so for B derived from A the list holds A's
                // fields and then B's, each in declaration order.
                fields.InsertRange(0, own);
            }
            return fields;
        }
    }
}
