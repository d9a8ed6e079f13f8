using System;

namespace Allemex.Dodatki.TypyDanych
{
    /// <summary>
    /// Date values the documents use as "no date yet": the earliest date the program's database
    /// keeps in its date columns.
    /// </summary>
    public static class DefinicjeDat
    {
        public static readonly DateTime DateTimeMin = new DateTime(1900, 1, 1);
    }
}
