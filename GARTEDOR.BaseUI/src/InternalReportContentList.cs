/*
 * Wraps a list of report content rows so that edits to rows, and rows added, removed or replaced,
 * mark the list modified and raise list change notifications. Every path that puts a row into the
 * list hooks Item_Changed to that row's Changed event, and every path that takes a row out unhooks
 * it. Item_Changed turns the row's edit events into list actions: it drops a pending new row when
 * its edit is cancelled, and it reports other changes. CopyFromReportContentList and
 * CopyToReportContentList convert between this list and MOD.ReportContentList one row at a time.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace GARTEDOR.BaseUI
{
    /// <summary>
    /// 报表模块的明细列表
    /// </summary>
    public class InternalReportContentList : GARTEDOR.MOD.AbstractList<InternalReportContent>
    {
        /// <summary>
        /// 校验每个子项是否合法
        /// </summary>
        /// <param name="err"></param>
        /// <returns></returns>
        public bool VerifyEach(out string err)
        {
            // Stops at the first row that fails and returns that row's error text. An empty list
            // passes with err set to null.
            foreach (InternalReportContent child in this)
            {
                if (!child.Verify(out err))
                    return false;
            }
            err = null;
            return true;
        }

        /// <summary>
        /// 将List中的每个单元从VIDAR.MOD.ReportContent对象值拷贝到本类的实例中
        /// </summary>
        /// <param name="list"></param>
        public void CopyFromReportContentList(MOD.ReportContentList list)
        {
            // Clearing first replaces the old contents rather than appending to them. The clear
            // hook unhooks the old rows' events.
            base.Clear();
            foreach (MOD.ReportContent item in list)
            {
                InternalReportContent obj = new InternalReportContent();
                obj.CopyFromReportContent(item);
                // Add runs OnInsertComplete, so each copied row gets its Changed handler and the
                // list is marked modified.
                this.Add(obj);
            }
        }

        /// <summary>
        /// 将本类的List中的每个单元的值拷贝到VIDAR.MOD.ReportContent对象中
        /// </summary>
        /// <returns></returns>
        public MOD.ReportContentList CopyToReportContentList()
        {
            MOD.ReportContentList retList = new MOD.ReportContentList();
            foreach (InternalReportContent item in this)
            {
                // The result is a new list, built from each row's ToReportContent, in this list's
                // order.
                retList.Add(item.ToReportContent());
            }
            return retList;
        }

        /// <summary>
        /// 覆盖基本的清空操作，以处理对象的事件
        /// </summary>
        protected override void OnClear()
        {
            // Runs before the items are removed, while List still holds them. This is the only
            // chance to detach the handlers.
            foreach (InternalReportContent item in List)
            {
                if (item != null)
                    item.Changed -= new InternalReportContent.ChangedHandler(Item_Changed);
            }
        }

        /// <summary>
        /// 覆盖基本的添加行操作，以触发事件、修改IsModified的值
        /// </summary>
        /// <param name="index"></param>
        /// <param name="value"></param>
        protected override void OnInsertComplete(int index, object value)
        {
            InternalReportContent item = value as InternalReportContent;
            if (item != null)
            {
                // Removing before adding keeps exactly one subscription, even if the same row was
                // already hooked. Without this, one edit would fire Item_Changed twice.
                item.Changed -= new InternalReportContent.ChangedHandler(Item_Changed);
                item.Changed += new InternalReportContent.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            OnListChanged(
                new ListChangedEventArgs(
                ListChangedType.ItemAdded, index)
                );
        }

        private void Item_Changed(InternalReportContent src, InternalReportContent.EventFlag flag)
        {
            switch (flag)
            {
                // Starting an edit changes nothing, so the list is neither marked modified nor
                // notified.
                case InternalReportContent.EventFlag.BeginEdit:
                    break;
                case InternalReportContent.EventFlag.EndEdit:
                    // A row whose edit is committed is no longer the pending new row. It stays in
                    // the list.
                    if (Object.ReferenceEquals(newItem, src))
                        newItem = null;
                    break;
                case InternalReportContent.EventFlag.CancelEdit:
                    if (Object.ReferenceEquals(newItem, src))
                    {
                        newItem = null;
                        // A cancelled edit on the pending new row discards that row. List.Remove
                        // goes through OnRemoveComplete, which unhooks it and raises ItemDeleted.
                        List.Remove(src);
                    }
                    break;
                default:
                    // Any flag other than the three edit flags counts as a data change.
                    IsModified = true;
                    OnItemChange(src);
                    break;
            }
        }


        /// <summary>
        /// 覆盖基本的移除行操作，以触发事件、修改IsModified的值
        /// </summary>
        /// <param name="index"></param>
        /// <param name="value"></param>
        protected override void OnRemoveComplete(int index, object value)
        {
            InternalReportContent item = value as InternalReportContent;
            if (item != null)
                item.Changed -= new InternalReportContent.ChangedHandler(Item_Changed);
            // Removal always marks the list modified, even for a null item.
            IsModified = true;
            OnListChanged(
                new ListChangedEventArgs(
                ListChangedType.ItemDeleted, index)
                );
        }

        protected override void OnSetComplete(int index, object oldValue, object newValue)
        {
            // This is a reference comparison. Assigning the same instance back to its slot does
            // nothing and raises no event.
            if (oldValue != newValue)
            {
                InternalReportContent o = oldValue as InternalReportContent;
                InternalReportContent n = newValue as InternalReportContent;
                if (o != null)
                    o.Changed -= new InternalReportContent.ChangedHandler(Item_Changed);
                if (n != null)
                {
                    n.Changed -= new InternalReportContent.ChangedHandler(Item_Changed);
                    n.Changed += new InternalReportContent.ChangedHandler(Item_Changed);
                }
                IsModified = true;
                OnListChanged(
                    new ListChangedEventArgs(
                    ListChangedType.ItemChanged, index)
                    );
            }
        }

    }
}
