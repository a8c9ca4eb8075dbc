/*
 * Evaluates an arithmetic expression with DataTable.Compute. The result is a boxed double, or the
 * string "Error" when anything fails, so callers must check the type of what they get back.
 */
using System;
using System.Data;
using System.Globalization;

namespace GARTEDOR.UtilityTools
{
    /// <summary>
    /// 四则运算表达式求值（如 "400-100-8"、"(pw-16)/2" 代入后的文本）
    /// </summary>
    public static class DecimalExpression
    {
        /// <summary>
        /// 返回 double 结果；表达式无效时返回 "Error"
        /// </summary>
        public static object Eval(string expression)
        {
            try
            {
                // Any exception, whether a syntax error or a failed conversion, becomes "Error" in
                // the catch below.
                return Convert.ToDouble(new DataTable().Compute(expression, null), CultureInfo.InvariantCulture);
            }
            catch (Exception)
            {
                return "Error";
            }
        }
    }
}
