namespace GARTEDOR.CommonData
{
    /// <summary>
    /// 条码信息常量
    /// </summary>
    public class BarcodeInfoContant
    {
        /// <summary>
        /// Placeholders with the value "-" stored for barcode attributes that are empty, such as
        /// color, size and the three properties.
        /// </summary>
        public BarcodeInfoContant()
        {
            
        }

        /// <summary>
        /// 空颜色
        /// </summary>
        public static readonly string EMPTY_COLOR = "-";
        /// <summary>
        /// 空规格数值
        /// </summary>
        public static readonly string EMPTY_SIZE_VALUE = "-";
        /// <summary>
        /// 空属性1
        /// </summary>
        public static readonly string EMPTY_PROPERTY1 = "-";
        /// <summary>
        /// 空属性2
        /// </summary>
        public static readonly string EMPTY_PROPERTY2 = "-";
        /// <summary>
        /// 空属性3
        /// </summary>
        public static readonly string EMPTY_PROPERTY3 = "-";
    }
}
