// Stand-in for the DevExpress type DevExpress.XtraGauges.Core.Base.IGauge: a gauge that a gauge control holds (the same gauges as DevExpress.XtraGauges.Base.IGauge).
namespace DevExpress.XtraGauges.Core.Base
{
    public interface IGauge : DevExpress.XtraGauges.Base.IGauge { }
}
