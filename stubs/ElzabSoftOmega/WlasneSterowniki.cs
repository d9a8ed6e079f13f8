// Stand-in for ElzabSoftOmega.Win32.WlasneSterowniki: the maker's table of Windows printers the program registers by name (a driver, or null for none).
using System.Collections.Generic;

namespace ElzabSoftOmega.Win32
{
    public static class WlasneSterowniki
    {
        public static Dictionary<string, object> WindowsPrinters { get; } = new Dictionary<string, object>();
    }
}
