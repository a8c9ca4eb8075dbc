/*
 * Translates keyboard input into point-of-sale actions and shows which key each action is bound
 * to, using a built-in table and an optional custom shortcut list. One shared instance builds the
 * default key-to-action and action-to-key maps when the type is first used. Assigning
 * CustomShortcutsList rebuilds the custom pairs and maps and then raises CustomShortcutsChanged.
 * Key events are turned into strings such as "Ctrl+Shift+F5" and looked up in whichever map is
 * active: the custom one if it exists, otherwise the defaults, never both.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using GARTEDOR.MOD;
using System.Text;
using GARTEDOR.PosUI.Pos.ActionButton;

namespace GARTEDOR.PosUI.Pos.Shortcuts
{
    public class ShortcutsMap
    {
        /// <summary>
        /// Subscribers receive ActionButtonConfig.Instance.GetActionInfoList(), not the custom
        /// shortcut list that was just assigned.
        /// </summary>
        public delegate void CustomShortcutsChangedHandler(List<ActionButtonProperty> list);
        event CustomShortcutsChangedHandler changedHandler;

        /// <summary>
        /// Created by the static initializer, so the private constructor and the default maps run
        /// once, before Instance is first read.
        /// </summary>
        private static ShortcutsMap _map = new ShortcutsMap();

        private Dictionary<string, PosActionEnu> _DefaultKeyActionMap = new Dictionary<string, PosActionEnu>();
        /// <summary>
        /// Built from the forward map, so it holds only actions that have a non-empty default key.
        /// </summary>
        private Dictionary<PosActionEnu, string> _DefaultActionKeyMap = new Dictionary<PosActionEnu, string>();
        private CustomShortcutsList _CustomShortcutsList = null;
        /// <summary>
        /// Both custom maps are null when no custom list is set or it is empty, and that null is
        /// what makes the lookups fall back to the defaults.
        /// </summary>
        private Dictionary<string, PosActionEnu> _CustomKeyActionMap = null;
        private Dictionary<PosActionEnu, string> _CustomActionKeyMap = null;

        /// <summary>
        /// Also holds actions with an empty key, which have a button but no default shortcut; the
        /// maps skip these entries.
        /// </summary>
        List<ShortcoutsActionPair> _DefaultShortcoutsActionPairs = new List<ShortcoutsActionPair>();
        /// <summary>
        /// Cleared and refilled in place, so a reference obtained from CustomShortcoutsActionPairs
        /// sees later updates.
        /// </summary>
        List<ShortcoutsActionPair> _CustomShortcoutsActionPairs = new List<ShortcoutsActionPair>();

        private ShortcutsMap()
        {
            InitDefaultMap();
        }

        public static ShortcutsMap Instance
        {
            get
            {
                return _map;
            }
        }

        public Dictionary<string, PosActionEnu> DefaultKeyActionMap
        {
            get { return _DefaultKeyActionMap; }
        }
        public Dictionary<PosActionEnu, string> DefaultActionKeyMap
        {
            get { return _DefaultActionKeyMap; }
        }

        public event CustomShortcutsChangedHandler CustomShortcutsChanged
        {
            add
            {
                CustomShortcutsChangedHandler handler = changedHandler;
                CustomShortcutsChangedHandler comparand = null;
                // Lock-free update: combine with the current handler and publish only if the field
                // still holds that value; if another thread changed it in between, CompareExchange
                // returns the newer value and the loop retries with it.
                do
                {
                    comparand = handler;
                    CustomShortcutsChangedHandler combined = (CustomShortcutsChangedHandler)Delegate.Combine(comparand, value);
                    handler = System.Threading.Interlocked.CompareExchange<CustomShortcutsChangedHandler>(ref changedHandler, combined, comparand);
                }
                while (handler != comparand);
            }
            remove
            {
                CustomShortcutsChangedHandler handler = changedHandler;
                CustomShortcutsChangedHandler comparand = null;
                // Same retry loop as add, with Delegate.Remove in place of Delegate.Combine.
                do
                {
                    comparand = handler;
                    CustomShortcutsChangedHandler remaining = (CustomShortcutsChangedHandler)Delegate.Remove(comparand, value);
                    handler = System.Threading.Interlocked.CompareExchange<CustomShortcutsChangedHandler>(ref changedHandler, remaining, comparand);
                }
                while (handler != comparand);
            }
        }

        public CustomShortcutsList CustomShortcutsList
        {
            get { return _CustomShortcutsList; }
            set
            {
                // The order matters: the pairs list and the maps are rebuilt before subscribers
                // are told, so handlers see the new bindings. Setting null or an empty list turns
                // the custom maps off.
                _CustomShortcutsList = value;
                InitCustomShortcoutsActionPairs(_CustomShortcutsList);
                InitCustomMap(_CustomShortcutsList);
                if (changedHandler != null) changedHandler(ActionButtonConfig.Instance.GetActionInfoList());
            }
        }
        public Dictionary<string, PosActionEnu> CustomKeyActionMap
        {
            get { return _CustomKeyActionMap; }
        }
        public Dictionary<PosActionEnu, string> CustomActionKeyMap
        {
            get { return _CustomActionKeyMap; }
        }


        public List<ShortcoutsActionPair> DefaultShortcoutsActionPairs
        {
            get { return _DefaultShortcoutsActionPairs; }
        }

        public List<ShortcoutsActionPair> CustomShortcoutsActionPairs
        {
            get { return _CustomShortcoutsActionPairs; }
        }

        private void InitDefaultShortcoutsActionPairs()
        {
            _DefaultShortcoutsActionPairs.Clear();

            #region
            // Keys must be spelled exactly as GetKeysString builds them for a lookup to hit, for
            // example Control plus Keys.P gives "Ctrl+P".
            _DefaultShortcoutsActionPairs.Add(new ShortcoutsActionPair("+", PosActionEnu.保存));
            _DefaultShortcoutsActionPairs.Add(new ShortcoutsActionPair("-", PosActionEnu.退货));
            _DefaultShortcoutsActionPairs.Add(new ShortcoutsActionPair("F2", PosActionEnu.营业员刷卡));
            _DefaultShortcoutsActionPairs.Add(new ShortcoutsActionPair("F3", PosActionEnu.VIP刷卡));
            _DefaultShortcoutsActionPairs.Add(new ShortcoutsActionPair("F4", PosActionEnu.普通折扣));
            _DefaultShortcoutsActionPairs.Add(new ShortcoutsActionPair("F5", PosActionEnu.特殊折扣));
            _DefaultShortcoutsActionPairs.Add(new ShortcoutsActionPair("F6", PosActionEnu.VIP查询));
            _DefaultShortcoutsActionPairs.Add(new ShortcoutsActionPair("F7", PosActionEnu.VIP开卡));
            _DefaultShortcoutsActionPairs.Add(new ShortcoutsActionPair("F8", PosActionEnu.赠品));
            _DefaultShortcoutsActionPairs.Add(new ShortcoutsActionPair("F9", PosActionEnu.扣库存));
            _DefaultShortcoutsActionPairs.Add(new ShortcoutsActionPair("F10", PosActionEnu.重打前单));

            _DefaultShortcoutsActionPairs.Add(new ShortcoutsActionPair("Up", PosActionEnu.上一行明细));
            _DefaultShortcoutsActionPairs.Add(new ShortcoutsActionPair("Down", PosActionEnu.下一行明细));
            _DefaultShortcoutsActionPairs.Add(new ShortcoutsActionPair("Home", PosActionEnu.返回录入状态));
            _DefaultShortcoutsActionPairs.Add(new ShortcoutsActionPair("Delete", PosActionEnu.删除当前行));
            _DefaultShortcoutsActionPairs.Add(new ShortcoutsActionPair("Esc", PosActionEnu.退出));

            _DefaultShortcoutsActionPairs.Add(new ShortcoutsActionPair("Ctrl+P", PosActionEnu.保存定金));
            _DefaultShortcoutsActionPairs.Add(new ShortcoutsActionPair("Ctrl+U", PosActionEnu.使用定金));
            _DefaultShortcoutsActionPairs.Add(new ShortcoutsActionPair("Ctrl+G", PosActionEnu.挂账结算));
            _DefaultShortcoutsActionPairs.Add(new ShortcoutsActionPair("Ctrl+Q", PosActionEnu.暂存单据));
            _DefaultShortcoutsActionPairs.Add(new ShortcoutsActionPair("Ctrl+W", PosActionEnu.恢复单据));
            _DefaultShortcoutsActionPairs.Add(new ShortcoutsActionPair("Ctrl+E", PosActionEnu.取消单据));
            _DefaultShortcoutsActionPairs.Add(new ShortcoutsActionPair("Ctrl+K", PosActionEnu.查询库存));
            _DefaultShortcoutsActionPairs.Add(new ShortcoutsActionPair("Ctrl+D", PosActionEnu.修改日期));

            _DefaultShortcoutsActionPairs.Add(new ShortcoutsActionPair("Ctrl+R", PosActionEnu.录入备注));
            _DefaultShortcoutsActionPairs.Add(new ShortcoutsActionPair("Ctrl+S", PosActionEnu.修改明细数量));
            _DefaultShortcoutsActionPairs.Add(new ShortcoutsActionPair("Ctrl+J", PosActionEnu.修改明细金额));
            _DefaultShortcoutsActionPairs.Add(new ShortcoutsActionPair("F11", PosActionEnu.自定义快捷键));
            // 没有默认快捷键的功能：只有按钮，可自定义快捷键
            _DefaultShortcoutsActionPairs.Add(new ShortcoutsActionPair("", PosActionEnu.结单));
            _DefaultShortcoutsActionPairs.Add(new ShortcoutsActionPair("", PosActionEnu.优惠));
            _DefaultShortcoutsActionPairs.Add(new ShortcoutsActionPair("", PosActionEnu.开钱箱));
            _DefaultShortcoutsActionPairs.Add(new ShortcoutsActionPair("", PosActionEnu.打印发票));
            

            #endregion

        }

        /// <summary>
        /// 根据配置的快捷键列表初始化自定义的快捷键列表
        /// </summary>
        /// <param name="lst"></param>
        private void InitCustomShortcoutsActionPairs(CustomShortcutsList lst)
        {
            // Cleared before the null check so that assigning null leaves the list empty instead
            // of stale.
            _CustomShortcoutsActionPairs.Clear();
            if (lst == null) return;
            foreach (CustomShortcuts cs in lst)
            {
                // The action text is matched against the names in the default table; unknown text
                // becomes PosActionEnu.无.
                _CustomShortcoutsActionPairs.Add(new ShortcoutsActionPair(cs.Shortcuts, GetActionByActionString(cs.Action)));
            }
        }

        #region 私有函数
        private void InitDefaultMap()
        {
            InitDefaultShortcoutsActionPairs();

            // Cleared so the method can be re-run without Add throwing on keys that are already
            // present.
            _DefaultKeyActionMap.Clear();
            _DefaultActionKeyMap.Clear();

            foreach (ShortcoutsActionPair sap in _DefaultShortcoutsActionPairs)
            {
                // Empty keys are skipped, so actions that only have a button never enter the key
                // map.
                if (string.IsNullOrEmpty(sap.Shortcuts))
                {
                    continue;
                }
                else
                {
                    // If a key repeats, the first entry wins and later ones are ignored instead of
                    // making Add throw.
                    if (_DefaultKeyActionMap.ContainsKey(sap.Shortcuts))
                    {
                        continue;
                    }
                    _DefaultKeyActionMap.Add(sap.Shortcuts, sap.Action);
                }
            }

            // The reverse map keeps one key per action; an action bound to two keys keeps
            // whichever key enumeration yields first.
            foreach (KeyValuePair<string, PosActionEnu> kvp in _DefaultKeyActionMap)
            {
                if (_DefaultActionKeyMap.ContainsKey(kvp.Value))
                {
                    continue;
                }
                _DefaultActionKeyMap.Add(kvp.Value, kvp.Key);
            }

        }

        private void InitCustomMap(CustomShortcutsList lst)
        {
            // With no custom entries, nulling both maps switches GetActionByKeys and
            // GetKeyByAction back to the defaults.
            if (lst == null || lst.Count == 0)
            {
                _CustomKeyActionMap = null;
                _CustomActionKeyMap = null;
                return;
            }

            // New dictionaries are created instead of cleared, so references handed out earlier
            // keep their old contents.
            _CustomKeyActionMap = new Dictionary<string, PosActionEnu>();
            _CustomActionKeyMap = new Dictionary<PosActionEnu, string>();

            foreach (CustomShortcuts cs in lst)
            {
                if (string.IsNullOrEmpty(cs.Shortcuts))
                {
                    continue;
                }
                else
                {
                    if (_CustomKeyActionMap.ContainsKey(cs.Shortcuts))
                    {
                        continue;
                    }
                    // A key whose action text is not recognised maps to PosActionEnu.无, the same
                    // value returned for an unbound key, so that key does nothing.
                    _CustomKeyActionMap.Add(cs.Shortcuts, GetActionByActionString(cs.Action));
                }
            }

            foreach (KeyValuePair<string, PosActionEnu> kvp in _CustomKeyActionMap)
            {
                if (_CustomActionKeyMap.ContainsKey(kvp.Value))
                {
                    continue;
                }
                _CustomActionKeyMap.Add(kvp.Value, kvp.Key);
            }
        }
        #endregion


        #region 公有函数
        /// <summary>
        /// 获取数字的按键代码
        /// </summary>
        /// <param name="keyValue"></param>
        /// <returns></returns>
        private string GetNumKeyCode(int keyValue)
        {
            // Key values 48 to 57 are the codes for the digit keys 0 to 9, so subtracting 48 gives
            // the digit, for example 53 gives "5".
            return (keyValue - 48).ToString();
        }

        /// <summary>
        /// 根据此功能对应字符串，取得此功能对应枚举
        /// </summary>
        /// <param name="action">此功能对应字符串</param>
        /// <returns></returns>
        private PosActionEnu GetActionByActionString(string action)
        {
            // Linear scan comparing each enum name by case-sensitive ordinal string equality; a
            // null action matches nothing.
            foreach (ShortcoutsActionPair sap in _DefaultShortcoutsActionPairs)
            {
                if (string.Equals(action, sap.Action.ToString()))
                    return sap.Action;
            }
            // Returned when no name matches, including for null or empty input.
            return PosActionEnu.无;
        }

        /// <summary>
        ///  获取按键字符串
        /// </summary>
        /// <param name="e"></param>
        /// <returns></returns>
        private string GetKeysString(KeyEventArgs e)
        {
            // A modifier pressed on its own yields an empty string, and since no map holds an
            // empty key, the lookup returns PosActionEnu.无.
            if (e.KeyCode == Keys.ControlKey || e.KeyCode == Keys.Alt
                || e.KeyCode == Keys.Shift || e.KeyCode == Keys.Menu)
                return "";

            StringBuilder sb = new StringBuilder();

            // Modifiers are always added in the order Ctrl, Alt, Shift, so Control and Shift with
            // F5 gives "Ctrl+Shift+F5" and custom key strings must use that same order.
            if (e.Control)
            {
                sb.Append("Ctrl+");
            }
            if (e.Alt)
            {
                sb.Append("Alt+");
            }
            if (e.Shift)
            {
                sb.Append("Shift+");
            }

            // The top-row digit keys become bare digits, so Control with the 3 key gives "Ctrl+3"
            // and not "Ctrl+D3".
            if (e.KeyValue >= 48 && e.KeyValue <= 57) //数字键盘
            {
                sb.Append(GetNumKeyCode(e.KeyValue));
            }
            else if (e.KeyCode == Keys.Oemplus || e.KeyCode == Keys.Add)
            {
                sb.Append("+");
            }
            else if (e.KeyCode == Keys.OemMinus || e.KeyCode == Keys.Subtract)
            {
                sb.Append("-");
            }
            else
            {
                // Any other key appends its Keys enum name, for example Keys.F2 gives "F2" and
                // Keys.Home gives "Home".
                sb.Append(e.KeyCode);
            }

            return sb.ToString();
        }

        public PosActionEnu GetActionByKeyEventArgs(KeyEventArgs e)
        {
            // Converts the event to the same string form used in the maps, then looks that string
            // up.
            string action = GetKeysString(e);
            return GetActionByKeys(action);
        }
        /// <summary>
        /// 根据键盘，取得要做的功能
        /// </summary>
        /// <param name="key"></param>
        /// <returns></returns>
        public PosActionEnu GetActionByKeys(string key)
        {
            // A custom map, once it exists, replaces the defaults entirely, so a key bound only in
            // the default table returns PosActionEnu.无.
            if (CustomKeyActionMap == null)
            {
                if (_DefaultKeyActionMap.ContainsKey(key))
                    return _DefaultKeyActionMap[key];
            }
            else
            {
                if (_CustomKeyActionMap.ContainsKey(key))
                    return _CustomKeyActionMap[key];
            }
            return PosActionEnu.无;
        }

        public string GetKeyByAction(PosActionEnu action)
        {
            // Uses the same test as GetActionByKeys, so the key shown for an action always comes
            // from the map that key presses are checked against.
            if (CustomKeyActionMap == null )
            {
                if (DefaultActionKeyMap.ContainsKey(action))
                    return DefaultActionKeyMap[action];
            }
            else
            {
                if (CustomActionKeyMap.ContainsKey(action))
                    return CustomActionKeyMap[action];
            }
           
            // Returned when the action has no key in the active map, for example PosActionEnu.结单
            // with no custom list, since its default key is empty.
            return "";
        }
        #endregion
    }
}
