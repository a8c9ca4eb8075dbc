/*
 * Keeps a list of Question records and listens to each item's Changed event for as long as the
 * item is in the list. The insert, set, remove and clear hooks attach or detach Item_Changed, mark
 * the list modified and raise list notifications. Item field changes are turned into list-level
 * updates. Cancelling the edit of the item held in newItem removes that item from the list.
 */
namespace GARTEDOR.MOD
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;


    /// <summary>
    /// QuestionModelList 问题损坏表 数据类集合
    /// </summary>
    [JavaClass("GARTEDOR.MOD.QuestionList")]
    public class QuestionList : AbstractList<Question>
    {
        #region Methods
        /// <summary>
        /// 检验集合中每一个对象的合法性
        /// </summary>
        /// <param name="err">检验失败的原因</param>
        public bool VerifyEach(out String err)
        {
            // Stops at the first invalid item and returns its message; an empty list returns true
            // with err null.
            foreach (Question o in this)
            {
                if (!o.Verify(out err)) return false;
            }
            err = null;
            return true;
        }

        /// <summary>
        /// 删除来源表中数据对象
        /// </summary>
        protected override void OnClear()
        {
            // Detaches every item before the list is emptied, so cleared items no longer report to
            // this list.
            foreach (Question o in List)
            {
                if (o != null) o.Changed -= new Question.ChangedHandler(Item_Changed);
            }
        }

        /// <summary>
        /// 向来源表中添加数据对象
        /// </summary>
        protected override void OnInsertComplete(int index, Object value)
        {
            Question o = value as Question;
            if (o != null)
            {
                // Delegates for the same method and target compare equal, so removing first leaves
                // a single subscription even when the same instance is inserted again.
                o.Changed -= new Question.ChangedHandler(Item_Changed);
                o.Changed += new Question.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            OnListChanged(new ListChangedEventArgs(ListChangedType.ItemAdded, index));
        }

        /// <summary>
        /// 监视集合中数据对象的修改操作
        /// </summary>
        private void Item_Changed(Question src, Question.EventFlag flag)
        {
            switch (flag)
            {
                case Question.EventFlag.BeginEdit:
                    break;
                case Question.EventFlag.CancelEdit:
                    // A cancelled edit of newItem discards that item. The reference is cleared
                    // before List.Remove, so the removal runs with newItem already null.
                    if (Object.ReferenceEquals(newItem, src))
                    {
                        newItem = null;
                        List.Remove(src);
                    }
                    break;
                case Question.EventFlag.EndEdit:
                    // Committing newItem only releases the reference; the item stays in the list.
                    if (Object.ReferenceEquals(newItem, src)) newItem = null;
                    break;
                default:
                    // Any field change marks the list modified and forwards the item through
                    // OnItemChange.
                    IsModified = true;
                    OnItemChange(src);
                    break;
            }
        }

        /// <summary>
        /// 删除来源表中数据对象
        /// </summary>
        protected override void OnRemoveComplete(int index, Object value)
        {
            Question o = value as Question;
            if (o != null) o.Changed -= new Question.ChangedHandler(Item_Changed);
            IsModified = true;
            OnListChanged(new ListChangedEventArgs(ListChangedType.ItemDeleted, index));
        }

        /// <summary>
        /// 向来源表中添加修改后的数据对象
        /// </summary>
        protected override void OnSetComplete(int index, Object oldValue, Object newValue)
        {
            // This is a reference comparison, so assigning the same instance to its own slot does
            // nothing.
            if (oldValue != newValue)
            {
                Question removed = oldValue as Question;
                if (removed != null) removed.Changed -= new Question.ChangedHandler(Item_Changed);
                Question added = newValue as Question;
                if (added != null)
                {
                    added.Changed -= new Question.ChangedHandler(Item_Changed);
                    added.Changed += new Question.ChangedHandler(Item_Changed);
                }
                IsModified = true;
                OnListChanged(new ListChangedEventArgs(ListChangedType.ItemChanged, index));
            }
        }

        #endregion
    }
}
