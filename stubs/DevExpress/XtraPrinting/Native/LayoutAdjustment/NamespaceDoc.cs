// Stand-in for the DevExpress namespace DevExpress.XtraPrinting.Native.LayoutAdjustment: the project names the namespace only (in using lines).
namespace DevExpress.XtraPrinting.Native.LayoutAdjustment
{
    internal static class NamespaceDoc { }
}
