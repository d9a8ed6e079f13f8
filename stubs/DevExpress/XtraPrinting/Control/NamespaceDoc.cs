// Stand-in for the DevExpress namespace DevExpress.XtraPrinting.Control: the project names the namespace only (in using lines).
namespace DevExpress.XtraPrinting.Control
{
    internal static class NamespaceDoc { }
}
