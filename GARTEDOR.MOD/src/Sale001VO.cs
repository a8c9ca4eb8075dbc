/*
 * Holds one ROSale001 and one ROSale001List, both created along with the object, so neither field
 * starts out null.
 */
using System.Data.SqlClient;
using System.Runtime.Serialization.Formatters.Binary;
namespace GARTEDOR.MOD {
    /// <summary>
    /// 商品模糊查询
    /// </summary>
    [JavaClass("GARTEDOR.MOD.Sale001VO")]
    public class Sale001VO {
        public ROSale001 sale001 = new ROSale001();
        /// <summary>
        /// sale001集合
        /// </summary>
        public ROSale001List sale001List = new ROSale001List();
    }
}
