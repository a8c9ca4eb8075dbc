/*
 * Holds the selected payment and payable record counts and totals for a footer, and builds tip
 * text from them. Each numeric setter stores the new value and raises PropertyChanged with that
 * property's name. The two message properties are recomputed on every read from the backing
 * fields. Handlers live in an EventHandlerList keyed by a shared static object.
 */
using System.ComponentModel;

namespace GARTEDOR.PurchUI
{
    //在页脚中用来显示一些统计信息，比如选择的付款应付的记录条数和选中的总金额。
    internal class MatchTipMessage : INotifyPropertyChanged
    {
        private int paymentRecordCount = 0;
        private int payableRecordCount = 0;
        private double paymentTotalMoney = 0.0;
        private double payableTotalMoney = 0.0;

        public int PaymentRecordCount
        {
            get { return this.paymentRecordCount; }
            set
            {
                // The event fires only when the value actually differs, so assigning the same
                // count again raises nothing.
                if (this.paymentRecordCount != value)
                {
                    this.paymentRecordCount = value;
                    PropertyChangedEventArgs args = new PropertyChangedEventArgs("PaymentRecordCount");
                    this.OnPropertyChanged(args);
                }
            }
        }

        public int PayableRecordCount
        {
            get { return this.payableRecordCount; }
            set
            {
                if (this.payableRecordCount != value)
                {
                    this.payableRecordCount = value;
                    PropertyChangedEventArgs args = new PropertyChangedEventArgs("PayableRecordCount");
                    this.OnPropertyChanged(args);
                }
            }
        }

        public double PaymentTotalMoney
        {
            get { return this.paymentTotalMoney; }
            set
            {
                // Comparison is exact, so any change in the double, however small, raises the
                // event.
                if (this.paymentTotalMoney != value)
                {
                    this.paymentTotalMoney = value;
                    PropertyChangedEventArgs args = new PropertyChangedEventArgs("PaymentTotalMoney");
                    this.OnPropertyChanged(args);
                }
            }
        }


        public double PayableTotalMoney
        {
            get { return this.payableTotalMoney; }
            set
            {
                if (this.payableTotalMoney != value)
                {
                    this.payableTotalMoney = value;
                    PropertyChangedEventArgs args = new PropertyChangedEventArgs("PayableTotalMoney");
                    this.OnPropertyChanged(args);
                }
            }
        }

        public string PaymentTipMsg
        {
            get
            {
                // Built on every read, so it always reflects the current fields; e.g. count 3 and
                // total 1250.5 fill {0} with 3 and {1} with 1250.5, the number formatted by the
                // current culture.
                return string.Format(MatchTipMessage.PAYMENT_TIP_FMT,
                    this.paymentRecordCount, this.paymentTotalMoney);
            }
        }

        private static readonly string PAYMENT_TIP_FMT = "共选择了{0}条付款单，冲账金额为{1}。";

        public string PayableTipMsg
        {
            get
            {
                return string.Format(MatchTipMessage.PAYABLE_TIP_FMT,
                    this.payableRecordCount, this.payableTotalMoney);
            }
        }

        private static readonly string PAYABLE_TIP_FMT = "共选择了{0}条应付账单，冲账金额为{1}。";

        #region 实现 INotifyPropertyChanged 接口

        protected readonly EventHandlerList Events = new EventHandlerList();

        /// <summary>
        /// Static key shared by all instances, naming the PropertyChanged slot in each instance's
        /// own Events list.
        /// </summary>
        protected static readonly object EventPropertyChanged = new object();

        protected virtual void OnPropertyChanged(PropertyChangedEventArgs args)
        {
            // The lookup gives null while no handler is attached, so raising the event then does
            // nothing.
            PropertyChangedEventHandler handler = Events[EventPropertyChanged] as PropertyChangedEventHandler;
            if (handler != null)
            {
                handler(this, args);
            }
        }


        public event PropertyChangedEventHandler PropertyChanged
        {
            // Adding the same handler twice combines it twice, so it is then invoked twice per
            // change.
            add { Events.AddHandler(EventPropertyChanged, value); }
            remove { Events.RemoveHandler(EventPropertyChanged, value); }
        }

        #endregion
    }
}
