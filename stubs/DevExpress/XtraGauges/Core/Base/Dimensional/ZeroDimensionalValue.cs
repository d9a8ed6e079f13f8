// Stand-in for the DevExpress type DevExpress.XtraGauges.Core.Base.Dimensional.ZeroDimensionalValue: where a gauge is placed in its bounds.
namespace DevExpress.XtraGauges.Core.Base.Dimensional
{
    public enum ZeroDimensionalValue { Near, Center, Far }
}
