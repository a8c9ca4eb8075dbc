// Stand-in for the DevExpress library: namespaces the project imports without using a type from them.
namespace DevExpress.Utils.Drawing
{
    /// <summary>
    /// Each namespace here holds only this empty class, none of the library's types.
    /// </summary>
    internal static class NamespaceHolder { }
}

namespace DevExpress.Utils.Paint
{
    internal static class NamespaceHolder { }
}

namespace DevExpress.Utils.Serializing
{
    internal static class NamespaceHolder { }
}

namespace DevExpress.Data.Filtering
{
    internal static class NamespaceHolder { }
}

namespace DevExpress.Data.Helpers
{
    internal static class NamespaceHolder { }
}

namespace DevExpress.XtraEditors.Customization
{
    internal static class NamespaceHolder { }
}

namespace DevExpress.XtraEditors.DXErrorProvider
{
    internal static class NamespaceHolder { }
}

namespace DevExpress.XtraEditors.ViewInfo
{
    internal static class NamespaceHolder { }
}

namespace DevExpress.XtraSplashScreen
{
    internal static class NamespaceHolder { }
}
