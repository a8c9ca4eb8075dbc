/*
 * Wraps a Payment so matching code can handle it through IMatchCapable, using the payment's
 * PaymentId as its Id; MatchService holds static matching entry points over such items and over
 * payable and payment sequences.
 */
using System.Collections.Generic;
using GARTEDOR.MOD;

namespace GARTEDOR.PurchUI.PayMatch
{
    internal class PaymentMatch : IMatchCapable
    {
        public PaymentMatch(Payment payment)
        {
            this.payment = payment;
        }

        private Payment payment;

        public string Id
        {
            get
            {
                // Read from the wrapped payment on each access rather than kept in the wrapper.
                return payment.PaymentId;
            }
        }
    }

    internal static class MatchService
    {
        public static void SelfMatch(IEnumerable<IMatchCapable> list)
        {
            foreach (var item in list)
            {

            }
        }

        public static void Match(IEnumerable<Payable> payableList, IEnumerable<Payment> paymentList)
        {

        }
    }
}
