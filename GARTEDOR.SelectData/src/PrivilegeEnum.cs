/*
 * Two privilege keys: PosDiscount is 0, IsAdmin is 1.
 */
namespace GARTEDOR.SelectData
{
    public enum PrivilegeEnum
    {
        PosDiscount , IsAdmin
    }
}
