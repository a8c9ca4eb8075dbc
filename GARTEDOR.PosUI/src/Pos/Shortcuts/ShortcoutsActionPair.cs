/*
 * Pairs a shortcut key string with the till action it triggers; ShortcutsMap keeps its default
 * pairs in this type.
 */
namespace GARTEDOR.PosUI.Pos.Shortcuts
{
    /// <summary>
    /// 快捷键与功能对
    /// </summary>
    public class ShortcoutsActionPair
    {
        public string Shortcuts;
        public PosActionEnu Action;

        public ShortcoutsActionPair(string shortcuts, PosActionEnu action)
        {
            Shortcuts = shortcuts;
            Action = action;
        }
    }
}
