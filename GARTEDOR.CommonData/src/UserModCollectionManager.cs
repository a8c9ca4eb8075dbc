/*
 * Keeps the current user's module favourites in Global.ModCollectionList in step with the server
 * through one shared instance. Collection adds a module only when no entry matches its name.
 * RemoveCollection deletes a matching entry. Both send the RPC first and change the local list and
 * raise CollectionChanged only after success. Update sends a whole list with the Sort action and
 * replaces the global list with the server's reply.
 */
namespace GARTEDOR.CommonData
{
    using System;
    using GARTEDOR.MOD;
    using GARTEDOR.RPC.SYS;
    using GARTEDOR.RPC;
    using GARTEDOR.UtilityTools;

    public class UserModCollectionManager
    {
        /// <summary>
        /// The constructor is private, so Instance returns this eagerly created object and no other
        /// instance can exist.
        /// </summary>
        private static UserModCollectionManager instance = new UserModCollectionManager();
        // Methods
        private UserModCollectionManager()
        {
        }

        /// <summary>
        /// Names are compared with CurrentCultureIgnoreCase, so "Sales" and "SALES" count as the
        /// same module and the call returns without saving.
        /// </summary>
        public void Collection(string moduleName)
        {
            foreach (ModCollection collection in Global.ModCollectionList)
            {
                if (string.Equals(moduleName, collection.ModuleName, StringComparison.CurrentCultureIgnoreCase))
                {
                    return;
                }
            }
            // If SaveInsert fails it returns null. In that case the local list stays unchanged and
            // no event fires.
            ModCollection newCollection = this.NewCollection(moduleName);
            newCollection = this.SaveInsert(newCollection);
            if (newCollection != null)
            {
                Global.ModCollectionList.Add(newCollection);
                if (this.CollectionChanged != null)
                {
                    this.CollectionChanged(newCollection, CollectionChangedType.Insert);
                }
            }
        }

        /// <summary>
        /// Global.User must already be set. Caption starts equal to the module name, and PkId is a
        /// new GUID.
        /// </summary>
        private ModCollection NewCollection(string moduleName)
        {
            ModCollection collection = new ModCollection();
            collection.PkId = Guid.NewGuid().ToString();
            collection.UserId = Global.User.EmpId;
            collection.ModuleName = moduleName;
            collection.Caption = collection.ModuleName;
            return collection;
        }

        public bool RemoveCollection(string moduleName)
        {
            foreach (ModCollection collection in Global.ModCollectionList)
            {
                if (string.Equals(moduleName, collection.ModuleName, StringComparison.CurrentCultureIgnoreCase))
                {
                    // If the delete fails or the server returns false, the loop goes on to the
                    // next case-insensitive match. The method returns false only when no match was
                    // removed.
                    if (this.SaveRemove(collection))
                    {
                        Global.ModCollectionList.Remove(collection);
                        if (this.CollectionChanged != null)
                        {
                            this.CollectionChanged(collection, CollectionChangedType.Delete);
                        }
                        // Returning straight after Remove stops the foreach from continuing over a
                        // list it has just changed.
                        return true;
                    }
                }
            }
            return false;
        }

        private ModCollection SaveInsert(ModCollection collection)
        {
            ModCollection value;
            try
            {
                // The finally block closes the wait indicator even if Rpc.Call throws; on success
                // it is closed twice.
                CommonTools.ShowWait("正在保存收藏，请稍候...");
                UserModCollectionRequest request = new UserModCollectionRequest();
                request.ActionMode = UserModCollectionRequest.ActionType.Insert;
                request.ModCollection = collection;
                Response<ModCollection> response = Rpc.Call<ModCollection>(request);
                if (response.IsDone)
                {
                    CommonTools.CloseWait();
                    value = response.Value;
                }
                else
                {
                    CommonTools.ShowError(response.Exception);
                    value = null;
                }
            }
            finally
            {
                CommonTools.CloseWait();
            }
            return value;
        }

        private bool SaveRemove(ModCollection collection)
        {
            bool value;
            try
            {
                CommonTools.ShowWait("正在移除收藏，请稍候...");
                UserModCollectionRequest request = new UserModCollectionRequest();
                request.ActionMode = UserModCollectionRequest.ActionType.Delete;
                request.ModCollection = collection;
                // The result is the server's own flag, so a completed call can still yield false.
                Response<bool> response = Rpc.Call<bool>(request);
                if (response.IsDone)
                {
                    CommonTools.CloseWait();
                    value = response.Value;
                }
                else
                {
                    CommonTools.ShowError(response.Exception);
                    value = false;
                }
            }
            finally
            {
                CommonTools.CloseWait();
            }
            return value;
        }

        /// <summary>
        /// On success the global list object is replaced, not edited, so references to the old list
        /// go stale; CollectionChanged is not raised here.
        /// </summary>
        public bool Update(ModCollectionList list)
        {
            Response<ModCollectionList> response = Rpc.Call<ModCollectionList>(new UserModCollectionRequest { ActionMode = UserModCollectionRequest.ActionType.Sort, EmpId = Global.User.EmpId, ModCollectionList = list });
            if (response.IsDone)
            {
                Global.ModCollectionList = response.Value;
                return true;
            }
            CommonTools.ShowError(response.Exception);
            return false;
        }



        // Properties
        public static UserModCollectionManager Instance
        {
            get
            {
                return instance;
            }
        }

        // Events
        public event CollectionChangedHandler CollectionChanged;
        /// <summary>
        /// Sorts in place by ascending IndexOf, with equal values comparing as 0. For example,
        /// items with 3, 1, 2 end up as 1, 2, 3. No RPC is made.
        /// </summary>
        public void SortCollection(ModCollectionList list)
        {
            list.Sort(delegate(ModCollection a, ModCollection b)
                {
                    if (a.IndexOf > b.IndexOf)
                    {
                        return 1;
                    }
                    if (a.IndexOf == b.IndexOf)
                    {
                        return 0;
                    }
                    return -1;
                }
                );
        }
        // Nested Types
        public delegate void CollectionChangedHandler(ModCollection collection, CollectionChangedType type);
    }
}
