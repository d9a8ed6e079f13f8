// Stand-in for the DevExpress type DevExpress.Data.CacheRowValuesMode: how a data controller keeps row values.
namespace DevExpress.Data
{
    public enum CacheRowValuesMode { Default, CacheAll, CacheAllValues, Disabled }
}
