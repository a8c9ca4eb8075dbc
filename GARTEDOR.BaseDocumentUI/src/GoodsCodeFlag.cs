namespace GARTEDOR.BaseDocumentUI
{
    /// <summary>
    /// 商品助记码生成方式（业务参数GoodsCodeFlag：0不使用，1使用编码规则生成，2使用拼音码）
    /// </summary>
    public enum GoodsCodeFlag
    {
        /// <summary>
        /// 使用拼音码：取商品名称各字拼音首字母
        /// </summary>
        首拼 = 2,

        /// <summary>
        /// 同首拼（拼音首字母为英文字母）
        /// </summary>
        英文 = 首拼
    }
}
