// Stand-in for the DevExpress type DevExpress.XtraPrinting.PageInfo: which page information a brick or control prints.

namespace DevExpress.XtraPrinting
{
    public enum PageInfo { None, Number, NumberOfTotal, RomLowNumber, RomHiNumber, DateTime, UserName, Total }
}
