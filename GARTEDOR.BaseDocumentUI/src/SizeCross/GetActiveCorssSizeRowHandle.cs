/*
 * Parameterless callback that returns an ICrossEntity; it is used by
 * ISizeCross.GetActiveCorssSizeRow.
 */
namespace GARTEDOR.BaseDocumentUI.SizeCross
{
    using GARTEDOR.MOD;

    public delegate ICrossEntity GetActiveCorssSizeRowHandle();
}
