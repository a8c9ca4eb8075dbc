/*
 * Signature of ISizeCross.RemoveSizeCross, which receives the affected ICrossEntity.
 */
namespace GARTEDOR.BaseDocumentUI.SizeCross
{
    using GARTEDOR.MOD;

    public delegate void RemoveSizeCrossHandle(ICrossEntity entity);
}
