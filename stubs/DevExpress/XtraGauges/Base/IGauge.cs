// Stand-in for the DevExpress type DevExpress.XtraGauges.Base.IGauge: a gauge that a gauge control holds.
namespace DevExpress.XtraGauges.Base
{
    public interface IGauge
    {
        string Name { get; set; }
    }
}
