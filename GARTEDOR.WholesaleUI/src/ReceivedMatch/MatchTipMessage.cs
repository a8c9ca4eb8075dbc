/*
 * Tracks the record count and total amount for two selections, received records and receivable
 * records, and builds a summary message for each from a format string. Each setter raises
 * PropertyChanged only when the value differs. Handlers are kept in an EventHandlerList under one
 * static key. The two message properties are computed on every read and raise no change event of
 * their own.
 */
using System;
using System.ComponentModel;

namespace GARTEDOR.WholesaleUI.ReceivedMatch
{
    class MatchTipMessage : INotifyPropertyChanged
    {
        /// <summary>
        /// Placeholder {0} takes the record count and {1} the total amount, and both formats use
        /// this shape.
        /// </summary>
        private static readonly string RECEIVED_TIP_FMT = "共选择了{0}条收款单，冲账金额为{1}。";
        private static readonly string RECEIVABLE_TIP_FMT = "共选择了{0}条应收账单，冲账金额为{1}。";

        private int receivedRecordCount = 0;
        public int ReceivedRecordCount
        {
            get { return receivedRecordCount; }
            set
            {
                // Assigning an equal value raises no event, so setting the same count again
                // triggers no refresh.
                if (receivedRecordCount != value)
                {
                    receivedRecordCount = value;
                    PropertyChangedEventArgs evt = new PropertyChangedEventArgs("ReceivedRecordCount");
                    OnPropertyChanged(evt);
                }
            }
        }

        private int receivableRecordCount = 0;
        public int ReceivableRecordCount
        {
            get { return receivableRecordCount; }
            set
            {
                if (receivableRecordCount != value)
                {
                    receivableRecordCount = value;
                    PropertyChangedEventArgs evt = new PropertyChangedEventArgs("ReceivableRecordCount");
                    OnPropertyChanged(evt);
                }
            }
        }

        private double receivedTotalMoney = 0.0;
        public double ReceivedTotalMoney
        {
            get { return receivedTotalMoney; }
            set
            {
                // This is an exact double comparison, so any nonzero difference, however small,
                // counts as a change and fires the event.
                if (receivedTotalMoney != value)
                {
                    receivedTotalMoney = value;
                    PropertyChangedEventArgs evt = new PropertyChangedEventArgs("ReceivedTotalMoney");
                    OnPropertyChanged(evt);
                }
            }
        }

        private double receivableTotalMoney = 0.0;
        public double ReceivableTotalMoney
        {
            get { return receivableTotalMoney; }
            set
            {
                if (receivableTotalMoney != value)
                {
                    receivableTotalMoney = value;
                    PropertyChangedEventArgs evt = new PropertyChangedEventArgs("ReceivableTotalMoney");
                    OnPropertyChanged(evt);
                }
            }
        }

        public string ReceivedTipMsg
        {
            get
            {
                // Built from the backing fields on each read. With count 3 and total 1500.5, the
                // placeholders become 3 and 1500.5, with the amount in default double format for
                // the current culture.
                return String.Format(RECEIVED_TIP_FMT, receivedRecordCount, receivedTotalMoney);
            }
        }

        public string ReceivableTipMsg
        {
            get
            {
                return String.Format(RECEIVABLE_TIP_FMT, receivableRecordCount, receivableTotalMoney);
            }
        }


        /// <summary>
        /// Handlers are stored per instance in this list under the shared static key rather than in
        /// a field-like event delegate.
        /// </summary>
        protected readonly EventHandlerList Events = new EventHandlerList();
        protected static readonly object EventPropertyChanged = new object();
        public event PropertyChangedEventHandler PropertyChanged
        {
            add { Events.AddHandler(EventPropertyChanged, value); }
            remove { Events.RemoveHandler(EventPropertyChanged, value); }
        }
        protected virtual void OnPropertyChanged(PropertyChangedEventArgs args)
        {
            // The indexer returns the combined delegate for the key, or null when no handler is
            // attached, which is why the null check follows.
            PropertyChangedEventHandler handler =
                Events[EventPropertyChanged] as PropertyChangedEventHandler;
            if (handler != null) handler(this, args);
        }
    }
}
