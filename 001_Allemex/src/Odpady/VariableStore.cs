using System;

namespace Allemex.Odpady
{
    /// <summary>Values the windows take their defaults from.</summary>
    public static class VariableStore
    {
        /// <summary>The current date and time, the default end of a date range.</summary>
        public static DateTime Now() => DateTime.Now;
    }
}
