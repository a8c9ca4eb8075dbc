/*
 * Request message that carries an ActionMode and two flags choosing whether base data and business
 * data are cleared.
 */
using System.Diagnostics.CodeAnalysis;
using GARTEDOR.MOD;
namespace GARTEDOR.RPC
{
    [JavaClass("GARTEDOR.RPC.ClearTestDataRequest")]
    public class ClearTestDataRequest : Request
    {
        public enum ActionType
        {
            ClearTestData = 0,
            /// <summary>
            /// 更新没有成本价的商品的成本价为开票价
            /// </summary>
            UpdateCostPrice = 1,
        }

        /// <summary>
        /// With no initializer this is ActionType.ClearTestData (0) unless the caller sets it.
        /// </summary>
        public ActionType ActionMode;

        /// <summary>
        /// 清空基础数据
        /// </summary>
        public bool ClearBaseData = false;
        /// <summary>
        /// 清空业务数据
        /// </summary>
        public bool ClearBizData = false;
    }
}
