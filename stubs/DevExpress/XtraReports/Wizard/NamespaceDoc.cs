// Stand-in for the DevExpress namespace DevExpress.XtraReports.Wizard: the project names the namespace only (in using lines).
namespace DevExpress.XtraReports.Wizard
{
    internal static class NamespaceDoc { }
}
