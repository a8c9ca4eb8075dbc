/*
 * Builds the till's function-button list with one entry per default shortcut pair, in that order.
 * Each entry carries its action and the key ShortcutsUtil reports for that action, not the pair's
 * default key.
 */
using System.Collections.Generic;
using GARTEDOR.PosUI.Pos.ActionButton;

namespace GARTEDOR.PosUI.Pos.Shortcuts
{
    /// <summary>
    /// 功能按钮配置：每个默认功能一个按钮，显示当前生效的快捷键
    /// </summary>
    public class ActionButtonConfig
    {
        private static ActionButtonConfig _instance = new ActionButtonConfig();

        public static ActionButtonConfig Instance
        {
            get { return _instance; }
        }

        /// <summary>
        /// A new list is built on each call, so callers may change it freely. An empty default pair
        /// list gives an empty result.
        /// </summary>
        public List<ActionButtonProperty> GetActionInfoList()
        {
            List<ActionButtonProperty> list = new List<ActionButtonProperty>();
            foreach (ShortcoutsActionPair p in ShortcutsMap.Instance.DefaultShortcoutsActionPairs)
            {
                ActionButtonProperty abp = new ActionButtonProperty();
                abp.Action = p.Action;
                abp.Shortcuts = ShortcutsUtil.Instance.GetKeyByAction(p.Action);
                list.Add(abp);
            }
            return list;
        }
    }
}
