/*
 * Drives a ListView of user groups for one employee's group membership. BindingUserGroup loads
 * every group of the logged-in company as unchecked items, and FillGrid then ticks the groups the
 * employee belongs to and records that as the original state. Each GroupUserItem keeps
 * OriginChecked and the GroupUser record behind it, so SaveGroupUser can send only the differences
 * as added and removed lists. Item state is updated before the server call and restored by
 * RevertChangedItem if the call fails, which keeps the next save's comparison correct.
 */
using System;
using System.Windows.Forms;

using GARTEDOR.BaseUI;
using GARTEDOR.MOD;
using GARTEDOR.RPC;
using GARTEDOR.CommonData;
using GARTEDOR.UtilityTools;


namespace GARTEDOR.MainUI.SYS
{
    //用户组表格控制

    public class UserGroupGrid
    {        
        /// <summary>
        /// Supplied by the caller. Every item is expected to be a GroupUserItem, since each loop
        /// casts its items to that type.
        /// </summary>
        private ListView lvUserGroup;

        public UserGroupGrid(ListView listView)
        {
            lvUserGroup = listView;
        }

        public void BindingUserGroup()
        {
            // Rebuilding discards all ticks, so FillGrid must run again afterwards.
            lvUserGroup.Items.Clear();

            UserGroupList userGroupList = GetUserGroupList();
            if (userGroupList == null)
            {
                return;
            }

            GroupUserItem groupUserItem;
            foreach (UserGroup userGroup in userGroupList)
            {
                groupUserItem = new GroupUserItem(userGroup.GroupName, userGroup.Remark);
                groupUserItem.GroupId = userGroup.GroupId;

                // New items start with no membership record and an unchecked origin until FillGrid
                // sets them.
                groupUserItem.GroupUser = null;
                groupUserItem.OriginChecked = false;
              
                lvUserGroup.Items.Add(groupUserItem);
            }            
        }


        //获取用户组列表

        private UserGroupList GetUserGroupList()
        {
            UserGroupRequest request = new UserGroupRequest();
            request.Action = Actions.Select;
            // Groups are limited to the logged-in company.
            request.CompanyId = Global.LoginInfo.CompInfo.ComId;
            Response<UserGroupList> response = Rpc.Call<UserGroupList>(request);
            if (response.IsDone)
            {
                return response.Value;
            }
            else
            {                
                CommonTools.ShowError(response.Exception);
                return null;
            }                     
        }


        //获取用户组用户列表

        private GroupUserList GetGroupUserList(string userId)
        {
            GroupUserRequest request = new GroupUserRequest();
            request.Action = Actions.Select;
            request.UserId = userId;
            request.CompanyId = Global.LoginInfo.CompInfo.ComId; 
            Response<GroupUserList> response = Rpc.Call<GroupUserList>(request);
            if (response.IsDone)
            {
                return response.Value;
            }
            else
            {
                CommonTools.ShowError(response.Exception);
                return null;
            }                           
        }


        //填充Grid

        public void FillGrid(string userId)
        {            
            // A failed query leaves the current ticks as they are.
            GroupUserList groupUserList = GetGroupUserList(userId);            
            if (groupUserList == null)
            {
                return;
            }
            
            //分配源Grid已经做过Check标记
            GroupUser groupUser;
            // Both Checked and OriginChecked are reset on each item, so unsaved ticks are lost and
            // no changes are pending. The stored GroupUser is the record later sent for removal.
            foreach(GroupUserItem groupUserItem in lvUserGroup.Items)
            {
                //已经存在，设置Checkbox标记
                groupUser = FindGroupUser(groupUserItem.GroupId, groupUserList);
                if(groupUser == null)
                {
                    groupUserItem.GroupUser = null;
                    groupUserItem.Checked = false;
                    groupUserItem.OriginChecked = groupUserItem.Checked; 
                }
                else
                {
                    groupUserItem.GroupUser = groupUser;
                    groupUserItem.Checked = true;
                    groupUserItem.OriginChecked = groupUserItem.Checked; 
                }
            }
        }

