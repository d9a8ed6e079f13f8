// Stand-in for the DevExpress namespace DevExpress.XtraPrinting.Export.Pdf: the project names the namespace only (in using lines).
namespace DevExpress.XtraPrinting.Export.Pdf
{
    internal static class NamespaceDoc { }
}
