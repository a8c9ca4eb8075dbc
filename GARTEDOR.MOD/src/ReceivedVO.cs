/*
 * Groups a receivable, a received record, a customer and an extra message.
 */
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.ReceivedVO")]
    public class ReceivedVO
    {
        public Receivable Receivable;
        public Received Received;
        public Customer Customer;
        public string ExtionMsg;
    }
}
