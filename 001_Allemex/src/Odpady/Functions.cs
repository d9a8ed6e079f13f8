using System;
using System.Collections.Generic;

namespace Allemex.Odpady
{
    /// <summary>
    /// Helpers of the waste module shared by long runs such as the VAT RR conversion.
    /// </summary>
    public static class Functions
    {
        /// <summary>The lines logged during this run, oldest first.</summary>
        public static List<string> LogGUI { get; } = new List<string>();

        /// <summary>Notes a line in the log that the user sees, stamped with the time.</summary>
        public static void ZapiszLogWGUI(string tekst)
        {
            LogGUI.Add(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " " + tekst);
        }
    }
}
