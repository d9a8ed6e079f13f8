// Stand-in for the DevExpress namespace DevExpress.XtraReports.UI.Native: the project names the namespace only (in using lines).
namespace DevExpress.XtraReports.UI.Native
{
    internal static class NamespaceDoc { }
}
