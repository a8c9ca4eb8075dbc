/*
 * Translates keyboard events into POS actions through two pairs of lookup tables. One pair comes
 * from the default shortcut pairs in ShortcutsMap, and the other from an optional custom list.
 * Each pair holds a key-string→action map and an action→key-string map. Setting
 * CustomShortcutsList rebuilds the custom pairs and maps and then raises CustomShortcutsChanged.
 * While a custom map exists, lookups use only the custom tables. GetKeysString builds the same
 * "Ctrl+Alt+Shift+Key" text that the maps are keyed by, so GetActionByKeyEventArgs works only if
 * stored shortcuts use that exact spelling.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using GARTEDOR.MOD;
using System.Text;

namespace GARTEDOR.PosUI.Pos.Shortcuts
{
    /// <summary>
    /// Singleton: the private constructor is reached only through the static _map field, and the
    /// default maps are built once, when that field is initialised.
    /// </summary>
    public sealed class ShortcutsUtil
    {
        public delegate void CustomShortcutsChangedHandler(List<GARTEDOR.PosUI.Pos.ActionButton.ActionButtonProperty> list);

        /// <summary>
        /// Built once from ShortcutsMap; a key maps to the action of the first pair that uses it.
        /// </summary>
        private Dictionary<string, PosActionEnu> _DefaultKeyActionMap = new Dictionary<string, PosActionEnu>();
        /// <summary>
        /// Reverse of _DefaultKeyActionMap; when several keys share an action, the first key
        /// enumerated wins.
        /// </summary>
        private Dictionary<PosActionEnu, string> _DefaultActionKeyMap = new Dictionary<PosActionEnu, string>();
        private CustomShortcutsList _CustomShortcutsList = null;
        /// <summary>
        /// Null means "no custom list". In that case both lookups fall back to the default maps, so
        /// these two fields are always null or non-null together.
        /// </summary>
        private Dictionary<string, PosActionEnu> _CustomKeyActionMap = null;
        private Dictionary<PosActionEnu, string> _CustomActionKeyMap = null;
        /// <summary>
        /// Rebuilt in place rather than replaced, so callers holding this list see the new contents
        /// after a set.
        /// </summary>
        private List<ShortcoutsActionPair> _CustomShortcoutsActionPairs = new List<ShortcoutsActionPair>();

        #region private modifiers

        private ShortcutsUtil()
        {
            InitDefaultMap();
        }


        #endregion
        public static ShortcutsUtil Instance 
        {
            get
            {
                return _map;
            }
        }
        /// <summary>
        /// 类外部添加删除事件是用+=和-=操作，按照c#语法规则（语法糖），这两种操作会分别调用add块和remove块的。
        /// </summary>
        public event CustomShortcutsChangedHandler CustomShortcutsChanged;

        public CustomShortcutsList CustomShortcutsList 
        {
            get 
            { 
                return _CustomShortcutsList; 
            }
            // Setting the list rebuilds the pairs and both custom maps before raising the event,
            // so handlers see the new mapping. Setting null turns the custom maps off.
            set 
            {
                _CustomShortcutsList = value;
                InitCustomShortcoutsActionPairs( _CustomShortcutsList);
                InitCustomMap( _CustomShortcutsList);

                // Handlers receive ActionButtonConfig's action list, not the shortcut list that
                // was just set.
                if (CustomShortcutsChanged != null)
                    CustomShortcutsChanged(ActionButtonConfig.Instance.GetActionInfoList());
            }
        }

        public List<ShortcoutsActionPair> CustomShortcoutsActionPairs 
        {
            get 
            { 
                return _CustomShortcoutsActionPairs; 
            }        
        }

        /// <summary>
        /// Keeps every entry, including empty or duplicate shortcuts, unlike InitCustomMap, which
        /// filters them.
        /// </summary>
        private void InitCustomShortcoutsActionPairs(CustomShortcutsList lst)
        {
            _CustomShortcoutsActionPairs.Clear();
            if (lst == null) return;
            foreach (CustomShortcuts cs in lst)
            {
                _CustomShortcoutsActionPairs.Add(new ShortcoutsActionPair(cs.Shortcuts, GetActionByActionString(cs.Action)));
            }
        }
     
        /// <summary>
        /// Empty shortcuts are skipped, so an empty key string from GetKeysString never matches a
        /// default action.
        /// </summary>
        private void InitDefaultMap()
        {
            _DefaultKeyActionMap.Clear();
            _DefaultActionKeyMap.Clear();
            foreach (ShortcoutsActionPair p in ShortcutsMap.Instance.DefaultShortcoutsActionPairs)
            {
                if (p.Shortcuts == null || p.Shortcuts == "")
                {
                    continue;
                }

                if (_DefaultKeyActionMap.ContainsKey(p.Shortcuts))
                {
                    continue;
                }
                _DefaultKeyActionMap.Add(p.Shortcuts ,p.Action);
            }

            // Built from the filtered key map, so the reverse map only holds actions that have a
            // usable key.
            foreach (KeyValuePair<string, PosActionEnu> pair in _DefaultKeyActionMap)
            {
                if (_DefaultActionKeyMap.ContainsKey(pair.Value))
                    continue;

                _DefaultActionKeyMap.Add(pair.Value, pair.Key);
            }
        }

        /// <summary>
        /// A null or empty list switches lookups back to the defaults. Otherwise, as with the
        /// defaults, empty keys are dropped and the first entry for a key wins.
        /// </summary>
        private void InitCustomMap( CustomShortcutsList lst)
        {
            if (lst == null || lst.Count == 0)
            {
                _CustomKeyActionMap = null;
                _CustomActionKeyMap = null;
                return;
            }

            _CustomKeyActionMap = new Dictionary<string, PosActionEnu>();
            _CustomActionKeyMap = new Dictionary<PosActionEnu, string>();
            foreach (CustomShortcuts cs in lst)
            {

                if (cs.Shortcuts == null || cs.Shortcuts == "")
                {
                    continue;
                }
                if (_CustomKeyActionMap.ContainsKey(cs.Shortcuts))
                {
                    continue;
                }
                _CustomKeyActionMap.Add(cs.Shortcuts, GetActionByActionString(cs.Action));
            }


            foreach (KeyValuePair<string, PosActionEnu> pair in _CustomKeyActionMap)
            {
                if (_CustomActionKeyMap.ContainsKey(pair.Value))
                    continue;

                _CustomActionKeyMap.Add(pair.Value, pair.Key);
            }

        }

        /// <summary>
        /// Matches the stored action name against the enum names of the default pairs. An unknown
        /// or null name yields PosActionEnu.无.
        /// </summary>
        private PosActionEnu GetActionByActionString(string action)
        {
            foreach (ShortcoutsActionPair p in ShortcutsMap.Instance.DefaultShortcoutsActionPairs)
            {
                if (string.Equals(action, p.Action.ToString()))
                    return p.Action;
            }
            return PosActionEnu.无;
        }

        public PosActionEnu GetActionByKeyEventArgs(KeyEventArgs e)
        {
            return GetActionByKeys(GetKeysString(e));
        }

        /// <summary>
        /// A non-null custom map replaces the defaults entirely: a key missing from the custom list
        /// returns PosActionEnu.无 even if a default exists for it.
        /// </summary>
        public PosActionEnu GetActionByKeys(string key)
        {
            if (_CustomKeyActionMap == null)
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

        /// <summary>
        /// Returns an empty string when the action has no key in the active table.
        /// </summary>
        public string GetKeyByAction(PosActionEnu action)
        {
            if (_CustomKeyActionMap == null)
            {
                if (_DefaultActionKeyMap.ContainsKey(action))
                    return _DefaultActionKeyMap[action];
            }
            else
            {
                if (_CustomActionKeyMap.ContainsKey(action))
                    return _CustomActionKeyMap[action];
            }
            return "";
        }

        /// <summary>
        /// Pressing a modifier key alone yields an empty string, which maps to no action.
        /// </summary>
        public string GetKeysString(KeyEventArgs e)
        {
            if (e.KeyCode == Keys.ControlKey || e.KeyCode == Keys.Alt || e.KeyCode == Keys.Shift || e.KeyCode == Keys.Menu)
                return "";

            StringBuilder sb = new StringBuilder();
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

            // Top-row digits (key values 48–57) become bare digits. For example, Ctrl+Shift with
            // key value 53 gives "Ctrl+Shift+5".
            if (e.KeyValue >= 48 && e.KeyValue <= 57)
            {
                sb.Append(ShortcutsUtil.GetNumKeyCode(e.KeyValue));
            }
            else if (e.KeyCode == Keys.Oemplus || e.KeyCode == Keys.Add)
            {
                sb.Append("+");
            }
            else if (e.KeyCode == Keys.OemMinus || e.KeyCode == Keys.Subtract)
            {
                sb.Append("-");
            }
            else if (e.KeyCode == Keys.Escape)
            {
                sb.Append("Esc");
            }
            else
            {
                // Any other key uses the Keys enum name, e.g. F2 gives "F2" and Alt+F4 gives
                // "Alt+F4".
                sb.Append(e.KeyCode);
            }

            return sb.ToString();
        }

        private static string GetNumKeyCode(int keyValue)
        {
            return (keyValue - 48).ToString();
        }

        /// <summary>
        /// Creating the instance here runs InitDefaultMap, so ShortcutsMap.Instance must be usable
        /// when this type is first touched.
        /// </summary>
        private static ShortcutsUtil _map = new ShortcutsUtil();
    }

}
