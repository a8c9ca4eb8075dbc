/*
 * Lets the logged-in cashier rebind till shortcuts and keeps them on the server. ShowCustomForm
 * queries the saved keys and builds one row per default action, holding the saved key or else the
 * key ShortcutsUtil gives now. A key pressed while a row has focus becomes that row's key. Accept
 * rejects duplicate keys, then saves. Every server request goes through Call, which after a
 * successful save or restore-default replaces ShortcutsUtil's custom list with the reply, so the
 * new keys apply at once.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using GARTEDOR.CommonData;
using GARTEDOR.MOD;
using GARTEDOR.PosUI.Cash;
using GARTEDOR.RPC;
using GARTEDOR.UtilityTools;

namespace GARTEDOR.PosUI.Pos.Shortcuts
{
    /// <summary>
    /// 自定义快捷键：每个功能一行，选中一行后按下新的按键即改为该键；保存到服务器（按收银员），恢复默认即删除自定义
    /// </summary>
    public class ShortcutsSettingForm : PickRowForm
    {
        /// <summary>
        /// The rows being edited. OnKeyDown changes them in place, and Accept checks and saves this
        /// same list.
        /// </summary>
        private readonly CustomShortcutsList list;

        private ShortcutsSettingForm(CustomShortcutsList list)
            : base("保存", list, "Action", "功能", "Shortcuts", "快捷键")
        {
            this.list = list;
            this.Text = "自定义快捷键（选中一行，按下新的按键）";
            this.StartPosition = FormStartPosition.CenterParent;
            this.KeyPreview = true;
            SimpleButton btnDefault = new SimpleButton();
            btnDefault.Text = "恢复默认";
            btnDefault.Location = new Point(295, 8);
            // Restore-default sends no list. The window closes with OK only when the call returns
            // a value, and by then Call has already replaced the active custom shortcuts.
            btnDefault.Click += delegate { if (Call(CustomShortcutsRequest.ActionType.ComeBackDefault, null) != null) DialogResult = DialogResult.OK; };
            bottom.Controls.Add(btnDefault);
        }

        /// <summary>
        /// 打开收银员的快捷键设置；保存或恢复默认后收银界面即用新的快捷键
        /// </summary>
        public static void ShowCustomForm(IWin32Window owner)
        {
            // A failed query has already shown its error inside Call, so the window is not opened.
            CustomShortcutsList saved = Call(CustomShortcutsRequest.ActionType.Query, null);
            if (saved == null) return;
            CustomShortcutsList list = new CustomShortcutsList();
            foreach (ShortcoutsActionPair p in ShortcutsMap.Instance.DefaultShortcoutsActionPairs)
            {
                CustomShortcuts cs = new CustomShortcuts();
                cs.EmpId = Global.User.EmpId;
                cs.Action = p.Action.ToString();
                cs.Shortcuts = ShortcutsUtil.Instance.GetKeyByAction(p.Action);
                // If the saved list holds several entries for one action, the last one found wins.
                foreach (CustomShortcuts s in saved)
                    if (s.Action == cs.Action) cs.Shortcuts = s.Shortcuts;
                list.Add(cs);
            }
            using (ShortcutsSettingForm form = new ShortcutsSettingForm(list))
            {
                form.ShowDialog(owner);
            }
        }

        /// <summary>
        /// 收银员保存的快捷键（没有时为空列表，即用默认快捷键）
        /// </summary>
        public static CustomShortcutsList Query()
        {
            return Call(CustomShortcutsRequest.ActionType.Query, null) ?? new CustomShortcutsList();
        }

        private static CustomShortcutsList Call(CustomShortcutsRequest.ActionType action, CustomShortcutsList list)
        {
            CustomShortcutsRequest request = new CustomShortcutsRequest();
            request.ActionMode = action;
            request.EmpId = Global.User.EmpId;
            request.CustomShortcutsList = list;
            Response<CustomShortcutsList> response = Rpc.Call<CustomShortcutsList>(request);
            if (!response.IsDone)
            {
                // Errors are shown here, so callers only need to test for null.
                CommonTools.ShowError(response.Exception);
                return null;
            }
            if (action != CustomShortcutsRequest.ActionType.Query)
                ShortcutsUtil.Instance.CustomShortcutsList = response.Value;
            return response.Value;
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            CustomShortcuts cs = view.GetFocusedRow() as CustomShortcuts;
            // When GetKeysString returns an empty string, handling stops and the row is unchanged.
            string key = ShortcutsUtil.Instance.GetKeysString(e);
            // 上下键移动行，Tab 移动焦点，回车、Esc 留给按钮
            if (cs == null || key == "" || e.KeyCode == Keys.Up || e.KeyCode == Keys.Down || e.KeyCode == Keys.Tab
                || e.KeyCode == Keys.Enter || e.KeyCode == Keys.Escape) return;
            cs.Shortcuts = key;
            view.RefreshData();
            // Marking the key handled and suppressed keeps the grid and buttons from also acting
            // on it.
            e.Handled = e.SuppressKeyPress = true;
        }

        protected override bool Accept(object row)
        {
            Dictionary<string, string> used = new Dictionary<string, string>();
            foreach (CustomShortcuts cs in list)
            {
                // Rows without a key are skipped, so several actions may be left unbound without a
                // warning.
                if (string.IsNullOrEmpty(cs.Shortcuts)) continue;
                // Example: if one action holds F5 and a later action also holds F5, the warning
                // names both actions and nothing is saved.
                if (used.ContainsKey(cs.Shortcuts))
                {
                    CommonTools.ShowWarning("快捷键 [{0}] 同时用于 [{1}] 和 [{2}]。", cs.Shortcuts, used[cs.Shortcuts], cs.Action);
                    return false;
                }
                used[cs.Shortcuts] = cs.Action;
            }
            return Call(CustomShortcutsRequest.ActionType.Save, list) != null;
        }
    }
}
