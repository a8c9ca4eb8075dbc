/*
 * Static wrapper that forwards its four arguments to Call<T> under FranchiseeRetailTB.select and
 * returns a FranchiseeRetailTBList.
 */
using GARTEDOR.MOD;

namespace GARTEDOR.RPC.PROXY
{
    public abstract class FranchiseeRetailTBProxy : ProxyBase
    {
        public static FranchiseeRetailTBList Select(
            string varSupCompId,
            int varIncludeSelf,
            string varAnd,
            int varOnlySelf)
        {
            // Arguments go out by position, strings and ints interleaved, so reordering the
            // parameters changes what each position carries.
            return Call<FranchiseeRetailTBList>(
                                                "FranchiseeRetailTB.select",
                                                varSupCompId,
                                                varIncludeSelf,
                                                varAnd,
                                                varOnlySelf);
        }
    }
}
