/*
 * Declares an internal sale order handler class that has no members.
 */
namespace GARTEDOR.BLL
{
    class SaleOrderHandler
    {
    }
}
