namespace GARTEDOR.CommonData
{
    /// <summary>
    /// 加盟店--相关功能定义为常量类，配合DB数据定义初始化的常量类ID
    /// </summary>
    public class FranchiseeCommonString
    {
        public FranchiseeCommonString()
        {
        }
        /// <summary>
        /// 加盟商类型ID
        /// </summary>
        public static readonly string CustomerTypeId = "Franchisee";
        /// <summary>
        /// 加盟商类型ID
        /// </summary>
        public static readonly string SupplierTypeId = "Franchisee";
    }
}
