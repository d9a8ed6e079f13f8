using System;

namespace Allemex.Odpady
{
    /// <summary>
    /// Dates of the waste part's documents: the value a date holds before it is set.
    /// </summary>
    public static class Data
    {
        /// <summary>
        /// The empty date (the earliest one), which no real document date equals.
        /// </summary>
        public static readonly DateTime Null = DateTime.MinValue;
    }
}
