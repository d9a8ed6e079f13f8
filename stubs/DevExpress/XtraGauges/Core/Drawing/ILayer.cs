// Stand-in for the DevExpress type DevExpress.XtraGauges.Core.Drawing.ILayer: a drawn layer of a gauge.
namespace DevExpress.XtraGauges.Core.Drawing
{
    public interface ILayer
    {
        string Name { get; set; }
    }
}
