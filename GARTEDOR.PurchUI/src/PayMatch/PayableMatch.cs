/*
 * Adapts a Payable to IMatchCapable. Id and LeftAmount give read-only access to the payable's
 * values, while CurrentMatchAmount and IsSelected pass both reads and writes through to the
 * wrapped payable's own properties.
 */
using GARTEDOR.MOD;

namespace GARTEDOR.PurchUI.PayMatch
{
    internal class PayableMatch : IMatchCapable
    {
        public PayableMatch(Payable payable)
        {
            this.payable = payable;
        }

        private Payable payable;

        public string Id
        {
            get
            {
                return payable.PayableId;
            }
        }

        public double LeftAmount
        {
            get
            {
                return payable.LeftAmount;
            }
        }

        public double CurrentMatchAmount
        {
            get
            {
                return payable.CurrentMatchAmount;
            }
            set
            {
                // The wrapper keeps no amount of its own, and this setter places no bound on the
                // value, for example against LeftAmount.
                payable.CurrentMatchAmount = value;
            }
        }

        public bool IsSelected
        {
            get
            {
                return payable.IsSelected;
            }
            set
            {
                payable.IsSelected = value;
            }
        }
    }
}
