namespace Allemex.Odpady
{
    /// <summary>Counters the spreadsheet exports share.</summary>
    public static class ExcelsConstans
    {
        /// <summary>The number of the next product row written to a sheet, counted from 0.</summary>
        public static int masterProductNumber;
    }
}
