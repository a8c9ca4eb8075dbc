/*
 * Typed list of BarcodeInfo items with AbstractList's behaviour unchanged.
 */
using GARTEDOR.MOD;

namespace GARTEDOR.SelectData
{
    public class BarcodeInfoList : AbstractList<BarcodeInfo>
    {
    }
}
