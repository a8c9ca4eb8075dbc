/*
 * Pairs a checkout action with its shortcut and builds the button caption from them, e.g. 删除当前行
 * with "F5" gives "删除当前行(F5)", or the bare name when no shortcut is set.
 */
namespace GARTEDOR.PosUI.Pos.ActionButton
{
    /// <summary>
    /// 功能按钮：功能与当前快捷键
    /// </summary>
    public class ActionButtonProperty
    {
        public PosActionEnu Action;
        public string Shortcuts;

        public string Text
        {
            get { return string.IsNullOrEmpty(Shortcuts) ? Action.ToString() : Action + "(" + Shortcuts + ")"; }
        }
    }
}
