/*
 * Reads and writes instance fields and properties of any object by name through reflection,
 * matching names case-insensitively, and reads Text and Index from a DisplayAttribute placed on a
 * property. CopyValue chains GetValue and SetValue to move one field's value, as a string, from
 * one object to another. The Type-based lookups resolve a property by exact name, then hand the
 * PropertyInfo to the MemberInfo overloads, which check the attribute with IsText before reading
 * it.
 */
using System;
using System.Reflection;


namespace GARTEDOR.MOD
{
    /// <summary>
    /// 反射工具类
    /// </summary>
    public static class Reflect
    {
        /// <summary>
        /// 变量标识
        /// </summary>
        public const string Default_Property = "_Property_";
        /// <summary>
        /// 默认变量标识,可以单独使用
        /// </summary>
        public const string Default_Property_F = "Property_";

        /// <summary>
        /// 通过变量名获取对象
        /// </summary>
        /// <param name="target">对象</param>
        /// <param name="fieldName">变量名</param>
        /// <returns></returns>
        public static object GetValue(object target, string fieldName)
        {
            // Scans instance fields, public and non-public, and returns the first whose name
            // matches ignoring case; null means either no match or a null field value.
            FieldInfo[] ms = target.GetType().GetFields(flags);
            foreach (FieldInfo m in ms)
            {
                if (m.Name.Equals(fieldName, StringComparison.CurrentCultureIgnoreCase))
                {
                    return m.GetValue(target);
                }
            }
            return null;
        }
        /// <summary>
        /// 获取属性值
        /// </summary>
        /// <param name="target"></param>
        /// <param name="fieldName"></param>
        /// <returns></returns>
        public static object GetPropertyValue(object target, string fieldName)
        {
            PropertyInfo[] ms = target.GetType().GetProperties(flags);
            foreach (PropertyInfo m in ms)
            {
                if (m.Name.Equals(fieldName, StringComparison.CurrentCultureIgnoreCase))
                {
                    // The empty array passes no index arguments, so a matching indexer property
                    // would throw instead of being read.
                    return m.GetValue(target, new object[] { });
                }
            }
            return null;
        }
        /// <summary>
        /// 通过变量名设置对象
        /// </summary>
        /// <param name="target">对象</param>
        /// <param name="fieldName">变量名</param>
        /// <returns></returns>
        public static void SetValue(object target, string fieldName, object val)
        {
            FieldInfo[] ms = target.GetType().GetFields(flags | BindingFlags.SetField);
            foreach (FieldInfo m in ms)
            {
                // No break here: every field whose name matches ignoring case is set, and nothing
                // happens when none matches.
                if (m.Name.Equals(fieldName, StringComparison.CurrentCultureIgnoreCase))
                {
                    m.SetValue(target, val);
                }
            }
        }

        public static void CopyValue(object source, string sourceFieldName, object target, string targetFieldName)
        {
            object val = GetValue(source, sourceFieldName);

            if (val == null) return;

            // The value is stored as its string form, so the target field must accept a string; an
            // int 5 becomes "5". A missing source field or a null value leaves the target
            // unchanged.
            SetValue(target, targetFieldName, val.ToString());
        }

        /// <summary>
        /// Instance members only, public and non-public, so static fields and properties are never
        /// found.
        /// </summary>
        const BindingFlags flags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
        public static bool IsText(Type target, string propertyName, Type attrType)
        {
            // The name is matched exactly here, unlike the case-insensitive field lookups above.
            PropertyInfo member = target.GetProperty(propertyName, flags);

            if (member == null)
            {
                throw new Exception("Not Found");
            }

            return IsText(member, attrType);
        }
        public static bool IsText(MemberInfo member, Type attrType)
        {
            return Attribute.IsDefined(member, attrType);
        }
        public static int GetValue(Type target, string propertyName, Type attrType)
        {
            PropertyInfo member = target.GetProperty(propertyName, flags);

            if (member == null)
            {
                throw new Exception("Not Found");
            }

            return GetVaue(member, attrType);
        }
        public static string GetText(Type target, string propertyName, Type attrType)
        {
            PropertyInfo member = target.GetProperty(propertyName, flags);

            if (member == null)
            {
                throw new Exception("Not Found");
            }

            return GetText(member, attrType);
        }
        public static int GetVaue(MemberInfo member, Type attrType)
        {
            // attrType should be DisplayAttribute or derived from it, since a different attribute
            // present on the member fails the cast below; -1 marks an absent attribute.
            if (IsText(member, attrType))
            {
                DisplayAttribute attribute = (DisplayAttribute)member.GetCustomAttribute(attrType);
                if (attribute != null)
                {
                    return attribute.Index;
                }
            }
            return -1;
        }
        public static string GetText(MemberInfo member, Type attrType)
        {
            if (IsText(member, attrType))
            {
                DisplayAttribute attribute = (DisplayAttribute)member.GetCustomAttribute(attrType);
                if (attribute != null)
                {
                    return attribute.Text;
                }
            }
            // Empty string marks an absent attribute; an attribute built with the parameterless
            // constructor yields null instead.
            return string.Empty;
        }

    }
    /// <summary>
    /// DataView显示的标签和显示的位置
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public sealed class DisplayAttribute : Attribute
    {
        string _Text;

        public string Text
        {
            get { return _Text; }
        }
        int _index;

        public int Index
        {
            get { return _index; }
        }
        /// <summary>
        /// Leaves Text null and Index zero.
        /// </summary>
        public DisplayAttribute()
        { }
        public DisplayAttribute(string text, int index)
        {
            this._Text = text;
            this._index = index;
        }
    }
}
