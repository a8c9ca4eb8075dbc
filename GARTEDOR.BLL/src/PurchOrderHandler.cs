/*
 * Declares a public purchase order handler class that has no members.
 */
namespace GARTEDOR.BLL
{
    public class PurchOrderHandler
    {
    }
}
