// Stand-in for the DevExpress type DevExpress.Data.UnboundColumnType: the value type of a column not bound to a field (Bound = bound).
namespace DevExpress.Data
{
    public enum UnboundColumnType { Bound, Integer, Decimal, DateTime, String, Boolean, Object }
}
