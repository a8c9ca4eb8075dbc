/*
 * Signature of ISizeCross.RemoveStandard, which receives the affected ICrossEntity.
 */
namespace GARTEDOR.BaseDocumentUI.SizeCross
{
    using GARTEDOR.MOD;

    public delegate void RemoveStandardHandle(ICrossEntity entity);
}
