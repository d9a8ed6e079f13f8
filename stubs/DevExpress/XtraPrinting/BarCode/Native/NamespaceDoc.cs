// Stand-in for the DevExpress namespace DevExpress.XtraPrinting.BarCode.Native: the project names the namespace only (in using lines).
namespace DevExpress.XtraPrinting.BarCode.Native
{
    internal static class NamespaceDoc { }
}
