// Stand-in for the DevExpress type DevExpress.XtraReports.Design.VSCore.TypeInfoDiscovery.CoreType: the kind of a type across the pipe, as its TypeCode names it.

namespace DevExpress.XtraReports.Design.VSCore.TypeInfoDiscovery
{
    public enum CoreType { None, Object, DBNull, Boolean, Char, SByte, Byte, Int16, UInt16, Int32, UInt32, Int64, UInt64, Single, Double, Decimal, DateTime, String = 18 }
}
