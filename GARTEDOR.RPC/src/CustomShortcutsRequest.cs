/*
 * Carries a shortcut request: ActionMode chooses query, save or factory reset, and the shortcut
 * list and employee Id carry the data.
 */
using GARTEDOR.MOD;

namespace GARTEDOR.RPC
{
    /// <summary>
    /// 快捷方式联网请求
    /// </summary>
    [JavaClass("GARTEDOR.RPC.CustomShortcutsRequest")]
    public class CustomShortcutsRequest : Request
    {
        public enum ActionType
        {
            Query = 0,//查询
            Save = 1,  //保存
            ComeBackDefault = 2//恢复出厂设置
        }

        public ActionType ActionMode;

        public CustomShortcutsList CustomShortcutsList;

        public string EmpId;
    }
}
