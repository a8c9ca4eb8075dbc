/*
 * Holds two amounts, a remaining amount and a payment amount, as a bindable row that tells
 * listeners when either value changes and can roll back edits. Each property setter stores a new
 * value only when it differs from the old one, then routes through OnChange. OnChange marks the
 * object modified, raises PropertyChanged with the property name and finally raises the custom
 * Changed event with a flag naming what happened. BeginEdit, CancelEdit and EndEdit work through a
 * private snapshot held in bak: BeginEdit takes it, CancelEdit copies it back and EndEdit discards
 * it, and each of them also raises Changed with its own flag.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using GARTEDOR.MOD;
using GARTEDOR.BaseUI;
using GARTEDOR.UtilityTools;
using GARTEDOR.RPC;
using System.ComponentModel;
using System.Windows.Forms;
using GARTEDOR.UtilityControls;
namespace GARTEDOR.SelectData
{
	/// <summary>
    /// 支付方式
    /// </summary>
    public class SelectPayment : System.ComponentModel.IEditableObject, System.ComponentModel.INotifyPropertyChanged
    {
        # region 枚举...
        #region EventFlag ...
        /// <summary>
        /// Flags passed to Changed handlers. The first three mark edit-transaction steps; the rest
        /// name a changed field, and their names minus the first three characters become
        /// PropertyChanged property names.
        /// </summary>
        public enum EventFlag
        {
            /// <summary>
            /// Called by BeginEdit method.
            /// </summary>
            BeginEdit = 0,
            /// <summary>
            /// Called by CancelEdit method.
            /// </summary>
            CancelEdit = 1,
            /// <summary>
            /// Called by EndEdit method.
            /// </summary>
            EndEdit = 2,
            #region 域名...
			/// <summary>
            /// 对应域名 LeftAmount
            /// </summary>
            FldLeftAmount = 3,
            /// <summary>
            /// 对应域名 PaymentAmount
            /// </summary>
            FldpaymentAmount = 4
            #endregion
        }
        #endregion
        # endregion


        # region 域名变量定义...
        #region 域名变量定义...

        #region 域名变量定义 leftAmount
            /// <summary>
            /// 域名 leftAmount 对应数据库表栏位名： leftAmount，说明： 
            /// </summary>
            private double leftAmount;
        #endregion

        #region 域名变量定义 paymentAmount
            /// <summary>
            /// 域名 paymentAmount 对应数据库表栏位名： paymentAmount，说明： 
            /// </summary>
            private double paymentAmount;
        #endregion

        #endregion
        #endregion

        #region 域名...
        #region 域名... LeftAmount
        /// <summary>
        /// LeftAmount
        /// </summary>
        public double LeftAmount
        {
            get { return leftAmount; }
            set
            {
                // Both values are boxed and compared with object.Equals, which for doubles treats
                // NaN as equal to NaN, so assigning NaN twice raises one change and assigning 0.1
                // over 0.1 raises none.
                if (!object.Equals((object)(this.leftAmount), (object)(value)))
                {
                    leftAmount = value;
                    // OnChange runs after the field is stored, so handlers that read LeftAmount
                    // already see the new value.
                    OnChange(EventFlag.FldLeftAmount);
                }
            }
        }
        #endregion

        #region 域名... PaymentAmount
        /// <summary>
        /// paymentAmount
        /// </summary>
        public double PaymentAmount
        {
            get { return paymentAmount; }
            set
            {
                // Same equality test as LeftAmount: no event and no modified mark when the value
                // is unchanged.
                if (!object.Equals((object)(this.paymentAmount), (object)(value)))
                {
                    paymentAmount = value;

                    OnChange(EventFlag.FldpaymentAmount);
                }
            }
        }
        #endregion
        #endregion



        #region 挂钩事件方法...
        /// <summary>
        /// Snapshot taken by BeginEdit. Non-null means an edit is in progress, and CancelEdit
        /// restores from it.
        /// </summary>
        [NonSerialized]
        private SelectPayment bak;
        /// <summary>
        /// Set by every field change through OnChange and cleared by this class only through
        /// IsModifyed, so CancelEdit leaves it true even though the values are restored.
        /// </summary>
        [NonSerialized]
        private bool isModified = false;
        /// <summary>
        /// Signature of Changed handlers: the object that raised the event and which edit step or
        /// field it was.
        /// </summary>
        public delegate void ChangedHandler(SelectPayment src, EventFlag flag);
        public bool IsModifyed
        {
            get { return isModified; }
            set { isModified = value; }
        }
        private ChangedHandler changedHandler;
        /// <summary>
        /// This is a lock-free subscribe. If another thread swaps changedHandler between the read and
        /// the exchange, the loop retries with the newer list, so no subscription is lost.
        /// </summary>
        public event ChangedHandler Changed
        {
            add
            {
                ChangedHandler eh;
                ChangedHandler prev;
                eh = changedHandler;
                do
                {
                    prev = eh;
                    eh = System.Threading.Interlocked.CompareExchange<ChangedHandler>
                     (ref changedHandler, (ChangedHandler)System.Delegate.Combine(prev, value), prev);
                } while ((object)eh != (object)prev);
            }
            remove
            {
                ChangedHandler eh;
                ChangedHandler prev;
                eh = changedHandler;
                do
                {
                    prev = eh;
                    eh = System.Threading.Interlocked.CompareExchange<ChangedHandler>
                    (ref changedHandler, (ChangedHandler)System.Delegate.Remove(prev, value), prev);
                } while ((object)eh != (object)prev);
            }
        }


        /// <summary>
        /// Edit-step flags skip the modified mark and PropertyChanged. Field flags set isModified
        /// and raise PropertyChanged with the flag name minus its first three characters, e.g.
        /// FldLeftAmount gives LeftAmount. Every flag of either kind then reaches Changed
        /// subscribers.
        /// </summary>
        private void OnChange(EventFlag flag)
        {
            switch (flag)
            {
                case EventFlag.BeginEdit:
                case EventFlag.CancelEdit:
                case EventFlag.EndEdit:
                    break;

                default:
                    isModified = true;
                    if (propertyChangedHandler != null)
                        propertyChangedHandler(this, new PropertyChangedEventArgs(flag.ToString().Substring(3)));
                    break;
            }

            //1.notify from self to master model
            if (changedHandler != null) changedHandler(this, flag);
        }
        #endregion

        #region 复制对象函数 Value...
        /// <summary>
        /// Writes straight to the backing fields and bypasses the setters, so restoring from the
        /// snapshot raises no field events and does not set isModified.
        /// </summary>
        void Copy(SelectPayment source)
        {
            this.leftAmount = source.leftAmount;
            this.paymentAmount = source.paymentAmount;
        }


        /// <summary>
        /// Returns a new instance with the same amounts but no subscribers, no snapshot and
        /// isModified false; BeginEdit uses it as the snapshot.
        /// </summary>
        SelectPayment Copy()
        {
            SelectPayment tmp = new SelectPayment();
            tmp.Copy(this);
            return tmp;
        }
        #endregion

        #region IEditableObject members...
        /// <summary>
        /// Begins an edit on an object.
        /// </summary>
        public void BeginEdit()
        {
            // A second BeginEdit while a snapshot exists is ignored, so the snapshot keeps the
            // values from the first call.
            if (this.bak == null)
            {
                this.bak = this.Copy();
                this.OnChange(EventFlag.BeginEdit);
            }
        }
        /// <summary>
        /// Cancels the edits since the last call to IEditableObject.BeginEdit.
        /// </summary>
        public void CancelEdit()
        {
            if (this.bak != null)
            {
                // Values are restored before bak is cleared. Changed then gets only CancelEdit,
                // with no PropertyChanged for the reverted fields.
                this.Copy(this.bak);
                this.bak = null;
                this.OnChange(EventFlag.CancelEdit);
            }
        }

        /// <summary>
        /// Pushes changes since the last BeginEdit or IBindingList.AddNew call into the underlying object.
        /// </summary>
        public void EndEdit()
        {
            if (this.bak != null)
            {
                // Keeps the current values and drops the snapshot, so a later CancelEdit does
                // nothing until BeginEdit is called again.
                this.bak = null;
                this.OnChange(EventFlag.EndEdit);
            }
        }
        #endregion

        #region 挂钩事件方法...

        /// <summary>
        /// Backing delegate for PropertyChanged, raised only from OnChange for field flags.
        /// </summary>
        private PropertyChangedEventHandler propertyChangedHandler;

        public event PropertyChangedEventHandler PropertyChanged
        {
            // Uses the same compare-and-swap retry as Changed, so concurrent subscribers are not
            // lost.
            add
            {
                PropertyChangedEventHandler eh = this.propertyChangedHandler;
                PropertyChangedEventHandler prev;
                do
                {
                    prev = eh;
                    eh = Interlocked.CompareExchange(ref this.propertyChangedHandler, (PropertyChangedEventHandler)Delegate.Combine(prev, value), prev);
                }
                while (!object.ReferenceEquals(eh, prev));
            }
            remove
            {
                PropertyChangedEventHandler eh = this.propertyChangedHandler;
                PropertyChangedEventHandler prev;
                do
                {
                    prev = eh;
                    eh = Interlocked.CompareExchange(ref this.propertyChangedHandler, (PropertyChangedEventHandler)Delegate.Remove(prev, value), prev);
                }
                while (!object.ReferenceEquals(eh, prev));
            }
        }
        #endregion
    }
}
