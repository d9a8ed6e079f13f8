// Stand-in for the DevExpress namespace DevExpress.Utils.Drawing.Helpers: drawing helpers; the project names the namespace only.
namespace DevExpress.Utils.Drawing.Helpers
{
    internal static class NamespaceDoc { }
}
