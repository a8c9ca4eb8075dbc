// Stand-in for the DevExpress library: namespaces the project imports without using a type from them.
namespace DevExpress.XtraTab.ViewInfo
{
    internal static class NamespaceHolder { }
}
