/*
 * Maps crosstab grid column names to the twenty numbered Property_N slots of an ICrossView, and
 * reads or writes those slots. Column kinds are told apart by substring match against the
 * constants at the bottom, so a name only has to contain a marker, not equal it. GetPropIdx turns
 * a Property_N column name into N, which the Get and Set overloads feed to a switch over slots 1
 * to 20.
 */
using System;
using System.Windows.Forms;

namespace GARTEDOR.BaseDocumentUI.SizeCross
{
    /// <summary>
    /// 尺码配置帮助类
    /// </summary>
    internal class CrossFieldHelper
    {

        public static bool IsGoodsNo(string propName)
        {
            // Substring test: any name containing "GoodsNo" anywhere counts, and a null propName
            // throws NullReferenceException, as in the other Is* tests.
            return propName.IndexOf(PROP_NO) != -1;
        }

        /// <summary>
        /// 取属性列序号
        /// </summary>
        /// <param name="propName"></param>
        /// <returns></returns>
        public static int GetPropIdx(string propName)
        {
            // Names without "Property_" give -1, which GetCrossQty then rejects with an exception.
            if (!IsPropField(propName))
                return -1;
            // Parsing starts at position 9, the prefix length, so the prefix must sit at the
            // start: "Property_12" gives 12, while trailing non-digits make int.Parse throw
            // FormatException.
            return int.Parse(propName.Substring(PROP_PROPS.Length));
        }

        public static bool IsPropField(string propName)
        {
            return propName.IndexOf(PROP_PROPS) != -1;
        }

        /// <summary>
        /// 是否是小计列
        /// </summary>
        /// <param name="propName"></param>
        /// <returns></returns>
        public static bool IsTotalField(string propName)
        {
            // Matches any name containing "SubTotal", so "SubTotalQty" would pass both this test
            // and IsQtyField.
            return propName.IndexOf(PROP_TOTAL) != -1;
        }

        /// <summary>
        /// 是否是数量列
        /// </summary>
        /// <param name="propName"></param>
        /// <returns></returns>
        public static bool IsQtyField(string propName)
        {
            // Also true for longer names that merely contain "Qty".
            return propName.IndexOf(PROP_QTY) != -1;
        }

        /// <summary>
        /// 是否是是单价列
        /// </summary>
        /// <param name="propName"></param>
        /// <returns></returns>
        public static bool IsPriceField(string propName)
        {
            return propName.IndexOf(PROP_PRICE) != -1;
        }

        public static void SetCrossQty(GARTEDOR.MOD.ICrossEntity entity, GARTEDOR.MOD.ICrossView view, int idx)
        {

            // The quantity is written as text via ToString, because the view slots hold strings.
            SetCrossQty(view, idx, entity.Qty.ToString());
        }

        public static void SetCrossQty(GARTEDOR.MOD.ICrossView view, int idx, string val)
        {
            // Only 1 to 20 are valid; 0, negative numbers and anything above 20 throw, with the
            // same message used for reads.
            switch (idx)
            {
                case 1: view.Property_1 = val; break;
                case 2: view.Property_2 = val; break;
                case 3: view.Property_3 = val; break;
                case 4: view.Property_4 = val; break;
                case 5: view.Property_5 = val; break;
                case 6: view.Property_6 = val; break;
                case 7: view.Property_7 = val; break;
                case 8: view.Property_8 = val; break;
                case 9: view.Property_9 = val; break;
                case 10: view.Property_10 = val; break;
                case 11: view.Property_11 = val; break;
                case 12: view.Property_12 = val; break;
                case 13: view.Property_13 = val; break;
                case 14: view.Property_14 = val; break;
                case 15: view.Property_15 = val; break;
                case 16: view.Property_16 = val; break;
                case 17: view.Property_17 = val; break;
                case 18: view.Property_18 = val; break;
                case 19: view.Property_19 = val; break;
                case 20: view.Property_20 = val; break;
                default:
                    throw new Exception("Cross Set Value : Found Error");
            }
        }

        public static string GetCrossQty(GARTEDOR.MOD.ICrossView view, string propertyName)
        {
            // A non-property name gets -1 from GetPropIdx and so ends in the default exception of
            // the switch.
            return GetCrossQty(view, GetPropIdx(propertyName));
        }

        public static string GetCrossQty(GARTEDOR.MOD.ICrossView view, int idx)
        {
            switch (idx)
            {
                case 1: return view.Property_1;
                case 2: return view.Property_2;
                case 3: return view.Property_3;
                case 4: return view.Property_4;
                case 5: return view.Property_5;
                case 6: return view.Property_6;
                case 7: return view.Property_7;
                case 8: return view.Property_8;
                case 9: return view.Property_9;
                case 10: return view.Property_10;
                case 11: return view.Property_11;
                case 12: return view.Property_12;
                case 13: return view.Property_13;
                case 14: return view.Property_14;
                case 15: return view.Property_15;
                case 16: return view.Property_16;
                case 17: return view.Property_17;
                case 18: return view.Property_18;
                case 19: return view.Property_19;
                case 20: return view.Property_20;
                default:
                    throw new Exception("Cross Set Value : Found Error");
            }
        }

        /// <summary>
        /// Markers matched by substring in the Is* tests; the length of PROP_PROPS also sets where
        /// GetPropIdx starts parsing.
        /// </summary>
        internal const string PROP_PROPS = "Property_";
        internal const string PROP_TOTAL = "SubTotal";
        internal const string PROP_PRICE = "Price";
        internal const string PROP_QTY = "Qty";
        internal const string PROP_NO = "GoodsNo";

    }
}
