/*
 * Holds lowercase field-name strings for color, size value and three numbered properties as
 * constants, which C# copies into each call site.
 */
namespace GARTEDOR.CommonData
{
    public class BizProperties
    {
        public const string COLOR_FIELD = "color";
        public const string SIZEVALUE_FIELD = "sizevalue";
        public const string PROPERTY1_FIELD = "property1";
        public const string PROPERTY2_FIELD = "property2";
        public const string PROPERTY3_FIELD = "property3";

    }
}
