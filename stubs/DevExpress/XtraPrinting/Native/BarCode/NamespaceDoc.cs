// Stand-in for the DevExpress namespace DevExpress.XtraPrinting.Native.BarCode: the project names the namespace only (in using lines).
namespace DevExpress.XtraPrinting.Native.BarCode
{
    internal static class NamespaceDoc { }
}
