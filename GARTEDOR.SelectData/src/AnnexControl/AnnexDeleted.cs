namespace GARTEDOR.SelectData.AnnexControl
{
    /// <summary>
    /// 附件删除事件
    /// </summary>
    public delegate void AnnexDeleted(GARTEDOR.MOD.Annex annex);
}
