/*
 * Loads a POS group's permission flags and discount limits over RPC, shows them in the designer's
 * bound checkboxes and spin editors, and saves them back. GroupChanged queries by group id, then
 * BindUI recomputes the select-all flag, rebinds and subscribes action_Changed. That handler keeps
 * the select-all box and the five permission flags in step and decides whether the max-discount
 * editor is editable. Save sends the record last loaded or saved.
 */
using System;
using System.Windows.Forms;
using DevExpress.Utils;
using GARTEDOR.MOD;
using GARTEDOR.RPC;
using GARTEDOR.RPC.SYS;
using GARTEDOR.UtilityTools;

namespace GARTEDOR.MainUI.SYS
{
    public partial class GroupPOSActionCtl : UserControl
    {
        /// <summary>
        /// Record currently bound to the controls, replaced on each load and after each successful
        /// save.
        /// </summary>
        private PosGroupActions action = null;

        public GroupPOSActionCtl()
        {
            InitializeComponent();
        }

        public void GroupChanged(String groupId)
        {
            Response<PosGroupActions> response = Rpc.Call<PosGroupActions>(new GroupPOSActionRequest
            {
                ActionMode = GroupPOSActionRequest.ActionType.Query,
                GroupId = groupId
            });

            if (response.IsDone)
            {
                action = response.Value;
                // A null value means the group has no stored settings, so a new record with every
                // permission at 0 is bound instead.
                if (action == null)
                {
                    action = NewPosGroupAction(groupId);
                }

                BindUI();
            }
            else
            {
                // On failure the previously bound record stays on screen.
                CommonTools.ShowError(response.Exception);
            }
        }

        #region UI相关函数

        private void BindUI()
        {
            // Computed before binding so the select-all box starts in the right state.
            action.SelectAll = IsSelectAll();

            bindingSource.DataSource = action;

            // Removing first leaves a single subscription when the same record is bound again
            // after a load or save.
            action.Changed -= new PosGroupActions.ChangedHandler(action_Changed);
            action.Changed += new PosGroupActions.ChangedHandler(action_Changed);

            txtMaxDiscount.ReadOnly = !action.IsCanSpeDiscount;
        }

        /// <summary>
        /// Reflects over bool properties declared on PosGroupActions itself, public or not,
        /// skipping IsModified and SelectAll. Returns false at the first false one, true if all are
        /// true or there are none, so adding a bool property to that class changes the result.
        /// </summary>
        private Boolean IsSelectAll()
        {
            var posType = typeof(PosGroupActions);
            var flags = System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.DeclaredOnly;
            foreach (var info in posType.GetProperties(flags))
            {
                if (info.Name.Equals("IsModified") || info.Name.Equals("SelectAll")) continue;

                if (info.PropertyType == typeof(bool))
                {
                    if (!((bool)info.GetValue(this.action, null)))
                    {
                        return false;
                    }
                }
            }

            return true;
        }

        #endregion

        #region 事件相关函数

        private void action_Changed(PosGroupActions src, PosGroupActions.EventFlag flag)
        {
            try
            {
                // Unsubscribed while this handler assigns properties so those assignments cannot
                // call it again; finally always re-subscribes, even if an assignment throws.
                src.Changed -= new PosGroupActions.ChangedHandler(action_Changed);

                switch (flag)
                {
                    case PosGroupActions.EventFlag.SelectAll:
                        src.IsCanSpeDiscount =
                        src.IsCanSpeVIP =
                        src.IsCanPresent =
                        src.IsCanReturn =
                        src.IsCanCash = src.SelectAll;
                        break;
                    case PosGroupActions.EventFlag.IsCanSpeDiscount:
                        txtMaxDiscount.ReadOnly = !src.IsCanSpeDiscount;
                        break;
                }

                switch (flag)
                {
                    case PosGroupActions.EventFlag.IsCanSpeDiscount:
                    case PosGroupActions.EventFlag.IsCanSpeVIP:
                    case PosGroupActions.EventFlag.IsCanPresent:
                    case PosGroupActions.EventFlag.IsCanReturn:
                    case PosGroupActions.EventFlag.IsCanCash:
                        // Select-all follows the single flags: unchecking Return while all five
                        // were checked makes SelectAll false.
                        src.SelectAll = IsSelectAll();
                        break;
                }
            }
            finally
            {
                src.Changed -= new PosGroupActions.ChangedHandler(action_Changed);
                src.Changed += new PosGroupActions.ChangedHandler(action_Changed);
            }
        }

        private PosGroupActions NewPosGroupAction(String groupId)
        {
            var action = new PosGroupActions();
            action.GroupId = groupId;
            action.CanCash = 0;
            action.CanReturn = 0;
            action.CanPresent = 0;
            action.CanSpeVip = 0;

            action.CanSpeDiscount = 0;
            action.MaxDiscount = 0;
            // No special discount is granted yet, so the max-discount editor starts read-only.
            txtMaxDiscount.ReadOnly = true;

            return action;
        }

        public Boolean Save()
        {
            // Moving focus off the editor being typed in lets its pending value reach the bound
            // record before it is sent.
            labelEx6.Focus();

            Response<PosGroupActions> response = Rpc.Call<PosGroupActions>(new GroupPOSActionRequest
            {
                ActionMode = GroupPOSActionRequest.ActionType.Save,
                PosGroupActions = this.action
            });

            if (response.IsDone)
            {
                // The server's returned record replaces the local one and is rebound; on failure
                // the error is shown, false is returned and the edits remain.
                action = response.Value;
                BindUI();

                return true;
            }
            else
            {
                CommonTools.ShowError(response.Exception);

                return false;
            }
        }

        #endregion

    }
}
