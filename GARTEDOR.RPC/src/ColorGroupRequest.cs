/*
 * Carries one color group operation: ActionMode chooses the operation, and ColorGroup, vo or
 * GoodsNo hold whatever data that operation reads; any field can be left null.
 */
using GARTEDOR.MOD;
namespace GARTEDOR.RPC
{
    /// <summary>
    /// 颜色组请求类
    /// </summary>
    [JavaClass("GARTEDOR.RPC.ColorGroupRequest")]
    public class ColorGroupRequest : BillRequest
    {
        public enum ActionType
        {
            loadData = 0,
            save = 1,
            update = 2,
            delete = 3,
            getVO = 4,
            getByGoodsNo=5
        }

        public ActionType ActionMode;

        public ColorGroup ColorGroup;

        public ColorGroupVO vo;

        public string GoodsNo;
    }
}
