/*
 * Edits one user's POS permissions. UserChanged loads the record from the server into action and
 * shows it. Save copies the check boxes and the discount back into that same object and sends it.
 * The flags travel as integers, with 1 meaning allowed, and the discount is a double edited
 * through a decimal spin editor. action stays null until a load succeeds, which is how Save tells
 * that there is nothing to store.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using GARTEDOR.MOD;
using GARTEDOR.RPC;
using GARTEDOR.RPC.SYS;
using GARTEDOR.UtilityControls;
using GARTEDOR.UtilityTools;

namespace GARTEDOR.MainUI.SYS
{
    /// <summary>
    /// 用户的 POS 操作权限：收银、退货、Vip查询、赠品、特殊折扣（及最大单品折扣率）
    /// </summary>
    public class UserPOSActionCtl : UserControl
    {
        private PosUserActions action = null;

        private CheckEditEx ceCash;
        private CheckEditEx ceReturn;
        private CheckEditEx ceSpeVip;
        private CheckEditEx cePresent;
        private CheckEditEx ceSpeDiscount;
        private SpinEditEx txtMaxDiscount;

        public UserPOSActionCtl()
        {
            ceCash = NewCheck("收银", 32, 25);
            ceReturn = NewCheck("退货", 112, 25);
            ceSpeVip = NewCheck("Vip查询", 192, 25);
            cePresent = NewCheck("赠品", 272, 25);
            ceSpeDiscount = NewCheck("特殊折扣", 32, 50);
            // The max discount is editable only while special discount is ticked. The handler
            // reads txtMaxDiscount when the event fires, by which time the constructor has created
            // it.
            ceSpeDiscount.CheckedChanged += delegate { txtMaxDiscount.ReadOnly = !ceSpeDiscount.Checked; };

            LabelEx label = new LabelEx();
            label.Text = "允许最大单品折扣率：";
            label.Location = new Point(5, 80);
            label.Size = new Size(148, 19);
            Controls.Add(label);

            txtMaxDiscount = new SpinEditEx();
            txtMaxDiscount.Location = new Point(159, 80);
            txtMaxDiscount.Size = new Size(91, 21);
            // Steps of 0.01 up to 1 give values such as 0.85.
            txtMaxDiscount.Properties.Increment = 0.01m;
            txtMaxDiscount.Properties.MaxValue = 1m;
            // Starts read-only to match the unticked special-discount box.
            txtMaxDiscount.ReadOnly = true;
            Controls.Add(txtMaxDiscount);
        }

        /// <summary>
        /// Creates a 75x19 check box at the given point and adds it to this control.
        /// </summary>
        private CheckEditEx NewCheck(string caption, int x, int y)
        {
            CheckEditEx check = new CheckEditEx();
            check.Properties.Caption = caption;
            check.Location = new Point(x, y);
            check.Size = new Size(75, 19);
            Controls.Add(check);
            return check;
        }

        /// <summary>
        /// 读取用户的 POS 权限；用户没有记录时从全部关闭开始。失败时提示错误，界面保持原样
        /// </summary>
        public void UserChanged(string userId)
        {
            Response<PosUserActions> response = Rpc.Call<PosUserActions>(new UserPOSActionRequest
            {
                ActionMode = UserPOSActionRequest.ActionType.Query,
                UserId = userId
            });

            if (response.IsDone)
            {
                action = response.Value;
                // With no stored record, a new object carrying userId is used, so a later Save
                // still sends the right user.
                if (action == null)
                {
                    action = new PosUserActions();
                    action.UserId = userId;
                }
                BindUI();
            }
            else
            {
                CommonTools.ShowError(response.Exception);
            }
        }

        private void BindUI()
        {
            // Any stored value other than 1 shows as unticked.
            ceCash.Checked = action.CanCash == 1;
            ceReturn.Checked = action.CanReturn == 1;
            ceSpeVip.Checked = action.CanSpeVip == 1;
            cePresent.Checked = action.CanPresent == 1;
            ceSpeDiscount.Checked = action.CanSpeDiscount == 1;
            // Converts the double to decimal for the editor.
            txtMaxDiscount.Value = (decimal)action.MaxDiscount;
            // Set directly instead of through CheckedChanged, which fires only when the value
            // actually changes; otherwise ReadOnly could be left over from the previous user.
            txtMaxDiscount.ReadOnly = !ceSpeDiscount.Checked;
        }

        public Boolean Save()
        {
            // 未选择用户时没有可保存的权限
            if (action == null) return true;

            // Writes 1 or 0, the encoding that BindUI reads back.
            action.CanCash = ceCash.Checked ? 1 : 0;
            action.CanReturn = ceReturn.Checked ? 1 : 0;
            action.CanSpeVip = ceSpeVip.Checked ? 1 : 0;
            action.CanPresent = cePresent.Checked ? 1 : 0;
            action.CanSpeDiscount = ceSpeDiscount.Checked ? 1 : 0;
            action.MaxDiscount = (double)txtMaxDiscount.Value;

            Response<PosUserActions> response = Rpc.Call<PosUserActions>(new UserPOSActionRequest
            {
                ActionMode = UserPOSActionRequest.ActionType.Save,
                PosUserActions = action
            });

            if (response.IsDone)
            {
                // Uses the server's returned copy when there is one, otherwise keeps the sent
                // object, and rebinds so the screen shows what was stored.
                if (response.Value != null) action = response.Value;
                BindUI();
                return true;
            }
            // Returning false lets UserPurviewCtl.Save stop the rest of its save chain.
            CommonTools.ShowError(response.Exception);
            return false;
        }
    }
}
