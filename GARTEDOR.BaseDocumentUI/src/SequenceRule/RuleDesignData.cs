/*
 * Holds one placed element of a sequence-rule design and compares two such elements by all five
 * fields.
 */
using System;
using GARTEDOR.MOD;
using GARTEDOR.MOD.LinQ;
namespace GARTEDOR.BaseDocumentUI.SequenceRule
{
    public class RuleDesignData
    {
        public String Type;//类别 TEXT CODE
        public Int32 No;//序号
        public Int32 X;//X坐标
        public Int32 Y;//Y坐标
        public String Value;//值

        /// <summary>
        /// Two fields that are both null count as equal, and Type and Value compare by string
        /// content rather than by reference.
        /// </summary>
        public static bool IsEqual(RuleDesignData a, RuleDesignData b)
        {
            return Object.Equals(a.Type, b.Type) && Object.Equals(a.No, b.No) && Object.Equals(a.X, b.X) && Object.Equals(a.Y, b.Y) && Object.Equals(a.Value, b.Value);
        }

    }

}
