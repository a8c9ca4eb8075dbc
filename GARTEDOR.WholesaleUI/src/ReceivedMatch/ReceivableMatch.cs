/*
 * Adapts a receivable to IMatchCapable by forwarding each member to the wrapped receivable, with
 * Id taken from its ReceivableId.
 */
namespace GARTEDOR.WholesaleUI.ReceivedMatch
{
    class ReceivableMatch : IMatchCapable
    {
        private GARTEDOR.MOD.Receivable receivable;

        public ReceivableMatch(GARTEDOR.MOD.Receivable receivable)
        {
            this.receivable = receivable;
        }
        #region IMatchCapable 成员

        public string Id
        {
            get { return receivable.ReceivableId; }
        }

        public double LeftAmount
        {
            get { return receivable.LeftAmount; }
        }

        /// <summary>
        /// The setter writes straight into the wrapped receivable, so the amount lives on that
        /// object and not in this adapter.
        /// </summary>
        public double CurrentMatchAmount
        {
            get
            {
                return receivable.CurrentMatchAmount;
            }
            set
            {
                receivable.CurrentMatchAmount = value;
            }
        }

        /// <summary>
        /// Selection is stored on the receivable, so any adapter around the same receivable sees
        /// the change.
        /// </summary>
        public bool IsSelected
        {
            get
            {
                return receivable.IsSelected;
            }
            set
            {
                receivable.IsSelected = value;
            }
        }

        #endregion
    }
}
