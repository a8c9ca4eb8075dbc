/*
 * Typed list of BizParamConfig items that passes each item's Changed events on as list
 * notifications and modification tracking. Handlers are attached on insert and set, and detached
 * on remove, set and clear, so only current members report into the list. The pending new item,
 * newItem inherited from AbstractList, is released when its edit ends and removed from the list
 * when its edit is cancelled.
 */
using System.Collections;
using System.Collections.Generic;

namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.BizParamConfigList")]
    public class BizParamConfigList : AbstractList<BizParamConfig>
    {
        public BizParamConfigList() { }
        public BizParamConfigList(IEnumerable<BizParamConfig> list)
        {
            base.AddRange(list);
        }
        /// <summary>
        /// Elements are cast one by one, so a wrong type throws InvalidCastException and nulls are
        /// added unchanged.
        /// </summary>
        public BizParamConfigList(IList list)
        {
            foreach (object o in list)
            {
                base.Add((BizParamConfig)o);
            }
        }

        /// <summary>
        /// The first item that fails ends the loop and supplies err. With no items the result is
        /// true and err is null.
        /// </summary>
        public bool VerifyEach(out string err)
        {
            foreach (BizParamConfig item in this)
            {
                if (!item.Verify(out err)) return false;
            }
            err = null;
            return true;
        }
        /// <summary>
        /// Items are still in List at this point, so each handler can be detached before the list
        /// empties.
        /// </summary>
        protected override void OnClear()
        {
            foreach (BizParamConfig item in List)
            {
                if (item != null) item.Changed -= Item_Changed;
            }
        }

        protected override void OnInsertComplete(int index, object value)
        {
            BizParamConfig src = value as BizParamConfig;
            if (src != null)
            {
                // Detaching first keeps the item at a single subscription even if it was
                // subscribed already.
                src.Changed -= Item_Changed;
                src.Changed += Item_Changed;
            }
            base.IsModified = true;
            OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemAdded, index));
        }
        void Item_Changed(BizParamConfig src, BizParamConfig.EventFlag flag)
        {
            switch (flag)
            {
                // Starting an edit needs no action at list level.
                case BizParamConfig.EventFlag.BeginEdit:
                    break;
                case BizParamConfig.EventFlag.EndEdit:
                    // Ending the edit commits the pending new item, so it is no longer treated as
                    // pending.
                    if (object.ReferenceEquals(newItem, src)) newItem = null;
                    break;
                case BizParamConfig.EventFlag.CancelEdit:
                    if (object.ReferenceEquals(newItem, src))
                    {
                        newItem = null;
                        // Removing through List runs OnRemoveComplete, which unsubscribes the item
                        // and raises ItemDeleted.
                        List.Remove(src);
                    }
                    break;
                default:
                    // Every other flag is a field change, which marks the list modified and
                    // reports that item.
                    base.IsModified = true;
                    OnItemChange(src);
                    break;
            }
        }
        protected override void OnRemoveComplete(int index, object value)
        {
            BizParamConfig src = value as BizParamConfig;
            if (src != null) src.Changed -= Item_Changed;
            base.IsModified = true;
            OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemDeleted, index));
        }

        protected override void OnSetComplete(int index, object oldValue, object newValue)
        {
            // This is a reference comparison; setting the same instance back at its index changes
            // nothing and raises no event.
            if (oldValue != newValue)
            {
                BizParamConfig oldSrc = oldValue as BizParamConfig;
                BizParamConfig newSrc = newValue as BizParamConfig;
                if (oldSrc != null) oldSrc.Changed -= Item_Changed;
                if (newSrc != null)
                {
                    newSrc.Changed -= Item_Changed;
                    newSrc.Changed += Item_Changed;
                }
                base.IsModified = true;
                OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemChanged, index));
            }
        }
    }
}
