/*
 * Delegate that decides whether a left and a right value match.
 */
namespace GARTEDOR.MOD
{
    public delegate bool SameHandle<T_LEFT, T_RIGHT>(T_LEFT left, T_RIGHT right);
}