        /// <summary>
        /// Linear search that returns the first record for the group, or null.
        /// </summary>
        private GroupUser FindGroupUser(string groupId, GroupUserList list)
        {
            foreach (GroupUser item in list)
            {
                //已经存在，设置Checkbox标记
                if(item.GroupId == groupId)
                {
                    return item;
                }
            }
            return null;
        }


        //保存改变的用户组权限

        public bool SaveGroupUser(Employee user)
        {
            // Compares each item's Checked with OriginChecked. Example: group A, ticked from
            // unticked, goes to addedList with a new key; group B, unticked from ticked, sends its
            // stored GroupUser in removedList. The request is sent even when both lists are empty.
            GroupUserList addedList = new GroupUserList();
            GroupUserList removedList = new GroupUserList();

            GetChangedItem(user, addedList, removedList);

            GroupUserRequest request = new GroupUserRequest();
            request.Action = Actions.Update;
            request.AddedList = addedList;
            request.RemovedList = removedList;

            Response<bool> response = Rpc.Call<bool>(request);
            if (response.IsDone)
            {
                // A completed call that returns false also counts as a failure and shows a fixed
                // message.
                if (response.Value)
                {
                    return true;
                }
                else
                {
                    CommonTools.ShowError("保存用户组权限失败！");
                }
            }
            else
            {
                CommonTools.ShowError(response.Exception);
            }

            // Reached on any failure; restores the origin state that GetChangedItem changed.
            RevertChangedItem(addedList, removedList);
            return false;
        }

        private void GetChangedItem(Employee user, GroupUserList addedList, GroupUserList removedList)
        {
            GroupUser groupUser;
            foreach (GroupUserItem groupUserItem in lvUserGroup.Items)
            {
                //用户组发生改变
                if (groupUserItem.Checked && !groupUserItem.OriginChecked)
                {
                    groupUser = new GroupUser();
                    // Each added membership gets a fresh key from Sequence.NewKey.
                    groupUser.PkId = Sequence.NewKey();
                    groupUser.GroupId = groupUserItem.GroupId;
                    groupUser.UserId = user.EmpId;
                    addedList.Add(groupUser);

                    // The origin is updated at once, before the server answers; RevertChangedItem
                    // undoes this on failure.
                    groupUserItem.OriginChecked = groupUserItem.Checked;
                    groupUserItem.GroupUser = groupUser;
                }
                else if (!groupUserItem.Checked && groupUserItem.OriginChecked)
                {
                    removedList.Add(groupUserItem.GroupUser);

                    groupUserItem.OriginChecked = groupUserItem.Checked;
                    groupUserItem.GroupUser = null;
                }
            }
        }

        /// <summary>
        /// Restores OriginChecked and GroupUser for the items named in the lists. Checked stays as
        /// the user set it, so a retry finds the same changes again, with new keys for the
        /// additions.
        /// </summary>
        private void RevertChangedItem(GroupUserList addedList, GroupUserList removedList)
        {
            GroupUserItem groupUserItem;
            foreach (GroupUser groupUser in addedList)
            {
                groupUserItem = GetGroupUserItem(groupUser.GroupId);
                if (groupUserItem != null)
                {
                    groupUserItem.GroupUser = null;
                    groupUserItem.OriginChecked = false;
                }
            }
            foreach (GroupUser groupUser in removedList)
            {
                groupUserItem = GetGroupUserItem(groupUser.GroupId);
                if (groupUserItem != null)
                {
                    groupUserItem.GroupUser = groupUser;
                    groupUserItem.OriginChecked = true;
                }
            }
        }

        /// <summary>
        /// Returns the first item whose GroupId matches, or null if the group is no longer listed.
        /// </summary>
        private GroupUserItem GetGroupUserItem(string groupId)
        {
            foreach (GroupUserItem item in lvUserGroup.Items)
            {
                //已经存在，设置Checkbox标记
                if (item.GroupId == groupId)
                {
                    return item;
                }
            }
            return null;
        }

    }
}
