/*
 * Holds one design item with a type, number, X and Y position and value, and compares two items
 * field by field.
 */
using System;

namespace GARTEDOR.BaseDocumentUI.GoodsCodeSequenceRule
{
    public class RuleDesignData
    {
        public string Type;
        public int No;
        public int X;
        public int Y;
        public string Value;


        /// <summary>
        /// Two items are equal only when all five fields match; strings compare by content, and two
        /// null strings count as equal.
        /// </summary>
        public static bool IsEqual(RuleDesignData a, RuleDesignData b)
        {
            return          object.Equals(a.Type, b.Type) &&
                            object.Equals(a.No, b.No) &&
                            object.Equals(a.X, b.X) &&
                            object.Equals(a.Y, b.Y) &&
                            object.Equals(a.Value, b.Value);
        }
    }
}
