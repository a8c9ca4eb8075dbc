/*
 * Checks by reflection that every 16-, 32- or 64-bit integer, double and decimal field of T lies
 * within plus or minus 999999999999, returning false at the first field outside that range. Both
 * overloads take the field list from ObjectUtil.GetTypeFields for typeof(T), so the type argument,
 * not the runtime type of obj, decides which fields are checked. The second overload names the
 * failing field by a description from a caller-supplied map when one exists.
 */
using System;
using System.Collections.Generic;
using System.Reflection;

namespace GARTEDOR.UtilityTools
{
    public class NumericUtil
    {
        /// <summary>
        /// Sets property to the failing field's name and err to its message; both stay empty when
        /// the method returns true.
        /// </summary>
        public static bool Valid<T>(T obj, out String property, out String err)
        {
            property = String.Empty;
            err = String.Empty;

            Type type = typeof(T);
            List<FieldInfo> fs = ObjectUtil.GetTypeFields(type);

            foreach (FieldInfo f in fs)
            {
                String fieldType = f.FieldType.FullName;
                // Types are matched by full name, so nullable numeric fields and all other types
                // are skipped.
                if (String.Equals(fieldType, typeof(Int16).FullName) || String.Equals(fieldType, typeof(Int32).FullName) || String.Equals(fieldType, typeof(Int64).FullName))
                {
                    // Convert.ToInt64 widens all three integer types; an Int16 or Int32 cannot
                    // exceed the bound, so only Int64 fields can fail here.
                    long i = Convert.ToInt64(f.GetValue(obj));
                    if (i > 999999999999L || i < -999999999999L)
                    {
                        property = f.Name;
                        err = f.Name + " 值范围溢出";
                        return false;
                    }
                }
                else if (String.Equals(fieldType, typeof(Double).FullName))
                {
                    // A NaN value fails both comparisons and so passes.
                    double i = (double)f.GetValue(obj);
                    if (i > 999999999999.0 || i < -999999999999.0)
                    {
                        property = f.Name;
                        err = f.Name + " 值范围溢出";
                        return false;
                    }
                }
                else if (String.Equals(fieldType, typeof(Decimal).FullName))
                {
                    // The long bound converts implicitly to decimal, so the same twelve-nine limit
                    // applies.
                    decimal i = (decimal)f.GetValue(obj);
                    if (i > 999999999999 || i < -999999999999)
                    {
                        property = f.Name;
                        err = f.Name + " 值范围溢出";
                        return false;
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// Unlike the first overload, this one leaves property empty and reports the problem only
        /// through err.
        /// </summary>
        public static bool Valid<T>(T obj, Dictionary<String, String> map, out String property, out String err)
        {
            property = String.Empty;
            err = String.Empty;

            Type type = typeof(T);
            List<FieldInfo> fs = ObjectUtil.GetTypeFields(type);

            foreach (FieldInfo f in fs)
            {
                String fieldType = f.FieldType.FullName;
                if (String.Equals(fieldType, typeof(Int16).FullName) || String.Equals(fieldType, typeof(Int32).FullName) || String.Equals(fieldType, typeof(Int64).FullName))
                {
                    long i = Convert.ToInt64(f.GetValue(obj));
                    if (i > 999999999999L || i < -999999999999L)
                    {
                        String desc = null;
                        // The map is consulted with the lower-cased field name, so a field
                        // TotalAmt needs the key "totalamt"; without an entry the raw field name
                        // is used.
                        if (map.TryGetValue(f.Name.ToLower(), out desc))
                        {
                            err = desc + " 值范围溢出";
                        }
                        else
                        {
                            err = f.Name + " 值范围溢出";
                        }
                        return false;
                    }
                }
                else if (String.Equals(fieldType, typeof(Double).FullName))
                {
                    double i = (double)f.GetValue(obj);
                    if (i > 999999999999.0 || i < -999999999999.0)
                    {
                        String desc = null;
                        if (map.TryGetValue(f.Name.ToLower(), out desc))
                        {
                            err = desc + " 值范围溢出";
                        }
                        else
                        {
                            err = f.Name + " 值范围溢出";
                        }
                        return false;
                    }
                }
                else if (String.Equals(fieldType, typeof(Decimal).FullName))
                {
                    decimal i = (decimal)f.GetValue(obj);
                    if (i > 999999999999 || i < -999999999999)
                    {
                        String desc = null;
                        if (map.TryGetValue(f.Name.ToLower(), out desc))
                        {
                            err = desc + " 值范围溢出";
                        }
                        else
                        {
                            err = f.Name + " 值范围溢出";
                        }
                        return false;
                    }
                }
            }
            return true;
        }

    } //end NumericUtil
}
