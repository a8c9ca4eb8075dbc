/*
 * Shows one button per checkout action and raises that action through PosContext when clicked,
 * just as its shortcut would. The button list comes from ActionButtonConfig at construction. It is
 * rebuilt from the list carried by ShortcutsUtil's CustomShortcutsChanged event, and the control
 * unsubscribes from that event when disposed.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using GARTEDOR.PosUI.Pos.Shortcuts;
using GARTEDOR.UtilityTools;

namespace GARTEDOR.PosUI.Pos.ActionButton
{
    /// <summary>
    /// 收银快捷按钮栏：每个功能一个按钮，点击即发出该功能（同快捷键）；自定义快捷键变更后重建
    /// </summary>
    public class PosFastToolBarCtl : UserControl
    {
        protected FlowLayoutPanel pnlButtons = new FlowLayoutPanel();

        public PosFastToolBarCtl()
        {
            pnlButtons.Dock = DockStyle.Fill;
            pnlButtons.AutoScroll = true;
            Controls.Add(pnlButtons);
            LoadButtons(ActionButtonConfig.Instance.GetActionInfoList());
            // The handler receives the new list, so the captions follow changed shortcuts.
            ShortcutsUtil.Instance.CustomShortcutsChanged += LoadButtons;
        }

        private void LoadButtons(List<ActionButtonProperty> list)
        {
            // Old buttons are removed before the new list is added, so a rebuild does not
            // duplicate them.
            pnlButtons.Controls.Clear();
            foreach (ActionButtonProperty abp in list)
            {
                Button btn = new FocuslessButton();
                btn.Text = abp.Text;
                // btn_Click reads the action back from Tag.
                btn.Tag = abp.Action;
                btn.Width = 96;
                btn.Height = 28;
                btn.TabStop = false;
                btn.Click += new EventHandler(btn_Click);
                pnlButtons.Controls.Add(btn);
            }
        }

        /// <summary>
        /// 点击不取焦点：功能看的是收银界面上原来有焦点的控件
        /// </summary>
        private class FocuslessButton : Button
        {
            public FocuslessButton()
            {
                // With Selectable off, a click does not move focus onto the button.
                SetStyle(ControlStyles.Selectable, false);
            }
        }

        private void btn_Click(object sender, EventArgs e)
        {
            PosActionEnu action = (PosActionEnu)((Button)sender).Tag;
            // 删除当前行删的是明细区选中的行，只在明细区有焦点时做（Delete 键在输入框里不删行）：按钮先把焦点给明细区
            if (action == PosActionEnu.删除当前行) Singleton<PosContext>.Instance.RetailPosForm.RetailDetailView.Focus();
            Singleton<PosContext>.Instance.RaiseActionChanged(action);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Without this, the singleton event would keep calling LoadButtons on this control
                // after it is disposed.
                ShortcutsUtil.Instance.CustomShortcutsChanged -= LoadButtons;
            }
            base.Dispose(disposing);
        }
    }

    /// <summary>
    /// 右侧快捷按钮栏
    /// </summary>
    public class PosRightFastToolBarCtl : PosFastToolBarCtl
    {
        public PosRightFastToolBarCtl()
        {
            // The right bar stacks buttons vertically; the bottom bar keeps the panel's default
            // left-to-right flow.
            pnlButtons.FlowDirection = FlowDirection.TopDown;
        }
    }

    /// <summary>
    /// 底部快捷按钮栏
    /// </summary>
    public class PosDownFastToolBarCtl : PosFastToolBarCtl
    {
    }
}
