/*
 * Gathers toolbar image names as constants, so button declarations share one spelling instead of
 * repeating literals.
 */
namespace GARTEDOR.BaseDocumentUI
{
    /// <summary>
    /// 工具栏按钮图片名称（MethodProperty.Image）
    /// </summary>
    public static class ImageType
    {
        public const string Export = "Export";
        public const string Reset = "Reset";
        public const string View = "View";
        public const string Save = "Save";
        public const string Backward = "Backward";
    }
}
