namespace GARTEDOR.BaseDocumentUI
{
    /// <summary>
    /// 审核状态（is_valid）
    /// </summary>
    public enum VERIFY_STATE
    {
        VALID = 1
    }

    /// <summary>
    /// 在职标志（is_in_service）
    /// </summary>
    public enum IS_INSERVICE
    {
        T = 1
    }
}
